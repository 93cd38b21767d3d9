#pragma warning disable 1591

namespace RTE
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///SyncTree Interface
    ///GUID : DA5CB4D7-7E8D-4400-A33A-4BDD301AA69A
    ///17 Members
    ///O Events
    /// </summary>
    [GuidAttribute("DA5CB4D7-7E8D-4400-A33A-4BDD301AA69A"), ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISyncTree
    {
        
        /// <summary>
        ///DISPID : 1
        /// </summary>
        [DispId(1)]
        object Events {
            // Events returns an IDispatch pointer typed as object, so its members are reachable
            // only late-bound; the interface itself declares no COM source events.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        ///DISPID : 2
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        double ProgressContribution(
                    [In(), MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, 
                    [In()] rteSyncStatus SyncPairResultStatus);
        
        /// <summary>
        ///DISPID : 11
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void SetWorkingSet(
                    [In(), MarshalAs(UnmanagedType.Interface)] Items WorkingSet, 
                    [In()] rteSyncMode DefaultSyncMode, 
                    [In(), Optional()] int Modifiers);
        
        /// <summary>
        ///DISPID : 12
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        rteSyncStatus CompleteWorkingSet(
                    [In(), MarshalAs(UnmanagedType.Interface)] Items WorkingSet, 
                    [In()] int Modifiers);
        
        /// <summary>
        ///DISPID : 13
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void SetSelection(
                    [In(), MarshalAs(UnmanagedType.Interface)] Items Selection, 
                    [In()] int Modifiers);
        
        /// <summary>
        ///DISPID : 14
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        void ReleaseTree();
        
        /// <summary>
        ///DISPID : 15
        /// </summary>
        [DispId(15)]
        ISyncPairs WorkingSet {
            // WorkingSet returns ISyncPairs, while SetWorkingSet and CompleteWorkingSet take an
            // Items collection, so what is passed in and what is read back are different interface
            // types. Modifiers is optional in SetWorkingSet but required in CompleteWorkingSet.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 16
        /// </summary>
        [DispId(16)]
        ISyncPairs Selection {
            // Selection likewise returns ISyncPairs while SetSelection takes Items, and
            // SetSelection's Modifiers argument has no Optional marking, so C# callers must always
            // supply it.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 21
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISyncPair AddItem(
                    [In(), MarshalAs(UnmanagedType.Interface)] Item Item, 
                    [In(), Optional()] int Modifiers, 
                    [In(), Optional(), MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, 
                    [Out(), In(), Optional(), DefaultParameterValue(true)] ref bool MatchExisting);
        
        /// <summary>
        ///DISPID : 22
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISyncPairs AddItems(
                    [In(), MarshalAs(UnmanagedType.Interface)] Items Items, 
                    [In(), Optional()] int Modifiers, 
                    [In(), Optional(), MarshalAs(UnmanagedType.Interface)] ISyncPair Parent);
        
        /// <summary>
        ///DISPID : 23
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISyncPairs CreateChildren(
                    [In(), MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, 
                    [In(), Optional()] int Modifiers);
        
        /// <summary>
        ///DISPID : 24
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISyncPairs CreateRelatives(
                    [In(), MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, 
                    [In(), Optional()] int Modifiers);
        
        /// <summary>
        ///DISPID : 25
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        void RemoveChildren([In(), MarshalAs(UnmanagedType.Interface)] ISyncPair Parent);
        
        /// <summary>
        ///DISPID : 31
        /// </summary>
        [DispId(31)]
        ISyncPair Top {
            // Top has only a getter, unlike Current, Dependent and Stopped, which can also be
            // assigned.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(31)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 32
        /// </summary>
        [DispId(32)]
        ISyncPair Current {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(32)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // Assigning Current passes the pair as an input-only interface pointer.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(32)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        ///DISPID : 33
        /// </summary>
        [DispId(33)]
        ISyncPair Dependent {
            // CreateRelatives takes a pair named Dependent as an argument; that call and this
            // property are separate calls to the COM object with their own DispIds, 24 and 33.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(33)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(33)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        ///DISPID : 34
        /// </summary>
        [DispId(34)]
        ISyncPair Stopped {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(34)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // As with every member here, a failing HRESULT from this setter is raised as a .NET
            // exception by the wrapper.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(34)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
