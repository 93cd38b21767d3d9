// Stand-in for the model server (can't be had here), the part that queries and copies elements: the
// server object of the session with its clip manager, which copies selected elements to a string in the
// stand-in's model format and pastes such a string under a selected element, of the same or another
// model; the modelling language; and a model's queries (IRMSQuery): slot selectors that select the
// model's elements and tagged values by kind and by a filter of slot conditions, and the search for the
// elements that refer to an element (its tagged value set references, a tagged value's definition).
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using RMSLib;
    using UML70INTERFACELib;

    // A model's root element answers queries on the model, as the server's model elements do.
    public interface UMLModelQuery : UMLModel, IRMSQuery { }

    public partial class Session
    {
        Server server;

        public IRMSServer Server => (server ?? (server = new Server())).Object;
    }

    // The server (IRMSServer): its clip manager and its one modelling language.
    public class Server
    {
        public const string UmlLanguage = "UML 7.0";

        readonly RMSLanguage uml = StandIn.For<RMSLanguage>(new ModelingLanguage { Name = UmlLanguage });

        public Server()
        {
            Object = StandIn.For<IRMSServer>(this);
            ClipManager = StandIn.For<IRMSClipManager>(new ClipManager());
        }

        public IRMSServer Object { get; }

        public IRMSClipManager ClipManager { get; }

        public RMSLanguage GetModelingLanguage(string theLanguageName)
        {
            return theLanguageName == UmlLanguage ? uml : throw new ArgumentException("no modelling language " + theLanguageName);
        }
    }

    // A modelling language (RMSLanguage).
    public class ModelingLanguage
    {
        public string Name { get; set; }
    }

    // The clip manager (IRMSClipManager): a clip is the selected elements in the model file format.
    public class ClipManager
    {
        public string CopySelectionToString(RMSSelection pSelection)
        {
            var text = new StringBuilder();
            foreach (RMSElement element in pSelection.GetSelectionElements())
                Model.Write(Element(element), 0, text);
            return text.ToString();
        }

        // The clip's elements become children of the one selected element.
        public void PasteSelectionFromString(string theClipString, RMSSelection pSelection)
        {
            var selected = pSelection.GetSelectionElements();
            if (selected.Count != 1) throw new ArgumentException("paste needs one selected element, not " + selected.Count);
            var parent = Element(selected.Item(1));
            parent.Model.Read(theClipString.Split('\n'), parent, "clip");
        }

        static ModelElement Element(RMSElement element)
        {
            return StandIn.Impl(element) as ModelElement ?? throw new ArgumentException("not an element of the model server");
        }
    }

    // A slot selector (RMSSlotSelector): the kind of selection, its depth and the kind of element that
    // it selects, or for a reference selection the kind of element referred to, and its filter.
    public class SlotSelector
    {
        // The ordinals of kinds that UMLLanguageElementKind doesn't name, as the project's code gives them.
        public static readonly Dictionary<short, string> OtherKinds = new Dictionary<short, string> { [157] = "TagDefinition" };

        public SlotSelector(RMSSlotSelectorKind kind, int depth)
        {
            Kind = kind;
            Depth = depth;
            Object = StandIn.For<RMSSlotSelector>(this);
        }

        public RMSSlotSelector Object { get; }

        public RMSSlotSelectorKind Kind { get; }

        public int Depth { get; }

        public RMSQueryClause Filter { get; set; }

        string targetKind;
        RMSTypeRelationKind relation;
        bool negated;

        public void MatchTargetElementType(short theTargetElemTypeOrdinal, RMSTypeRelationKind theTargetTypeMatchKind, bool IsNegated)
        {
            targetKind = Enum.IsDefined(typeof(UMLLanguageElementKind), (int)theTargetElemTypeOrdinal)
                ? ((UMLLanguageElementKind)theTargetElemTypeOrdinal).ToString()
                : OtherKinds.TryGetValue(theTargetElemTypeOrdinal, out string kind) ? kind : throw new ArgumentException("no element kind " + theTargetElemTypeOrdinal);
            relation = theTargetTypeMatchKind;
            negated = IsNegated;
        }

        // Whether an element is of the kind asked for: the same kind, a strict subkind or either.
        public bool MatchesKind(ModelElement element)
        {
            if (targetKind == null) return true;
            var chain = element.KindChain.ToList();
            bool related;
            switch (relation)
            {
                case RMSTypeRelationKind.RMS_TYPE_RELATION_SAME_TYPE: related = chain[0] == targetKind; break;
                case RMSTypeRelationKind.RMS_TYPE_RELATION_STRICT_SUBTYPE: related = chain.Skip(1).Contains(targetKind); break;
                case RMSTypeRelationKind.RMS_TYPE_RELATION_ANY_SUBTYPE: related = chain.Contains(targetKind); break;
                default: throw new NotSupportedException("the stand-in matches kinds by same, strict or any subtype, not " + relation);
            }
            return related != negated;
        }

        // Whether an element meets the filter: any one of its conditions, each on the element's name
        // (a string slot) or on its stereotype (the name of the reference that the file gives it).
        public bool Accepts(ModelElement element)
        {
            if (Filter == null) return true;
            return ((RMSSlotConditionClass.Clause)Filter).AnyOf.Any(c =>
                c.Accepts(c.MatchesReferenceNames ? new[] { element.StereotypeName }.Where(s => s != "") : new[] { element.Name }));
        }
    }

    public partial class ModelElement
    {
        // IRMSQuery on a model: its elements down to the selector's depth, with their tagged values.

        public RMSSlotSelector CreateSlotSelector(RMSSlotSelectorKind theSelectorKind, int theDefaultDepth)
        {
            return new SlotSelector(theSelectorKind, theDefaultDepth).Object;
        }

        public RMSElements SelectElements(RMSSlotSelector pSlotSelector)
        {
            var selector = Selector(pSlotSelector, RMSSlotSelectorKind.RMS_SLOTSELECTOR_ELEMENT_SELECTION);
            return Elements(Scope(selector).Where(e => selector.MatchesKind(e) && selector.Accepts(e)));
        }

        // The elements that refer to the given one, when it is of the kind that the selector asks for.
        public RMSElements SearchForElementReferencers(RMSElement pElement, RMSSlotSelector pSlotSelector)
        {
            var selector = Selector(pSlotSelector, RMSSlotSelectorKind.RMS_SLOTSELECTOR_REFERENCE_SELECTION);
            var target = StandIn.Impl(pElement ?? throw new ArgumentNullException(nameof(pElement))) as ModelElement;
            if (!selector.MatchesKind(target)) return new RMSElementsClass();
            return Elements(Scope(selector).Where(e => e.RefersTo(target) && selector.Accepts(e)));
        }

        static SlotSelector Selector(RMSSlotSelector selector, RMSSlotSelectorKind kind)
        {
            var found = (SlotSelector)StandIn.Impl(selector);
            if (found.Kind != kind) throw new ArgumentException("a " + found.Kind + " selector can't serve a query for " + kind);
            return found;
        }

        IEnumerable<ModelElement> Scope(SlotSelector selector)
        {
            return Model.Elements(this, selector.Depth).SelectMany(e => new[] { e }.Concat(e.TaggedValues));
        }

        // An element refers to the tagged value sets of its references; a tagged value to its definition.
        bool RefersTo(ModelElement target)
        {
            return TaggedValueSetRefs.Any(r => r.Target == target) || this is TaggedValue tv && !tv.IsADefault() && tv.Definition == target;
        }
    }
}
