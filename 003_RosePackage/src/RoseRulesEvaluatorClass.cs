namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RMSLib;

    [ComImport]
    [Guid("032431C3-018B-11D3-92BF-0050041C90A4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RoseRulesEvaluatorClass : IRoseRulesEvaluator, RoseRulesEvaluator {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void EvaluateModel([In()] [MarshalAs(UnmanagedType.Interface)] RMSModel pModel, [In()] [MarshalAs(UnmanagedType.Interface)] RMSClient pClient, [In()] [MarshalAs(UnmanagedType.Interface)] RMSSession pSession, [Out()] [MarshalAs(UnmanagedType.Interface)] out RMSRuleActivationRecords ppRules);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EvaluateElement([In()] [MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In()] [MarshalAs(UnmanagedType.Interface)] RMSClient pClient, [In()] [MarshalAs(UnmanagedType.Interface)] RMSSession pSession, [Out()] [MarshalAs(UnmanagedType.Interface)] out RMSRuleActivationRecords ppRules);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EvaluateRMSSelection([In()] [MarshalAs(UnmanagedType.Interface)] RMSSelection pSelection, [In()] [MarshalAs(UnmanagedType.Interface)] RMSClient pClient, [In()] [MarshalAs(UnmanagedType.Interface)] RMSSession pSession, [Out()] [MarshalAs(UnmanagedType.Interface)] out RMSRuleActivationRecords ppRules);

        /// <summary>
        /// Unlike EvaluateRMSSelection, this takes the selection container as an untyped IUnknown
        /// object. The marshaler therefore checks no interface type on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void EvaluateSelection([In()] [MarshalAs(UnmanagedType.IUnknown)] object pSelectionContainer, [In()] [MarshalAs(UnmanagedType.Interface)] RMSClient pClient, [In()] [MarshalAs(UnmanagedType.Interface)] RMSSession pSession, [Out()] [MarshalAs(UnmanagedType.Interface)] out RMSRuleActivationRecords ppRules);

        /// <summary>
        /// Report and ReportLiveErrors have identical signatures and differ only in their DispIds.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Report([In()] [MarshalAs(UnmanagedType.Interface)] RMSRuleActivationRecords pRules);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void ReportLiveErrors([In()] [MarshalAs(UnmanagedType.Interface)] RMSRuleActivationRecords pRules);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllItemsFromTaskList();

        /// <summary>
        /// The model is named by its GUID as a BSTR string, not by an RMSModel reference.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveModelItemsFromTaskList([In()] [MarshalAs(UnmanagedType.BStr)] string bstrModelGUID);

        /// <summary>
        /// Pairs a free-text message with the element it concerns. RefreshTaskList is a separate
        /// call.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddItemToTaskList([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In()] [MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshTaskList();

        /// <summary>
        /// pRuleResults is passed by ref with In and Out. The caller's reference is sent in, and
        /// the reference the COM object writes back can replace it.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRulesRecords([In()] [MarshalAs(UnmanagedType.Interface)] RMSRuleActivationRecords pRuleInput, [In()] [MarshalAs(UnmanagedType.Interface)] [Out()] ref RMSRuleActivationRecords pRuleResults);
    }
}
