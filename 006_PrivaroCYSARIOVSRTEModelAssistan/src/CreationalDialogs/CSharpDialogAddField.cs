/*
 * Declares the form controls for adding a C# field: name, access, type, attribute text, initial
 * value, a choice between modelling the field as an association or as an attribute, and static and
 * new modifiers. The constructor only builds these controls, and Dispose releases the designer
 * container before handing off to the base dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Dialog to add Field to the CYSARIO model
	/// </summary>
	internal partial class CSharpDialogAddField : BaseDialog
	{
		private		const		string		strContextId = "%%%XDE_Add_CS_Field";
		/// <summary>
		/// member variables for UI elements
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.Label labelAttributes;
		private System.Windows.Forms.TextBox textBoxAttributes;
		private System.Windows.Forms.Label labelInitialValue;
		private System.Windows.Forms.TextBox textBoxInitialValue;
		/// <summary>
		/// The two radio buttons make the association or attribute choice mutually exclusive within
		/// their shared container.
		/// </summary>
		private System.Windows.Forms.RadioButton radioModelAsAssociation;
		private System.Windows.Forms.RadioButton radioButtonModelAsAttribute;
		private System.Windows.Forms.GroupBox groupBoxFieldModifiers;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBoxNew;
		private System.Windows.Forms.CheckBox checkBoxStatic;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CSharpDialogAddField()
		{
			// Builds and lays out all the controls declared above; nothing else is set up here.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only when disposing explicitly, and the base
			// dialog is always disposed afterwards.
			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#region Event handlers

		private void buttonOK_Click(object sender, System.EventArgs e) 
		{
		}

		private void buttonCancel_Click(object sender, System.EventArgs e) 
		{
		}
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
		{
		}


	}
}
