/*
 * Declares the form controls for adding a C# method. These are a name, access, return type with a
 * chooser button, attribute text, a source file box and button, and a signature box. There is also
 * a group of eight modifier checkboxes and a parameter list user control. The constructor only
 * builds these controls, and Dispose releases the designer container before handing off to the
 * base dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using UML70INTERFACELib;


namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// This class creates a UML method for  C#
	/// </summary>
	internal partial class CSharpDialogAddMethod : BaseDialog
	{
		private		const		string		strContextId = "%%%XDE_Add_CS_Method";
		/// <summary>
		/// member variables for UI elements
		/// </summary>
		private		System.Windows.Forms.Label					labelName;
		private		System.Windows.Forms.TextBox				textBoxAttributes;
		private		System.Windows.Forms.Label					labelType;
		private		System.Windows.Forms.TextBox				textBoxName;
		private		System.Windows.Forms.Label					labelAccess;
		private		System.Windows.Forms.Label					labelAttributes;
		private		System.Windows.Forms.ComboBox				comboBoxAccess;
		private		System.Windows.Forms.PictureBox				pictureBox1;
		private		System.Windows.Forms.Panel					panel1;
		private		System.Windows.Forms.Label					label5;
		private		System.Windows.Forms.Label					label6;
		private		System.Windows.Forms.Button					buttonSourceFile;
		private		System.Windows.Forms.ComboBox				comboBoxReturnType;
		private		System.Windows.Forms.Button					buttonReturnType;
		private		System.Windows.Forms.Label					label1;
		private		System.Windows.Forms.TextBox				textBoxSourceFile;
		private		System.Windows.Forms.GroupBox				groupBoxMethodModifiers;
		private		System.Windows.Forms.CheckBox				checkBoxNew;
		private		System.Windows.Forms.CheckBox				checkBoxOverride;
		private		System.Windows.Forms.CheckBox				checkBoxVirtual;
		private		System.Windows.Forms.CheckBox				checkBoxUnsafe;
		private		System.Windows.Forms.CheckBox				checkBoxAbstract;
		private		System.Windows.Forms.CheckBox				checkBoxExtern;
		private		System.Windows.Forms.CheckBox				checkBoxStatic;
		private		System.Windows.Forms.CheckBox				checkBoxSealed;
        /// <summary>
        /// Parameter list editor embedded in the parameters group box.
        /// </summary>
        private		CSharpParamsUserControl						cSharpParamsUserControl1;
        private     System.Windows.Forms.GroupBox				groupBoxParameters;
		private		System.Windows.Forms.Button					buttonOK;
		private		System.Windows.Forms.Button					buttonCancel;
		private		System.Windows.Forms.Button					buttonHelp;
		private		System.Windows.Forms.Label label3;
		private		System.Windows.Forms.TextBox textBoxSignature;
		private		System.ComponentModel.Container				components = null;


		public						CSharpDialogAddMethod()
		{
			// Builds and lays out all the controls declared above; nothing else is set up here.
			InitializeComponent();
            
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void		Dispose( bool disposing )
		{
			// The designer container is released only when disposing explicitly, and the base
			// dialog is always disposed afterwards.
			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

	    private void CSharpDialogAddMethod_Load(object sender, System.EventArgs e)
	    {
		
	    }

		#region Event Handlers
        private void comboBoxAccess_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void textBoxInitialValue_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void labelType_Click(object sender, System.EventArgs e)
        {
        }

        private void comboBoxType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void radioButtonModelAsAttribute_CheckedChanged(object sender, System.EventArgs e)
        {
			
        }

        private void labelAttributes_Click(object sender, System.EventArgs e)
        {
			
        }

        private void labelAccess_Click(object sender, System.EventArgs e)
        {
			
        }

        private void textBoxName_TextChanged(object sender, System.EventArgs e)
        {
			
        }

        private void radioModelAsAssociation_CheckedChanged(object sender, System.EventArgs e)
        {
			
        }

        private void textBoxAttributes_TextChanged(object sender, System.EventArgs e)
        {	
			
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
			
        }

        private void labelName_Click(object sender, System.EventArgs e)
        {
			
        }

        private void labelInitialValue_Click(object sender, System.EventArgs e)
        {
			
        }
        #endregion

        private void cSharpParamsUserControl1_Load(object sender, System.EventArgs e)
        {
		
        }
	}
}
