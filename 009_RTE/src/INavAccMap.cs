/*
 * Declares an imported dual COM collection of INavAcc objects that managed code can index, count
 * and enumerate. Through it INavAcc instances are registered under a type name, unregistered, and
 * looked up for a given object, and one of them is held as Root.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RTE
{
    [ComImport]
    [Guid("DF6D52AF-EC6C-4910-8D6F-0C9479D70B1A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [DefaultMember("Item")]
    public interface INavAccMap : IEnumerable
    {
        /// <summary>
        /// The index is passed as a VARIANT, so a number or a string can be supplied. DefaultMember
        /// makes Item the member that late-bound callers reach without naming it.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INavAcc Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(2)]
        int Count
        {
            [DispId(2)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard enumerator id. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, and new replaces the inherited IEnumerable method so
        /// that foreach enumerates through COM.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();

        [DispId(11)]
        void Register([In, MarshalAs(UnmanagedType.Interface)] INavAcc pNavAcc, [In, MarshalAs(UnmanagedType.BStr)] string pTypeName);
        
        [DispId(12)]
        void Unregister([In, MarshalAs(UnmanagedType.Interface)] INavAcc pNavAcc);

        [DispId(18)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Events();
        
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INavAcc QueryService([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);
        
        [DispId(31)]
        INavAcc Root
        {
            [DispId(31)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(31)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
