/*
 * Wraps the native selection provider, which reports its selected elements as an RMSElements
 * collection and accepts elements to select. Alongside it sits a constants class holding three
 * provider identifier strings in braced GUID form and one int flag value.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using RMSLib;
    using System;
    
    
    [TypeLibType(2)]
    [Guid("1BB0FEDF-8A09-4F6B-93D6-FCC209571729")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RoseSelectionProviderClass : IRoseSelectionProvider, RoseSelectionProvider {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void ProvidesFor([In()] [MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements GetSelectedElements();

        /// <summary>
        /// ComAliasName only records the type library alias of selKind for tools. At run time the
        /// enum value is passed as is, together with the unsigned dwFlags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SelectElements([In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pElements, [In()] [ComAliasName("RosePackage.SELECTION_SET_KIND")] SELECTION_SET_KIND selKind, [In()] uint dwFlags);
    }
    
    /// <summary>
    /// The class is abstract, so it only carries compile-time constants. Their values are copied
    /// into calling code when that code compiles, so changing one means rebuilding the callers.
    /// </summary>
    [Guid("07537030-8C11-4F46-AAFB-6F95564ED4DE")]
    public abstract class RoseSelectionProviderConstants {
        
        [MarshalAs(UnmanagedType.LPStr)]
        public const string RSP_FINDQUERY_PROVIDER_GUIDSTR = "{FFBF5242-7F21-48E2-9360-A04791E9AC70}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string RSP_MODELEXPLORER_PROVIDER_GUIDSTR = "{52379411-3EE0-4db0-A4C0-0BC30842DB2E}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string RSP_DIAGRAM_PROVIDER_GUIDSTR = "{EEA13475-D4A2-48ad-B8E5-C9A8029F585B}";

        public const int SET_FOCUS_ON_SELECTION = 1;
    }
}
