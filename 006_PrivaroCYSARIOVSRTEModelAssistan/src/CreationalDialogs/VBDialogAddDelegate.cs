/*
 * Collects the settings for a new Visual Basic delegate and models it as a class. The class gets
 * an Invoke operation that carries the return type and parameters, plus a generalization to
 * System.MulticastDelegate. IsValid checks the name, the source path, the parameter list and, for
 * a package target, asks whether a package without the namespace stereotype should still be used.
 * When the target is a class, Initialize takes the source file from that class and locks the
 * source-file inputs.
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
	/// Dialog for adding a Visual Basic delegate.
	/// </summary>
	internal partial class VBDialogAddDelegate : BaseDialog
	{
		/// <summary>
		/// Help context used by the Help button and by the F1 key handler.
		/// </summary>
		private const string strContextId = @"%%%XDE_Add_VB_Delegate";
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox textBoxSourceFile;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonReturnType;
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Button buttonSourceFile;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.GroupBox groupBoxParameters;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox textBoxAttribute;
		private System.Windows.Forms.GroupBox groupBoxModifiers;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Label labelSourceFile;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.CheckBox checkBoxShadows;
		private System.Windows.Forms.Label labelAttributes;
		private Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs.VBParamsUserControl paramsUserControl;
		private System.ComponentModel.IContainer components = null;
 
		internal VBDialogAddDelegate():base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			textBoxName.Focus();
			// The first access entry and the first return type are preselected, so both combos
			// start with a value.
			comboBoxAccess.SelectedIndex = 0;
			comboBoxType.SelectedIndex = 0;
			// Optional parameters and initializers are hidden in the embedded parameter control.
			paramsUserControl.CheckBoxOptional.Visible = false;
			paramsUserControl.LabelInitializer.Visible = false;
			paramsUserControl.TextBoxInitializer.Visible = false;
			// Drops the third entry from the parameter control's modifier list.
			paramsUserControl.ComboBoxParameterModifiers.Items.RemoveAt(2);
		}

		/// <summary>
		/// This method instructs the UI component to initalize itself
		/// using the supplied RTE and element.
		/// </summary>
		public override void Initialize(Irte Rte, Object TargetElement, DialogEngine dlgEngine)
		{
			base.Initialize(Rte, TargetElement, dlgEngine);
			// A delegate placed in a class shares that class's source file, so the file inputs are
			// disabled.
			if (TargetElement is IUMLClass)
			{
				IUMLClass parentClass = (IUMLClass) TargetElement;
				textBoxSourceFile.Text = dlgEngine.GetSourceFile(parentClass);
			
				labelSourceFile.Enabled = false;
				textBoxSourceFile.Enabled = false;
				buttonSourceFile.Enabled = false;
			}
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

		protected override void CreateElement(Object TargetElement)
		{
			if (TargetElement == null)
				return;

			try
			{
				// The delegate is created as an IUMLClass; a null result stops the rest of
				// creation.
				IUMLClass umlDelegate = dlgEngine.CreateDelegate((IUMLElement) TargetElement, textBoxName.Text);
				if (umlDelegate == null)
					return;
				dlgEngine.SetDelegateAccess(umlDelegate, comboBoxAccess.Text);
				dlgEngine.SetModifierClassIsNew(umlDelegate, checkBoxShadows.Checked);
				dlgEngine.SetDelegateAttributes(umlDelegate, textBoxAttribute.Text);
				dlgEngine.SetSourceFile(umlDelegate, textBoxSourceFile.Text);
				//create operation invoke() in the class Delegate
				IUMLOperation umlOperation = dlgEngine.CreateOperation(umlDelegate,"Invoke",comboBoxType.Text );
				if (umlOperation != null)
					dlgEngine.AddParametersToOperation(umlOperation, paramsUserControl.GetEnumerator());

				//create the relationship: Generalization between this class and the class System.MulticastDelegate
				CreateGeneralizationToMulticastDelegate(umlDelegate);
				this.createdElement = umlDelegate;
			}
			catch (Exception e)
			{
				this.m_Reporter.Exception(e);
			}
		}

		private void CreateGeneralizationToMulticastDelegate(IUMLClass umlClass)
		{
			if (umlClass == null)
				return;
			try
			{
				// Without a relationship collection or a model class for System.MulticastDelegate,
				// the delegate is left without a generalization.
				IRMSElementCollection col = umlClass.GetRelationshipCollection();
				if (col == null)
					return;

				IUMLClass cls = dlgEngine.FindUmlClass("System.MulticastDelegate", "delegate");
				if (cls == null)
					return;

				IUMLGeneralization relationship = null;
				// The new generalization goes in at position 0 of the delegate's relationship
				// collection and points to the found class.
				relationship = (IUMLGeneralization) col.CreateElementByKindAt((short) RTE_UML_METAMODEL_ELEMENT.RTE_MM_UML_GENERALIZATION, 0);
				relationship.To = cls;
			}
			catch (Exception e)
			{
				this.m_Reporter.Exception(e);
			}
		}


        protected override bool IsValid()
		{
			// result is false only when the user declines the package question below; the other
			// failures return directly.
			bool result = true;
			try
			{
				// Verify the element type and name were set correctly.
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
						m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
						return false;
					}
				}
				// Runs the parameter control's own check only after the name and source path have
				// passed.
				if (!paramsUserControl.IsValid())
					return false;

				// Check if the target element is a package and valid as a delegate owner
				if (TargetElement is IUMLPackage)
				{
					IUMLPackage targetPackage = (IUMLPackage) TargetElement;
					// A read action is opened around reading the package stereotype and completed
					// afterwards.
					IModelAction action = Rte.Services.ModelAssistantActionManager.CreateReadAction();
					if (targetPackage.StereotypeName != "namespace")
					{
						DialogResult r = m_Reporter.Question("CSharpDialogAddDelegate.strQuePackageNotNamespace", targetPackage.Name);
						// Answering anything other than Yes makes validation fail without an error
						// message.
						result = r == DialogResult.Yes;
					}
					action.Complete();
					action = null;
				}
			}
			catch(Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}
			return result;
		}

		#region Event Handlers

		private void buttonSourceFile_Click(object sender, System.EventArgs e)
		{
			string strProjectFolder = GetProjectFolder((IUMLElement) TargetElement);
			openFileDialog.InitialDirectory = strProjectFolder;
			// The open dialog reappears after each file outside the project folder until the user
			// picks one inside it or cancels.
			while (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				string strFileName = openFileDialog.FileName;
				if (IsInFolder(strFileName, strProjectFolder))
				{
				  // The absolute path is stored here; IsValid turns it into a project-relative
				  // one.
				  textBoxSourceFile.Text = strFileName;
				  return;
				}
				m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
			}
			return;
		}

		internal override string InvokeTypeChooser(string strCurrentType)
		{
			// The type chooser is called with the delegate element kind.
			return InvokeTypeChooser(strCurrentType, RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_DELEGATE);
		}

		private void buttonReturnType_Click(object sender, System.EventArgs e)
		{
			comboBoxType.Text = InvokeTypeChooser(comboBoxType.Text);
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

		private void VBDialogAddDelegate_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 opens the same help topic as the Help button.
			if (e.KeyCode.Equals(Keys.F1))
				ShowHelp(strContextId);
		}
    }
}
