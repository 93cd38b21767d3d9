/*
 * Moves a .NET profile from 1.1c to 1.1d by copying 27 web modeler tagged value sets from the
 * reference profile through the clip manager. The names are the same 27 that Version10To11a copies
 * and that open Version11bTo11c's removal list. The ten 'Web Attributes' sets removed there are
 * not copied back here. ConvertProfile fills the fields before AddWebModelerTaggedValueSets reads
 * them.
 */
using UML70INTERFACELib;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet
{
	class Version11cTo11d : IProfileVersionConverter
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

			AddWebModelerTaggedValueSets();
		}

		public string FromVersion
		{
			get { return "1.1c"; }
		}

		public string ToVersion
		{
			get { return "1.1d"; }
		}

		#endregion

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
		/// Each call copies one set by name from _referenceProfile into _profile.
		/// </summary>
		void AddTaggedValueSet(string name)
		{
			ProfileUtility.CopyTaggedValueSet(name, _referenceProfile, _profile, _clipManager);
		}

	}
}
