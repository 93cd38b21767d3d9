/*
 * Keeps reference profiles inside one shared model, each stored under its name with its version
 * appended, so several versions of one profile can sit side by side. Initialize must supply that
 * model before any other call. Checking a profile out records it under its encoded name and
 * renames it back to its plain name. Checking it in re-encodes the name and drops the record, so
 * each stored version is out to at most one caller at a time. Every rename first makes the model's
 * storage unit modifiable.
 */
using System;
using System.Collections;
using Log = System.Diagnostics.Trace;
using RMSLib;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("94EE1155-A00C-4501-93FA-AF7519D8CCF6")]
	public class MasterProfileModel
	{
		public static readonly string MasterProfileFileName = "rteMaster.prx";

		//
		// Constructors
		//
		public MasterProfileModel()
		{
			this._checkouts = new Hashtable();
		}

		//
		// Methods
		//
		public bool AddProfile(IUMLProfile profile)
		{	
			// Returns false rather than throwing when the profile is checked out or already stored
			// under its encoded name.
			if (IsCheckedOut(profile))
			{
				return false;
			}
			if (IsPresent(profile))
			{
				return false; // It's already there
			}
			// The copy is pasted into the master model under the source's plain name, which is how
			// GetProfile finds it before it is renamed to its encoded form.
			CopyProfile(profile);
			IUMLProfile copyOfProfile = this._model.GetProfile(profile.Name);
			EncodeName(copyOfProfile);
			return true;
		}

		public void CheckinProfile(IUMLProfile profile)
		{
			// A checked-out profile carries its plain name, so Name plus Version rebuilds the key
			// recorded at checkout. Encoding also renames the profile back in the model.
			if (IsCheckedOut(profile))
			{
				// Encode the name and remove from the checkins
				string encodedName = EncodeName(profile);
				this._checkouts.Remove(encodedName);
			}
			else
			{
				throw new Exception("Master profile model attempted to checkin profile that wasn't checked out: " + profile.Name);
			}
		}

		public IUMLProfile CheckoutProfile(string name, string version)
		{
			IUMLProfile profile = null;
			string encodedName = GetEncodedName(name, version);
			if (IsCheckedOut(encodedName))
			{
				throw new Exception("Master profile model attempted to checkout a profile that is already checked out, name=" + name + " version=" + version);
			}
			// GetProfile gets the encoded name. A null result means that name and version aren't
			// stored, and then no checkout is recorded.
			profile = this._model.GetProfile(encodedName);
			if (profile != null)
			{
				// Add it to the checkout collection so it doesn't get checked out again
				this._checkouts.Add(encodedName, profile);
				DecodeName(profile);
			}
			return profile;
		}

		public void Initialize(IUMLModel model)
		{	
			this._model = model;
		}

		public void RemoveProfile(string name, string version)
		{
			string encodedName = GetEncodedName(name, version);
			if (IsCheckedOut(encodedName))
			{
				throw new Exception("Master profile model attempted to remove a profile that is checked out, name=" + name + " version=" + version);
			}
			IRMSElementCollection profileCollection = this._model.GetOwnedProfileCollection();
			// Collection indexes start at 1. Only the first profile whose name matches exactly is
			// destroyed, and no match leaves the model unchanged.
			for (short i = 1; i <= profileCollection.Count; i++)
			{
				IUMLProfile profile = (IUMLProfile)profileCollection.GetElementAt(i);
				if (profile.Name.Equals(encodedName))
				{
					profileCollection.DestroyElementAt(i);
					return;
				}
			}
		}

		//
		// Private Methods
		//
		private void CopyProfile(IUMLProfile profile)
		{
			IRMSSession session = this._model.GetRMSModel().Session;
			IRMSClipManager clipManager = session.Server.ClipManager;
			RMSSelection selectionFrom = ProfileUtility.GetSelection(profile);
			RMSSelection selectionTo = ProfileUtility.GetSelection(this._model);
			selectionFrom.SelectElement(profile);
			selectionTo.SelectElement(this._model);
			string clipString = clipManager.CopySelectionToString(selectionFrom);
			clipManager.PasteSelectionFromString(clipString, selectionTo);
		}

		private string DecodeName(IUMLProfile profile)
		{
			// Strips as many trailing characters as Version has. For example, "Core" with version
			// "1.1" is stored as "Core1.1", and 7 minus 3 leaves "Core". A Version longer than
			// Name makes Substring throw.
			int versionBegin = profile.Name.Length - profile.Version.Length;
			string name = profile.Name.Substring(0, versionBegin);
			SetModifiable(this._model);
			profile.Name = name;
			return name;
		}

		private string EncodeName(IUMLProfile profile)
		{
			string encodedName = GetEncodedName(profile.Name, profile.Version);
			SetModifiable(this._model);
			profile.Name = encodedName;
			return encodedName;
		}

		private string GetEncodedName(string name, string version)
		{
			// Plain concatenation with no separator.
			string encodedName = name + version;
			return encodedName;
		}

		private bool IsCheckedOut(IUMLProfile profile)
		{
			string encodedName = GetEncodedName(profile.Name, profile.Version);
			bool result = IsCheckedOut(encodedName);
			return result;
		}

		private bool IsCheckedOut(string encodedName)
		{
			bool result = this._checkouts.ContainsKey(encodedName);
			return result;
		}

		private bool IsPresent(IUMLProfile profile)
		{
			string encodedName = GetEncodedName(profile.Name, profile.Version);
			return this._model.GetProfile(encodedName) != null;
		}

		private void SetModifiable(IUMLModel model)
		{
			IRMSElement e = (IRMSElement) model;
			if (e.IsModifiable == false)
			{
				IRMSStorageUnit su = model.GetRMSStorageUnit();
				su.Options = RMSStorageUnitOptions.etSUOptModifiable;
			}
		}

		//
		// Fields
		//
		private IUMLModel _model;
		/// <summary>
		/// Keys are encoded names and values are the checked-out profiles. An entry exists from
		/// CheckoutProfile until the matching CheckinProfile.
		/// </summary>
		private Hashtable _checkouts;
	}
}
