using System;
using System.ComponentModel;
using System.Windows.Forms;
using RTE;
using UML70INTERFACELib;
using RMSLib;
using System.IO;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Dialog for adding a Visual Basic interface.
	/// </summary>
	internal partial class VBDialogAddInterface : BaseDialog
	{
		// String id used to invoke context sensitive help
		private const string	strContextId	= "%%%XDE_Add_VB_Interface";

		private Button buttonCancel;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Label label5;
		private Label label6;
		private GroupBox groupBoxModifiers;
		private Button buttonHelp;
		private Button buttonOK;
		private GroupBox groupBoxBaseInterfaces;
		private AddInterfacesControl addInterfacesControl1;
		private ComboBox comboBoxAccess;
		private Button buttonSourseFile;
		private Button buttonAppliedPattern;
		private Label labelAccess;
		private Label labelName;
		private Label labelSourseFile;
		private Label labelAppliedPattern;
		private Label labelAttributes;
		private TextBox textBoxName;
		private TextBox textBoxAttributes;
		private ComboBox comboBoxAppliedPattern;
		private CheckBox checkBoxShadows;
		private TextBox textBoxSourceFile;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public VBDialogAddInterface()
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
						// The message key belongs to another dialog but is used here for the same
						// rule.
						this.m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
						return false;
					}
				}

				// A relative or empty source path passes unchanged.
				return bSuccess;
			}
			catch (Exception exception)
			{
				m_Reporter.Exception(exception);
				return false;
			}
		}

		/// <summary>
		/// Create an interface given the information from the dialog box.
		/// </summary>
		/// <param name="TargetElement">The element to create the element in (or on).</param>
		protected override void CreateElement(object TargetElement)
		{
			// Nothing is created without a target, and createdElement is left unset.
			if (TargetElement == null) return;

			try
			{
				// Create the Interface
				IUMLInterface umlInterface = dlgEngine.CreateInterface((IUMLElement)TargetElement, this.textBoxName.Text);
				if (umlInterface == null) return;

				// Set the access of the interface (a constraint)
				dlgEngine.SetElementAccess(umlInterface, this.comboBoxAccess.Text);

				// Set the modifiers of the interface (a constraint)
				dlgEngine.SetModifierClassIsNew(umlInterface, this.checkBoxShadows.Checked);

				// Set the attributes of the interface (a constraint)
				dlgEngine.SetElementAttributes(umlInterface, this.textBoxAttributes.Text);

				// Set the sourcefile where the interface should be located (a constraint)
				dlgEngine.SetElementSourceFile(umlInterface, this.textBoxSourceFile.Text);

				// The chosen base interfaces become its generalizations.
				foreach (IUMLInterface baseInterface in this.addInterfacesControl1.SelectedInterfaces)
					dlgEngine.CreateGeneralization(umlInterface, baseInterface);

				this.createdElement = umlInterface;
			}
			catch (Exception exception)
			{
				m_Reporter.Exception(exception);
			}
		}

		#region General event handlers
		/// <summary>
		/// The prompt text names a delegate although this dialog creates an interface.
		/// </summary>
		private void buttonSourseFile_Click(object sender, EventArgs e)
		{
			this.textBoxSourceFile.Text = dlgEngine.GetSourceFile((IUMLElement)this.TargetElement, 
					"Enter a Source File Name for Delegate", "Visual Basic Files|*.vb");
		}

		/// <summary>
		/// The applied-pattern button only opens help.
		/// </summary>
		private void buttonAppliedPattern_Click(object sender, EventArgs e)
		{
			this.ShowHelp(strContextId);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			handleOKButton();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			ShowHelp(strContextId);
		}
		#endregion General event handlers
	}
}
