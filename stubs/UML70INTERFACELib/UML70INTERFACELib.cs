// Stand-in for the modelling tool's UML interop library (UML70INTERFACELib), which can't be had here.
// It declares only the interfaces, coclass interfaces and enums that this project names, with the
// members that the project calls; the model server stand-in of the host implements them. Each
// interface is partial, so a part may add the members it calls in a file of its own.
namespace UML70INTERFACELib
{
    using RMSLib;

    // Every UML element is a model server element.
    public partial interface IUMLElement : RMSElement { }

    // An element that carries tagged values, looked up by profile (tool) name and tag name.
    public partial interface IUMLExtensibleElement : IUMLElement
    {
        IUMLTaggedValue GetTaggedValue(string profileName, string tagName);
        string GetTaggedValueAsString(string profileName, string tagName);
        void SetTaggedValueFromString(string profileName, string tagName, string value);
    }

    public partial interface IUMLModelElement : IUMLExtensibleElement { }

    public partial interface IUMLNamedModelElement : IUMLModelElement
    {
        new string Name { get; set; }
        string StereotypeName { get; set; }
        RMSElement GetContainer();
        RMSReferenceCollection GetTaggedValueSetReferenceCollection();
        RMSReferences GetTaggedValueSetReferences();
    }

    public partial interface IUMLRelationship : IUMLNamedModelElement { }

    public partial interface IUMLDirectedRelationship : IUMLRelationship
    {
        RMSElement From { get; }
        RMSReference NonOwningEnd { get; }
        RMSElement ResolveNonOwningEnd();
    }

    public partial interface IUMLDependency : IUMLDirectedRelationship
    {
        RMSElement To { get; set; }
    }

    public partial interface IUMLPackage : IUMLNamedModelElement
    {
        RMSElements GetNestedPackages();
        RMSElements GetClassifiers();
        RMSElements GetDependencies();
    }

    public partial interface IUMLModel : IUMLPackage
    {
        IUMLProfile GetProfile(string name);
        RMSElementCollection GetOwnedProfileCollection();
        RMSModel GetRMSModel();
        RMSStorageUnit GetRMSStorageUnit();
        RMSElementCollection GetOverrideTaggedValueCollection();
        RMSElements GetOverrideTaggedValues();
    }

    public partial interface IUMLProfile : IUMLPackage
    {
        string Version { get; }
        IUMLModel GetModel();
        RMSModel GetRMSModel();
        RMSElementCollection GetTaggedValueSetCollection();
        RMSElements GetTaggedValueSets();
    }

    public partial interface IUMLClassifier : IUMLNamedModelElement
    {
        RMSElements GetAttributes();
        RMSElements GetOperations();
        RMSElements GetDependencies();
        RMSElements GetRelationships();
        RMSElements GetNestedClassifiers();
    }

    public partial interface IUMLOperation : IUMLNamedModelElement
    {
        RMSElements GetParameters();
        UMLScopeKindType OwnerScope { get; set; }
    }

    public partial interface IUMLAttribute : IUMLNamedModelElement
    {
        UMLScopeKindType OwnerScope { get; set; }
        RMSElements GetDependencies();
    }

    public partial interface IUMLStereotype : IUMLNamedModelElement
    {
        RMSReferenceCollection GetBaseTaggedValueSetReferenceCollection();
    }

    public partial interface IUMLTaggedValueSet : IUMLNamedModelElement
    {
        string elementKind { get; set; }
        string UICategoryName { get; set; }
        RMSElementCollection GetTagDefinitionCollection();
        RMSElements GetTagDefinitions();
    }

    public partial interface IUMLTagDefinition : IUMLNamedModelElement
    {
        IUMLTaggedValue defaultValue { get; }
        bool UIHideValue { get; set; }
    }

    public partial interface IUMLTaggedValue : IUMLModelElement
    {
        new string Name { get; }
        RMSElement TagDefinition { get; set; }
        string GetValueAsString();
        void SetValueFromString(string value);
        void SetValueFromVariant(object value);
        bool IsADefault();
        RMSElement GetDefinition();
        void ResolveTagDefinition();
        void SetTagDefinition(UMLTagDefinition definition);
    }

    public partial interface IUMLView : IUMLElement { }

    public partial interface IUMLPositionalGeneralView : IUMLView { }

    public partial interface UMLDiagram : IUMLNamedModelElement { }

    public partial interface UMLConnectorView : IUMLView { }

    public partial interface UMLNote : IUMLView { }

    public partial interface UMLProfile : IUMLProfile { }

    public partial interface UMLTagDefinition : IUMLTagDefinition { }

    public enum UMLLanguageElementKind { Generalization, Realization, Type, AssociationEnd, TaggedValue, ExtensibilityElement,
        eUMLAttribute = 15, eUMLDependency = 48, eUMLOperation = 111, eUMLParameter = 113 }

    public enum UMLLanguageBaseSlotKind { }

    public enum UMLScopeKindType { ukScopeInstance, ukScopeClassifier }
}
