/*
 * A dual COM menu item: Activate receives a task collection, a resolution GUID string and a
 * BeginGroup flag. Deactivate takes no arguments.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RTE
{
    [TypeLibType((TypeLibTypeFlags)4160)]
    [Guid("2352162D-9459-4799-A3DD-C799689E5ECF")]
    [ComImport]
    public interface IResolutionMenuItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Activate([In] [MarshalAs(UnmanagedType.Interface)] ITasks Tasks, [In] [MarshalAs(UnmanagedType.BStr)] string ResolutionGUID, [In] bool BeginGroup);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Deactivate();
    }
}
