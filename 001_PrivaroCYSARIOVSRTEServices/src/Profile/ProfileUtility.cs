/*
 * Static helpers for upgrading profiles. They look up, copy, remove and rename tagged value sets
 * and tag definitions, extend attribute type lists stored as tagged values, walk a model tree and
 * write trace messages. Copies go through the clip manager as a serialized string pasted into the
 * destination. Renaming a tagged value set gathers whatever refers to it and to its tag
 * definitions before the rename, then resolves those references again afterwards. Trace output
 * goes to the runtime reporter when one is set and started, and to the console otherwise.
 */
using System;
using UML70INTERFACELib;
using RMSLib;
using RTE;

namespace Privaro.CYSARIO.VSRTE.Services.Profile
{	
	public class ProfileUtility
	{	
		/// <summary>
		/// Callback for TraverseModel; returning false stops the whole walk.
		/// </summary>
		public delegate bool TraverseModelCB(IRMSElement rmsElement);

		//
		// Static Constructors
		//
		private static bool _traceEnabled = Privaro.CYSARIO.VSRTE.Services.Trace.IsEnabled("ProfileUpgrade");
		
		//
		// Static Methods
		//
		public static void CopyTaggedValueSet(
			string name,
			IUMLProfile source,
			IUMLProfile destination,
			IRMSClipManager clipManager)
		{
			// The lookup ignores case, so a set that differs only in case counts as present and
			// nothing is copied.
			IUMLTaggedValueSet tvset = ProfileUtility.GetTaggedValueSet(name, destination);
			if (tvset != null)
			{
				ProfileUtility.Trace("CopyTaggedValueSet: TVS already in destination profile: " + name);
				return;
			}
			
			IRMSElementCollection tvsetCollection = source.GetTaggedValueSetCollection();
			tvset = (IUMLTaggedValueSet)tvsetCollection.GetElementByCaseInsensitiveName(name);
			if (tvset == null)
			{
				throw new Exception("Missing TVS: " + name);
			}

			IRMSElementCollection tagDefCollection = destination.GetTaggedValueSetCollection();

			RMSSelection selectionFrom = ProfileUtility.GetSelection(source);
			RMSSelection selectionTo = ProfileUtility.GetSelection(destination);
			
			// Only the set is selected on the source side and only the destination profile on the
			// target side, so the paste lands directly inside that profile.
			selectionFrom.SelectElement(tvset);
			string clipString = clipManager.CopySelectionToString(selectionFrom);
			selectionTo.SelectElement(destination);
			clipManager.PasteSelectionFromString(clipString, selectionTo);
		}
		public static void CopyTagDefinition(
			string name, 
			string taggedValueSetName, 
			IUMLProfile sourceProfile,
			IUMLProfile destinationProfile,
			IRMSClipManager clipManager)
		{
			IUMLTaggedValueSet sourceTaggedValueSet = ProfileUtility.GetTaggedValueSet(taggedValueSetName, sourceProfile);
			IUMLTaggedValueSet destinationTaggedValueSet = ProfileUtility.GetTaggedValueSet(taggedValueSetName, destinationProfile);
			// Both sets are found by the same name, ignoring case, one in each profile.
			CopyTagDefinition(name, sourceTaggedValueSet, destinationTaggedValueSet, clipManager);
		}

		public static void CopyTagDefinition(
			string name, 
			IUMLTaggedValueSet source, 
			IUMLTaggedValueSet destination,
			IRMSClipManager clipManager)
		{
			// An existing definition with this name, ignoring case, in the destination set makes
			// the call do nothing.
			IUMLTagDefinition tagDef = ProfileUtility.GetTagDefinition(name, destination);
			if (tagDef != null)
			{
				ProfileUtility.Trace("CopyTagDefinition: Tag definition already in destination TVS: " + name);
				return;
			}
			
			IRMSElementCollection tagDefCollection = source.GetTagDefinitionCollection();
			tagDef = (IUMLTagDefinition)tagDefCollection.GetElementByCaseInsensitiveName(name);

			RMSSelection selectionFrom = ProfileUtility.GetSelection(source);
			RMSSelection selectionTo = ProfileUtility.GetSelection(destination);
			selectionFrom.SelectElement(tagDef);
			string clipString = clipManager.CopySelectionToString(selectionFrom);
			selectionTo.SelectElement(destination);
			clipManager.PasteSelectionFromString(clipString, selectionTo);
		}
		public static IRMSElements GatherTVSReferencers(IUMLModel model, IUMLTaggedValueSet taggedValueSet)
		{
			IRMSElements referencers = null;
			IRMSQuery query = (IRMSQuery)model;

			// One selector is built for the query, and every element the model reports as
			// referring to the set is returned.
			IRMSSlotSelector selector = query.CreateSlotSelector(RMSSlotSelectorKind.etSlotSelectSubclasses, -1);

			referencers = query.SearchForElementReferencers(taggedValueSet, (RMSSlotSelector)selector);
			return referencers;
		}

