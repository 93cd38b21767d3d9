/*
 * Moves a .NET profile from 1.1d to 1.1e in four ordered steps. It copies seven new sets and one
 * tag definition from the reference profile, then adjusts three attribute type lists and one
 * category name. Next it removes the 'ErrorMessage' tag definition, and last it hides definitions
 * that do not apply to the model's language. Additions runs before Removals, and the hiding step
 * runs last, after the sets it touches have been copied in.
 */
using UML70INTERFACELib;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet
{
	class Version11dTo11e : IProfileVersionConverter
	{

		/// <summary>
		/// Category name given to the 'Enumeration Underlying Types' set in Changes.
		/// </summary>
		const string NotLanguageSpecific = "Round-Trip Engineering";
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

			Additions();
			Changes();
			Removals();
			HideLanguageSpecificTvds();
		}

		public string FromVersion
		{
			get { return "1.1d"; }
		}

		public string ToVersion
		{
			get { return "1.1e"; }
		}

		#endregion

		void Additions()
		{
			AddTaggedValueSet("Constructor Initializer - Operation");
			AddTaggedValueSet("Web References");
			AddTaggedValueSet("ErrorMessageWeb Attributes");
			AddTaggedValueSet(".Net Attributes - Enumeration Literals");
			AddTaggedValueSet("Handles Clause - Operation");
			AddTaggedValueSet("External Methods - Operation");
			AddTaggedValueSet("module");

			// This was forgotten in version 11b so now we need to add it for those in 11d
			ProfileUtility.CopyTagDefinition("ProjectConfiguration", "IsImplementationModel", 
				_referenceProfile,_profile,_clipManager);
		}

		void AddTaggedValueSet(string name)
		{
			ProfileUtility.CopyTaggedValueSet(name, _referenceProfile, _profile, _clipManager);
		}

		void Changes()
		{
			ProfileUtility.UpdateAttributeList("BasicAttributeTypes", "System.DateTime", _profile);
			ProfileUtility.UpdateAttributeList("C#AttributeTypes", "System.DateTime", _profile);
			// The C/C++ list is given the bare 'DateTime' name while the other two get
			// 'System.DateTime'.
			ProfileUtility.UpdateAttributeList("C/C++AttributeTypes", "DateTime", _profile);

			IUMLTaggedValueSet enumSet = ProfileUtility.GetTaggedValueSet("Enumeration Underlying Types", _profile);
			enumSet.UICategoryName = NotLanguageSpecific;
		}

		void HideLanguageSpecificTvds()
		{
			// The model kind is compared case-sensitively. VB hides the constructor initializer
			// definition, C# hides the handles clause and three external method definitions, and
			// any other kind hides nothing.
			string modelKind = ProfileUtility.GetModelKind(_profile.GetModel());
			if (modelKind.Equals("VB"))
			{
				ProfileUtility.SetTVDHideValue(true, _profile, "Constructor Initializer - Operation", "ConstructorInitializer");
			}
			else if (modelKind.Equals("C#"))
			{
				ProfileUtility.SetTVDHideValue(true, _profile, "Handles Clause - Operation", "HandlesClause");
				ProfileUtility.SetTVDHideValue(true, _profile, "External Methods - Operation", "ExternalLibrary");
				ProfileUtility.SetTVDHideValue(true, _profile, "External Methods - Operation", "ExternalCharsetModifier");
				ProfileUtility.SetTVDHideValue(true, _profile, "External Methods - Operation", "ExternalNameAlias");
			}
		}

		void Removals()
		{
			IUMLTaggedValueSet tvs = ProfileUtility.GetTaggedValueSet("NETWebValidationControlWeb Attributes", _profile);
			ProfileUtility.RemoveTagDefinition("ErrorMessage", tvs);
		}
	}
}
