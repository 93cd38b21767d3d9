namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of CSharpDialogAddProperty: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class CSharpDialogAddProperty
	{
		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.pictureBox1 = new PictureBox();
			this.label5 = new Label();
			this.label6 = new Label();
			this.buttonTypePicker = new Button();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.buttonHelp = new Button();
			this.textBoxName = new TextBox();
			this.comboBoxAccess = new ComboBox();
			this.comboBoxType = new ComboBox();
			this.textBoxAttributes = new TextBox();
			this.checkBoxStatic = new CheckBox();
			this.checkBoxVirtual = new CheckBox();
			this.checkBoxOverride = new CheckBox();
			this.checkBoxNew = new CheckBox();
			this.checkBoxSealed = new CheckBox();
			this.checkBoxExtern = new CheckBox();
			this.checkBoxUnsafe = new CheckBox();
			this.textBoxFieldName = new TextBox();
			this.labelName = new Label();
			this.labelAccess = new Label();
			this.labelType = new Label();
			this.groupBoxModifiers = new GroupBox();
			this.groupBoxAssociatedField = new GroupBox();
			this.labelFieldName = new Label();
			this.labelAttributes = new Label();
			this.checkBoxCreateField = new CheckBox();
			this.checkBoxAbstract = new CheckBox();
			this.radioButtonGet = new RadioButton();
			this.radioButtonSet = new RadioButton();
			this.radioButtonGetSet = new RadioButton();
			this.label1 = new Label();
			this.checkBoxCreateField.CheckedChanged += this.checkBoxCreateField_CheckedChanged;
			this.buttonTypePicker.Click += this.buttonTypePicker_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.KeyDown += this.CSharpDialogAddProperty_KeyDown;
			this.buttonOK.Click += this.buttonOK_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.panel1, this.pictureBox1, this.label5, this.label6, this.buttonTypePicker, this.buttonOK, this.buttonCancel, this.buttonHelp, this.textBoxName, this.comboBoxAccess, this.comboBoxType, this.textBoxAttributes, this.checkBoxStatic, this.checkBoxVirtual, this.checkBoxOverride, this.checkBoxNew, this.checkBoxSealed, this.checkBoxExtern, this.checkBoxUnsafe, this.textBoxFieldName, this.labelName, this.labelAccess, this.labelType, this.groupBoxModifiers, this.groupBoxAssociatedField, this.labelFieldName, this.labelAttributes, this.checkBoxCreateField, this.checkBoxAbstract, this.radioButtonGet, this.radioButtonSet, this.radioButtonGetSet, this.label1 });
			this.Text = "CSharpDialogAddProperty";
		}
	}
}
