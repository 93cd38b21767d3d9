namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of CSharpDialogAddField: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class CSharpDialogAddField
	{
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.labelAccess = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelInitialValue = new System.Windows.Forms.Label();
			this.textBoxInitialValue = new System.Windows.Forms.TextBox();
			this.radioModelAsAssociation = new System.Windows.Forms.RadioButton();
			this.radioButtonModelAsAttribute = new System.Windows.Forms.RadioButton();
			this.groupBoxFieldModifiers = new System.Windows.Forms.GroupBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxStatic = new System.Windows.Forms.CheckBox();
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonCancel.Click += this.buttonCancel_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox1, this.panel1, this.label5, this.label6, this.labelName, this.textBoxName, this.comboBoxAccess, this.button1, this.buttonOK, this.buttonCancel, this.buttonHelp, this.labelAccess, this.labelType, this.comboBoxType, this.labelAttributes, this.textBoxAttributes, this.labelInitialValue, this.textBoxInitialValue, this.radioModelAsAssociation, this.radioButtonModelAsAttribute, this.groupBoxFieldModifiers, this.checkBox5, this.checkBoxNew, this.checkBoxStatic });
			this.Text = "CSharpDialogAddField";
		}
	}
}
