/*
 * Declares a managed view of a COM dual interface for settings: two enumeration-typed properties,
 * several read/write booleans and three parameterless methods. Because of ComImport, the runtime
 * supplies no implementation. Calls reach an existing COM object cast to this interface, either
 * through vtable slots in declaration order or through IDispatch by DispId, so reordering members
 * breaks vtable callers.
 */
namespace RTE
{
    /// <summary>
    /// The GUID must equal the interface identifier the COM object answers in QueryInterface, or
    /// casting the object to this interface throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("D2B0ACB0-C4BA-4C16-AC27-2B103546867A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IGeneralProperties
    {
        /// <summary>
        /// Each accessor repeats its property's DispId, so the IDispatch get and put calls for one
        /// property share a single number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        rteConflict Conflict { [System.Runtime.InteropServices.DispId(1)] get; [System.Runtime.InteropServices.DispId(1)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(2)]
        bool Confirmation { [System.Runtime.InteropServices.DispId(2)] get; [System.Runtime.InteropServices.DispId(2)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(3)]
        bool Synchronization { [System.Runtime.InteropServices.DispId(3)] get; [System.Runtime.InteropServices.DispId(3)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(4)]
        bool SyncOnModelSave { [System.Runtime.InteropServices.DispId(4)] get; [System.Runtime.InteropServices.DispId(4)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(5)]
        bool SyncOnCodeSave { [System.Runtime.InteropServices.DispId(5)] get; [System.Runtime.InteropServices.DispId(5)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(6)]
        bool SyncOnModelGetsFocus { [System.Runtime.InteropServices.DispId(6)] get; [System.Runtime.InteropServices.DispId(6)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(7)]
        bool SyncOnCodeGetsFocus { [System.Runtime.InteropServices.DispId(7)] get; [System.Runtime.InteropServices.DispId(7)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// These methods return void without PreserveSig, so a failing HRESULT from the COM object
        /// surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        void SaveUserPreferences();

        [System.Runtime.InteropServices.DispId(9)]
        void CancelUserPreferences();

        [System.Runtime.InteropServices.DispId(10)]
        void RestoreDefaultPreferences();

        /// <summary>
        /// DispIds 11 and 12 follow the methods, so DispId order here does not mirror vtable order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        bool CommentCodeOnDelete { [System.Runtime.InteropServices.DispId(11)] get; [System.Runtime.InteropServices.DispId(11)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(12)]
        rteExpandSelection ExpandSelection { [System.Runtime.InteropServices.DispId(12)] get; [System.Runtime.InteropServices.DispId(12)] [param: System.Runtime.InteropServices.In] set; }
    }
}
