using System;
using System.Runtime.InteropServices;

namespace RTE
{
    /// <summary>
    /// The IModelRepository interface
    /// </summary>
    [ComImport,
    Guid("9150EE2A-D63C-4990-B1BB-BEA0B8984305"),
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelRepository
    {
        /// <summary>
        /// Find the specified predefined model instance.  Currently this method only
        /// supports finding Predefined Component Design Frameworks.
        /// </summary>
        /// <param name="Kind">the model kind being searched for</param>
        /// <param name="Name">the model name, e.g. "ACI"</param>
        /// <param name="Version">the model version, e.g. "2_0"</param>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FindModel([In] rteModelKind Kind, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Version);

        /// <summary>
        /// Get the path of the Rose User directory.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UserDir();

        /// <summary>
        /// Get the path of the Rose Installation directory.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InstallDir();
    }
}
