namespace RTE {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IModelActionManager Interface
    /// </summary>
    [ComImport]
    [Guid("B41F5CF0-A3FC-4E91-8C42-61C62CD82F4F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelActionManager {
        
        /// <summary>
        /// Operation OpenUndo
        /// </summary>
        /// <param name="Caption">String passed in.</param>
        [DispId(1)]
        void OpenUndo([In, MarshalAs(UnmanagedType.BStr)] string Caption);
        
        /// <summary>
        /// Operation CloseUndo
        /// </summary>
        [DispId(2)]
        void CloseUndo();
        
        /// <summary>
        /// Operation CloseAllTemporarily
        /// </summary>
        [DispId(3)]
        void CloseAllTemporarily();
        
        /// <summary>
        /// Operation ReopenAll
        /// </summary>
        [DispId(4)]
        void ReopenAll();
        
        /// <summary>
        /// Operation CreateAction
        /// </summary>
        /// <returns>Action returned as a ModelAction.</returns>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ModelAction CreateAction();
        
        /// <summary>
        /// Operation CreateReadAction
        /// </summary>
        /// <returns>Action returned as a ModelAction.</returns>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ModelAction CreateReadAction();
        
        /// <summary>
        /// Operation CreateWriteAction
        /// </summary>
        /// <param name="Reason">rteModelActionWriteReason passed in.</param>
        /// <returns>Action returned as a ModelAction.</returns>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ModelAction CreateWriteAction([In] rteModelActionWriteReason Reason = rteModelActionWriteReason.rteModelActionWriteReasonSync);
        
        /// <summary>
        /// Property ActionOwner
        /// </summary>
        /// <returns>Property result.</returns>
        /// <value>Property value being set.</value>
        [DispId(10)]
        int ActionOwner { get; set; }
        
        /// <summary>
        /// Property IsOurActionKey
        /// </summary>
        /// <param name="ActionKey">Property parameter.</param>
        /// <returns>Property result.</returns>
        [DispId(11)]
        [IndexerName("IsOurActionKey")]
        bool this[[In] int ActionKey] { get; }
        
        /// <summary>
        /// Property Get Reason
        /// </summary>
        /// <param name="ActionKey">Property parameter.</param>
        /// <returns>Property result.</returns>
        [DispId(12)]
        [SpecialName]
        rteModelActionWriteReason get_Reason([In] int ActionKey);
        
        /// <summary>
        /// Operation IsReadStartedByMe
        /// </summary>
        /// <returns>Answer returned as a bool.</returns>
        [DispId(21)]
        bool IsReadStartedByMe();
        
        /// <summary>
        /// Operation IsReadStartedByOther
        /// </summary>
        /// <returns>Answer returned as a bool.</returns>
        [DispId(22)]
        bool IsReadStartedByOther();
        
        /// <summary>
        /// Operation IsWriteStartedByMe
        /// </summary>
        /// <returns>Answer returned as a bool.</returns>
        [DispId(23)]
        bool IsWriteStartedByMe();
        
        /// <summary>
        /// Operation IsWriteStartedByOther
        /// </summary>
        /// <returns>Answer returned as a bool.</returns>
        [DispId(24)]
        bool IsWriteStartedByOther();
        
        /// <summary>
        /// Operation IsReadPossible
        /// </summary>
        /// <returns>Answer returned as a bool.</returns>
        [DispId(25)]
        bool IsReadPossible();
    }
}
