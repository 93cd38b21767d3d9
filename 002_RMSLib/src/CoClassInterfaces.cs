namespace RMSLib
{
    using System;
    using System.Runtime.InteropServices;

    // The coclass interfaces that each *Class names as its second base: each carries the Guid of the
    // coclass's default interface and points back at the coclass, as a type library import writes them.

    [ComImport, Guid("801CEB57-7A3C-4DD1-B16A-B24C56A23EDD"), CoClass(typeof(RMSAdminClientEventClass))]
    public interface RMSAdminClientEvent : IRMSAdminClientEvent { }

    [ComImport, Guid("3AA09939-F996-4403-B303-AD2B84950EB3"), CoClass(typeof(RMSAdminLanguageEventClass))]
    public interface RMSAdminLanguageEvent : IRMSAdminLanguageEvent { }

    [ComImport, Guid("51F513A1-E9B6-4279-B98B-567FD08C5B34"), CoClass(typeof(RMSAdminSessionEventClass))]
    public interface RMSAdminSessionEvent : IRMSAdminSessionEvent { }

    [ComImport, Guid("34FE6082-3152-43F1-9ED8-FC188881CA9E"), CoClass(typeof(RMSBaseEventClass))]
    public interface RMSBaseEvent : IRMSBaseEvent { }

    [ComImport, Guid("7B3E0572-9303-4F53-9FFD-9FEE577E8D35"), CoClass(typeof(RMSBaseSlotClass))]
    public interface RMSBaseSlot : IRMSBaseSlot { }

    [ComImport, Guid("6AA2C8AF-8B94-45DA-9FE5-1411401ABC51"), CoClass(typeof(RMSBaseSlotsClass))]
    public interface RMSBaseSlots : IRMSBaseSlots { }

    [ComImport, Guid("0438D428-915E-444E-945E-9FF56174E9ED"), CoClass(typeof(RMSClientClass))]
    public interface RMSClient : IRMSClient { }

    [ComImport, Guid("91387E64-336F-4E6B-9E44-58A8CC64A80B"), CoClass(typeof(RMSComponentHandleClass))]
    public interface RMSComponentHandle : IRMSComponentHandle { }

    [ComImport, Guid("E4D2C209-3E92-4D2F-A7E5-54026F93182D"), CoClass(typeof(RMSConstraintClass))]
    public interface RMSConstraint : IRMSConstraint { }

    [ComImport, Guid("FE0448A7-4C16-4AC2-B94C-6E1AB4495AB1"), CoClass(typeof(RMSConstraintsClass))]
    public interface RMSConstraints : IRMSConstraints { }

    [ComImport, Guid("0B237E1D-5975-5062-9A24-018AB414EA88"), CoClass(typeof(RMSElementClass))]
    public interface RMSElement : IRMSElement { }

    [ComImport, Guid("6AD92DFA-E377-4CD6-93B0-60CF9CCA7F34"), CoClass(typeof(RMSElementCollectionClass))]
    public interface RMSElementCollection : IRMSElementCollection { }

    [ComImport, Guid("B757C822-302B-463E-B4E7-869FC90F3732"), CoClass(typeof(RMSElementEventClass))]
    public interface RMSElementEvent : IRMSElementEvent { }

    [ComImport, Guid("CE607EA5-B0F0-411D-934B-07DC60618695"), CoClass(typeof(RMSElementRuleProfilesClass))]
    public interface RMSElementRuleProfiles : IRMSElementRuleProfiles { }

    [ComImport, Guid("BE47A615-9D19-4647-8CE9-A712AB013EED"), CoClass(typeof(RMSElementRulesClass))]
    public interface RMSElementRules : IRMSElementRules { }

    [ComImport, Guid("0C31EF1C-0587-4EC9-8F43-E6BD5CE5279D"), CoClass(typeof(RMSElementsClass))]
    public interface RMSElements : IRMSElements { }

    [ComImport, Guid("80BDF91A-6867-4163-BD67-D9AA80640F62"), CoClass(typeof(RMSEnumLiteralsClass))]
    public interface RMSEnumLiterals : IRMSEnumLiterals { }

    [ComImport, Guid("3C6C8694-638D-48C8-8B7E-AABBC66C9695"), CoClass(typeof(RMSEnumerationClass))]
    public interface RMSEnumeration : IRMSEnumeration { }

    [ComImport, Guid("0679A3FD-F81A-4F21-A292-CF9A9EF463C0"), CoClass(typeof(RMSEnumerationsClass))]
    public interface RMSEnumerations : IRMSEnumerations { }

    [ComImport, Guid("4D9513C1-BAF8-486A-8BAA-1F2DA1E48C04"), CoClass(typeof(RMSEventsClass))]
    public interface RMSEvents : IRMSEvents { }

    [ComImport, Guid("8A0B974D-7B43-4EFE-8349-96F46CFA0ECE"), CoClass(typeof(RMSImportEventClass))]
    public interface RMSImportEvent : IRMSImportEvent { }

    [ComImport, Guid("E916B659-1DE4-4B3C-A54A-C21449F51622"), CoClass(typeof(RMSLanguageClass))]
    public interface RMSLanguage : IRMSLanguage { }

    [ComImport, Guid("B964BA87-63AD-481E-9469-DB5981D90DB3"), CoClass(typeof(RMSLanguageElementClass))]
    public interface RMSLanguageElement : IRMSLanguageElement { }

    [ComImport, Guid("C049AF7B-536C-40C9-9EE4-A721696A009C"), CoClass(typeof(RMSLanguageElementsClass))]
    public interface RMSLanguageElements : IRMSLanguageElements { }

    [ComImport, Guid("0B9D8FEB-D8FE-4E54-9A2D-864079F7F5A4"), CoClass(typeof(RMSLanguageEventClass))]
    public interface RMSLanguageEvent : IRMSLanguageEvent { }

    [ComImport, Guid("81057819-0C2A-4471-A763-EFADFF06083C"), CoClass(typeof(RMSLanguageEventInstanceClass))]
    public interface RMSLanguageEventInstance : IRMSLanguageEventInstance { }

    [ComImport, Guid("2BB83F0A-274E-49DA-A6C2-E6842693494E"), CoClass(typeof(RMSLanguageEventsClass))]
    public interface RMSLanguageEvents : IRMSLanguageEvents { }

    [ComImport, Guid("5DBE73B0-8283-4011-B752-DBAFD4714C74"), CoClass(typeof(RMSLanguageItemClass))]
    public interface RMSLanguageItem : IRMSLanguageItem { }

    [ComImport, Guid("6F39D167-8AE4-42FE-8C36-ECD58C73ABF7"), CoClass(typeof(RMSLanguagesClass))]
    public interface RMSLanguages : IRMSLanguages { }

    [ComImport, Guid("E384F496-6BB3-4361-9F9A-4F5ECBEFEB98"), CoClass(typeof(RMSModelClass))]
    public interface RMSModel : IRMSModel { }

    [ComImport, Guid("304B3D42-BECF-4D18-AC3B-1667B95883B2"), CoClass(typeof(RMSModelEventClass))]
    public interface RMSModelEvent : IRMSModelEvent { }

    [ComImport, Guid("39C01F6A-43D9-482D-B78D-E0BC8C6D6AEB"), CoClass(typeof(RMSModelsClass))]
    public interface RMSModels : IRMSModels { }

    [ComImport, Guid("4442726C-5F18-4725-9C63-47F1E2EEA87D"), CoClass(typeof(RMSPointClass))]
    public interface RMSPoint : IRMSPoint { }

    [ComImport, Guid("2965103E-08F6-49F7-BE9B-A8109E7F0388"), CoClass(typeof(RMSPointsClass))]
    public interface RMSPoints : IRMSPoints { }

    [ComImport, Guid("4A22D50D-5590-483F-95B1-0173E26E1116"), CoClass(typeof(RMSProgressEventClass))]
    public interface RMSProgressEvent : IRMSProgressEvent { }

    [ComImport, Guid("CB72097F-0B3B-4E23-BBEC-BBFAC27950E8"), CoClass(typeof(RMSProgressSourceClass))]
    public interface RMSProgressSource : IRMSProgressSource { }

    [ComImport, Guid("ACAC3A51-9FDC-48A4-B0EF-A357F10573BB"), CoClass(typeof(RMSQueryClauseClass))]
    public interface RMSQueryClause : IRMSQueryClause { }

    [ComImport, Guid("CE9E212D-3890-473F-8945-9D40325279E0"), CoClass(typeof(RMSQueryStatementClass))]
    public interface RMSQueryStatement : IRMSQueryStatement { }

    [ComImport, Guid("FD43A191-3EE7-4114-B433-87EA75B3C7A0"), CoClass(typeof(RMSReferenceClass))]
    public interface RMSReference : IRMSReference { }

    [ComImport, Guid("10B7BE93-21E9-4017-B883-1B317DA55160"), CoClass(typeof(RMSReferenceCollectionClass))]
    public interface RMSReferenceCollection : IRMSReferenceCollection { }

    [ComImport, Guid("34A74C8C-D996-4185-B39B-2B0DC27174BE"), CoClass(typeof(RMSReferencesClass))]
    public interface RMSReferences : IRMSReferences { }

    [ComImport, Guid("7D31F3C5-0733-4EE3-AD5E-6D160B15D20D"), CoClass(typeof(RMSRuleClass))]
    public interface RMSRule : IRMSRule { }

    [ComImport, Guid("99AB3C7E-3244-4857-9E9D-73AD60D3FCDE"), CoClass(typeof(RMSRuleActivationRecordClass))]
    public interface RMSRuleActivationRecord : IRMSRuleActivationRecord { }

    [ComImport, Guid("202DC968-9567-43EE-93EB-5DFF54D5BE2A"), CoClass(typeof(RMSRuleActivationRecordsClass))]
    public interface RMSRuleActivationRecords : IRMSRuleActivationRecords { }

    [ComImport, Guid("9A7FB1AD-810F-4A7D-A7F6-328376E396CB"), CoClass(typeof(RMSRuleFilterClass))]
    public interface RMSRuleFilter : IRMSRuleFilter { }

    [ComImport, Guid("1813C093-E38E-4EA9-A1FE-DF46CA380D50"), CoClass(typeof(RMSRuleProfileClass))]
    public interface RMSRuleProfile : IRMSRuleProfile { }

    [ComImport, Guid("F25D2649-C553-4425-B9C6-E34CE2821A41"), CoClass(typeof(RMSRuleProfilesClass))]
    public interface RMSRuleProfiles : IRMSRuleProfiles { }

    [ComImport, Guid("866FC174-5119-4AFA-B493-2FC303E0E543"), CoClass(typeof(RMSRulesClass))]
    public interface RMSRules : IRMSRules { }

    [ComImport, Guid("F422BB03-681C-4760-9DFD-E2028BC93E05"), CoClass(typeof(RMSSelectionClass))]
    public interface RMSSelection : IRMSSelection { }

    [ComImport, Guid("A814649C-F113-4D29-9004-5A20AF420428"), CoClass(typeof(RMSSelectionListenerInfoClass))]
    public interface RMSSelectionListenerInfo : IRMSSelectionListenerInfo { }

    [ComImport, Guid("60A60CBC-6C30-4C0C-86EB-2F8A51945B53"), CoClass(typeof(RMSSemanticsDefinitionClass))]
    public interface RMSSemanticsDefinition : IRMSSemanticsDefinition { }

    [ComImport, Guid("3902C968-02D2-41C8-8D58-52434C88B3D3"), CoClass(typeof(RMSSemanticsDefinitionsClass))]
    public interface RMSSemanticsDefinitions : IRMSSemanticsDefinitions { }

    [ComImport, Guid("AEE5B3F6-3FCE-425E-8F57-EC72BF220F8F"), CoClass(typeof(RMSSessionClass))]
    public interface RMSSession : IRMSSession, IRMSListener_Event { }

    [ComImport, Guid("2499B716-FBE0-46AB-90DE-C667611851C9"), CoClass(typeof(RMSSlotClass))]
    public interface RMSSlot : IRMSSlot { }

    [ComImport, Guid("94BEA940-3A1F-45DB-8C0B-92B74FDC0847"), CoClass(typeof(RMSSlotConditionClass))]
    public interface RMSSlotCondition : IRMSSlotCondition { }

    [ComImport, Guid("2C6DB8E2-736B-4920-B2F3-90914B1C2D63"), CoClass(typeof(RMSSlotRulesClass))]
    public interface RMSSlotRules : IRMSSlotRules { }

    [ComImport, Guid("2DAD6106-41CE-4A7E-9725-104C9516D80C"), CoClass(typeof(RMSSlotSelectorClass))]
    public interface RMSSlotSelector : IRMSSlotSelector { }

    [ComImport, Guid("7F9B276F-044D-469E-B7DD-695CA29E786A"), CoClass(typeof(RMSSlotsClass))]
    public interface RMSSlots : IRMSSlots { }

    [ComImport, Guid("94DDCAD0-74AA-4D55-B256-7E5DAC0433AE"), CoClass(typeof(RMSStatusClass))]
    public interface RMSStatus : IRMSStatus { }

    [ComImport, Guid("226E83D8-C852-5E45-8AF1-657B51E78721"), CoClass(typeof(RMSStatusItemClass))]
    public interface RMSStatusItem : IRMSStatusItem { }

    [ComImport, Guid("09955C7D-15D5-4A34-82E0-0B8D67667375"), CoClass(typeof(RMSStatusManagerClass))]
    public interface RMSStatusManager : IRMSStatusManager { }

    [ComImport, Guid("1BD7BD86-96EA-4621-A6D9-F40A56FDE15A"), CoClass(typeof(RMSStorageUnitClass))]
    public interface RMSStorageUnit : IRMSStorageUnit { }

    [ComImport, Guid("19D7734A-DC72-4B8B-9D8D-CFCAD1C68664"), CoClass(typeof(RMSStorageUnitsClass))]
    public interface RMSStorageUnits : IRMSStorageUnits { }

    [ComImport, Guid("161447BD-5B4E-4D37-93E5-41191E8DB842"), CoClass(typeof(RMSUndoIntervalsClass))]
    public interface RMSUndoIntervals : IRMSUndoIntervals { }
}
