#pragma warning disable 1591

namespace RTE
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///SyncPair Interface
    ///GUID : 4AF83BEF-6003-4A92-9F89-54D7DF48770F
    ///19 Members
    ///O Events
    /// </summary>
    [GuidAttribute("4AF83BEF-6003-4A92-9F89-54D7DF48770F"), ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISyncPair
    {
        
        /// <summary>
        ///DISPID : 2
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void SetParent([In(), MarshalAs(UnmanagedType.Interface)] ISyncPair Parent);
        
        /// <summary>
        ///DISPID : 3
        /// </summary>
        [DispId(3)]
        bool IsProgressContributor {
            // Each accessor takes its own vtable slot in declaration order, so moving, adding or
            // removing any member of this interface shifts every later slot and makes early-bound
            // calls land on the wrong COM method. In COM interface methods a bool is marshaled by
            // default as a VARIANT_BOOL.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            // The setter passes the new value in one direction only, so nothing is copied back to
            // the caller.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///DISPID : 4
        /// </summary>
        [DispId(4)]
        ILogEntries LogEntries {
            // LogEntries has only a getter, and the ILogEntries it returns comes back as an
            // interface pointer wrapped for managed use.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 12
        /// </summary>
        [DispId(12)]
        ISyncPair Parent {
            // Parent has no setter here; the only member in this interface that takes a parent is
            // the hidden SetParent method, which uses DispId 2 rather than 12.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 13
        /// </summary>
        [DispId(13)]
        Item CodeItem {
            // CodeItem and ModelItem are both of type Item and travel as interface pointers;
            // SetItem and GetItem below take and return the same Item type through separate calls
            // with their own DispIds.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // Assigning marshals the Item as an input-only interface pointer.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        ///DISPID : 14
        /// </summary>
        [DispId(14)]
        Item ModelItem {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(14)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        ///DISPID : 15
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        void SetItem([In(), MarshalAs(UnmanagedType.Interface)] Item Item);
        
        /// <summary>
        ///DISPID : 16
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Item GetItem([In()] bool FromModel);
        
        /// <summary>
        ///DISPID : 20
        /// </summary>
        [DispId(20)]
        rteSyncMode RefinedSyncMode {
            // RefinedSyncMode uses rteSyncMode and ResultingSyncMode uses rteResultingSyncMode, so
            // a value of one cannot be assigned to the other without an explicit cast.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(20)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(20)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///DISPID : 21
        /// </summary>
        [DispId(21)]
        ISyncPairs ReferencedSyncPairs {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // ReferencedSyncPairs can be replaced as a whole collection through this setter,
            // unlike Children, which is read-only.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(21)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        ///DISPID : 22
        /// </summary>
        [DispId(22)]
        ISyncPairs Children {
            // Children has no setter; besides the returned collection's own Add, AddSyncPairs,
            // Remove and RemoveAll, ISyncTree declares CreateChildren and RemoveChildren, which
            // take a parent pair.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(22)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 23
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        rteSyncStatus CompletePair([In(), Optional()] int Modifiers);
        
        /// <summary>
        ///DISPID : 24
        /// </summary>
        [DispId(24)]
        rteResultingSyncMode ResultingSyncMode {
            // ResultingSyncMode is read and written as an rteResultingSyncMode; CompletePair,
            // above, returns an rteSyncStatus and takes an optional int Modifiers.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(24)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(24)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///DISPID : 25
        /// </summary>
        [DispId(25)]
        bool ReferencesOutOfSync {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(25)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(25)]
            [param: In()]
            set;
        }
        
        /// <summary>
        ///DISPID : 31
        /// </summary>
        [DispId(31)]
        object ModelObject {
            // ModelObject and CodeObject come back as IDispatch pointers typed as object, so their
            // members can only be reached late-bound, through dynamic or reflection, not through a
            // compile-time interface.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(31)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        ///DISPID : 32
        /// </summary>
        [DispId(32)]
        object CodeObject {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(32)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        ///DISPID : 33
        /// </summary>
        [IndexerName("ModelObjectParent")]
        [DispId(33)]
        object this[[In(), Optional()] int Modifiers] {
            // Because the indexer is named ModelObjectParent, its getter is emitted as
            // get_ModelObjectParent with Modifiers as its only index, and C# reads it as
            // pair[modifiers]; get_CodeObjectParent below is instead a plain method marked
            // SpecialName and is called by name. Both mark Modifiers with Optional but give no
            // DefaultParameterValue, and both return late-bound IDispatch objects.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(33)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        ///DISPID : 34
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName()]
        object get_CodeObjectParent([In(), Optional()] int Modifiers);
        
        /// <summary>
        ///DISPID : 35
        /// </summary>
        [DispId(35)]
        bool ChildrenPaired {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(35)]
            get;
            // Like every member here, this setter has no PreserveSig, so a failing HRESULT from
            // the COM object is turned into a .NET exception by the wrapper rather than returned.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(35)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    ///SyncPairs Interface
    ///GUID : D42C5790-1F03-40AE-BFD0-ABF2140FCBFC
    ///8 Members
    ///O Events
    /// Supports [GetEnumerator]
    /// Has Default Member : Item
    /// </summary>
    [GuidAttribute("D42C5790-1F03-40AE-BFD0-ABF2140FCBFC"), ComImport(), DefaultMemberAttribute("Item"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISyncPairs : System.Collections.IEnumerable
    {
        
        /// <summary>
        ///DISPID : 1
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Add([In(), MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair);
        
        /// <summary>
        ///DISPID : 2
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void AddSyncPairs([In(), MarshalAs(UnmanagedType.Interface)] ISyncPairs SyncPairs);
        
        /// <summary>
        ///DISPID : 3
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void Remove([In(), MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair);
        
        /// <summary>
        ///DISPID : 4
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void RemoveAll();
        
        /// <summary>
        ///DISPID : 5
        /// </summary>
        [DispId(5)]
        RTECollection Storage {
            // ISyncPairs is marked DefaultMember Item, matching DispId 0 on Item, so late-bound
            // clients can index the collection without naming Item. GetEnumerator is redeclared
            // with new because imported COM interfaces do not lay out base-interface members in
            // their vtable; DispId -4 is the standard enumeration id, and the custom marshaler
            // wraps the returned IEnumVARIANT as an IEnumerator so foreach works, yielding each
            // element as object.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 6
        /// </summary>
        [DispId(6)]
        int Count {
            // Count is read-only. Item takes its Index marshaled as a VARIANT, so any value a
            // VARIANT can hold may be passed; which kinds of index are accepted, and the index
            // base, are decided by the COM object.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(6)]
            get;
        }
        
        /// <summary>
        ///DISPID : 0
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISyncPair Item([In(), MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        ///DISPID : -4
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
