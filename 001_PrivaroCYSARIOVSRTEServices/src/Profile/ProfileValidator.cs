/*
 * Checks that a UML profile has the same tagged value sets as a reference profile, each with the
 * same tag definitions. Each profile is loaded into a hashtable keyed by set name and element
 * kind. Each entry maps to a hashtable of that set's tag definitions, keyed by name. The private
 * Validate then walks the reference keys and throws on the first mismatch. The public Validate
 * turns that exception into a false result and an error description.
 */
using System;
using System.Collections;
using UML70INTERFACELib;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile
{
	internal class ProfileValidator
	{
		/// <summary>
		/// Holds the message of the first failure. It is only assigned while null, so a later
		/// failure does not overwrite it.
		/// </summary>
		private string _validationErrorDescription;
		private Hashtable _taggedValueSets;
		private Hashtable _referenceTaggedValueSets;

		public ProfileValidator()
		{
        }

		public string ValidationErrorDescription
		{
			get
			{
				return _validationErrorDescription;
			}
		}

		/// <summary>
		/// Returns true when every check passes. Returns false if any step threw, including a
		/// duplicate key while the tables were being built.
		/// </summary>
		public bool Validate( IUMLProfile profile, IUMLProfile referenceProfile )
		{
			bool isError = true;
			try
			{
				BuildValidationDatabase( profile, referenceProfile );
				Validate();
			}
			catch( Exception ex )
			{
				if( _validationErrorDescription == null )
				{
					_validationErrorDescription = ex.Message + "\n" + ex.StackTrace;
				}
				isError = false;
			}
			return isError;
		}

		private void AddTaggedValueSet(IUMLTaggedValueSet taggedValueSet, Hashtable taggedValueSets)
		{
			IRMSElements tagDefinitions = taggedValueSet.GetTagDefinitions();
			Hashtable tagDefinitionHash = new Hashtable();
			foreach (IUMLTagDefinition tagDef in tagDefinitions)
			{
				tagDefinitionHash.Add( tagDef.Name, tagDef );
			}
			// The key joins name and kind, so two sets with the same name but different kinds stay
			// apart. A duplicate key, or a duplicate tag definition name in the loop above, makes
			// Hashtable.Add throw, and validation fails.
			taggedValueSets.Add( "Name: " + taggedValueSet.Name + " Kind: " + taggedValueSet.elementKind, tagDefinitionHash );
		}

		/// <summary>
		/// Both tables are created anew on each call, so data from an earlier run does not leak in.
		/// </summary>
		private void BuildValidationDatabase( IUMLProfile profile, IUMLProfile referenceProfile )
		{
            _taggedValueSets = new Hashtable();
			_referenceTaggedValueSets = new Hashtable();

            IRMSElements taggedValueSets = profile.GetTaggedValueSets();
            foreach (IUMLTaggedValueSet taggedValueSet in taggedValueSets)
            {
                AddTaggedValueSet( taggedValueSet, _taggedValueSets );
            }

			taggedValueSets = referenceProfile.GetTaggedValueSets();
			foreach (IUMLTaggedValueSet refTaggedValueSet in taggedValueSets)
			{
				AddTaggedValueSet( refTaggedValueSet, _referenceTaggedValueSets );
			}
		}

		private void Validate()
		{
			// Only reference keys are visited. Extra sets in the profile are caught afterwards by
			// the count check.
			foreach (string taggedValueSetName in _referenceTaggedValueSets.Keys)
			{
				ValidateTaggedValueSet( taggedValueSetName );
			}
			ValidateTaggedValueSetCount();
		}

		private void ValidateTagDefinitions( string taggedValueSetName )
		{
			Hashtable taggedValueSetContents = (Hashtable)_taggedValueSets[taggedValueSetName];
			Hashtable referenceTaggedValueSetContents = (Hashtable)_referenceTaggedValueSets[taggedValueSetName];

			foreach (string referenceTagDefName in referenceTaggedValueSetContents.Keys)
			{
				if( !taggedValueSetContents.ContainsKey( referenceTagDefName ) )
				{
					throw new Exception( "TVS " + taggedValueSetName + ". Missing TVD: " + referenceTagDefName );
				}
			}

			// Every reference name was found above, so a differing count means the profile has
			// extra definitions. For example, a reference count of 3 against a profile count of 4
			// fails here.
			if( taggedValueSetContents.Count != referenceTaggedValueSetContents.Count )
			{
				throw new Exception( "Wrong TVD count in TVS " + taggedValueSetName + ". Expected " + referenceTaggedValueSetContents.Count + ". Actual " + taggedValueSetContents.Count );
			}
		}

		private void ValidateTaggedValueSet( string name )
		{
			if( _taggedValueSets.ContainsKey( name ) )
			{
				ValidateTagDefinitions( name );
			}
			else
			{
				throw new Exception( "Missing TaggedValueSet: " + name );
			}
		}

		private void ValidateTaggedValueSetCount()
		{
			if( _taggedValueSets.Count != _referenceTaggedValueSets.Count )
			{
				throw new Exception( "Wrong TVS count. Expected " + _referenceTaggedValueSets.Count + ". Actual " + _taggedValueSets.Count );
			}
		}
	}
}
