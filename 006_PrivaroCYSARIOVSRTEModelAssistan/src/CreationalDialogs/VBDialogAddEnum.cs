/*
 * Collects the settings for a new Visual Basic enumeration and writes them into the model.
 * Initialize fills the access choices and a fixed underlying-type list. IsValid checks the name
 * and makes a rooted source path inside the project folder relative to it. CreateElement creates
 * the enumeration, adds members from the member control, applies access, Shadows, attributes and
 * source file, links it to System.Enum and sets the underlying type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using UML70INTERFACELib;
using RMSLib;
using RTE;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Dialog for adding a Visual Basic enumeration.
	/// </summary>
	internal partial class VBDialogAddEnum : BaseDialog
	{
		/// <summary>
		/// Help context passed to ShowHelp from the Help button.
		/// </summary>
		private const string strContextId = "%%%XDE_Add_VB_Enum";

		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.GroupBox groupBoxModifiers;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxAttributes;
		private System.Windows.Forms.GroupBox groupBoxBaseInterfaces;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label labelAttributes;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.Label labelSourseFile;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.CheckBox checkBoxShadows;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxUnderlyingType;
		private System.Windows.Forms.Label labelUnderlyingType;
		private System.Windows.Forms.TextBox textBoxSourceFile;
		private System.Windows.Forms.Button buttonSourceFile;
		private Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs.EnumMembersControl enumMembersControl;
		private System.ComponentModel.Container components = null;
 
		public VBDialogAddEnum()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		protected override bool IsValid()
		{
			try
			{
				// Verify the element type and name were set correctly.
				bool result = true;

				// An invalid name stops validation and selects the name text.
				if (!dlgEngine.IsValidElementName(labelName.Text, textBoxName.Text))
				{
					textBoxName.Focus();
					textBoxName.SelectAll();
					return false;
				}

				// If the Source File begins with the project path, truncate
				// the Source File so that the path is relative to the project
				// folder
				string strProjectFolder;
				if (System.IO.Path.IsPathRooted(textBoxSourceFile.Text))
				{
					// Get the folder of the project
					strProjectFolder = GetProjectFolder((IUMLElement) TargetElement);
					if (IsInFolder(textBoxSourceFile.Text, strProjectFolder))
						textBoxSourceFile.Text = textBoxSourceFile.Text.Remove(0, strProjectFolder.Length + 1);
					else
					{
						// A rooted path outside the project folder is rejected with an error
						// message.
						m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
						return false;
					}
				}

				return result;
			}
			catch(Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}
		}

		public override void Initialize(Irte Rte, Object TargetElement, DialogEngine dlgEngine)
		{
			base.Initialize(Rte, TargetElement, dlgEngine);
			dlgEngine.InitializeAccessControl(comboBoxAccess);
			// DropDownList allows only the listed underlying types to be chosen.
			comboBoxUnderlyingType.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxUnderlyingType.Items.Add("unspecified");
			comboBoxUnderlyingType.Items.Add("Byte");
			comboBoxUnderlyingType.Items.Add("Short");
			comboBoxUnderlyingType.Items.Add("Integer");
			comboBoxUnderlyingType.Items.Add("Long");
			// "unspecified" is preselected, and its text is what SetEnumType receives when the
			// user changes nothing.
			comboBoxUnderlyingType.SelectedIndex = 0;
			textBoxName.Focus();
		}

		protected override void CreateElement(Object TargetElement)
		{
			if (TargetElement == null)
				return;
				
			try
			{
				// A null result stops creation, so no members or settings are applied.
				IUMLEnumeration umlEnumeration = dlgEngine.CreateEnumeration((IUMLElement) TargetElement, textBoxName.Text);
            
				// Continue setting properties only if a valid element was retrieved or created
				if (umlEnumeration == null)
					return;

				// Members from the member control are added before any other setting.
				dlgEngine.AddMembersToEnumeration(umlEnumeration, enumMembersControl.GetEnumerator());
				dlgEngine.SetElementAccess(umlEnumeration, comboBoxAccess.Text);
				// The Shadows box is stored as the raw modifier "new".
				dlgEngine.SetRawModifier(umlEnumeration, "new", checkBoxShadows.Checked);				// Shadows
				dlgEngine.SetElementAttributes(umlEnumeration, textBoxAttributes.Text);
				dlgEngine.SetElementSourceFile(umlEnumeration, textBoxSourceFile.Text);
				// This helper catches and reports its own exceptions, so the underlying type is
				// still set if linking fails.
				CreateGeneralizationToSystemEnum(umlEnumeration);				
				// The selected combo text is passed as the underlying type, e.g. "Integer".
				dlgEngine.SetEnumType(umlEnumeration, comboBoxUnderlyingType.Text);
				this.createdElement = umlEnumeration;
			}
			catch (Exception e)
			{
				this.m_Reporter.Exception(e);
			}
		}

		private void CreateGeneralizationToSystemEnum(IUMLEnumeration umlEnumeration)
		{
			if (umlEnumeration == null)
				return;
			try
			{
				IRMSElementCollection col = umlEnumeration.GetRelationshipCollection();
				if (col == null)
					return;

				// System.Enum is looked up with "struct"; if no model class matches, no
				// generalization is made.
				IUMLClass cls = dlgEngine.FindUmlClass("System.Enum", "struct");
				if (cls == null)
					return;

				IUMLGeneralization relationship = null;
				// The generalization is inserted at position 0 of the enumeration's relationship
				// collection.
				relationship = (IUMLGeneralization) col.CreateElementByKindAt((short) RTE_UML_METAMODEL_ELEMENT.RTE_MM_UML_GENERALIZATION, 0);
				relationship.To = cls;
			}
			catch (Exception e)
			{
				this.m_Reporter.Exception(e);
			}
		}

		#region Event Handlers
		private void buttonSourceFile_Click(object sender, System.EventArgs e)
		{
			// The engine's file prompt, filtered to .vb files, supplies the text; a rooted result
			// is made relative later by IsValid.
			textBoxSourceFile.Text = dlgEngine.GetSourceFile((IUMLElement) TargetElement, "Enter a Source File Name for Enum", "Visual Basic Files|*.vb");
			return;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			handleOKButton();
			return;
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
            ShowHelp(strContextId);
			return;
		}
		#endregion
	}
}
