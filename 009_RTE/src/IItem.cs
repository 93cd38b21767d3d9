/*
 * Declares a COM interface for an item that wraps a dispatch object, reached through an adaptor
 * and an optional navigation helper. Callers initialize it first, then walk to parent, sub and
 * referenced items, read or write its properties as a Scripting.Dictionary along with a sync
 * status, and query its signature, kind and code GUID. Most queries take an int Modifiers argument
 * that is handed to the COM implementation unchanged.
 */
using System;
using System.Runtime.InteropServices;
namespace RTE
{
    /// <summary>
    /// ComImport ties the member order to the COM vtable and the Guid to the interface identifier,
    /// so reordering members or changing the Guid makes calls hit the wrong slot or the cast fail.
    /// </summary>
    [ComImport()]
    [Guid("4D6952E6-8541-11D3-A996-00A0C97930A2")]
    [TypeLibType((short)4160)]
    public interface IItem
    {
        [DispId(7)]
        void Initialize([MarshalAs(UnmanagedType.IDispatch), In()] object Object, [MarshalAs(UnmanagedType.Interface), In()] IAdaptor Adaptor, [MarshalAs(UnmanagedType.Interface), In(), Optional()] INavAcc NavAcc);
        [DispId(9)]
        void SetNavAcc([MarshalAs(UnmanagedType.Interface), In()] INavAcc RHS);
        [DispId(12)]
        Item get_OtherItem(int Modifiers);
        [DispId(13)]
        Item ParentItem(int Modifiers);
        [DispId(14)]
        string FullSignature(int Modifiers);
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ParentObject(int Modifiers);
        [DispId(22)]
        Items SubItems(int Modifiers);
        [DispId(23)]
        void Navigate(int Modifiers, [Out, MarshalAs(UnmanagedType.Struct), Optional(), In()] ref object Target);
        [DispId(24)]
        Items ReferencedItems(int Modifiers);
        [DispId(25)]
        bool DontSyncSubObjects(int Modifiers);
        [DispId(31)]
        string Name();
        [DispId(32)]
        ICodeGUID CodeGUID();
        [DispId(33)]
        void PutCodeGUID([MarshalAs(UnmanagedType.Interface), In()] ICodeGUID RHS);
        [DispId(34)]
        Scripting.Dictionary ReadProperties([Out, In()] ref rteSyncStatus SyncStatus, int Modifiers);
        [DispId(35)]
        void WriteProperties([Out, In()] ref rteSyncStatus SyncStatus, [MarshalAs(UnmanagedType.Interface), In()] Scripting.Dictionary Properties, [MarshalAs(UnmanagedType.Interface), In()] RTECollection ChangedProperties, int Modifiers);
        [DispId(36)]
        string Signature();
        [DispId(37)]
        bool SupportsCodeGUID();
        [DispId(38)]
        string Kind();
        [DispId(39)]
        Scripting.Dictionary GetOldProperties();
        [DispId(40)]
        bool IsEquivalentTo([MarshalAs(UnmanagedType.IDispatch), In()] object Obj);
        [DispId(41)]
        string RawImage();
        [DispId(62)]
        void SignatureEmptyCache();
    }
}
