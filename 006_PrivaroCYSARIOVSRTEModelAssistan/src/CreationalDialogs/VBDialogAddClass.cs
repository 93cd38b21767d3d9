/*
 * Collects the settings for a new Visual Basic class and writes them into the model. Initialize
 * fills the access and base-class choices. IsValid checks the name and turns a rooted source path
 * inside the project folder into a project-relative one. CreateElement creates the class through
 * the dialog engine, then applies access, modifiers, attributes, source file, interfaces and, when
 * one is found, a base-class generalization. SetModifiers keeps MustInherit and NotInheritable
 * from both being checked, and the button handlers fill the source file and base class from
 * choosers.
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
	/// Dialog for adding a Visual Basic class.
	/// </summary>
	internal partial class VBDialogAddClass : BaseDialog
	{
		/// <summary>
		/// Help context passed to ShowHelp from the Help button.
		/// </summary>
		private const string strContextId = @"%%%XDE_Add_VB_Class";
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.GroupBox groupBoxBaseInterfaces;
		private Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs.AddInterfacesControl addInterfacesControl1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.GroupBox groupBoxModifiers;
		private System.Windows.Forms.Label labelAttributes;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxAttributes;
		private System.Windows.Forms.Label labelBaseClass;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Button buttonBaseClass;
		private System.Windows.Forms.Label labelSourseFile;
		private System.Windows.Forms.Button buttonAppliedPattern;
		private System.Windows.Forms.Label labelAppliedPattern;
		private System.Windows.Forms.ComboBox comboBoxBaseClass;
		private System.Windows.Forms.ComboBox comboBoxAppliedPattern;
		private System.Windows.Forms.CheckBox checkBoxShadows;
		private System.Windows.Forms.CheckBox checkBoxMustInherit;
		private System.Windows.Forms.CheckBox checkBoxNotInheritable;
		private System.Windows.Forms.TextBox textBoxSourceFile;
		private System.Windows.Forms.Button buttonSourceFile;
		private System.ComponentModel.Container components = null;
 
		public VBDialogAddClass()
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

				// An invalid name ends validation at once and selects the name text so it can be
				// retyped.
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
				// Relative paths are accepted as typed; only rooted paths are checked against the
				// project folder.
				if (System.IO.Path.IsPathRooted(textBoxSourceFile.Text))
				{
					// Get the folder of the project
					strProjectFolder = GetProjectFolder((IUMLElement) TargetElement);
					if (IsInFolder(textBoxSourceFile.Text, strProjectFolder))
						textBoxSourceFile.Text = textBoxSourceFile.Text.Remove(0, strProjectFolder.Length + 1);
					else
					{
						// A rooted path outside the project folder blocks the dialog with an error
						// message.
						m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
						return false;
					}
				}

				return result;
			}
			catch(Exception ex)
			{
				// Any exception is reported and treated as failed validation.
				m_Reporter.Exception(ex);
				return false;
			}
		}

		public override void Initialize(Irte Rte, Object TargetElement, DialogEngine dlgEngine)
		{
			base.Initialize(Rte, TargetElement, dlgEngine);
			dlgEngine.InitializeAccessControl(comboBoxAccess);
			dlgEngine.InitializeDotNetTypeControl(comboBoxBaseClass);
			textBoxName.Focus();
		}

		protected override void CreateElement(Object TargetElement)
		{
			if (TargetElement == null)
				return;
				
			try
			{
				// Nothing further is set if the engine returns no class.
				IUMLClass umlClass = dlgEngine.CreateClass((IUMLElement) TargetElement, textBoxName.Text);
            
				// Continue setting properties only if a valid element was retrieved or created
				if (umlClass == null)
					return;

				// The access, modifier, attribute, source-file and interface settings are all
				// applied to the class that CreateClass just returned.
				dlgEngine.SetElementAccess(umlClass, comboBoxAccess.Text);
				dlgEngine.SetModifierClassIsAbstract(umlClass, checkBoxMustInherit.Checked);	// Must Inherit
				dlgEngine.SetModifierClassIsSealed(umlClass, checkBoxNotInheritable.Checked);	// Not Inheritable
				dlgEngine.SetModifierClassIsNew(umlClass, checkBoxShadows.Checked);				// Shadows
				dlgEngine.SetElementAttributes(umlClass, textBoxAttributes.Text);
				dlgEngine.SetSourceFile(umlClass, textBoxSourceFile.Text);
				dlgEngine.ImplementInterfacesInClass(umlClass, addInterfacesControl1.SelectedInterfaces);
				// The base class, when a model holds it, becomes the class's generalization.
				IUMLClass baseClass = dlgEngine.FindUmlClass(comboBoxBaseClass.Text, "");
				// If no class matches the combo text, the class is created without a
				// generalization.
				if (baseClass != null)
					dlgEngine.CreateGeneralization(umlClass, baseClass);

				// createdElement is set only if every step above returned without throwing; a
				// caught exception leaves it unchanged.
				this.createdElement = umlClass;
			}
			catch (Exception e)
			{
				this.m_Reporter.Exception(e);
			}
		}


		private void SetModifiers()
		{
			// Checking either box disables the other, and clearing both leaves both enabled, so
			// the two never end up checked together.
			checkBoxMustInherit.Enabled = (!checkBoxNotInheritable.Checked);
			checkBoxNotInheritable.Enabled = (!checkBoxMustInherit.Checked);
		}

		#region Event Handlers
		private void buttonSourceFile_Click(object sender, System.EventArgs e)
		{
			// The engine's file prompt, filtered to .vb files, supplies the text; a rooted result
			// is made relative later by IsValid.
			textBoxSourceFile.Text = dlgEngine.GetSourceFile((IUMLElement) TargetElement, "Enter a Source File Name for Class", "Visual Basic Files|*.vb");
			return;
		}

		private void buttonBaseClass_Click(object sender, System.EventArgs e)
		{
            // The chooser starts from the current text and is limited to class elements; its
            // result replaces the combo text.
            comboBoxBaseClass.Text = InvokeInheritableTypeChooser(comboBoxBaseClass.Text, RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_CLASS);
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

		private void buttonAppliedPattern_Click(object sender, System.EventArgs e)
		{
		}


		private void checkBoxMustInherit_CheckedChanged(object sender, System.EventArgs e)
		{
			SetModifiers();
		}

		private void checkBoxNotInheritable_CheckedChanged(object sender, System.EventArgs e)
		{
			SetModifiers();
		}

		private void checkBoxShadows_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shadows is not part of the exclusive pair, so this call only reapplies the current
			// state of the other two boxes.
			SetModifiers();
		}
		#endregion


	}
}
