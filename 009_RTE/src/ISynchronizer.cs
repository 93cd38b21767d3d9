#pragma warning disable 1591

namespace RTE
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///Synchronizer Interface
    ///GUID : F661D686-8562-11D3-A996-00A0C97930A2
    ///10 Members
    ///O Events
    /// </summary>
    [GuidAttribute("F661D686-8562-11D3-A996-00A0C97930A2"), ComImport(), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISynchronizer
    {
        
        /// <summary>
        ///DISPID : 1
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Synchronize([In(), MarshalAs(UnmanagedType.Interface)] Items Items, [In()] rteSyncMode SyncMode, [In()] int Modifiers);
        
        /// <summary>
        ///DISPID : 2
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void SynchronizePair([In(), MarshalAs(UnmanagedType.Interface)] Item ModelItem, [In(), MarshalAs(UnmanagedType.Interface)] Item CodeItem, [In()] rteSyncMode SyncMode, [In()] int Modifiers);
        
        /// <summary>
        ///DISPID : 11
        /// </summary>
        [DispId(11)]
        IAdaptors CodeAdaptors {
            // CodeAdaptors returns the collection type IAdaptors, while ModelAdaptor below returns
            // a single IAdaptor.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 12
        /// </summary>
        [DispId(12)]
        IAdaptor ModelAdaptor {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 13
        /// </summary>
        [DispId(13)]
        IMapper Mapper {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 14
        /// </summary>
        [DispId(14)]
        ISyncTree SyncTree {
            // SyncTree returns the ISyncTree interface from this document as an interface pointer,
            // so its members follow the same wrapper and vtable-order rules.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 15
        /// </summary>
        [DispId(15)]
        IChangeSet ChangeSet {
            // IsPendingModelDelete, declared after this getter, takes its argument as an IDispatch
            // object rather than a typed interface, so any COM-visible object may be passed, and
            // it returns a bool marshaled as VARIANT_BOOL.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///DISPID : 16
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        void AddPendingModelDeletions([In(), MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPairToBeDeleted);
        
        /// <summary>
        ///DISPID : 17
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        bool IsPendingModelDelete([In(), MarshalAs(UnmanagedType.IDispatch)] object UMLClassifier);
        
        /// <summary>
        ///DISPID : 18
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        void EnqueueAuxiliarySelections([In(), MarshalAs(UnmanagedType.Interface)] Item ItemToSync);
    }
}
