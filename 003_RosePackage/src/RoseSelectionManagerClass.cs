/*
 * Wraps the native selection manager, which creates selection containers and ties a site, a
 * container and a provider together under the int cookie that Connect returns. Disconnect and
 * SetCurrentSelection take that cookie back, and GetCurrentSelection returns an int of the same
 * type.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(2)]
    [Guid("C354C298-1421-4713-B529-7DB7CAC9776F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RoseSelectionManagerClass : IRoseSelectionManager, RoseSelectionManager {
        
        /// <summary>
        /// DispIds 1 to 5 identify these members for late-bound IDispatch callers, so they have to
        /// agree with the native type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRoseSelectionContainer CreateSelectionContainer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Connect([In()] [MarshalAs(UnmanagedType.IUnknown)] object pSelSite, [In()] [MarshalAs(UnmanagedType.Interface)] IRoseSelectionContainer pSelContainer, [In()] [MarshalAs(UnmanagedType.Interface)] RoseSelectionProvider pProvider);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Disconnect([In()] int ConnectionCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetCurrentSelection([In()] int ConnectionCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int GetCurrentSelection();
    }
}
