/*
 * Holds a dialog that creates a C# interface under the target element. Initialize fills the access
 * dropdown once the base dialog is set up. IsValid checks the name and turns an absolute source
 * path inside the project folder into a project-relative one. CreateElement creates the interface
 * and applies the access, new and unsafe modifiers, attributes and source file. It then adds one
 * generalization per base interface picked in the interface list control and stores the result in
 * createdElement.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// This class creates a UML interface.
	/// </summary>
	internal partial class CSharpDialogAddInterface : BaseDialog
	{
		/// <summary>
		/// Help context id used by the Help button.
		/// </summary>
		private		const		string		strContextId = "%%%XDE_Add_CS_Interface";
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBoxBaseInterfaces;
		private AddInterfacesControl addInterfacesControl1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.CheckBox checkBoxNew;
		private System.Windows.Forms.CheckBox checkBoxUnsafe;
		private System.Windows.Forms.Label labelAttributes;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxAttributes;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelSourseFile;
		private System.Windows.Forms.Button buttonSourseFile;
		private System.Windows.Forms.Label labelAppliedPattern;
		private System.Windows.Forms.Button buttonAppliedPattern;
		private System.Windows.Forms.GroupBox groupBoxModifiers;
		private System.Windows.Forms.ComboBox comboBoxAppliedPattern;
		private System.Windows.Forms.TextBox textBoxSourceFile;
		private					System.ComponentModel.Container	components = null;
		/// <summary>
		/// The constructor initializes the UI.
		/// </summary>
		public CSharpDialogAddInterface()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}
		public override void Initialize(RTE.Irte Rte, object TargetElement, DialogEngine dlgEngine)
		{
			// The base setup runs first; the access dropdown is then filled through the engine
			// passed in.
			base.Initialize(Rte, TargetElement, dlgEngine);
			// set up dropdown for access
			dlgEngine.InitializeAccessControl(comboBoxAccess);
			textBoxName.Focus();
		}

		/// <summary>
		/// A relative source path passes unchanged, and an absolute path must lie inside the
		/// project folder or validation fails with an error message. A failed name check focuses
		/// and selects the name box. Exceptions are reported and count as invalid.
		/// </summary>
		protected override bool IsValid()
		{
			try
			{
				bool bOk = true;
				if(!dlgEngine.IsValidElementName(labelName.Text, textBoxName.Text))
				{
					textBoxName.Focus();
					textBoxName.SelectAll();
					return false;
				}

				string strInitialDir;
				if(Path.IsPathRooted(textBoxSourceFile.Text))
				{
					strInitialDir = GetProjectFolder((IUMLElement)TargetElement);
					// The folder must be followed by a separator, so a sibling folder such as
					// "C:\Proj2" does not match "C:\Proj".
					if(IsInFolder(textBoxSourceFile.Text, strInitialDir)
						== true)
					{
						// The folder prefix and its separator are cut off. For example, folder
						// "C:\Proj" (7 characters) with file "C:\Proj\Src\I.cs" removes 8
						// characters, leaving "Src\I.cs". CreateElement later reads this rewritten
						// text from the box.
						textBoxSourceFile.Text = 
							textBoxSourceFile.Text.Remove(0, strInitialDir.Length + 1); 
					}
					else
					{
						m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
						return false;
					}
				}
				return bOk;
			}
			catch (Exception e)
			{
				m_Reporter.Exception(e);
				return false;
			}
		}

		protected override void CreateElement(object TargetElement)
		{
			// A null target or a null result from the engine ends the method quietly, with
			// createdElement left unset.
			if(TargetElement == null)
				return;
			try
			{
				IUMLInterface umlInterface = dlgEngine.CreateInterface((IUMLElement)TargetElement, textBoxName.Text);
				if(umlInterface == null)
					return;
				dlgEngine.SetElementAccess(umlInterface, comboBoxAccess.Text);

				dlgEngine.SetModifierClassIsNew(umlInterface, checkBoxNew.Checked);
				dlgEngine.SetModifierClassIsUnsafe(umlInterface, checkBoxUnsafe.Checked);

				dlgEngine.SetElementAttributes(umlInterface, textBoxAttributes.Text);
				dlgEngine.SetElementSourceFile(umlInterface, textBoxSourceFile.Text);
				// The chosen base interfaces become its generalizations.
				foreach (IUMLInterface baseInterface in addInterfacesControl1.SelectedInterfaces)
					dlgEngine.CreateGeneralization(umlInterface, baseInterface);

				// createdElement is assigned only after every setting and generalization above has
				// succeeded; an exception skips this line.
				this.createdElement = umlInterface;
			}
			catch(System.Exception e)
			{
				m_Reporter.Exception(e);
			}
		}
		#region Event handlers

		private void buttonOK_Click(object sender, System.EventArgs e) 
		{
			this.handleOKButton();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			this.ShowHelp(strContextId);
		}

		private void buttonSourseFile_Click(object sender, System.EventArgs e)
		{
			// The picked file replaces whatever was typed and is checked against the project
			// folder again in IsValid.
			textBoxSourceFile.Text
				= dlgEngine.GetSourceFile((IUMLElement)TargetElement, "Enter a Source File Name for Delegate", "C# Files|*.cs");
		}
		#endregion
	}
}
