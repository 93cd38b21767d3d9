// Stand-in for the modelling tool's UML interop library (see UML70INTERFACELib.cs): the interfaces,
// coclass interfaces, enums and members that the model assistant (006) calls.
namespace UML70INTERFACELib
{
    using RMSLib;

    public partial interface IUMLElement
    {
        IUMLModel GetModel();
    }

    public partial interface IUMLExtensibleElement
    {
        string StereotypeName { get; }
    }

    public partial interface IUMLNamedModelElement
    {
        RMSElementCollection GetRelationshipCollection();
        RMSElements GetRelationships();
    }

    public partial interface IUMLPackage
    {
        RMSElementCollection GetClassifierCollection();
        RMSElementCollection GetNestedPackageCollection();
    }

    public partial interface IUMLProfile
    {
        // The value of a tag of this profile for an element: the element's own, else the default.
        string GetTaggedValueAsString(IUMLExtensibleElement element, string tagName);
    }

    public partial interface IUMLClassifier
    {
        UMLVisibilityKindType Visibility { get; set; }
        bool IsAbstract { get; set; }
        RMSElementCollection GetAttributeCollection();
        RMSElementCollection GetOperationCollection();
        RMSElementCollection GetNestedClassifierCollection();
        RMSElements GetAssociations();
        RMSElements GetRealizations();
        RMSElements GetGeneralizations();
        IUMLAssociation CreateAssociationTo(IUMLNamedModelElement supplier);
    }

    public partial interface IUMLClass : IUMLClassifier { }

    public partial interface IUMLInterface : IUMLClassifier { }

    public partial interface IUMLEnumeration : IUMLClassifier
    {
        RMSElementCollection GetLiteralCollection();
    }

    public partial interface IUMLEnumerationLiteral : IUMLNamedModelElement
    {
        string value { get; set; }
    }

    public partial interface IUMLAttribute
    {
        string TypeExpression { get; set; }
        UMLChangeableKindType Changeability { get; set; }
        string Description { get; set; }
        UMLVisibilityKindType Visibility { get; set; }
    }

    public partial interface IUMLOperation
    {
        string Body { get; set; }
        string Description { get; set; }
        UMLVisibilityKindType Visibility { get; set; }
        bool IsAbstract { get; set; }
        RMSElementCollection GetParameterCollection();
    }

    public partial interface IUMLParameter : IUMLNamedModelElement
    {
        RMSElement Type { get; set; }
        string TypeExpression { get; set; }
        string Description { get; set; }
        UMLParameterDirectionKindType Kind { get; set; }
    }

    public partial interface IUMLAssociation : IUMLRelationship
    {
        string End1Name { get; set; }
        string End1Stereotype { get; set; }
        bool End1IsNavigable { get; set; }
        string End1TypeExpression { get; set; }
        new IUMLElement GetContainer();
        IUMLAssociationEnd GetAssociationEndConsumedBy(IUMLNamedModelElement consumer);
        IUMLAssociationEnd GetAssociationEndSuppliedBy(IUMLNamedModelElement supplier);
    }

    public partial interface IUMLAssociationEnd : IUMLNamedModelElement
    {
        RMSElement Consumer { get; }
    }

    // A relationship from a consumer (client) to a supplier; To is the supplier end.
    public partial interface IUMLConsumerSupplierRelationship : IUMLDirectedRelationship
    {
        IUMLNamedModelElement Supplier { get; set; }
        IUMLNamedModelElement Consumer { get; set; }
        RMSElement To { get; set; }
    }

    public partial interface IUMLDependency : IUMLConsumerSupplierRelationship { }

    public partial interface IUMLRealization : IUMLConsumerSupplierRelationship { }

    public partial interface IUMLGeneralization : IUMLConsumerSupplierRelationship { }

    public partial interface UMLModel : IUMLModel { }

    public partial interface UMLPackage : IUMLPackage { }

    // UMLVK_private and ePrivate are the spellings of Private that some callers use.
    public enum UMLVisibilityKindType
    {
        UMLVisibilityKindType_Public, UMLVisibilityKindType_Protected, UMLVisibilityKindType_Private, UMLVisibilityKindType_Implementation,
        UMLVK_private = UMLVisibilityKindType_Private, ePrivate = UMLVisibilityKindType_Private,
    }

    public enum UMLChangeableKindType { UMLChangeableKindType_Changeable, UMLChangeableKindType_Frozen, UMLChangeableKindType_AddOnly }

    public enum UMLParameterDirectionKindType { UMLParameterDirectionKindType_In, UMLParameterDirectionKindType_Inout, UMLParameterDirectionKindType_Out, UMLParameterDirectionKindType_Return }
}
