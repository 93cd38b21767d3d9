/*
 * Brings a user preferences profile from an empty version to 1.1a. It copies the 'ExpandSelection'
 * tag definition into the 'RTE User Preferences' set from the reference profile through the
 * server's clip manager. isAppDataProfile is not consulted.
 */
using UML70INTERFACELib;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters.UserPreferences
{
	class Version10To11a : IProfileVersionConverter
	{

		IUMLProfile _profile;
		IUMLProfile _referenceProfile;
		IRMSClipManager _clipManager;

		public Version10To11a()
		{ }

		#region IProfileVersionConverter Members

		public void ConvertProfile(IUMLProfile profile, IUMLProfile referenceProfile,
			bool isAppDataProfile, IRMSClient client)
		{
			_profile = profile;
			_referenceProfile = referenceProfile;
			_clipManager = ((IRMSSession)client.Session).Server.ClipManager;
			AddExpandSelectionPreference();
		}

		public string FromVersion
		{
			get { return ""; }
		}

		public string ToVersion
		{
			get { return "1.1a"; }
		}

		#endregion

		void AddExpandSelectionPreference()
		{
			ProfileUtility.CopyTagDefinition("ExpandSelection", "RTE User Preferences",
				_referenceProfile, _profile, _clipManager);
		}
	}
}
