/*
 * Upgrades a profile in place, one version step at a time, and checks each step against a
 * reference profile taken from a master profile model. Initialize must run first: it sets the
 * tracing reporter, builds the converter map and opens the master model file from the install
 * directory. ConvertProfile applies each converter in the chain in order and validates after each
 * step. Shutdown releases the COM objects taken from the runtime.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Log = System.Diagnostics.Trace;
using RMSLib;
using RTE;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile
{
	using Privaro.CYSARIO.VSRTE.Services.Profile.Converters;
	using Privaro.CYSARIO.VSRTE.Services.Profile;

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("7FABE231-8CA9-4413-852A-630ADC75FD5E")]
	public class ProfileConverter
	{
		//
		// Constructors
		//
		public ProfileConverter()
		{
		}

		//
		// Methods
		//
		public void ConvertProfile(IUMLProfile profile, string fromVersion, string toVersion, bool isAppDataProfile)
		{
			IUMLProfile checkedoutProfile = null;

			ProfileUtility.Trace(
				"Converting model='" + 
				profile.GetModel().Name +
				"' profile='" + 
				profile.Name +
				"' from '" + 
				fromVersion +
				"' to '" +
				toVersion +
				"'");
			
			// This call sits outside the try block, so a missing chain surfaces as ConverterMap's
			// own exception, not the wrapped one below.
			IProfileVersionConverter[] converters = this._converterMap.GetConverters(profile, fromVersion, toVersion);
	
			try
			{
				foreach (IProfileVersionConverter converter in converters)
				{	
					// The reference is the master copy at this step's target version, and it stays
					// checked out only for this step.
					checkedoutProfile = this._masterProfileModel.CheckoutProfile(profile.Name, converter.ToVersion);
					if (checkedoutProfile == null)
					{
						throw new Exception("Could not find profile in master profile model, profile = " + profile.Name + " version=" + converter.ToVersion);
					}
					converter.ConvertProfile(profile, checkedoutProfile, isAppDataProfile, this._client);
					ValidateProfile(profile, checkedoutProfile);
					this._masterProfileModel.CheckinProfile(checkedoutProfile);
					// Clearing it records that the checkin is done, so the catch below doesn't
					// check it in again, which CheckinProfile would answer with an exception.
					checkedoutProfile = null;
				}	
			}
			catch (Exception exception)
			{		
				if (checkedoutProfile != null)
				{
					this._masterProfileModel.CheckinProfile(checkedoutProfile);
				}
				// The original exception isn't attached; its message and stack trace survive only
				// as text in the new message.
				throw new Exception("ConvertProfile exception: " + exception.Message + "\n" + exception.StackTrace);
			}
		}

		public void Initialize(IRMSClient client, string profileInstallDir, Irte rte)
		{	
			this._rte = rte;
			this._client = client;
			if (this._rte != null)
			{
				ProfileUtility.Reporter = this._rte.Reporter;
			}

			this._converterMap = new ConverterMap(client);

			// The master model file name is fixed and joined to the install directory with the
			// platform's separator.
			string fileName = profileInstallDir + System.IO.Path.DirectorySeparatorChar +  MasterProfileModel.MasterProfileFileName;
			IRMSModel rmsModel = this._client.Session.OpenModel(fileName);
			IUMLModel model = (IUMLModel)rmsModel.Root;
			this._masterProfileModel = new MasterProfileModel();
			this._masterProfileModel.Initialize(model);
		}

		public void Shutdown()
		{	
			// The reporter came from the runtime object in Initialize, so both references are
			// released and cleared here.
			if (ProfileUtility.Reporter != null)
			{
				Marshal.ReleaseComObject(ProfileUtility.Reporter);
				ProfileUtility.Reporter = null;
			}

			if (this._rte != null)
			{
				Marshal.ReleaseComObject(this._rte);
				this._rte = null;
			}
		}

		//
		// Private Methods
		//
		private IUMLProfile GetReferenceProfile(string name, string version)
		{
			IUMLProfile profile = this._masterProfileModel.CheckoutProfile(name, version);
			if(profile == null)
			{
				throw new Exception("Could not find profile in master profile model, profile = " + name + " version=" + version);
			}
			return profile;
		}

		private void ValidateProfile(IUMLProfile profile, IUMLProfile referenceProfile)
		{
			ProfileValidator validator = new ProfileValidator();
			if (validator.Validate(profile, referenceProfile) == false)
			{
				// throw new exception
				throw new Exception("Profile validation failed: " + validator.ValidationErrorDescription);
			}
		}
		//
		// Fields
		//
		private Irte _rte;
		private IRMSClient _client;
		private MasterProfileModel _masterProfileModel;
		private ConverterMap _converterMap;
	}
}
