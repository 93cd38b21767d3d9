namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of VBDialogAddProperty: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class VBDialogAddProperty
	{
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.labelAttributes = new Label();
			this.buttonHelp = new Button();
			this.buttonCancel = new Button();
			this.buttonOK = new Button();
			this.groupBoxAssociatedField = new GroupBox();
			this.textBoxFieldName = new TextBox();
			this.labelFieldName = new Label();
			this.checkBoxCreateField = new CheckBox();
			this.buttonTypePicker = new Button();
			this.textBoxAttributes = new TextBox();
			this.labelName = new Label();
			this.comboBoxType = new ComboBox();
			this.comboBoxAccess = new ComboBox();
			this.textBoxName = new TextBox();
			this.labelAccess = new Label();
			this.labelType = new Label();
			this.pictureBox1 = new PictureBox();
			this.panel1 = new Panel();
			this.label5 = new Label();
			this.label6 = new Label();
			this.radioButtonGetSet = new RadioButton();
			this.radioButtonGet = new RadioButton();
			this.radioButtonSet = new RadioButton();
			this.groupBoxModifiers = new GroupBox();
			this.checkBoxShared = new CheckBox();
			this.checkBoxMustOverride = new CheckBox();
			this.checkBoxOverrides = new CheckBox();
			this.checkBoxShadows = new CheckBox();
			this.checkBoxOverridable = new CheckBox();
			this.groupBoxParameters = new GroupBox();
			this.checkBoxSpecifyParameters = new CheckBox();
			this.paramsUserControl = new VBParamsUserControl();
			this.checkBoxNotOverridable = new CheckBox();
			this.checkBoxDefault = new CheckBox();
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.KeyDown += this.VBDialogAddProperty_KeyDown;
			this.checkBoxCreateField.CheckedChanged += this.checkBoxCreateField_CheckedChanged;
			this.checkBoxDefault.CheckedChanged += this.checkBoxDefault_CheckedChanged;
			this.checkBoxSpecifyParameters.CheckedChanged += this.checkBoxSpecifyParameters_CheckedChanged;
			this.buttonTypePicker.Click += this.buttonTypePicker_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.labelAttributes, this.buttonHelp, this.buttonCancel, this.buttonOK, this.groupBoxAssociatedField, this.textBoxFieldName, this.labelFieldName, this.checkBoxCreateField, this.buttonTypePicker, this.textBoxAttributes, this.labelName, this.comboBoxType, this.comboBoxAccess, this.textBoxName, this.labelAccess, this.labelType, this.pictureBox1, this.panel1, this.label5, this.label6, this.radioButtonGetSet, this.radioButtonGet, this.radioButtonSet, this.groupBoxModifiers, this.checkBoxShared, this.checkBoxMustOverride, this.checkBoxOverrides, this.checkBoxShadows, this.checkBoxOverridable, this.groupBoxParameters, this.checkBoxSpecifyParameters, this.paramsUserControl, this.checkBoxNotOverridable, this.checkBoxDefault });
			this.Text = "VBDialogAddProperty";
		}
	}
}
