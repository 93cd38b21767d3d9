/*
 * Holds a dialog that turns the user's entries into a C# event on the target model element. The
 * entries are a name, an access level, a delegate type, attribute text, C# modifiers and an
 * add/remove option. IsValid checks the name and the delegate before anything is built.
 * CreateElement then builds the event either as an attribute or as an association to the delegate
 * class. SetElementModifiers copies the dialog's settings onto whichever element was built. The
 * delegate button opens a type chooser, and its choice is checked against every user model for a
 * class with the "delegate" stereotype.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RMSLib;
using Privaro.CYSARIO.VSRTE.ModelAssistant.TypeSelection;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	internal partial class CSharpDialogAddEvent : BaseDialog
	{
		/// <summary>
		/// Help context id passed to ShowHelp by both the F1 key handler and the Help button.
		/// </summary>
		private		const		string		strContextId = "%%%XDE_Add_CS_Event";

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkBoxStatic;
		private System.Windows.Forms.CheckBox checkBoxVirtual;
		private System.Windows.Forms.CheckBox checkBoxOverride;
		private System.Windows.Forms.CheckBox checkBoxNew;
		private System.Windows.Forms.CheckBox checkBoxSealed;
		private System.Windows.Forms.CheckBox checkBoxExtern;
		private System.Windows.Forms.CheckBox checkBoxUnsafe;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.TextBox textBoxAttributes;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxDelegate;
		private System.Windows.Forms.Button buttonDelegate;
		private System.Windows.Forms.CheckBox checkBoxAddRemove;
		private System.Windows.Forms.Label labelEventAccessors;
		private System.Windows.Forms.GroupBox groupBoxModifiers;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.Label labelDelegate;
		private System.Windows.Forms.Label labelAttributes;
		private System.Windows.Forms.CheckBox checkBoxAbstract;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        

		public CSharpDialogAddEvent()
		{
			InitializeComponent();
			// The first access entry is selected so comboBoxAccess.Text has a value when the
			// modifiers are applied. This needs InitializeComponent to have filled the combo,
			// because index 0 on an empty list throws.
			textBoxName.Focus();
			comboBoxAccess.SelectedIndex = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose(true) call; the base
			// class is always given its turn.
			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		protected override void CreateElement(object TargetElement)
		{
			try
			{
				IUMLClass umlDelegate = null;
				umlDelegate = dlgEngine.FindUmlClass(textBoxDelegate.Text, "delegate");
				// A delegate name that matches no class with the "delegate" stereotype, or a
				// checked add/remove option, always gives an attribute, because only the attribute
				// path can create accessors. For example, an unresolved "EventHandler" leads here.
				if(umlDelegate == null || checkBoxAddRemove.Checked == true)
				{
					createdElement = CreateEventAsAttribute(TargetElement);
				}
				else
				{
					IUMLElement umlElem = (IUMLElement)TargetElement;
					// A delegate that the model settings class as an attribute type is still
					// stored as an attribute; only other resolved delegate classes become
					// associations.
					bool isAttr = Rte.Services.ModelSettings.IsAttributeType(textBoxDelegate.Text, umlElem.GetModel());
					if(isAttr == true)
						createdElement = CreateEventAsAttribute(TargetElement);
					else
						createdElement = CreateEventAsAsscociation(TargetElement, umlDelegate);
				}
			}
			catch (System.Exception e)
			{
				// Any failure is reported and createdElement keeps its previous value.
				m_Reporter.Exception(e);
			}
		}

		/// <summary>
		/// Returns null when either input is null, when the association cannot be created or when
		/// an exception is reported; otherwise it returns the named, stereotyped association with
		/// its modifiers applied.
		/// </summary>
		private IUMLElement CreateEventAsAsscociation(object TargetElement, IUMLClass umlDelegate)
		{
			if(TargetElement == null || umlDelegate == null)
				return null;
			try
			{
				IUMLAssociation umlAssoc = null;
				// TargetElement must be a classifier; a cast failure is caught and reported below.
				IUMLClassifier classifier = (IUMLClassifier)TargetElement;
				umlAssoc = classifier.CreateAssociationTo(umlDelegate);
				if(umlAssoc == null)
					return null;

				// The association and its first end both carry the "event" stereotype, and that
				// end is navigable and takes the event's name.
				umlAssoc.StereotypeName = "event";

				umlAssoc.End1Stereotype = "event";
				umlAssoc.End1IsNavigable = true;				
				umlAssoc.End1Name = textBoxName.Text;
				
				SetElementModifiers(umlAssoc);
				return umlAssoc;
			}
			catch (System.Exception e)
			{
				m_Reporter.Exception(e);
			}
			return null;
		}
		private IUMLElement CreateEventAsAttribute(object TargetElement)
		{
			if(TargetElement == null)
				return null;
			try
			{
				// The engine builds the attribute from the typed name; null here means nothing was
				// created and the caller stores null.
				IUMLAttribute umlAttr = dlgEngine.CreateEventAsAttribute((IUMLElement)TargetElement, textBoxName.Text);
				if(umlAttr == null)
					return null;

				SetElementModifiers(umlAttr);

				// Accessors are added only after the modifiers are set, and only on this attribute
				// path.
				if(checkBoxAddRemove.Checked == true)
					dlgEngine.CreateEventAccessors(umlAttr);

				return umlAttr;
			}
			catch (System.Exception e)
			{
				m_Reporter.Exception(e);
			}
			return null;
		}
		private void SetElementModifiers(IUMLElement umlElement)
		{
			if(umlElement == null)
				return;
			// Attributes receive the delegate text as their type. The association branch sets no
			// type, because the delegate class is already the association's other end. Both
			// branches apply the same eight modifier checkboxes through their own setters.
			if(umlElement is IUMLAttribute)
			{
				dlgEngine.SetEventAccess(umlElement, comboBoxAccess.Text);
				dlgEngine.SetEventType(umlElement, textBoxDelegate.Text);
				dlgEngine.SetEventAttributes(umlElement, textBoxAttributes.Text);
		
				dlgEngine.SetModifierIsStatic(umlElement, checkBoxStatic.Checked);
				dlgEngine.SetModifierIsAbstract(umlElement, checkBoxAbstract.Checked);
				dlgEngine.SetModifierIsVirtual(umlElement, checkBoxVirtual.Checked);
				dlgEngine.SetModifierIsOverride(umlElement, checkBoxOverride.Checked);
				dlgEngine.SetModifierIsNew(umlElement, checkBoxNew.Checked);
				dlgEngine.SetModifierIsSealed(umlElement, checkBoxSealed.Checked);
				dlgEngine.SetModifierIsExtern(umlElement, checkBoxExtern.Checked);
				dlgEngine.SetModifierIsUnsafe(umlElement, checkBoxUnsafe.Checked);
			}
			if(umlElement is IUMLAssociation)
			{
				IUMLAssociation umlAssoc = (IUMLAssociation)umlElement;
				dlgEngine.SetEventAccess(umlAssoc, comboBoxAccess.Text);
				dlgEngine.SetEventAttributes(umlAssoc, textBoxAttributes.Text);
		
				dlgEngine.SetModifierAssociationIsStatic(umlAssoc, checkBoxStatic.Checked);
				dlgEngine.SetModifierAssociationIsAbstract(umlAssoc, checkBoxAbstract.Checked);
				dlgEngine.SetModifierAssociationIsVirtual(umlAssoc, checkBoxVirtual.Checked);
				dlgEngine.SetModifierAssociationIsOverride(umlAssoc, checkBoxOverride.Checked);
				dlgEngine.SetModifierAssociationIsNew(umlAssoc, checkBoxNew.Checked);
				dlgEngine.SetModifierAssociationIsSealed(umlAssoc, checkBoxSealed.Checked);
				dlgEngine.SetModifierAssociationIsExtern(umlAssoc, checkBoxExtern.Checked);
				dlgEngine.SetModifierAssociationIsUnsafe(umlAssoc, checkBoxUnsafe.Checked);
			}
		}

		private void Modifier_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every modifier checkbox shares this handler, which hands the clicked box and all
			// eight boxes to the base class SetCSharpModifiers.
			SetCSharpModifiers(sender
				, checkBoxStatic, checkBoxAbstract, checkBoxVirtual, checkBoxOverride
				, checkBoxNew, checkBoxSealed, checkBoxExtern, checkBoxUnsafe);
		}

		private void SetModifiers() 
		{
			// Each box is enabled only while no conflicting box is checked. For example, checking
			// Abstract disables Static, Virtual, Sealed and Extern.
			checkBoxStatic.Enabled = 
				   !checkBoxAbstract.Checked 
				&& !checkBoxVirtual.Checked
				&& !checkBoxOverride.Checked;

			checkBoxAbstract.Enabled = 
				   !checkBoxStatic.Checked 
				&& !checkBoxVirtual.Checked
				&& !checkBoxSealed.Checked
				&& !checkBoxExtern.Checked;
			checkBoxVirtual.Enabled = 
				   !checkBoxStatic.Checked 
				&& !checkBoxAbstract.Checked 
				&& !checkBoxOverride.Checked;

			checkBoxOverride.Enabled = 
				   !checkBoxStatic.Checked 
				&& !checkBoxVirtual.Checked 
				&& !checkBoxNew.Checked;
			checkBoxNew.Enabled = 
				   !checkBoxOverride.Checked;

			// sealed
			checkBoxSealed.Enabled = 
				!checkBoxAbstract.Checked;
			// Sealed forces Override on and locks it. This step must come after Override's enabled
			// state is computed above, or that earlier line would unlock it again.
			if(checkBoxSealed.Enabled == true && checkBoxSealed.Checked == true)
			{
				checkBoxOverride.Checked = true;
				checkBoxOverride.Enabled = false;
			}

			// extern
			checkBoxExtern.Enabled = !checkBoxAbstract.Checked;
		}

		private void buttonDelegate_Click(object sender, System.EventArgs e)
		{
			try
			{
				TypeChooser chooser = new TypeChooser();
				// The chooser starts from the current delegate text and is limited to library
				// delegate elements.
				chooser.Initialize(textBoxDelegate.Text, Rte, (IUMLElement)TargetElement, RTE.RTE_ELEMENT_KIND.RTE_LIBRARY_DELEGATE);
				if(chooser.ShowDialog() == DialogResult.OK)
				{
					// A non-empty pick that is not found as a delegate only produces an
					// information message. The pick is still stored, and an empty pick clears the
					// text box.
					if(chooser.SelectedType.Length != 0)
					{
						if(IsValidDelegate(chooser.SelectedType) == false)
						{
							m_Reporter.Information("CSharpDialogAddEvent.strInfEventDelegate", chooser.SelectedType);
						}
					}
					textBoxDelegate.Text = chooser.SelectedType;
				}
			}
			catch (System.Exception ex)
			{
				m_Reporter.Exception(ex);
			}
		}
		/// <summary>
		/// Searches every session model except the ones named ProfileModel and WorkspaceModel, and
		/// returns true at the first resolved class with the "delegate" stereotype. It returns
		/// false if no such class is found or there are no models.
		/// </summary>
		private bool IsValidDelegate(string strDelegateName)
		{
			RMSModels	Models = null;
			RTE.IModelAction act = null;
			// The models collection is fetched inside a model action that is completed right away,
			// before the models are iterated.
			act = Rte.Services.ModelActionManager.CreateAction();
			Models = Rte.Services.RoseClient.Session.Models;
			act.Complete();
			act = null;
			if(Models == null)
				return false;
	        
			foreach(RMSModel Model in Models)
			{
				IRMSQuery rmsQuery = (IRMSQuery) Model;
				if(Model.Root is UMLModel)
				{
					IUMLModel umlModel = (IUMLModel)Model.Root;
					if(!umlModel.Name.Equals("ProfileModel") 
						&& !umlModel.Name.Equals("WorkspaceModel")) 
					{
						// Dots become scope separators under the model name. For example,
						// "System.EventHandler" in model "M" gives "M::System::EventHandler".
						string strFQ = umlModel.Name + "::" + strDelegateName.Replace(".", "::"); 
						IRMSElements rmsElems = rmsQuery.ResolveName(strFQ
							, true
							, (short)RTE.RTE_ELEMENT_KIND.RTE_UML_CLASS);
						if(rmsElems != null)
						{
							foreach(IRMSElement rmsElem in rmsElems)
							{
								// The query asks only for the UML class kind, so each result is
								// cast to IUMLClass.
								IUMLClass umlClass = (IUMLClass)rmsElem;
								if(umlClass.StereotypeName.Equals("delegate"))
								{
									return true;
								}
							}
						}
					}
				}
			}
			return false;
		}

		private void CSharpDialogAddEvent_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode.Equals(System.Windows.Forms.Keys.F1) )
			{
				this.ShowHelp(strContextId);
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			this.ShowHelp(strContextId);
		}
		/// <summary>
		/// Runs three checks in order: a valid name, a non-empty delegate, and the engine's own
		/// delegate check. The first failure focuses the offending box and returns false, and any
		/// exception is reported and also returns false.
		/// </summary>
		protected override bool IsValid()
		{
			try
			{
				if(!dlgEngine.IsValidElementName(labelName.Text, textBoxName.Text))
				{
					textBoxName.Focus();
					textBoxName.SelectAll();
					return false;
				}
				if(textBoxDelegate.Text == "")
				{
					m_Reporter.ErrorMessage("CSharpDialogAddEvent.strErrEmptyEventDelegate");
					textBoxDelegate.Focus();
					return false;
				}
				// This is the engine's check, not the local IsValidDelegate, which only feeds the
				// chooser's information message.
				if(!dlgEngine.IsValidDelegate(textBoxDelegate.Text))
				{
					textBoxDelegate.Focus();
					return false;
				}
			}
			catch (System.Exception e)
			{
				m_Reporter.Exception(e);
				return false;
			}
			return true;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// OK goes through the base handleOKButton rather than closing the form directly.
			this.handleOKButton();
		}
	}
}