		public static string GetLanguageAttributeList(IUMLProfile profile, string listName)
		{
			// Reads the default value of the named tag definition in the "RTE Model Preferences"
			// set. Any model-level override is read by GetOverrideLanguageAttributeList instead.
			IUMLTaggedValueSet taggedValueSet = GetTaggedValueSet("RTE Model Preferences", profile);
			IUMLTagDefinition tagDef = GetTagDefinition(listName, taggedValueSet);
			IUMLTaggedValue tv = tagDef.defaultValue;
			string listValue = tv.GetValueAsString();
			return listValue;
		}

		public static string GetOverrideLanguageAttributeList(IUMLProfile profile, string listName)
		{
			string tvValue = null;
			IUMLModel model = profile.GetModel();
			IRMSElements overrideTaggedValues = model.GetOverrideTaggedValues();
			// Returns the value of the first override tagged value whose definition name matches
			// exactly, or null when none does.
			foreach (IRMSElement rmsElement in overrideTaggedValues)
			{
				IUMLTaggedValue tv = rmsElement as IUMLTaggedValue;
				if (tv != null)
				{
					if (((IUMLTagDefinition)tv.GetDefinition()).Name.Equals(listName))
					{
						tvValue = tv.GetValueAsString();
						break;
					}
				}
			}
			return tvValue;
		}

		public static string GetModelKind(IUMLModel model)
		{
			string result = model.StereotypeName;
			return result;
		}

		public static IUMLTagDefinition GetTagDefinition(string name, IUMLTaggedValueSet taggedValueSet)
		{	
			IRMSElementCollection elementCollection = taggedValueSet.GetTagDefinitionCollection();
			IUMLTagDefinition tagDef = (IUMLTagDefinition)elementCollection.GetElementByCaseInsensitiveName(name);
			return tagDef;

		}

		public static IUMLTaggedValueSet GetTaggedValueSet(string name, IUMLProfile profile)
		{
			IRMSElementCollection elementCollection = profile.GetTaggedValueSetCollection();
			IUMLTaggedValueSet tvSet = (IUMLTaggedValueSet)elementCollection.GetElementByCaseInsensitiveName(name);
			return tvSet;
		}

		public static IUMLTaggedValueSet GetTaggedValueSet(string name, string elementKind, IUMLProfile profile)
		{
			IUMLTaggedValueSet taggedValueSet;
			IRMSElements elementCollection = profile.GetTaggedValueSets();
			foreach (IUMLTaggedValueSet tvset in elementCollection)
			{
				// Unlike the name-only overload, this compares name and element kind
				// case-sensitively. The first match wins, and null means none.
				if (tvset.Name.Equals(name) && tvset.elementKind.Equals(elementKind))
				{
					taggedValueSet = tvset;
					return taggedValueSet;
				}
			}
			return null;
		}
		public static void RemoveTagDefinition(string name, IUMLTaggedValueSet taggedValueSet)
		{
			IRMSElementCollection tagCollection = taggedValueSet.GetTagDefinitionCollection();
			// Indexes start at 1. The first exact name match is destroyed and the method returns,
			// so a missing name is simply ignored.
			for (short i = 1; i <= tagCollection.Count; i++)
			{
				IUMLTagDefinition tagDef = (IUMLTagDefinition)tagCollection.GetElementAt(i);
				if (tagDef.Name.Equals(name))
				{
					tagCollection.DestroyElementAt(i);
					return;
				}
			}
		}

		public static void RemoveTaggedValueSet(string name, IUMLProfile profile)
		{
			IRMSElementCollection tagCollection = profile.GetTaggedValueSetCollection();
			for (short i = 1; i <= tagCollection.Count; i++)
			{
				IUMLTaggedValueSet taggedValueSet = (IUMLTaggedValueSet)tagCollection.GetElementAt(i);
				if (taggedValueSet.Name.Equals(name))
				{
					tagCollection.DestroyElementAt(i);
					return;
				}
			}
		}

		public static void RemoveTaggedValueSet(string name, string elementKind, IUMLProfile profile)
		{
			// Only a set matching both name and element kind is removed, so same-named sets for
			// other element kinds stay.
			IRMSElementCollection tagCollection = profile.GetTaggedValueSetCollection();
			for (short i = 1; i <= tagCollection.Count; i++)
			{
				IUMLTaggedValueSet taggedValueSet = (IUMLTaggedValueSet)tagCollection.GetElementAt(i);
				if (taggedValueSet.Name.Equals(name) && taggedValueSet.elementKind.Equals(elementKind))
				{
					tagCollection.DestroyElementAt(i);
					return;
				}
			}
		}

