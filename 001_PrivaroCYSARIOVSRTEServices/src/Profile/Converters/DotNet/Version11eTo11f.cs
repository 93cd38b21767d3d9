/*
 * Moves a .NET profile from 1.1e to 1.1f. Elements using the StructuralFeature 'event' set are
 * retargeted to the Association 'event' set, and the old set is dropped. Two web modeler sets are
 * detached from their stereotypes and deleted. LanguageModifiers values are recased for VB models
 * only. Finally, 'System.Web.UI.*' is passed to each attribute type list that still equals
 * DefaultVBCsharpList; isAppDataProfile only picks how the current list is read.
 */
using UML70INTERFACELib;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet
{
	class Version11eTo11f : IProfileVersionConverter
    {  
		IRMSClipManager _clipManager;
		IUMLProfile _profile;
		IUMLProfile _referenceProfile;

		#region IProfileVersionConverter Members

		public void ConvertProfile(IUMLProfile profile, IUMLProfile referenceProfile, 
			bool isAppDataProfile, IRMSClient client)
		{
			_profile = profile;
			_referenceProfile = referenceProfile;
			_clipManager = ((IRMSSession)client.Session).Server.ClipManager;

			UpdateEventStereotype();
			RemoveWebModelerTvds();
			string modelKind = ProfileUtility.GetModelKind(_profile.GetModel());

			if (modelKind.Equals("VB"))
			{
				UpdateCaseOfLanguageModifiers();
			}

			if (isAppDataProfile)
			{
				UpdateAppDataAttributeLists();
			}
			else
			{
				UpdateAttributeLists();
			}
		}

		public string FromVersion
		{
			get { return "1.1e"; }
		}

		public string ToVersion
		{
			get { return "1.1f"; }
		}

		#endregion

        void UpdateEventStereotype()
        {
            // Two sets share the name 'event' and are told apart by element kind; the Association
            // one is kept and relabeled 'Relationship'.
            IUMLTaggedValueSet newTvs = ProfileUtility.GetTaggedValueSet("event", "Association", _profile);
            IUMLTaggedValueSet oldTvs = ProfileUtility.GetTaggedValueSet("event", "StructuralFeature", _profile);
            
            //update the elementkind of the tvs
            newTvs.elementKind = "Relationship";

            //make sure that the things that were referencing the
            //structural feature tvs are now referencing the 
            //association tvs
            MoveTvsReferencers(oldTvs, newTvs);

            // The old set is removed only after MoveTvsReferencers has read its referencers and
            // name.
            ProfileUtility.RemoveTaggedValueSet("event", "StructuralFeature", _profile);
        }

        /// <summary>
        /// For each element that references fromTvs, the first reference whose simple name equals
        /// fromTvs.Name is removed, and toTvs is inserted at position 0. The insert happens even
        /// when no matching reference was found. Both 'event' sets carry the same name, so the
        /// match is by name alone.
        /// </summary>
        void MoveTvsReferencers(IUMLTaggedValueSet fromTvs, IUMLTaggedValueSet toTvs)
        {
            IRMSElements result = ProfileUtility.GatherTVSReferencers(_profile.GetModel(), fromTvs);
            foreach (IUMLNamedModelElement tvsReferencer in result)
            {
                IRMSReferenceCollection coll = tvsReferencer.GetTaggedValueSetReferenceCollection();
                for (int i = 1; i <= coll.Count; i++)
                {
                    IRMSReference currentRef = coll.GetReferenceAt((short)i);
                    if (currentRef.TargetSimpleName.Equals(fromTvs.Name))
                    {
                        coll.RemoveReferenceAt((short)i);
                        break;
                    }
                }
                coll.InsertReferenceAt((RMSElement)toTvs, 0);
            }
        }

        void RemoveWebModelerTvds()
        {
            RemoveTvsFromSt("ServerPageWeb Attributes");
            RemoveTvsFromSt("NETWebServiceWeb Attributes");
        }

        /// <summary>
        /// Each referencer is treated as a stereotype and only its base set references are
        /// searched. The first match by simple name is removed, and the set itself is deleted from
        /// the profile once every referencer is done.
        /// </summary>
        void RemoveTvsFromSt(string tvsName)
        {
            IUMLTaggedValueSet tvs = ProfileUtility.GetTaggedValueSet(tvsName, _profile);
            IRMSElements result = ProfileUtility.GatherTVSReferencers(_profile.GetModel(), tvs);
            foreach (IUMLStereotype tvsReferencer in result)
            {
                IRMSReferenceCollection coll = tvsReferencer.GetBaseTaggedValueSetReferenceCollection();
                for (int i = 1; i <= coll.Count; i++)
                {
                    IRMSReference currentRef = coll.GetReferenceAt((short)i);
                    if (currentRef.TargetSimpleName.Equals(tvsName))
                    {
                        coll.RemoveReferenceAt((short)i);
                        break;
                    }
                }
            }
            ProfileUtility.RemoveTaggedValueSet(tvsName, _profile);
        }

        void UpdateCaseOfLanguageModifiers()
        {
            IRMSElements tvColl = GetTaggedValuesWithName(_profile.GetModel(), "LanguageModifiers");

            foreach (IUMLTaggedValue tv in tvColl)
            {
                // Default values and empty strings are skipped, so only explicitly set, non-empty
                // modifiers are rewritten.
                if (!tv.IsADefault())
                {
                    string tvValue = tv.GetValueAsString();
                    if (tvValue.Length > 0)
                    {
                        string updatedValue = UpdateModifierCase(tvValue);
                        tv.SetValueFromString(updatedValue);
                    }
                }
            }

        }

        /// <summary>
        /// Collects the tagged values under the model whose name matches. The selector takes the
        /// TaggedValue kind exactly (Kind, not Subkind). Its filter is one slot condition, built
        /// from the model's language on ExtensibilityElement and its subkinds, that matches the
        /// given string.
        /// </summary>
        IRMSElements GetTaggedValuesWithName(IUMLModel model, string name)
        {
            IRMSQuery query = (IRMSQuery)model;
            RMSSlotSelector typeSelector = query.CreateSlotSelector(RMSSlotSelectorKind.Here,-1);
            typeSelector.MatchTargetElementType((short) UML70INTERFACELib.UMLLanguageElementKind.TaggedValue, RMSTypeRelationKind.Kind, false);
            RMSSlotCondition condition = new RMSSlotConditionClass();
            condition.Initialize(((IRMSModel)model.GetRMSModel()).Language,
                (short)UML70INTERFACELib.UMLLanguageElementKind.ExtensibilityElement,
                RMSLib.RMSSlotConditionKind.IsSameOrSubkind, false, null);
            condition.MatchStringValue(name, true);
            typeSelector.Filter = condition.QueryClause;
            return query.SelectElements(typeSelector);
        }

        void UpdateAttributeLists()
        {
            IUMLModel model = _profile.GetModel();
            string basicListValue = model.GetTaggedValueAsString(_profile.Name, "BasicAttributeTypes");
            // Only a missing list or one equal to the default text, character for character, is
            // updated; a customized list is left as is.
            if(basicListValue == null || basicListValue.Equals(DefaultVBCsharpList))
            {
                ProfileUtility.UpdateAttributeList("BasicAttributeTypes", "System.Web.UI.*", _profile);
            }
            string csharpListValue = model.GetTaggedValueAsString(_profile.Name, "C#AttributeTypes");
            if (csharpListValue == null || csharpListValue.Equals(DefaultVBCsharpList))
            {
                ProfileUtility.UpdateAttributeList("C#AttributeTypes", "System.Web.UI.*", _profile);
            }
        }

        void UpdateAppDataAttributeLists()
        {
            // The app data branch reads the list through GetLanguageAttributeList and tests only
            // for equality with the default.
            string currentListValue = ProfileUtility.GetLanguageAttributeList(_profile, "BasicAttributeTypes");
            if (currentListValue.Equals(DefaultVBCsharpList))
            {
                ProfileUtility.UpdateAttributeList("BasicAttributeTypes", "System.Web.UI.*", _profile);
            }

            currentListValue = ProfileUtility.GetLanguageAttributeList(_profile, "C#AttributeTypes");
            if (currentListValue.Equals(DefaultVBCsharpList))
            {
                ProfileUtility.UpdateAttributeList("C#AttributeTypes", "System.Web.UI.*", _profile);
            }
        }

        /// <summary>
        /// Splits on single spaces and rebuilds with single spaces. Worked: 'DEFAULT readonly
        /// withevents' gives 'Default readonly WithEvents'. In 'a  b' the empty token between the
        /// spaces is kept, so the double space survives. A leading space is dropped, because an
        /// empty first token leaves the result empty.
        /// </summary>
        string UpdateModifierCase(string modifiers)
        {
            char[] seperator = {' '};
            string[] individualModifiers = modifiers.Split(seperator);
            string reConstructedValue = "";
            foreach (string modifier in individualModifiers)
            {
                reConstructedValue = AddModifier(GetCorrectModifierCase(modifier), reConstructedValue);
            }
            return reConstructedValue;
        }

        /// <summary>
        /// Compares case-insensitively through ToLower against eight known modifiers and returns
        /// the canonical spelling; any other word, such as 'Public', is returned unchanged.
        /// </summary>
        string GetCorrectModifierCase(string modifier)
        {
            string updatedModifier;
            string lowerCaseModifier = modifier.ToLower();
            if (lowerCaseModifier.Equals("Default".ToLower()))
            {
                updatedModifier = "Default";
            }
            else if (lowerCaseModifier.Equals("new".ToLower()))
            {
                updatedModifier = "new";
            }
            else if (lowerCaseModifier.Equals("Overloads".ToLower()))
            {
                updatedModifier = "Overloads";
            }
            else if (lowerCaseModifier.Equals("override".ToLower()))
            {
                updatedModifier = "override";
            }
            else if (lowerCaseModifier.Equals("readonly".ToLower()))
            {
                updatedModifier = "readonly";
            }
            else if (lowerCaseModifier.Equals("sealed".ToLower()))
            {
                updatedModifier = "sealed";
            }
            else if (lowerCaseModifier.Equals("virtual".ToLower()))
            {
                updatedModifier = "virtual";
            }
            else if (lowerCaseModifier.Equals("WithEvents".ToLower()))
            {
                updatedModifier = "WithEvents";
            }
            else
            {
                updatedModifier = modifier;
            }
            return updatedModifier;
        }

        /// <summary>
        /// Appends newModifier, preceded by a space only when the accumulated text is non-empty.
        /// </summary>
        string AddModifier(string newModifier, string modifiers)
        {
            string updatedModifiers = modifiers;
            if (modifiers.Length > 0)
            {
                updatedModifiers += " ";
                updatedModifiers += newModifier;
            }
            else
            {
                updatedModifiers += newModifier;
            }
            return updatedModifiers;
        }

        /// <summary>
        /// Sixteen space-separated type names; a stored list counts as default only if it matches
        /// this exact text, order and spacing included.
        /// </summary>
        static readonly string DefaultVBCsharpList = "System.SByte System.Byte System.Int16 System.UInt16 System.Int32 System.UInt32"
            + " System.Int64 System.UInt64 System.Char System.String System.Single System.Double System.Boolean System.Decimal"
            + " System.Object System.DateTime";
	}
}
