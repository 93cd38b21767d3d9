/*
 * Moves a .NET profile from 1.1b to 1.1c without using the reference profile or client. It first
 * deletes 37 web modeler tagged value sets by name. It then changes how 'IsImplementationModel' is
 * stored: the definition's default becomes false, and the model-level override is inverted. A
 * model that had an override loses it, while a model without one gets a new override of true.
 */
using System;
using UML70INTERFACELib;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet
{
	class Version11bTo11c : IProfileVersionConverter
	{
		IUMLProfile _profile;
		/// <summary>
		/// Name shared by the tagged value set, its tag definition and the model override looked up
		/// below.
		/// </summary>
		const string IsImplementationModelName = "IsImplementationModel";

		public Version11bTo11c()
		{ }

		#region IProfileVersionConverter Members

		public void ConvertProfile(IUMLProfile profile, IUMLProfile referenceProfile,
			bool isAppDataProfile, IRMSClient client)
		{
			_profile = profile;

			RemoveWebModelerTaggedValueSets();
			ChangeIsImplementationModelDefault();
		}

		public string FromVersion
		{
			get { return "1.1b"; }
		}

		public string ToVersion
		{
			get { return "1.1c"; }
		}

		#endregion

		void ChangeIsImplementationModelDefault()
		{

			bool hasTV = false;

			IUMLModel model = _profile.GetModel();

			//remove the override TV on the model if it exists
			IRMSElementCollection modelTVColl = model.GetOverrideTaggedValueCollection();
			// The override collection is indexed from 1 to Count; only the first match is
			// destroyed, and the break ends the loop before indices shift.
			for (int i = 1; i <= modelTVColl.Count; i++)
			{
				IUMLTaggedValue modelTV = (IUMLTaggedValue)modelTVColl.GetElementAt((short)i);
				if (modelTV.Name.Equals(IsImplementationModelName))
				{
					hasTV = true;
					//model tagged value override is removed here
					modelTVColl.DestroyElementAt((short)i);

					break;
				}
			}

			IUMLTaggedValueSet configTVSet = ProfileUtility.GetTaggedValueSet(IsImplementationModelName, _profile);
			IUMLTagDefinition tvDef = ProfileUtility.GetTagDefinition(IsImplementationModelName, configTVSet);
			// The default is set to false whether or not an override was found.
			IUMLTaggedValue defValue = tvDef.defaultValue;
			defValue.SetValueFromVariant(false);

			//set it back for this model to be true
			if (hasTV == false)
			{
				// Worked: override present means it is removed and the default is false; no
				// override means the default is false and a new override of true is created at
				// position 0, bound to the same definition.
				IUMLTaggedValue newTV = (IUMLTaggedValue)modelTVColl.CreateElementByKindAt((short)UML70INTERFACELib.UMLLanguageElementKind.TaggedValue, 0);
				newTV.SetTagDefinition((UMLTagDefinition)tvDef);
				newTV.SetValueFromVariant(true);
			}
		}

		void RemoveTaggedValueSet(string name)
		{
			ProfileUtility.RemoveTaggedValueSet(name, _profile);
		}

		/// <summary>
		/// The first 27 names match those Version10To11a copies in; the last ten are 'Web
		/// Attributes' variants.
		/// </summary>
		void RemoveWebModelerTaggedValueSets()
		{
			RemoveTaggedValueSet("ServerPage");
			RemoveTaggedValueSet("ClientPage");
			RemoveTaggedValueSet("HTMLForm");
			RemoveTaggedValueSet("ClassWebUserControl");
			RemoveTaggedValueSet("WebServiceReference");
			RemoveTaggedValueSet("NETWebService");
			RemoveTaggedValueSet("Build");
			RemoveTaggedValueSet("NETExecute");
			RemoveTaggedValueSet("WMNet_link");
			RemoveTaggedValueSet("NETLink");
			RemoveTaggedValueSet("Redirect");
			RemoveTaggedValueSet("NETRegister");
			RemoveTaggedValueSet("Submit");
			RemoveTaggedValueSet("NETTransfer");
			RemoveTaggedValueSet("NETWebServiceProxy");
			RemoveTaggedValueSet("HTMLInput");
			RemoveTaggedValueSet("HTMLSelect");
			RemoveTaggedValueSet("HTMLTextArea");
			RemoveTaggedValueSet("NETWebControl");
			RemoveTaggedValueSet("CausesValidationWeb Attributes");
			RemoveTaggedValueSet("AutoPostBackWeb Attributes");
			RemoveTaggedValueSet("NETWebValidationControl");
			RemoveTaggedValueSet("AttrWebUserControl");
			RemoveTaggedValueSet("NETWebCustomControl");
			RemoveTaggedValueSet("NETHTMLInput");
			RemoveTaggedValueSet("NETHTMLSelect");
			RemoveTaggedValueSet("NETHTMLTextArea");
			RemoveTaggedValueSet("ServerPageWeb Attributes");
			RemoveTaggedValueSet("HTMLFormWeb Attributes");
			RemoveTaggedValueSet("NETWebServiceWeb Attributes");
			RemoveTaggedValueSet("HTMLInputWeb Attributes");
			RemoveTaggedValueSet("HTMLSelectWeb Attributes");
			RemoveTaggedValueSet("HTMLTextAreaWeb Attributes");
			RemoveTaggedValueSet("NETWebControlWeb Attributes");
			RemoveTaggedValueSet("NETWebValidationControlWeb Attributes");
			RemoveTaggedValueSet("AttrWebUserControlWeb Attributes");
			RemoveTaggedValueSet("NETWebCustomControlWeb Attributes");
		}
	}
}
