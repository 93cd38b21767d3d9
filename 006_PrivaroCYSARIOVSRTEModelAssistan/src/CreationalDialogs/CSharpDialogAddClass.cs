/*
 * Collects the name, access, modifiers, attributes, source file, base class and implemented
 * interfaces for a new C# class, then builds that class in the UML model through the DialogEngine.
 * Initialize must run after construction and before the dialog is used. It hands the Rte, target
 * element and engine to the base dialog and fills the access and base-class lists. The OK button
 * passes control to the base dialog's handleOKButton, while the IsValid and CreateElement
 * overrides supply the checks and the model changes. IsValid may rewrite a rooted source path into
 * a project-relative one in the same text box that CreateElement later reads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;
using System.Resources;
using System.Drawing.Design;

using RTE;
using UML70INTERFACELib;
using EnvDTE;
using System.IO;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Summary description for CSharpDialogAddClass.
	/// </summary>
	internal partial class CSharpDialogAddClass : BaseDialog
	{
        /// <summary>
        /// Help context key that the Help button passes to ShowHelp.
        /// </summary>
        private const string strContextId = "%%%XDE_Add_CS_Class";

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.CheckBox checkBoxNew;
		private System.Windows.Forms.CheckBox checkBoxUnsafe;
		private System.Windows.Forms.CheckBox checkBoxAbstract;
		private System.Windows.Forms.CheckBox checkBoxSealed;
		private System.Windows.Forms.Label labelAttributes;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxAttributes;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelBaseClass;
		private System.Windows.Forms.Button buttonBaseClass;
		private System.Windows.Forms.Label labelSourseFile;
		private System.Windows.Forms.Button buttonSourseFile;
		private System.Windows.Forms.Label labelAppliedPattern;
		private System.Windows.Forms.Button buttonAppliedPattern;
		private System.Windows.Forms.GroupBox groupBoxBaseInterfaces;
		private AddInterfacesControl addInterfacesControl1;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBoxModifiers;
		private System.Windows.Forms.ComboBox comboBoxBaseClass;
		private System.Windows.Forms.ComboBox comboBoxAppliedPattern;
        private System.Windows.Forms.TextBox textBoxSourceFile;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Bound to the Rte only in Initialize, so it is not ready before that call.
        /// </summary>
        private InterfaceUtilities intfUtil = new InterfaceUtilities();

		public CSharpDialogAddClass()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


        #region Base dialog redefined functions

        /// <summary>
        /// base.Initialize runs first so the base dialog holds the Rte, target and engine that the
        /// handlers later read; the engine then fills the access and base-class drop-downs.
        /// </summary>
        public override void Initialize( Irte Rte, Object TargetElement, DialogEngine dlgEngine )
        {
            base.Initialize( Rte, TargetElement, dlgEngine );

            dlgEngine.InitializeAccessControl(comboBoxAccess);
            dlgEngine.InitializeDotNetTypeControl(comboBoxBaseClass);

            intfUtil.Initialize( Rte );

            textBoxName.Focus();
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

        #endregion


        #region Define DialogEngine event handler

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
            handleOKButton();
		}

        /// <summary>
        /// All four modifier check boxes call SetModifiers, but it only couples abstract and
        /// sealed, so new and unsafe changes leave every check box as it was.
        /// </summary>
        private void checkBoxAbstract_CheckedChanged(object sender, System.EventArgs e)
		{
			SetModifiers();
		}

		private void checkBoxSealed_CheckedChanged(object sender, System.EventArgs e)
		{
			SetModifiers();
		}

		private void checkBoxNew_CheckedChanged(object sender, System.EventArgs e)
		{
			SetModifiers();		
		}

		private void checkBoxUnsafe_CheckedChanged(object sender, System.EventArgs e)
		{
			SetModifiers();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			ShowHelp( strContextId );
		}

		private void buttonSourseFile_Click(object sender, System.EventArgs e)
		{
			// The file the engine returns replaces the text box; IsValid later checks that text
			// against the project folder.
			textBoxSourceFile.Text = dlgEngine.GetSourceFile( (IUMLElement)TargetElement, "Enter a Source File Name for Delegate", "C# Files|*.cs");
		}

		private void buttonBaseClass_Click(object sender, System.EventArgs e)
		{
			// The chooser starts from the current combo text and its result overwrites it;
			// CreateElement only reads this text, so a typed name works the same way.
			comboBoxBaseClass.Text = InvokeInheritableTypeChooser(comboBoxBaseClass.Text, 0);
		}

		private void buttonAppliedPattern_Click(object sender, System.EventArgs e)
		{
		}
        #endregion


        #region Base dialog redefined virtual functions

        protected override bool IsValid()
		{
			try
			{
				bool bValid = true;

				// A rejected name puts focus back on the name box with its text selected, and no
				// later check runs.
				if( !dlgEngine.IsValidElementName(labelName.Text, textBoxName.Text) )
				{
					textBoxName.Focus();
					textBoxName.SelectAll();
					return false;
				}
				
                // Check source file location
                if (Path.IsPathRooted(textBoxSourceFile.Text))
                {
                    // A rooted path passes only inside the project folder and is then made
                    // relative by cutting the folder plus one separator, e.g. folder C:\Proj with
                    // file C:\Proj\Src\A.cs leaves Src\A.cs; since the box is rewritten, a second
                    // IsValid call sees a relative path, which this step does not check.
                    String strErrMsg = GetProjectFolder((IUMLElement)TargetElement);
                    // StartsWith here is case-sensitive, and the folder must be followed by a
                    // separator, so a sibling folder whose name only extends the project folder's
                    // name does not pass.
                    if (IsInFolder(textBoxSourceFile.Text, strErrMsg))
                        textBoxSourceFile.Text = textBoxSourceFile.Text.Remove(0, strErrMsg.Length + 1);
                    else
                    {
                        m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
                        return false;
                    }
                }

				return bValid;
			}
			catch(Exception ex)
			{
				// Any exception during validation is reported and counts as invalid.
				m_Reporter.Exception( ex );
				return false;
			}
		}

        protected override void CreateElement(Object TargetElement)
        {
            // Without a target nothing is created and createdElement keeps its earlier value.
            if (TargetElement == null)
                return;

            try
            {
                // A null class from the engine stops the method before any property is set.
                IUMLClass element = dlgEngine.CreateClass((IUMLElement)TargetElement, textBoxName.Text);
                if (element == null)
                    return;

                //
                // Set class attributes
                //
                dlgEngine.SetElementAccess(element, comboBoxAccess.Text);
                // Each modifier is written straight from its check box; SetModifiers is what keeps
                // abstract and sealed from both being checked in the UI.
                dlgEngine.SetModifierClassIsAbstract(element, checkBoxAbstract.Checked);
                dlgEngine.SetModifierClassIsSealed(element, checkBoxSealed.Checked);
                dlgEngine.SetModifierClassIsNew(element, checkBoxNew.Checked);
                dlgEngine.SetModifierClassIsUnsafe(element, checkBoxUnsafe.Checked);
                dlgEngine.SetElementAttributes(element, textBoxAttributes.Text);
                dlgEngine.SetSourceFile(element, textBoxSourceFile.Text);

                // Set Implemented interfaces
                dlgEngine.ImplementInterfacesInClass(element, this.addInterfacesControl1.SelectedInterfaces);

                // The base class, when a model holds it, becomes the class's generalization.
                IUMLClass baseClass = dlgEngine.FindUmlClass(comboBoxBaseClass.Text, "");
                // A base-class name that FindUmlClass cannot resolve leaves the class without a
                // generalization and raises no error.
                if (baseClass != null)
                    dlgEngine.CreateGeneralization(element, baseClass);

                // createdElement is assigned last, so an exception in any earlier step leaves it
                // unchanged; the exception is only reported, not rethrown.
                createdElement = element;
            }
            catch (System.Exception e)
            {
                m_Reporter.Exception(e);
            }

            return;
        }

		/// <summary>
		/// Checking abstract disables sealed and the reverse; clearing either one re-enables the
		/// other, so clicking alone can never check both.
		/// </summary>
		private void SetModifiers()
		{
			checkBoxAbstract.Enabled = !(checkBoxSealed.Checked);
			checkBoxSealed.Enabled = !(checkBoxAbstract.Checked);
		}

        #endregion
	}
}
