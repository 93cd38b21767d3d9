using System;
using System.ComponentModel;
using System.Windows.Forms;
using RTE;
using UML70INTERFACELib;
using System.IO;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Dialog for adding a Visual Basic structure.
	/// </summary>
	internal partial class VBDialogAddStructure : BaseDialog
	{
		// String id used to invoke context sensitive help
		private const string	strContextId	= "%%%XDE_Add_VB_Structure";

		private GroupBox groupBoxBaseInterfaces;
		private AddInterfacesControl addInterfacesControl1;
		private Label labelAttributes;
		private Label labelAccess;
		private ComboBox comboBoxAccess;
		private GroupBox groupBoxModifiers;
		private TextBox textBoxName;
		private TextBox textBoxAttributes;
		private Button buttonCancel;
		private Button buttonHelp;
		private Button buttonOK;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Label label5;
		private Label label6;
		private Label labelSourseFile;
		private Label labelName;
		private Button buttonSourceFile;
		private TextBox textBoxSourceFile;
		private CheckBox checkBoxShadows;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public VBDialogAddStructure()
		{
			// Required for Windows Form Designer support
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

		/// <summary>
		/// Initialize the dialog box.
		/// </summary>
		/// <param name="TargetElement">The element the dialog was invoked to create element(s) in/on.</param>
		public override void Initialize(Irte Rte, object TargetElement, DialogEngine dlgEngine)
		{
			base.Initialize (Rte, TargetElement, dlgEngine);
			dlgEngine.InitializeAccessControl(this.comboBoxAccess);

			// Set the focus on the name textbox
			this.textBoxName.Focus();
		}

		/// <summary>
		/// Validate the info. entered by the user
		/// </summary>
		/// <returns>True if info. is considered valid.</returns>
		protected override bool IsValid()
		{
			try
			{
				bool bSuccess = true;
				// The element must be given a name
				if (!dlgEngine.IsValidElementName(this.labelName.Text, this.textBoxName.Text))
				{
					this.textBoxName.Focus();
					this.textBoxName.SelectAll();
					return false;
				}

				// Does the file contain the project path and is it located there,
				// we want to have a relative path.
				if (System.IO.Path.IsPathRooted(this.textBoxSourceFile.Text)) 
				{
					// It is a rooted string now check if it is contained in the project folder
					string projFolder = GetProjectFolder((IUMLElement)this.TargetElement);
					if (IsInFolder(this.textBoxSourceFile.Text, projFolder))
					{
						// It is located in the project folder, so remove the project folder info.
						this.textBoxSourceFile.Text = this.textBoxSourceFile.Text.Remove(0, projFolder.Length + 1);
					} 
					else
					{
						// The message key is shared with another dialog for the same rule.
						this.m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
						return false;
					}
				}

				return bSuccess;
			}
			catch (Exception exception)
			{
				m_Reporter.Exception(exception);
				return false;
			}
		}

		/// <summary>
		/// Create a structure given the information from the dialog box.
		/// </summary>
		/// <param name="TargetElement">The element to create the element in (or on).</param>
		protected override void CreateElement(object TargetElement)
		{
			if (TargetElement == null)
				return;

			try
			{
				// Create the structure
				IUMLClass umlClassStructure = dlgEngine.CreateStruct((IUMLElement)TargetElement, this.textBoxName.Text);
				if (umlClassStructure == null) return;
				
				// Set the access of the structure (a constraint)
				dlgEngine.SetElementAccess(umlClassStructure, this.comboBoxAccess.Text);

				// Set the modifiers of the structure (a constraint)
				dlgEngine.SetModifierClassIsNew(umlClassStructure, this.checkBoxShadows.Checked);
							
				// Set the attributes of the structure (a constraint)
				dlgEngine.SetElementAttributes(umlClassStructure, this.textBoxAttributes.Text);

				// Set the sourcefile where the structure should be located (a constraint)
				dlgEngine.SetElementSourceFile(umlClassStructure, this.textBoxSourceFile.Text);

				this.createdElement = umlClassStructure;
			}
			catch (Exception exception)
			{
				m_Reporter.Exception(exception);
			}
		}

		#region General event handlers
		private void buttonSourceFile_Click(object sender, EventArgs e)
		{
			// The prompt names an interface although this dialog creates a structure.
			this.textBoxSourceFile.Text = dlgEngine.GetSourceFile((IUMLElement)this.TargetElement, 
					"Enter a Source File Name for Interface", "Visual Basic|*.vb");
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			handleOKButton();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			ShowHelp(strContextId);
		}

		/// <summary>
		/// This handler does nothing, so changing the checkbox triggers no update.
		/// </summary>
		private void checkBoxNew_CheckedChanged(object sender, EventArgs e)
		{
		}
		#endregion General event handlers
	}
}
