// Stand-in for the model server (can't be had here), the part that the model assistant (006) reaches:
// the UML members of the model's elements (collections that create elements by kind, relationships
// with their supplier and consumer, the attribute, operation and parameter details), the session's
// models as a collection that resolves names.
//
// In a model file a relationship is an element under its owner, e.g. `Realization IShape` with
// `.To = Geometry::IShape` (a qualified name, the supplier; A::B#2 is the second B); its consumer is
// its owner unless a `.Consumer` slot names another element. An association (an event: `Association`
// with `.To` = the delegate, `.Stereotype = event`, `.End1Name`, `.End1Stereotype`, `.End1IsNavigable`,
// `.End1TypeExpression`) has two ends, A::B::::End1 for the unnamed association of A::B (the end at
// .To) and ::End2 (Commands.ModelAssistantDialogs.cs).
namespace Host
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using RMSLib;
    using RTE;
    using UML70INTERFACELib;

    public partial class ModelElement
    {
        // The kinds that the model assistant creates and reads, by the ordinal that it passes.
        public static readonly Dictionary<short, string> KindsByOrdinal = new Dictionary<short, string>
        {
            [MappingConstants.umlAttribute] = "Attribute", [MappingConstants.umlClass] = "Class", [MappingConstants.umlDependency] = "Dependency",
            [MappingConstants.umlEnumeration] = "Enumeration", [MappingConstants.umlEnumerationLiteral] = "EnumerationLiteral",
            [MappingConstants.umlGeneralization] = "Generalization", [MappingConstants.umlInterface] = "Interface",
            [MappingConstants.umlOperation] = "Operation", [MappingConstants.umlParameter] = "Parameter", [MappingConstants.umlRealization] = "Realization",
        };

        static readonly string[] Relationships = { "Realization", "Generalization", "Dependency", "Association" };
        static readonly string[] Classifiers = { "Class", "Interface", "Enumeration" };
        static int lastId;

        static ModelElement()
        {
            Kinds["Package"] = typeof(UMLPackage);
            Kinds["Class"] = typeof(IUMLClass);
            Kinds["Interface"] = typeof(IUMLInterface);
            Kinds["Enumeration"] = typeof(IUMLEnumeration);
            Kinds["EnumerationLiteral"] = typeof(IUMLEnumerationLiteral);
            Kinds["Parameter"] = typeof(IUMLParameter);
            Kinds["Realization"] = typeof(IUMLRealization);
            Kinds["Generalization"] = typeof(IUMLGeneralization);
            Kinds["Dependency"] = typeof(IUMLDependency);
            Kinds["Association"] = typeof(IUMLAssociation);
            Kinds["AssociationEnd"] = typeof(IUMLAssociationEnd);
        }

        readonly Dictionary<string, ModelElement> refs = new Dictionary<string, ModelElement>();
        string idStr;

        public string IdStr => idStr ?? (idStr = "{" + ++lastId + "}");

        // One element, whichever of its proxies the caller holds.
        public override bool Equals(object other) => ReferenceEquals(this, StandIn.Impl(other) ?? other);

        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);

        public static ModelElement Of(object element) => (ModelElement)StandIn.Impl(element);

        public void IUMLNamedModelElement_set_StereotypeName(string value) { SetSlot("Stereotype", value); }

        // A profile's value of a tag for an element: the element's own, else the profile's default.
        public string GetTaggedValueAsString(IUMLExtensibleElement element, string tagName)
        {
            string value = Of(element).GetTaggedValueAsString(Name, tagName);
            return value != "" ? value : GetTaggedValueAsString(Name, tagName);
        }

        // Slots read and written as the UML properties.
        string Slot(string name, string otherwise = "") => Slots.TryGetValue(name, out string value) ? value : otherwise;
        void SetSlot(string name, string value) { if (string.IsNullOrEmpty(value)) Slots.Remove(name); else Slots[name] = value; }
        public string TypeExpression { get => Slot("TypeExpression"); set => SetSlot("TypeExpression", value); }
        public string Description { get => Slot("Description"); set => SetSlot("Description", value); }
        public string Body { get => Slot("Body"); set => SetSlot("Body", value); }
        public string value { get => Slot("value"); set => SetSlot("value", value); }
        public bool IsAbstract { get => Slot("IsAbstract") == "true"; set => Slots["IsAbstract"] = value ? "true" : "false"; }
        public UMLVisibilityKindType Visibility
        {
            get => (UMLVisibilityKindType)Enum.Parse(typeof(UMLVisibilityKindType), "UMLVisibilityKindType_" + Slot("Visibility", "Public"));
            set => Slots["Visibility"] = value.ToString().Substring("UMLVisibilityKindType_".Length);
        }
        public UMLChangeableKindType Changeability
        {
            get => (UMLChangeableKindType)Enum.Parse(typeof(UMLChangeableKindType), "UMLChangeableKindType_" + Slot("Changeability", "Changeable"));
            set => Slots["Changeability"] = value.ToString().Substring("UMLChangeableKindType_".Length);
        }
        // IUMLParameter.Kind, the parameter's direction (Kind is the element's kind).
        public UMLParameterDirectionKindType IUMLParameter_get_Kind() =>
            (UMLParameterDirectionKindType)Enum.Parse(typeof(UMLParameterDirectionKindType), "UMLParameterDirectionKindType_" + Slot("Kind", "In"));
        public void IUMLParameter_set_Kind(UMLParameterDirectionKindType value) { Slots["Kind"] = value.ToString().Substring("UMLParameterDirectionKindType_".Length); }

        // References to other elements, kept in slots by qualified name.
        ModelElement Ref(string slot)
        {
            if (!refs.TryGetValue(slot, out ModelElement element) && Slots.TryGetValue(slot, out string name))
                refs[slot] = element = Find(name) ?? throw new InvalidOperationException(QualifiedName + ": no element " + name);
            return element;
        }

        // The element with a qualified name (A::B::C), where C#2 is the second child named C.
        ModelElement Find(string qualifiedName)
        {
            ModelElement element = Model.RootElement;
            foreach (string part in qualifiedName.Split(new[] { "::" }, StringSplitOptions.None))
            {
                string[] numbered = part.Split('#');
                element = element.Children.Concat(element.Ends).Where(c => c.Name == numbered[0]).Skip(numbered.Length > 1 ? int.Parse(numbered[1]) - 1 : 0).FirstOrDefault();
                if (element == null) break;
            }
            return element;
        }

        // The qualified name that finds this element, numbered where siblings share its name.
        string Reference => Owner == null ? Name : (Owner.Owner == null ? "" : Owner.Reference + "::") + Name
            + (Owner.Children.Count(c => c.Name == Name) > 1 ? "#" + (Owner.Children.Where(c => c.Name == Name).ToList().IndexOf(this) + 1) : "");
        void SetRef(string slot, object value)
        {
            ModelElement element = value == null ? null : Of(value);
            refs[slot] = element;
            if (element == null) Slots.Remove(slot); else Slots[slot] = element.Reference;
        }
        public RMSElement Type { get => Ref("Type")?.Object; set => SetRef("Type", value); }
        public IUMLNamedModelElement Supplier { get => (IUMLNamedModelElement)Ref("To")?.Object; set => SetRef("To", value); }
        public void IUMLDependency_set_To(RMSElement value) { SetRef("To", value); }
        public void IUMLConsumerSupplierRelationship_set_To(RMSElement value) { SetRef("To", value); }
        public IUMLNamedModelElement Consumer { get => (IUMLNamedModelElement)(Ref("Consumer") ?? Owner)?.Object; set => SetRef("Consumer", value); }

        // The slots as saved: references by the qualified name that their element has now.
        public IEnumerable<KeyValuePair<string, string>> SavedSlots =>
            Slots.Select(s => refs.TryGetValue(s.Key, out ModelElement e) && e != null ? new KeyValuePair<string, string>(s.Key, e.Reference) : s);

        // Collections of the children of some kinds; a created child gets the first of them.
        RMSElementCollection Collection(params string[] kinds) => StandIn.For<RMSElementCollection>(new ChildCollection(this, kinds));
        public RMSElementCollection GetAttributeCollection() => Collection("Attribute");
        public RMSElementCollection GetOperationCollection() => Collection("Operation");
        public RMSElementCollection GetParameterCollection() => Collection("Parameter");
        public RMSElementCollection GetLiteralCollection() => Collection("EnumerationLiteral");
        public RMSElementCollection GetNestedPackageCollection() => Collection("Package");
        public RMSElementCollection GetClassifierCollection() => Collection(Classifiers);
        public RMSElementCollection GetNestedClassifierCollection() => Collection(Classifiers);
        public RMSElementCollection GetRelationshipCollection() => Collection(Relationships);

        RMSElements List(IEnumerable<ModelElement> elements)
        {
            var list = new ElementList();
            foreach (ModelElement element in elements) list.Add(element.Object);
            return list.Object;
        }
        public RMSElements GetAssociations() => List(Children.Where(c => c.Kind == "Association"));

        // The relationships that this element takes part in, wherever they are owned (those of a
        // classifier, IUMLClassifier.GetRelationships, are the ones that it owns).
        IEnumerable<ModelElement> Related(string kind, bool asSupplierToo) =>
            Model.RootElement.All().Where(r => (kind == null ? Relationships.Contains(r.Kind) : r.Kind == kind)
                && (Of(r.Consumer)?.Equals(this) == true || asSupplierToo && Equals(r.Ref("To"))));
        public RMSElements IUMLNamedModelElement_GetRelationships() => List(Related(null, true));
        public RMSElements GetRealizations() => List(Related("Realization", false));
        public RMSElements GetGeneralizations() => List(Related("Generalization", false));
        public RMSElements IUMLAttribute_GetDependencies() => List(Related("Dependency", false));

        // A tagged value of the profile that is set, or removed when empty.
        public void SetOrRemoveTaggedValue(string profileName, string tagName, string value)
        {
            TaggedValues.RemoveAll(t => t.Profile == profileName && t.Name == tagName);
            if (!string.IsNullOrEmpty(value)) SetTaggedValueFromString(profileName, tagName, value);
        }

        // The state of this element and all below it, and the way back to it (a write action's
        // rollback).
        public Action Snapshot()
        {
            string name = Name;
            var slots = new Dictionary<string, string>(Slots);
            var tagged = TaggedValues.ToList();
            var references = new Dictionary<string, ModelElement>(refs);
            var children = Children.ToList();
            var below = children.Select(c => c.Snapshot()).ToList();
            return () =>
            {
                Name = name;
                Slots.Clear();
                foreach (var slot in slots) Slots[slot.Key] = slot.Value;
                TaggedValues.Clear();
                TaggedValues.AddRange(tagged);
                refs.Clear();
                foreach (var reference in references) refs[reference.Key] = reference.Value;
                Children.Clear();
                Children.AddRange(children);
                below.ForEach(restore => restore());
            };
        }

        public IEnumerable<ModelElement> All() => new[] { this }.Concat(Children.SelectMany(c => c.All()));

        // A new child of the kind with that ordinal, at a 1-based position among the children of
        // the given kinds (0: after them).
        internal ModelElement Create(string name, short ordinal, short position, string[] kinds)
        {
            if (!KindsByOrdinal.TryGetValue(ordinal, out string kind)) throw new ArgumentException("no element kind " + ordinal);
            var created = new ModelElement(Model, kind, name, this);
            var same = Children.Where(c => kinds.Contains(c.Kind) && c != created).ToList();
            if (position > 0 && position <= same.Count)
            {
                Children.Remove(created);
                Children.Insert(Children.IndexOf(same[position - 1]), created);
            }
            return created;
        }
    }

    // A collection of an element's children of some kinds (RMSElementCollection), 1-based.
    public class ChildCollection
    {
        readonly ModelElement owner;
        readonly string[] kinds;

        public ChildCollection(ModelElement owner, string[] kinds)
        {
            this.owner = owner;
            this.kinds = kinds;
        }

        List<ModelElement> Items => owner.Children.Where(c => kinds.Contains(c.Kind)).ToList();

        public short Count => (short)Items.Count;

        public RMSElement GetElementAt(short position) => Items[position - 1].Object;

        public RMSElements GetElementByName(string Name)
        {
            var found = new ElementList();
            foreach (ModelElement element in Items.Where(c => c.Name == Name)) found.Add(element.Object);
            return found.Object;
        }

        public RMSElement CreateElementByKindAt(short theElementKind, short thePosition) => CreateElementWithNameByKindAt("", theElementKind, thePosition);

        public RMSElement CreateElementWithNameByKindAt(string theName, short theElementKind, short thePosition) =>
            owner.Create(theName, theElementKind, thePosition, kinds).Object;

        public void DestroyElementAt(short position) { owner.Children.Remove(Items[position - 1]); }
    }

    // The session's models (RMSModels), which also resolve qualified names (IRMSQuery).
    public interface ModelsQuery : RMSModels, IRMSQuery { }

    public partial class Session
    {
        public RMSModels Models => StandIn.For<ModelsQuery>(new SessionModels(this));
    }

    public class SessionModels : IEnumerable
    {
        readonly Session session;

        public SessionModels(Session session) { this.session = session; }

        public int Count => session.Opened.Count;

        public RMSModel Item(int Index) => session.Opened[Index - 1].Object;

        public IEnumerator GetEnumerator() => session.Opened.Select(m => m.Object).ToList().GetEnumerator();

        // The elements whose name qualified by the model's name ("Model::Package::Class") is the one
        // given, of the kind with that ordinal (or of any kind for an ordinal that names none).
        public RMSElements ResolveName(string theName, bool caseSensitive, short desiredClass)
        {
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            ModelElement.KindsByOrdinal.TryGetValue(desiredClass, out string kind);
            var found = new ElementList();
            foreach (Model model in session.Opened)
                foreach (ModelElement element in model.RootElement.All())
                    if ((kind == null || element.Kind == kind) && string.Equals(model.RootElement.Name + "::" + element.QualifiedName, theName, comparison))
                        found.Add(element.Object);
            return found.Object;
        }
    }

    // A model in the format that it was read from (Model.Write).
    public static class ModelText
    {
        public static string Of(Model model)
        {
            var text = new System.Text.StringBuilder();
            Model.Write(model.RootElement, 0, text);
            return text.ToString();
        }
    }
}