		public static void RenameTaggedValueSet(string oldName, string newName, string elementKind, IUMLProfile profile)
		{
			IRMSElements tvSets = profile.GetTaggedValueSets();
			foreach (IUMLTaggedValueSet taggedValueSet  in tvSets)
			{
				if (taggedValueSet.Name.Equals(oldName) && taggedValueSet.elementKind.Equals(elementKind))
				{
				
					// Referencers are gathered while the set still has its old name and resolved
					// again after the rename. Every matching set is handled, not just the first.
					IRMSElements referencers = GatherReferencers(profile.GetModel(), taggedValueSet);
					taggedValueSet.Name = newName;
					ResolveReferences(referencers);
				}
			}
		}


		public static void SetTVDHideValue(bool hideValue, IUMLProfile profile, string taggedValueSetName, string tagDefintionName)
		{
			IUMLTaggedValueSet taggedValueSet = GetTaggedValueSet(taggedValueSetName, profile);
			IUMLTagDefinition taggedValueDef = GetTagDefinition(tagDefintionName, taggedValueSet);
			taggedValueDef.UIHideValue = hideValue;
		}

		public static void Trace(string message)
		{
			// Messages are dropped when tracing is off.
			if (_traceEnabled)
			{
				if (_reporter != null && _reporter.Started)
				{
					_reporter.Trace("ProfileUpgrade: " + message, "", null);
				}
				else
				{
					Console.WriteLine("ProfileUpgrade: " + message);
				}
			}
		}

