// Stand-in for the model server's models (can't be had here): a model is read from a file in the
// stand-in's own plain text format, one line each, indentation nesting:
//
//   # a comment
//   <Kind> <Name>                  an element; its owner is the element above it with less indentation
//   .<slot> = <value>              a slot (property) of the element above it with less indentation
//   [<profile>] <tag> = <value>    a tagged value of that element
//
// The first element is the model's root; a name runs to the end of its line. Each element stands for
// the UML interface of its kind (Kinds), or for IUMLNamedModelElement. Profiles (ModelServerProfiles.cs):
//
//   Profile <name>                 a profile of the model, .Version = <version>
//     TaggedValueSet <name>        .elementKind = <kind of element it applies to>, .UICategoryName = ...
//       TagDefinition <tag>        .defaultValue = <value>, .UIHideValue = true|false
//   .TaggedValueSets = <a>; <b>    an element's references to tagged value sets, by name
//   .To = A::B                     what a generalization, realization or dependency leads to
//
// The model server saves a model back in this format.
namespace Host
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using RMSLib;
    using UML70INTERFACELib;

    public partial class Model
    {
        readonly Session session;

        public Model(Session session, string fileName)
        {
            this.session = session;
            FileName = fileName;
            if (!File.Exists(fileName)) throw new UsageException("no model file " + fileName);
            StorageUnit = new StorageUnit(this, (File.GetAttributes(fileName) & FileAttributes.ReadOnly) != 0);
            Read(File.ReadAllLines(fileName), null, fileName);
            if (RootElement == null) throw new UsageException(fileName + ": no element");
            Object = StandIn.For<RMSModel>(this);
        }

        // Reads elements in the file format, each under the element above it with less indentation; the
        // first element of a file is the root, the top elements of a clip go under the given parent.
        internal List<ModelElement> Read(IEnumerable<string> lines, ModelElement parent, string source)
        {
            var open = new List<Tuple<int, ModelElement>>();
            if (parent != null) open.Add(Tuple.Create(-1, parent));
            var read = new List<ModelElement>();
            int number = 0;
            foreach (string line in lines)
            {
                number++;
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#")) continue;
                int indent = line.Length - line.TrimStart().Length;
                open.RemoveAll(o => o.Item1 >= indent);
                var above = open.LastOrDefault()?.Item2;
                Match m;
                if (above != null && (m = Regex.Match(text, @"^\.(\S+)\s*=\s*(.*)$")).Success)
                    above.Slots[m.Groups[1].Value] = m.Groups[2].Value;
                else if (above != null && (m = Regex.Match(text, @"^\[([^\]]+)\]\s*(.+?)\s*=\s*(.*)$")).Success)
                    above.SetTaggedValueFromString(m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value);
                else if ((m = Regex.Match(text, @"^(\w+)\s+(.+)$")).Success && (above != null || RootElement == null))
                {
                    var element = new ModelElement(this, m.Groups[1].Value, m.Groups[2].Value, above);
                    if (above == null) RootElement = element;
                    open.Add(Tuple.Create(indent, element));
                    read.Add(element);
                }
                else throw new UsageException(source + ":" + number + ": not an element, slot or tagged value of an element: " + text);
            }
            ResolveReferences(read);
            return read;
        }

        public string FileName { get; private set; }

        public ModelElement RootElement { get; private set; }

        public RMSModel Object { get; }

        public RMSElement Root => RootElement.Object;

        public RMSSession Session => session.Object;

        // The element with the qualified name A::B::C, its path from the root's children down; null
        // when there is none.
        public ModelElement Find(string qualifiedName)
        {
            var element = RootElement;
            foreach (string name in qualifiedName.Split(new[] { "::" }, StringSplitOptions.None))
                if ((element = element?.Children.FirstOrDefault(c => c.Name == name)) == null) break;
            return element;
        }
    }

    public partial class ModelElement
    {
        // The UML interface that an element of each kind stands for.
        public static readonly Dictionary<string, Type> Kinds = new Dictionary<string, Type>
        {
            ["Model"] = typeof(UMLModelQuery), ["Package"] = typeof(IUMLPackage), ["Profile"] = typeof(UMLProfile),
            ["Class"] = typeof(IUMLClassifier), ["Operation"] = typeof(IUMLOperation), ["Attribute"] = typeof(IUMLAttribute),
            ["Generalization"] = typeof(IUMLDirectedRelationship), ["Realization"] = typeof(IUMLDirectedRelationship),
            ["Dependency"] = typeof(IUMLDependency), ["Stereotype"] = typeof(IUMLStereotype),
            ["TaggedValueSet"] = typeof(IUMLTaggedValueSet), ["TagDefinition"] = typeof(UMLTagDefinition), ["TaggedValue"] = typeof(IUMLTaggedValue),
        };

        public ModelElement(Model model, string kind, string name, ModelElement owner)
        {
            Model = model;
            Kind = kind;
            Name = name;
            Owner = owner;
            owner?.Children.Add(this);
            Object = (RMSElement)StandIn.For(Kinds.TryGetValue(kind, out Type type) ? type : typeof(IUMLNamedModelElement), this);
        }

        public Model Model { get; }

        public string Kind { get; }

        // A name can't be changed while the element's storage unit is not modifiable.
        public string Name
        {
            get { return name; }
            set
            {
                if (name != null && !IsModifiable) throw new InvalidOperationException("the storage unit of " + name + " is not modifiable");
                name = value;
            }
        }
        string name;

        public ModelElement Owner { get; }

        public List<ModelElement> Children { get; } = new List<ModelElement>();

        public Dictionary<string, string> Slots { get; } = new Dictionary<string, string>();

        public RMSElement Object { get; }

        // The names from below the root down to this element, joined by "::".
        public string QualifiedName => Owner?.Owner == null ? Name : Owner.QualifiedName + "::" + Name;

        // The kind's ordinal in UMLLanguageElementKind, or -1 for a kind it doesn't name.
        public short LanguageElementKind =>
            Enum.IsDefined(typeof(UMLLanguageElementKind), Kind) ? (short)(UMLLanguageElementKind)Enum.Parse(typeof(UMLLanguageElementKind), Kind) : (short)-1;

        public bool IsModifiable => (Model.StorageUnit.Options & RMSStorageUnitOptions.RMS_SU_NONMODIFIABLE) == 0;

        public string StereotypeName => Slots.TryGetValue("Stereotype", out string stereotype) ? stereotype : "";

        public RMSElement GetContainer() { return Owner?.Object; }

        // The element's tagged values, each of a profile and a tag (ModelServerProfiles.cs).
        public List<TaggedValue> TaggedValues { get; } = new List<TaggedValue>();

        // Tagged values are kept by profile and tag name; one not set reads as the default of the tag's
        // definition in the model's profile of that name, or as "" when there is none.
        public string GetTaggedValueAsString(string profileName, string tagName)
        {
            return (TaggedValues.FirstOrDefault(t => t.Profile == profileName && t.Name == tagName) ?? Default(profileName, tagName))?.Value ?? "";
        }

        public void SetTaggedValueFromString(string profileName, string tagName, string value)
        {
            var taggedValue = TaggedValues.FirstOrDefault(t => t.Profile == profileName && t.Name == tagName);
            if (taggedValue == null) TaggedValues.Add(taggedValue = new TaggedValue(this, profileName, tagName));
            taggedValue.Value = value;
        }
    }

    // A collection of elements (RMSElements), 1-based.
    public class ElementList : IEnumerable
    {
        readonly List<RMSElement> elements = new List<RMSElement>();

        public ElementList() { Object = StandIn.For<RMSElements>(this); }

        public RMSElements Object { get; }

        public int Count => elements.Count;

        public RMSElement Item(int Index) { return elements[Index - 1]; }

        public void Add(RMSElement pElement) { elements.Add(pElement); }

        public void RemoveAt(int Index) { elements.RemoveAt(Index - 1); }

        public IEnumerator GetEnumerator() { return elements.GetEnumerator(); }
    }
}
