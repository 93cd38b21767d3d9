using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RTE
{
    /// <summary>
    /// Navigator accelerator interface.
    /// </summary>
    [ComImport,
    Guid("03D3E5D8-50B2-4450-91B1-0BF8737F86D3"),
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    InterfaceType(ComInterfaceType.InterfaceIsDual),
    DefaultMember("NavAccName")]
    public interface INavAcc
    {
        /// <summary>
        /// Name by which this INavAcc is known, for example "C++".
        /// </summary>
        /// <remarks>Read-only.</remarks>
        [DispId(0)]
        string NavAccName { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The GUID identifying this specific instance, for example
        /// "{490F4FAB-0BBC-11D2-9EDB-00A0C9059C52}.".
        /// </summary>
        /// <remarks>Read-only.</remarks>
        [DispId(2)]
        string NavAccGuid { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This method registers this INavAcc instance with a specified INavAccMap.
        /// </summary>
        [DispId(3)]
        void Register([In, MarshalAs(UnmanagedType.Interface)] INavAccMap NavAccMap);

        /// <summary>
        /// This method determines whether or not this INavAcc is managing the
        /// specified object.  Management simply means that the INavAcc has expressed
        /// interest in the object via a call to the Register method on the
        /// INavAccMap instance.
        /// </summary>
        [DispId(11)]
        bool IsManaging([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
    }
}
