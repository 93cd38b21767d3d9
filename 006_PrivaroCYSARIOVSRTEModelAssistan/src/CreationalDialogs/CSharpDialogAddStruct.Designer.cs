namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of CSharpDialogAddStruct: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class CSharpDialogAddStruct
	{
		private void InitializeComponent()
		{
			this.groupBoxBaseInterfaces = new GroupBox();
			this.addInterfacesControl1 = new AddInterfacesControl();
			this.labelAttributes = new Label();
			this.labelAccess = new Label();
			this.comboBoxAccess = new ComboBox();
			this.groupBoxModifiers = new GroupBox();
			this.checkBoxNew = new CheckBox();
			this.checkBoxUnsafe = new CheckBox();
			this.textBoxName = new TextBox();
			this.textBoxAttributes = new TextBox();
			this.buttonCancel = new Button();
			this.buttonHelp = new Button();
			this.buttonOK = new Button();
			this.pictureBox1 = new PictureBox();
			this.panel1 = new Panel();
			this.label5 = new Label();
			this.label6 = new Label();
			this.labelName = new Label();
			this.labelSourseFile = new Label();
			this.buttonSourseFile = new Button();
			this.textBoxSourceFile = new TextBox();
			this.buttonSourseFile.Click += this.buttonSourseFile_Click;
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.groupBoxBaseInterfaces, this.addInterfacesControl1, this.labelAttributes, this.labelAccess, this.comboBoxAccess, this.groupBoxModifiers, this.checkBoxNew, this.checkBoxUnsafe, this.textBoxName, this.textBoxAttributes, this.buttonCancel, this.buttonHelp, this.buttonOK, this.pictureBox1, this.panel1, this.label5, this.label6, this.labelName, this.labelSourseFile, this.buttonSourseFile, this.textBoxSourceFile });
			this.Text = "CSharpDialogAddStruct";
		}
	}
}
