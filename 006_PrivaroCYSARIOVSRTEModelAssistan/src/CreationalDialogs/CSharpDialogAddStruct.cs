/*
 * Collects the name, access, the new and unsafe modifiers, attribute text and a source file for a
 * C# struct, and creates the struct under the target element through the dialog engine. Initialize
 * must run first to set up the base state and the access choices. IsValid checks the name and, as
 * a side effect, rewrites a rooted source path inside the project folder into a relative one.
 * CreateElement then stores that path on the new struct.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using UML70INTERFACELib;
using RMSLib;
using RTE;


namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Dialog for adding a C# struct.
	/// </summary>
	internal partial class CSharpDialogAddStruct : BaseDialog
	{
		#region Windows Form Controls
        private const string strContextId = "%%%XDE_Add_CS_Class";
		#region Variables
		private GroupBox groupBoxBaseInterfaces;
		private AddInterfacesControl addInterfacesControl1;
		private Label labelAttributes;
		private Label labelAccess;
		private ComboBox comboBoxAccess;
		private GroupBox groupBoxModifiers;
		private CheckBox checkBoxNew;
		private CheckBox checkBoxUnsafe;
		private TextBox textBoxName;
		private TextBox textBoxAttributes;
		private Button buttonCancel;
		private Button buttonHelp;
		private Button buttonOK;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Label label5;
		private Label label6;
		private Label labelName;
		private Label labelSourseFile;
		private Button buttonSourseFile;
		private TextBox textBoxSourceFile;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion
		#endregion

		#region Constructor, Destructor
		public CSharpDialogAddStruct()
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
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		public override void Initialize(Irte Rte, object TargetElement,DialogEngine dlgEngine)
		{
			base.Initialize(Rte, TargetElement, dlgEngine);

			dlgEngine.InitializeAccessControl( comboBoxAccess );

			textBoxName.Focus();
		}

		/// <summary>
		/// A rooted path outside the project folder is rejected, and a relative path is accepted
		/// unchanged. Validation can rewrite textBoxSourceFile.Text before CreateElement reads it.
		/// </summary>
		protected override bool IsValid()
		{
			try
			{
				// Assume successful until error is found.
				bool result = true;

				if ( ! dlgEngine.IsValidElementName( labelName.Text, textBoxName.Text ) ) 
				{
					textBoxName.Focus();
					textBoxName.SelectAll();
					return false;
				}

				// Convert the full path name to a relative path name.
				if ( System.IO.Path.IsPathRooted( textBoxSourceFile.Text ) )
				{
					string projectFolder = GetProjectFolder( (IUMLElement) TargetElement );
					// The extra 1 also removes the separator. For example, with project folder
					// C:\Proj (7 characters), C:\Proj\src\S.cs becomes src\S.cs after removing 8
					// characters.
					if ( IsInFolder(textBoxSourceFile.Text, projectFolder) )
						textBoxSourceFile.Text = textBoxSourceFile.Text.Remove(0, projectFolder.Length+1);
					else
					{
						m_Reporter.ErrorMessage( "CSharpDialogAddDelegate.strErrFileNotInProject" );
						return false;
					}
				}
				return result;
			}
			catch( System.Exception e )
			{
				m_Reporter.Exception( e );
				return false;
			}
		}

		protected override void CreateElement(object TargetElement)
		{
			// With no target, nothing is created and createdElement stays unset.
			if ( TargetElement == null )
				return;

			try
			{
				IUMLClass structObject = dlgEngine.CreateStruct( (IUMLElement) TargetElement, textBoxName.Text );
				if ( structObject == null )
					return;

				dlgEngine.SetElementAccess( structObject, comboBoxAccess.Text );

				dlgEngine.SetModifierClassIsNew( structObject, checkBoxNew.Checked );
				dlgEngine.SetModifierClassIsUnsafe( structObject, checkBoxUnsafe.Checked );
				dlgEngine.SetElementAttributes( structObject, textBoxAttributes.Text );
				// The path is stored as the box holds it, which is relative if IsValid converted
				// it.
				dlgEngine.SetElementSourceFile ( structObject, textBoxSourceFile.Text );
				createdElement = structObject;
			}
			catch(System.Exception error)
			{
				m_Reporter.Exception( error );
			}
		}

		private void buttonSourseFile_Click(object sender, System.EventArgs e)
		{
			// The box's text is replaced with whatever the engine returns, and the file filter
			// offers only .cs files.
			textBoxSourceFile.Text = dlgEngine.GetSourceFile( (IUMLElement) TargetElement, 
				"Enter a Source File Name for Struct", "C# Files|*.cs" );
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			handleOKButton();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			ShowHelp(strContextId);
		}
	}
}
