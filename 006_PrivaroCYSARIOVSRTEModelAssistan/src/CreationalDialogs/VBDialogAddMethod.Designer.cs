namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of VBDialogAddMethod: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class VBDialogAddMethod
	{
		private void InitializeComponent()
		{
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelAccess = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.textBoxSignature = new System.Windows.Forms.TextBox();
			this.groupBoxParameters = new System.Windows.Forms.GroupBox();
			this.cSharpParamsUserControl1 = new CSharpParamsUserControl();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.comboBoxReturnType = new System.Windows.Forms.ComboBox();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.buttonReturnType = new System.Windows.Forms.Button();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelType = new System.Windows.Forms.Label();
			this.groupBoxMethodModifiers = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.checkBoxOverrides = new System.Windows.Forms.CheckBox();
			this.checkBoxShadows = new System.Windows.Forms.CheckBox();
			this.labelReturnType = new System.Windows.Forms.Label();
			this.labelSignature = new System.Windows.Forms.Label();
			this.checkBoxNonOverridable = new System.Windows.Forms.CheckBox();
			this.checkBoxOverride = new System.Windows.Forms.CheckBox();
			this.checkBoxMustOverride = new System.Windows.Forms.CheckBox();
			this.checkBoxShared = new System.Windows.Forms.CheckBox();
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.comboBoxAccess, this.buttonHelp, this.panel1, this.label5, this.label6, this.buttonSourceFile, this.textBoxAttributes, this.labelAccess, this.buttonOK, this.textBoxSignature, this.groupBoxParameters, this.cSharpParamsUserControl1, this.labelName, this.textBoxSourceFile, this.comboBoxReturnType, this.textBoxName, this.buttonReturnType, this.labelAttributes, this.buttonCancel, this.labelType, this.groupBoxMethodModifiers, this.pictureBox1, this.checkBoxOverrides, this.checkBoxShadows, this.labelReturnType, this.labelSignature, this.checkBoxNonOverridable, this.checkBoxOverride, this.checkBoxMustOverride, this.checkBoxShared });
			this.Text = "VBDialogAddMethod";
		}
	}
}