		/// <summary>
		/// A depth-first, pre-order walk: the callback sees each element before its children.
		/// </summary>
		public static bool TraverseModel(IRMSElement topElement, TraverseModelCB cb)
		{
			if (cb(topElement) == false)
			{
				return false;
			}

			IUMLPackage package;
			// Kinds are tested in the order package, classifier, operation. An element that
			// matches an earlier kind isn't expanded as a later one, and all other kinds are
			// leaves.
			if ((package = topElement as IUMLPackage) != null)
			{	
				// A false from any subtree is passed straight up, ending the walk before later
				// siblings or collections.
				if (!TraverseModelChildren(package.GetNestedPackages(), cb))
				{
					return false;
				}
				if (!TraverseModelChildren(package.GetClassifiers(), cb))
				{
					return false;
				}
				if (!TraverseModelChildren(package.GetDependencies(), cb))
				{
					return false;
				}
			}
			else
			{
				IUMLClassifier classifier;
				if ((classifier = topElement as IUMLClassifier) != null)
				{	
					if (!TraverseModelChildren(classifier.GetAttributes(), cb))
					{
						return false;
					}
					if (!TraverseModelChildren(classifier.GetOperations(), cb))
					{
						return false;
					}
					if (!TraverseModelChildren(classifier.GetDependencies(), cb))
					{
						return false;
					}
					if (!TraverseModelChildren(classifier.GetRelationships(), cb))
					{
						return false;
					}
					if (!TraverseModelChildren(classifier.GetNestedClassifiers(), cb))
					{
						return false;
					}
				}
				else
				{
					IUMLOperation operation;
					if ((operation = topElement as IUMLOperation) != null)
					{
						if (!TraverseModelChildren(operation.GetParameters(), cb))
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		public static void UpdateAttributeList(string tagDefintionName, string newAttributeType, IUMLProfile profile)
		{
			IUMLTaggedValueSet taggedValueSet = GetTaggedValueSet("RTE Model Preferences", profile);
			IUMLTagDefinition taggedValueDef = GetTagDefinition(tagDefintionName, taggedValueSet);
			IUMLTaggedValue taggedValue = taggedValueDef.defaultValue;
			string currAttributeList = taggedValue.GetValueAsString();
			// The list is space-separated text, so a default of "int long" with newAttributeType
			// "short" becomes "int long short". Nothing checks whether the type is already listed,
			// so a repeated call appends it again.
			currAttributeList += " ";
			currAttributeList += newAttributeType;
			taggedValue.SetValueFromString(currAttributeList);

			// The model's override for this tag definition, if one exists, is extended the same
			// way so it stays in step with the default.
			UpdateAttributeListInModelOverrides(tagDefintionName, newAttributeType, profile);

		}
		//
		// Static Private Methods
		//
		
		private static void   UpdateAttributeListInModelOverrides(string tagDefintionName, string newAttributeType, IUMLProfile profile)
		{
			IUMLModel model = profile.GetModel();
			IRMSElements overrideTaggedValues = model.GetOverrideTaggedValues();
			foreach (IRMSElement rmsElement in overrideTaggedValues)
			{
				IUMLTaggedValue tv = rmsElement as IUMLTaggedValue;
				if (tv != null)
				{
					// Only the first override whose definition name matches exactly is changed.
					if (((IUMLTagDefinition)tv.GetDefinition()).Name.Equals(tagDefintionName))
					{
						string tvValue = tv.GetValueAsString();
						tvValue += " ";
						tvValue += newAttributeType;
						tv.SetValueFromString(tvValue);
						break;
					}
				}
			}
		}

		private static IRMSElements GatherReferencers(IUMLModel model, IUMLTaggedValueSet taggedValueSet)
		{
			IRMSElements referencers = new RMSElementsClass();
			
			IRMSElements tvsetReferencers = GatherTVSReferencers(model, taggedValueSet);
			IRMSElements tdReferencers = GatherTDReferencers(model, taggedValueSet);
			// The result is the set-referencer collection itself, with the tag definition
			// referencers appended to it.
			referencers = tvsetReferencers;
			foreach (RMSElement element in tdReferencers)
			{
				referencers.Add(element);
			}
			return referencers;
		}
		private static IRMSElements GatherTDReferencers(IUMLModel model, IUMLTaggedValueSet taggedValueSet)
		{
			IRMSElements referencers = new RMSElementsClass();

			IRMSElements tagDefs = taggedValueSet.GetTagDefinitions();
			IRMSQuery query = (IRMSQuery)model;
			// The selector is configured once, before the loop, and reused for every tag
			// definition search.
			IRMSSlotSelector selector = query.CreateSlotSelector(RMSSlotSelectorKind.etSlotSelectSubclasses, -1);
			// metaclassnames wont change from element to element, so supply this
			short kind = 157;
			selector.MatchTargetElementType(kind, RMSTypeRelationKind.etKindOrSpecialization, false); 

			foreach (IUMLTagDefinition tagDef in tagDefs)
			{
				IRMSElements tdRefs = query.SearchForElementReferencers(tagDef, (RMSSlotSelector)selector);
				// A null search result for a tag definition adds nothing.
				if (tdRefs != null)
				{
					foreach (RMSElement element in tdRefs)
					{
						referencers.Add(element);
					}
				}
			}
			return referencers;
		}

		internal static RMSSelection GetSelection(IRMSElement element)
		{
			// Returns a new, empty selection; callers select the source or target element on it
			// themselves.
			RMSSelection selection = new RMSSelectionClass();
			return selection;
		}

		private static void ResolveReferences(IRMSElements elements)
		{
			// resolve the referencers
			foreach (IRMSElement element in elements)
			{
				IUMLTaggedValue tv;
				IUMLNamedModelElement nme;

				// Only tagged values and named model elements are handled, and other referencers
				// are passed over.
				if ((tv = element as IUMLTaggedValue) != null)
				{	
					// A non-default tagged value resolves its tag definition again and assigns it
					// back to itself.
					if (tv.IsADefault() == false)
					{
						tv.ResolveTagDefinition();
						tv.TagDefinition = tv.TagDefinition;
					}
				}
				else if ((nme = element as IUMLNamedModelElement) != null)
				{
					IRMSReferences references = nme.GetTaggedValueSetReferences();
					if (references.Count > 0)
					{
						// Make property definition settings dirty
						nme.Name = nme.Name;						
					}
					// Every tagged value set reference of the element is resolved again.
					foreach(IRMSReference reference in references)
					{
						reference.Resolve();
					}
				}
			}
		}

		private static bool   TraverseModelChildren(IRMSElements children, TraverseModelCB cb)
		{
			// Stops at the first child whose subtree returns false.
			foreach(IRMSElement element in children)
			{
				if (!TraverseModel(element, cb))
				{
					return false;
				}
			}
			return true;
		}

		//
		// Fields
		//
		private static RTE.IReporter _reporter;

		//
		// Static Properties
		//
		public static bool IsTraceEnabled
		{
			get
			{
				return ProfileUtility._traceEnabled;
			}
		}
		/// <summary>
		/// Set by ProfileConverter.Initialize from the runtime and cleared by
		/// ProfileConverter.Shutdown. Trace falls back to the console while it is null.
		/// </summary>
		internal static RTE.IReporter Reporter
		{
			get
			{
				return ProfileUtility._reporter;
			}
			set
			{
				ProfileUtility._reporter = value;
			}
		}
	}
}
