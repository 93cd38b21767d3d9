/*
 * Exposes a resolution object through a dual COM interface. A read-only GUID string identifies it,
 * and PreExec, Cancel and Exec are calls with no arguments. Read-only properties report whether it
 * solves a task, whether it supports multiple selection, and its icon and caption.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
    [Guid("2F204988-6974-4EB6-B044-5AED1258174E")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IResolution
    {
        /// <summary>
        /// GUID has no setter, so the implementer alone sets this identity. IResolutions.Remove
        /// takes a string of this kind.
        /// </summary>
        [DispId(1)]
        string GUID
        {
          [MethodImpl(MethodImplOptions.InternalCall)]
          [DispId(1)]
          [return: MarshalAs(UnmanagedType.BStr)]
          get;
        }

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PreExec();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Cancel();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exec();

        [DispId(11)]
        bool SolvesTask
        {
          [DispId(11)]
          [MethodImpl(MethodImplOptions.InternalCall)]
          get;
        }

        [DispId(12)]
        bool SupportsMultipleSelection
        {
          [DispId(12)]
          [MethodImpl(MethodImplOptions.InternalCall)]
          get;
        }

        /// <summary>
        /// The icon comes back as a stdole IPictureDisp interface pointer. ComAliasName records the
        /// type library name of that type.
        /// </summary>
        [DispId(13)]
        [ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp Icon
        {
          [DispId(13)]
          [MethodImpl(MethodImplOptions.InternalCall)]
          [return: MarshalAs(UnmanagedType.Interface)]
          [return: ComAliasName("stdole.IPictureDisp")]
          get;
        }

        [DispId(14)]
        string Caption
        {
          [DispId(14)]
          [MethodImpl(MethodImplOptions.InternalCall)]
          [return: MarshalAs(UnmanagedType.BStr)]
          get;
        }
    }
}
