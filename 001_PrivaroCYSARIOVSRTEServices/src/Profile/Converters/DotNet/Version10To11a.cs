/*
 * Brings a .NET profile to version 1.1a from an empty version string by editing the target profile
 * in place with content taken from a reference profile. ConvertProfile stores both profiles and
 * the server's clip manager in fields. It then renames the generic '.Net Attributes' set into
 * three element-kind variants, and finally copies the 'modelReferences' set and 27 web modeler
 * sets across. Every helper reads the fields, so they must be assigned before any helper runs.
 */
using UML70INTERFACELib;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet
{
	class Version10To11a : IProfileVersionConverter
	{
		IRMSClipManager _clipManager;
		IUMLProfile _profile;
		IUMLProfile _referenceProfile;

		public Version10To11a()
		{ }

		#region IProfileVersionConverter Members

		public void ConvertProfile(IUMLProfile profile, IUMLProfile referenceProfile,
			bool isAppDataProfile, IRMSClient client)
		{
			_profile = profile;
			_referenceProfile = referenceProfile;
			// The clip manager is taken from the client's session server and is handed to every
			// copy call.
			_clipManager = ((IRMSSession)client.Session).Server.ClipManager;

			RenameAttributes();
			AddModelReferencesStereoType();
			AddWebModelerTaggedValueSets();
		}

		public string FromVersion
		{
			// An empty string is the start of the converter chain; the ToVersion '1.1a' below
			// matches the FromVersion of Version11aTo11b.
			get { return ""; }
		}

		public string ToVersion
		{
			get { return "1.1a"; }
		}

		#endregion

		void AddModelReferencesStereoType()
		{
			AddTaggedValueSet("modelReferences");
		}

		void AddWebModelerTaggedValueSets()
		{
			AddTaggedValueSet("ServerPage");
			AddTaggedValueSet("ClientPage");
			AddTaggedValueSet("HTMLForm");
			AddTaggedValueSet("ClassWebUserControl");
			AddTaggedValueSet("WebServiceReference");
			AddTaggedValueSet("NETWebService");
			AddTaggedValueSet("Build");
			AddTaggedValueSet("NETExecute");
			AddTaggedValueSet("WMNet_link");
			AddTaggedValueSet("NETLink");
			AddTaggedValueSet("Redirect");
			AddTaggedValueSet("NETRegister");
			AddTaggedValueSet("Submit");
			AddTaggedValueSet("NETTransfer");
			AddTaggedValueSet("NETWebServiceProxy");
			AddTaggedValueSet("HTMLInput");
			AddTaggedValueSet("HTMLSelect");
			AddTaggedValueSet("HTMLTextArea");
			AddTaggedValueSet("NETWebControl");
			AddTaggedValueSet("CausesValidationWeb Attributes");
			AddTaggedValueSet("AutoPostBackWeb Attributes");
			AddTaggedValueSet("NETWebValidationControl");
			AddTaggedValueSet("AttrWebUserControl");
			AddTaggedValueSet("NETWebCustomControl");
			AddTaggedValueSet("NETHTMLInput");
			AddTaggedValueSet("NETHTMLSelect");
			AddTaggedValueSet("NETHTMLTextArea");
		}

		/// <summary>
		/// Copies one set by name from _referenceProfile into _profile.
		/// </summary>
		void AddTaggedValueSet(string name)
		{
			ProfileUtility.CopyTaggedValueSet(name, _referenceProfile, _profile, _clipManager);
		}

		void RenameAttributes()
		{
			// The same source name is passed three times with a different element kind, giving one
			// renamed set per kind: Classifier, Operation and TypeUsage.
			ProfileUtility.RenameTaggedValueSet(".Net Attributes", ".Net Attributes - Classifier", "Classifier", _profile);
			ProfileUtility.RenameTaggedValueSet(".Net Attributes", ".Net Attributes - Operation", "Operation", _profile);
			ProfileUtility.RenameTaggedValueSet(".Net Attributes", ".Net Attributes - TypeUsage", "TypeUsage", _profile);
		}

	}
}
