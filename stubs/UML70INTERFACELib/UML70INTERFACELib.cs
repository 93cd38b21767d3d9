// Stand-in for the modelling tool's UML interop library (UML70INTERFACELib), which can't be had here.
// It declares only the interfaces, coclass interfaces and enums that this project names, with the
// members that the project calls; the model server stand-in of the host implements them.
namespace UML70INTERFACELib
{
    public interface IUMLElement { }

    public interface IUMLModelElement : IUMLElement { }

    public interface IUMLNamedModelElement : IUMLModelElement { }

    public interface IUMLRelationship : IUMLNamedModelElement { }

    public interface IUMLTaggedValueSet : IUMLNamedModelElement { }

    public interface IUMLView : IUMLElement { }

    public interface IUMLPositionalGeneralView : IUMLView { }

    public interface UMLDiagram : IUMLNamedModelElement { }

    public interface UMLConnectorView : IUMLView { }

    public interface UMLNote : IUMLView { }

    public interface UMLProfile : IUMLNamedModelElement { }

    public enum UMLLanguageElementKind { }

    public enum UMLLanguageBaseSlotKind { }
}
