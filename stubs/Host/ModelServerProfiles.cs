// Stand-in for the model server's models (can't be had here), the part that profiles need: a model's
// profiles with their tagged value sets and tag definitions, tagged values as elements (each of a
// profile and a tag, read through the tag's definition in the model's profile of that name), elements'
// references to tagged value sets, the relationships' ends, element collections, the model's storage
// unit with its options, and saving a model back to its file in the stand-in's format.
namespace Host
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using RMSLib;
    using UML70INTERFACELib;

    public partial class Model
    {
        RMSLanguage language;

        public StorageUnit StorageUnit { get; }

        // The profiles looked up by name (GetProfile) in this model, each with whether it was found.
        public List<Tuple<string, bool>> ProfileLookups { get; } = new List<Tuple<string, bool>>();

        public RMSLanguage Language => language ?? (language = session.Server.GetModelingLanguage(Server.UmlLanguage));

        // The profile of the model with the given name, or null.
        public ModelElement FindProfile(string name)
        {
            return RootElement.Children.FirstOrDefault(c => c.Kind == "Profile" && c.Name == name);
        }

        // Every element under the root, the root first, parents before children.
        public IEnumerable<ModelElement> Elements(ModelElement top, int depth = -1)
        {
            yield return top;
            if (depth == 0) yield break;
            foreach (var child in top.Children)
                foreach (var element in Elements(child, depth - 1)) yield return element;
        }

        // Turns the elements' .TaggedValueSets slots into references to the model's tagged value sets.
        internal void ResolveReferences(IEnumerable<ModelElement> elements)
        {
            foreach (var element in elements.Where(e => e.Slots.ContainsKey("TaggedValueSets")).ToList())
            {
                foreach (string name in element.Slots["TaggedValueSets"].Split(';').Select(n => n.Trim()).Where(n => n.Length > 0))
                    element.TaggedValueSetRefs.Add(new Reference(FindTaggedValueSet(name, element), name));
                element.Slots.Remove("TaggedValueSets");
            }
        }

        // The set of that name in the model's profiles, one for the element's kind first.
        ModelElement FindTaggedValueSet(string name, ModelElement element)
        {
            var sets = RootElement.Children.Where(p => p.Kind == "Profile")
                .SelectMany(p => p.Children).Where(s => s.Kind == "TaggedValueSet" && s.Name == name).ToList();
            return sets.FirstOrDefault(s => element.KindChain.Contains(s.elementKind)) ?? sets.FirstOrDefault();
        }

        public void Save(object OverwriteIfReadonly) { SaveAs(FileName, OverwriteIfReadonly); }

        public void SaveAs(string fileName, object OverwriteIfReadonly)
        {
            if (File.Exists(fileName) && (File.GetAttributes(fileName) & FileAttributes.ReadOnly) != 0 && !(OverwriteIfReadonly is bool overwrite && overwrite))
                throw new IOException("the model file " + fileName + " is read-only");
            var text = new StringBuilder();
            Write(RootElement, 0, text);
            File.WriteAllText(fileName, text.ToString());
            FileName = fileName;
        }

        // Writes an element with its slots, tagged values, references and children, in the file format.
        internal static void Write(ModelElement element, int depth, StringBuilder text)
        {
            string indent = new string(' ', 2 * depth), inner = indent + "  ";
            text.Append(indent).Append(element.Kind).Append(' ').Append(element.Name).Append('\n');
            foreach (var slot in element.Slots) text.Append(inner).Append('.').Append(slot.Key).Append(" = ").Append(slot.Value).Append('\n');
            if (element.TaggedValueSetRefs.Count > 0)
                text.Append(inner).Append(".TaggedValueSets = ").Append(string.Join("; ", element.TaggedValueSetRefs.Select(r => r.TargetSimpleName))).Append('\n');
            foreach (var tv in element.TaggedValues.Where(t => t.Name != ""))
                text.Append(inner).Append('[').Append(tv.Profile).Append("] ").Append(tv.Name).Append(" = ").Append(tv.Value).Append('\n');
            foreach (var child in element.Children) Write(child, depth + 1, text);
        }
    }

    // A model's storage unit (RMSStorageUnit): a model file opens not modifiable when it is read-only.
    public class StorageUnit
    {
        public StorageUnit(Model model, bool readOnly)
        {
            Options = readOnly ? RMSStorageUnitOptions.RMS_SU_NONMODIFIABLE : RMSStorageUnitOptions.RMS_SU_DEFAULT_OPTIONS;
            Object = StandIn.For<RMSStorageUnit>(this);
        }

        public RMSStorageUnit Object { get; }

        public RMSStorageUnitOptions Options { get; set; }
    }

    public partial class ModelElement
    {
        // The kinds that each kind specializes, for queries by kind and for the element kind of a
        // tagged value set.
        public static readonly Dictionary<string, string> Generalizations = new Dictionary<string, string>
        {
            ["Class"] = "Classifier", ["Attribute"] = "StructuralFeature", ["AssociationEnd"] = "StructuralFeature",
            ["StructuralFeature"] = "Type", ["Parameter"] = "Type",
            ["Generalization"] = "Relationship", ["Realization"] = "Relationship", ["Dependency"] = "Relationship", ["Association"] = "Relationship",
            ["TaggedValue"] = "ExtensibilityElement", ["TagDefinition"] = "ExtensibilityElement",
            ["TaggedValueSet"] = "ExtensibilityElement", ["Stereotype"] = "ExtensibilityElement",
        };

        // The element's kind, then the kinds that it specializes.
        public IEnumerable<string> KindChain
        {
            get
            {
                for (string kind = Kind; kind != null; kind = Generalizations.TryGetValue(kind, out string general) ? general : null)
                    yield return kind;
            }
        }

        public List<Reference> TaggedValueSetRefs { get; } = new List<Reference>();

        RMSElements Elements(IEnumerable<ModelElement> elements)
        {
            var list = new RMSElementsClass();
            foreach (var element in elements) list.Add(element.Object);
            return list;
        }

        RMSElements ChildrenOf(params string[] kinds) { return Elements(Children.Where(c => kinds.Contains(c.Kind))); }

        string Slot(string name) { return Slots.TryGetValue(name, out string value) ? value : ""; }

        // IUMLModel, IUMLProfile

        public RMSModel GetRMSModel() { return Model.Object; }

        public RMSStorageUnit GetRMSStorageUnit() { return Model.StorageUnit.Object; }

        public IUMLModel GetModel() { return (IUMLModel)Model.RootElement.Object; }

        public IUMLProfile GetProfile(string name)
        {
            var profile = Model.FindProfile(name);
            Model.ProfileLookups.Add(Tuple.Create(name, profile != null));
            return (IUMLProfile)profile?.Object;
        }

        public RMSElementCollection GetOwnedProfileCollection() { return new ElementCollection(this, "Profile").Object; }

        public RMSElementCollection GetOverrideTaggedValueCollection() { return new ElementCollection(this, "TaggedValue").Object; }

        public RMSElements GetOverrideTaggedValues() { return Elements(TaggedValues); }

        public string Version => Slot("Version");

        public RMSElementCollection GetTaggedValueSetCollection() { return new ElementCollection(this, "TaggedValueSet").Object; }

        public RMSElements GetTaggedValueSets() { return ChildrenOf("TaggedValueSet"); }

        // IUMLTaggedValueSet, IUMLTagDefinition

        public string elementKind { get { return Slot("elementKind"); } set { Slots["elementKind"] = value; } }

        public string UICategoryName { get { return Slot("UICategoryName"); } set { Slots["UICategoryName"] = value; } }

        public RMSElementCollection GetTagDefinitionCollection() { return new ElementCollection(this, "TagDefinition").Object; }

        public RMSElements GetTagDefinitions() { return ChildrenOf("TagDefinition"); }

        public IUMLTaggedValue defaultValue => (IUMLTaggedValue)new TaggedValue(this).Object;

        public bool UIHideValue { get { return Slot("UIHideValue") == "true"; } set { Slots["UIHideValue"] = value ? "true" : "false"; } }

        // The definition of a profile's tag: the first tag definition of that name in its sets.
        public ModelElement FindTagDefinition(string tagName)
        {
            return Children.Where(s => s.Kind == "TaggedValueSet").SelectMany(s => s.Children).FirstOrDefault(d => d.Kind == "TagDefinition" && d.Name == tagName);
        }

        // The default tagged value of the tag's definition in the model's profile of that name, or null.
        TaggedValue Default(string profileName, string tagName)
        {
            var definition = Model.FindProfile(profileName)?.FindTagDefinition(tagName);
            return definition == null ? null : new TaggedValue(definition);
        }

        // IUMLExtensibleElement, IUMLNamedModelElement, IUMLStereotype

        public IUMLTaggedValue GetTaggedValue(string profileName, string tagName)
        {
            return (IUMLTaggedValue)(TaggedValues.FirstOrDefault(t => t.Profile == profileName && t.Name == tagName) ?? Default(profileName, tagName))?.Object;
        }

        public RMSReferenceCollection GetTaggedValueSetReferenceCollection() { return new ReferenceCollection(TaggedValueSetRefs).Object; }

        public RMSReferenceCollection GetBaseTaggedValueSetReferenceCollection() { return GetTaggedValueSetReferenceCollection(); }

        public RMSReferences GetTaggedValueSetReferences() { return StandIn.For<RMSReferences>(new ReferenceList(TaggedValueSetRefs)); }

        // IUMLPackage, IUMLClassifier, IUMLOperation, IUMLAttribute

        public RMSElements GetNestedPackages() { return ChildrenOf("Package"); }

        public RMSElements GetClassifiers() { return ChildrenOf("Class"); }

        public RMSElements GetNestedClassifiers() { return ChildrenOf("Class"); }

        public RMSElements GetDependencies() { return ChildrenOf("Dependency"); }

        public RMSElements GetAttributes() { return ChildrenOf("Attribute"); }

        public RMSElements GetOperations() { return ChildrenOf("Operation"); }

        public RMSElements GetRelationships() { return ChildrenOf("Generalization", "Realization"); }

        public RMSElements GetParameters() { return ChildrenOf("Parameter"); }

        public UMLScopeKindType OwnerScope
        {
            get { return Slots.TryGetValue("OwnerScope", out string scope) ? (UMLScopeKindType)Enum.Parse(typeof(UMLScopeKindType), scope) : UMLScopeKindType.ukScopeInstance; }
            set { Slots["OwnerScope"] = value.ToString(); }
        }

        // IUMLDirectedRelationship, IUMLDependency: a relationship is owned by its source and leads to
        // the element that its .To slot names, which may be outside the model.

        public RMSElement From => Owner?.Object;

        public RMSReference NonOwningEnd => new Reference(Model.Find(Slot("To")), Model.RootElement.Name + "::" + Slot("To")).Object;

        public RMSElement To => Model.Find(Slot("To"))?.Object;

        public RMSElement ResolveNonOwningEnd()
        {
            return To ?? throw new InvalidOperationException("unresolved reference to " + Slot("To"));
        }
    }

    // A tagged value (IUMLTaggedValue) of an element, or the default value of a tag definition.
    public class TaggedValue : ModelElement
    {
        readonly ModelElement defaultOf;
        string value = "";

        public TaggedValue(ModelElement element, string profile, string tag) : base(element.Model, "TaggedValue", tag, null)
        {
            Element = element;
            Profile = profile;
        }

        public TaggedValue(ModelElement definition) : base(definition.Model, "TaggedValue", definition.Name, null)
        {
            defaultOf = definition;
            Element = definition;
            Profile = definition.Owner?.Owner?.Name;
        }

        public ModelElement Element { get; }

        public string Profile { get; private set; }

        public string Value
        {
            get { return defaultOf == null ? value : defaultOf.Slots.TryGetValue("defaultValue", out string v) ? v : ""; }
            set { if (defaultOf == null) this.value = value; else defaultOf.Slots["defaultValue"] = value; }
        }

        public ModelElement Definition => defaultOf ?? Model.FindProfile(Profile)?.FindTagDefinition(Name);

        public string GetValueAsString() { return Value; }

        public void SetValueFromString(string value) { Value = value; }

        public void SetValueFromVariant(object value) { Value = value is bool b ? (b ? "true" : "false") : Convert.ToString(value); }

        public bool IsADefault() { return defaultOf != null; }

        public RMSElement GetDefinition() { return Definition?.Object; }

        public void ResolveTagDefinition()
        {
            if (Definition == null) throw new InvalidOperationException("no tag definition " + Name + " in profile " + Profile);
        }

        public RMSElement TagDefinition { get { return GetDefinition(); } set { SetTagDefinition((UMLTagDefinition)value); } }

        // The value now belongs to the definition's tag in the definition's profile.
        public void SetTagDefinition(UMLTagDefinition definition)
        {
            var element = (ModelElement)StandIn.Impl(definition);
            Profile = element.Owner.Owner.Name;
            Name = element.Name;
        }
    }

    // A reference (RMSReference) to an element, by the element or, unresolved, by its qualified name.
    public class Reference
    {
        readonly string name;

        public Reference(ModelElement target, string name)
        {
            Target = target;
            this.name = name;
            Object = StandIn.For<RMSReference>(this);
        }

        public RMSReference Object { get; }

        public ModelElement Target { get; }

        public string TargetName => Target == null ? name : Target.Model.RootElement.Name + "::" + Target.QualifiedName;

        public string TargetSimpleName => Target?.Name ?? name.Split(new[] { "::" }, StringSplitOptions.None).Last();

        // A reference is kept to its target, so resolving finds the target under its current name.
        public void Resolve()
        {
            if (Target == null) throw new InvalidOperationException("unresolved reference to " + name);
        }
    }

    // An element's collection of references (RMSReferenceCollection), 1-based; position 0 inserts first.
    public class ReferenceCollection
    {
        readonly List<Reference> references;

        public ReferenceCollection(List<Reference> references)
        {
            this.references = references;
            Object = StandIn.For<RMSReferenceCollection>(this);
        }

        public RMSReferenceCollection Object { get; }

        public short Count => (short)references.Count;

        public RMSReference GetReferenceAt(short thePosition) { return references[thePosition - 1].Object; }

        public void RemoveReferenceAt(short thePosition) { references.RemoveAt(thePosition - 1); }

        public void InsertReferenceAt(RMSElement pElement, short thePosition)
        {
            var target = (ModelElement)StandIn.Impl(pElement);
            references.Insert(Math.Max(thePosition - 1, 0), new Reference(target, target.Name));
        }
    }

    // The references of an element (RMSReferences), to enumerate.
    public class ReferenceList : IEnumerable
    {
        readonly List<Reference> references;

        public ReferenceList(List<Reference> references) { this.references = references; }

        public int Count => references.Count;

        public IEnumerator GetEnumerator() { return references.Select(r => r.Object).ToList().GetEnumerator(); }
    }

    // The children of an element of one kind (RMSElementCollection), or its tagged values, 1-based.
    public class ElementCollection
    {
        readonly ModelElement owner;
        readonly string kind;

        public ElementCollection(ModelElement owner, string kind)
        {
            this.owner = owner;
            this.kind = kind;
            Object = StandIn.For<RMSElementCollection>(this);
        }

        public RMSElementCollection Object { get; }

        List<ModelElement> Items => kind == "TaggedValue" ? owner.TaggedValues.Cast<ModelElement>().ToList() : owner.Children.Where(c => c.Kind == kind).ToList();

        public short Count => (short)Items.Count;

        public RMSElement GetElementAt(short position) { return Items[position - 1].Object; }

        public RMSElement GetElementByCaseInsensitiveName(string Name)
        {
            return Items.FirstOrDefault(e => string.Equals(e.Name, Name, StringComparison.OrdinalIgnoreCase))?.Object;
        }

        public void DestroyElementAt(short position)
        {
            var element = Items[position - 1];
            if (element is TaggedValue tv) owner.TaggedValues.Remove(tv); else owner.Children.Remove(element);
        }

        // Only tagged values are created here; position 0 puts the new one first.
        public RMSElement CreateElementByKindAt(short theElementKind, short thePosition)
        {
            if (kind != "TaggedValue" || theElementKind != (short)UMLLanguageElementKind.TaggedValue)
                throw new NotSupportedException("the stand-in creates only tagged values in a collection");
            var created = new TaggedValue(owner, "", "");
            owner.TaggedValues.Insert(Math.Max(thePosition - 1, 0), created);
            return created.Object;
        }
    }
}
