namespace RMSLib
{
    using System;
    using System.Runtime.InteropServices;

    // Interfaces that the coclasses and collections of this library name and no file declared.
    // IRMSElement and IRMSValidation carry the members of RMSElementClass.

    [ComImport, Guid("0B237E1D-5975-5062-9A24-018AB414EA88")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSElement
    {
        string Name { get; set; }
        string IdStr { get; }
        short LanguageElementKind { get; }
        bool IsModifiable { get; }

        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFullyQualifiedName([System.Runtime.InteropServices.In()] bool Formatted);

        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(12)]
        RMSTypeRelationKind get_RelationToTypeByKind([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theLangElementKind);

        [System.Runtime.InteropServices.DispId(24)]
        bool HasContainedElements();

        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSElements GetContainedElements();

        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(26)]
        bool get_CanContainKindImmediate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind);

        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(27)]
        bool get_CanContainKindRecursive([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind);

        [System.Runtime.InteropServices.DispId(29)]
        void Detach();

        [System.Runtime.InteropServices.DispId(30)]
        void Destroy();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(31)]
        object GetAutomationObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theInterfaceName);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(32)]
        object GetLocalAutomationObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theInterfaceName);

        [System.Runtime.InteropServices.DispId(33)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSReference MakeReference();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(34)]
        string MakeUniformReference([System.Runtime.InteropServices.In()] int theReferenceOptions);

        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetBoolean([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] bool theValue);

        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        bool GetBoolean([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetInteger([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] int theValue);

        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int GetInteger([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetReal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] double theValue);

        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        double GetReal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theValue);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        string GetString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetEnum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")] short theValue);

        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")]
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        short GetEnum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetBlob([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSBlob pStreamValue);

        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSBlob GetBlob([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetBlobAsStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStream);

        [System.Runtime.InteropServices.DispId(48)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStream GetBlobAsStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(49)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetBlobAsVariant([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object theVariant);

        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBlobAsVariant([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(51)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetBlobAsString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theString);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(52)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        string GetBlobAsString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(53)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetGuidStr([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theValue);

        [System.Runtime.InteropServices.DispId(54)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGuidStr([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(55)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue theValue);

        [System.Runtime.InteropServices.DispId(56)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetPointX([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] int theXValue);

        [System.Runtime.InteropServices.DispId(57)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetPointY([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] int theYValue);

        [System.Runtime.InteropServices.DispId(58)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetPointXY([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] int theXValue, [System.Runtime.InteropServices.In()] int theYValue);

        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")]
        [System.Runtime.InteropServices.DispId(59)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        RMSPointValue GetPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(60)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int GetPointX([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(61)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int GetPointY([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(62)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pValue);

        [System.Runtime.InteropServices.DispId(63)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSElement GetElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(64)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void DetachElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(65)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void DestroyElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(66)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pValue);

        [System.Runtime.InteropServices.DispId(67)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void CopyReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSReference pValue);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(68)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        RMSReference GetReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(69)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSElement ResolveReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(74)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void InsertElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.DispId(75)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void RepositionElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short theCurrentPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short theNewPosition);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(76)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSElement DetachElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.DispId(77)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void DestroyElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(78)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSElement GetElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(79)]
        RMSElement GetElementByGuidStr([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theGuidStr);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(80)]
        RMSElements GetElementByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(81)]
        RMSElement GetElementByUniqueName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(82)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSElement GetElementByCaseInsensitiveName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short Slot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionCount")]
        [System.Runtime.InteropServices.DispId(83)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        short GetElementCount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(84)]
        RMSElements GetElements([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(85)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        RMSElementCollection GetElementCollection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(86)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void InsertReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(87)]
        void CopyReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSReference pReference, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.DispId(88)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void RemoveReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(89)]
        void RepositionReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short theCurrentPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short theNewPosition);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(90)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        RMSReference GetReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(91)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSElement ResolveReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionCount")]
        [System.Runtime.InteropServices.DispId(92)]
        short GetReferenceCount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(93)]
        RMSReferences GetReferences([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(94)]
        RMSReferenceCollection GetReferenceCollection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(95)]
        void SetPointAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue pPoint);

        [System.Runtime.InteropServices.DispId(96)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetPointXAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] int theXValue);

        [System.Runtime.InteropServices.DispId(97)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetPointYAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] int theYValue);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(98)]
        void SetPointXYAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] int theXValue, [System.Runtime.InteropServices.In()] int theYValue);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(99)]
        void InsertPointAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue pPoint);

        [System.Runtime.InteropServices.DispId(100)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void InsertPointXYAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] int theXValue, [System.Runtime.InteropServices.In()] int theYValue);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(101)]
        void RemovePointAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.DispId(102)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")]
        RMSPointValue GetPointAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.DispId(103)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int GetPointXAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(104)]
        int GetPointYAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(105)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        RMSPoints GetPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(106)]
        void SetPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSPoints pPoints);

        [System.Runtime.InteropServices.DispId(107)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionCount")]
        short GetPointCount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        [System.Runtime.InteropServices.DispId(108)]
        void GenerateEventInstance([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theLanguageGuidStr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageEventOrdinal")] short theEventOrdinal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLanguageEventInstance pEventInstance, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLanguageEventInstance pDualEventInstance);

        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(109)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ResourceString([System.Runtime.InteropServices.In()] int theResourceId);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(110)]
        string MakeWellFormedName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theString);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(111)]
        RMSElement Clone([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSModel pInModel);

        [System.Runtime.InteropServices.DispId(112)]
        void SetIdCorresponding([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pCorrespondingElement);
    }

    [ComImport, Guid("6C3AAEFF-D139-5B39-928D-1D2EE7FE780C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSValidation
    {
        void Validate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSRuleDepth")] int theDepthToRecur, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSRuleFilter ppRuleFilter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSRuleActivationRecords ppRuleRecords);

        void ValidateSlot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSRuleDepth")] int theDepthToRecur, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSRuleFilter ppRuleFilter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSRuleActivationRecords ppRuleRecords);
    }

    [ComImport, Guid("226E83D8-C852-5E45-8AF1-657B51E78721")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSStatusItem
    {

    }

    [ComImport, Guid("4BCD05D4-B29E-50CB-A5B3-1FC17BF72BB1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSClipManager
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string CopySelectionToString([In, MarshalAs(UnmanagedType.Interface)] RMSSelection pSelection);

        void PasteSelectionFromString([In, MarshalAs(UnmanagedType.BStr)] string theClipString, [In, MarshalAs(UnmanagedType.Interface)] RMSSelection pSelection);
    }

    [ComImport, Guid("A3E1C3B0-6F0E-5B1D-9C37-4D8E2F7B6A21")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSServer
    {
        IRMSClipManager ClipManager { get; }

        RMSLanguage GetModelingLanguage([In, MarshalAs(UnmanagedType.BStr)] string theLanguageName);
    }

    [ComImport, Guid("501F1B9D-A1E3-54F3-A07D-85CB3F8BD0BD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSSelectionListener
    {

    }

    [ComImport, Guid("8629A675-1BE1-5624-BBDE-885965B31EBD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface RMSElementRuleProfile
    {

    }

    [ComImport, Guid("F67205B3-67ED-523A-9CAD-D0B7B95F828A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface RMSElementRule
    {

    }

    [ComImport, Guid("4C94E804-FD7B-5421-AAFB-B2A688DBBFAF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface RMSEnumLiteral
    {

    }

    [ComImport, Guid("CD94F9EE-45C9-5279-8F23-E2C96D370F06")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface RMSSlotRule
    {

    }

    [ComImport, Guid("AC0DD1D4-1C18-5660-832D-7B89CA57E4C6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface RMSBlob
    {

    }

    [ComImport, Guid("3632072D-D7ED-5851-A6A4-8765E1883FF8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface RMSUndoInterval
    {

    }

    public interface IRMSListener_Event
    {
        void add_OnHeartbeat(IRMSListener_OnHeartbeatEventHandler d);
        void remove_OnHeartbeat(IRMSListener_OnHeartbeatEventHandler d);
        void add_OnEvent(IRMSListener_OnEventEventHandler d);
        void remove_OnEvent(IRMSListener_OnEventEventHandler d);
    }
}
