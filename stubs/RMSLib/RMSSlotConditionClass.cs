// Stand-in for the model server's slot condition (a COM class that can't be created here): 001's
// profile converters create one with new, set what it matches, and put its query clause, alone or or-ed
// with another, in a slot selector's filter; the model server's query applies the filter to each element.
// Built into 002 in place of the COM declaration, which stays in
// 002_RMSLib/src/RMSSlotConditionClass.ComImport.cs, left out of the build. It matches a string slot's
// value or the names of a reference slot's targets, the two kinds of match the project asks for.
namespace RMSLib
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class RMSSlotConditionClass : IRMSSlotCondition, RMSSlotCondition
    {
        public virtual RMSCollectionMatchPolicy CollectionMatchPolicy { get; set; }

        public virtual RMSQueryClause QueryClause => new Clause(new[] { this });

        public short BaseSlot { get; private set; }

        public RMSSlotConditionKind Kind { get; private set; } = RMSSlotConditionKind.RMS_SLOTCONDITION_NONE;

        public bool IsNegated { get; private set; }

        // What the condition tests: the value of a string slot or the names of a reference slot's targets.
        public bool MatchesReferenceNames => Kind == RMSSlotConditionKind.RMS_SLOTCONDITION_REFERENCE_NAME_VALUE;

        string value;
        bool caseSensitive, simpleName;

        public virtual void Initialize(RMSLanguage pLanguage, short theBaseSlot, RMSSlotConditionKind theConditionKind, bool IsNegated, object theConditionData)
        {
            BaseSlot = theBaseSlot;
            Kind = theConditionKind;
            this.IsNegated = IsNegated;
            value = theConditionData as string;
        }

        public virtual void MatchStringValue(string theStringValue, bool caseSensitive)
        {
            Match(RMSSlotConditionKind.RMS_SLOTCONDITION_STRING_VALUE, theStringValue, caseSensitive);
        }

        // With matchSimpleName a target's qualified name (A::B::C) matches on its last part.
        public virtual void MatchReferenceNameValue(string theStringValue, bool caseSensitive, bool matchSimpleName)
        {
            Match(RMSSlotConditionKind.RMS_SLOTCONDITION_REFERENCE_NAME_VALUE, theStringValue, caseSensitive);
            simpleName = matchSimpleName;
        }

        void Match(RMSSlotConditionKind kind, string matched, bool caseSensitive)
        {
            Kind = kind;
            value = matched;
            this.caseSensitive = caseSensitive;
        }

        // Whether the slot's values (one for a string slot, the targets' names for a reference slot)
        // meet the condition, under the collection match policy.
        public bool Accepts(IEnumerable<string> values)
        {
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            Func<string, bool> equal = v => string.Equals(MatchesReferenceNames && simpleName ? v?.Split(new[] { "::" }, StringSplitOptions.None).Last() : v, value, comparison);
            var list = values.ToList();
            bool met = CollectionMatchPolicy == RMSCollectionMatchPolicy.RMS_COLLECTION_MATCH_ON_ALL ? list.Count > 0 && list.All(equal) : list.Any(equal);
            return met != IsNegated;
        }

        // A query clause: the conditions of which any one is met.
        public class Clause : RMSQueryClause
        {
            public Clause(IEnumerable<RMSSlotConditionClass> anyOf) { AnyOf = anyOf.ToList(); }

            public IList<RMSSlotConditionClass> AnyOf { get; }

            public virtual RMSQueryClause Or(RMSQueryClause pOperandClause)
            {
                return new Clause(AnyOf.Concat(((Clause)pOperandClause).AnyOf));
            }

            public virtual RMSElements Apply(RMSElements pInitialElementSet, object theArgument) { throw Unsupported("QueryClause.Apply"); }
            public virtual RMSQueryClause And(RMSQueryClause pOperandClause) { throw Unsupported("QueryClause.And"); }
            public virtual RMSQueryClause Not() { throw Unsupported("QueryClause.Not"); }
        }

        static NotSupportedException Unsupported(string member) { return new NotSupportedException("the slot condition stand-in has no " + member); }

        public virtual RMSElements ApplyTo(RMSElements pInitialElementSet) { throw Unsupported("ApplyTo"); }
        public virtual void MatchBooleanValue(bool theValue) { throw Unsupported("MatchBooleanValue"); }
        public virtual void MatchIntegerRange(int theRangeMinimum, int theRangeMaximum) { throw Unsupported("MatchIntegerRange"); }
        public virtual void MatchIntegerValue(int theIntegerValue) { throw Unsupported("MatchIntegerValue"); }
        public virtual void MatchRealRange(double theRangeMinimum, double theRangeMaximum) { throw Unsupported("MatchRealRange"); }
        public virtual void MatchRealValue(double theRealValue) { throw Unsupported("MatchRealValue"); }
        public virtual void MatchEnumType(short theEnumTypeOrdinal) { throw Unsupported("MatchEnumType"); }
        public virtual void MatchEnumRange(short theEnumMinimum, short theEnumMaximum) { throw Unsupported("MatchEnumRange"); }
        public virtual void MatchEnumValue(short theEnumValue) { throw Unsupported("MatchEnumValue"); }
        public virtual void MatchStringLength(int theLengthLowerBound, int theLengthUpperBound) { throw Unsupported("MatchStringLength"); }
        public virtual void MatchStringSubstring(string theSubstringValue, bool caseSensitive) { throw Unsupported("MatchStringSubstring"); }
        public virtual void MatchStringRegularExpression(string theRegularExpression) { throw Unsupported("MatchStringRegularExpression"); }
        public virtual void MatchGuidValueStr(string theGuidValue) { throw Unsupported("MatchGuidValueStr"); }
        public virtual void MatchBlobSize(int theBlobSizeLowerBound, int theBlobSizeUpperBound) { throw Unsupported("MatchBlobSize"); }
        public virtual void MatchPointRange(int theRangeXMinimum, int theRangeXMaximum, int theRangeYMinimum, int theRangeYMaximum) { throw Unsupported("MatchPointRange"); }
        public virtual void MatchElementType(short theElementTypeOrdinal, RMSTypeRelationKind theTypeMatchKind) { throw Unsupported("MatchElementType"); }
        public virtual void MatchReferenceType(short theReferentTypeOrdinal, RMSTypeRelationKind theTypeMatchKind) { throw Unsupported("MatchReferenceType"); }
        public virtual void MatchReferenceLocality(RMSReferenceLocality theReferenceLocality) { throw Unsupported("MatchReferenceLocality"); }
        public virtual void MatchReferenceValue(RMSElement theReferencedElement) { throw Unsupported("MatchReferenceValue"); }
        public virtual void MatchReferenceValueRef(RMSReference theElementRef) { throw Unsupported("MatchReferenceValueRef"); }
        public virtual void MatchReferenceNameSubstring(string theSubstringValue, bool caseSensitive, bool matchSimpleName) { throw Unsupported("MatchReferenceNameSubstring"); }
        public virtual void MatchReferenceNameRegularExpression(string theRegularExpression, bool matchSimpleName) { throw Unsupported("MatchReferenceNameRegularExpression"); }
        public virtual void MatchReferenceUnresolvable() { throw Unsupported("MatchReferenceUnresolvable"); }
        public virtual void MatchReferencePlaceholder() { throw Unsupported("MatchReferencePlaceholder"); }
        public virtual void MatchCollectionSize(int theCollectionSizeLowerBound, int theCollectionSizeUpperBound) { throw Unsupported("MatchCollectionSize"); }
    }
}
