namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of VBDialogAddStructure: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class VBDialogAddStructure
	{
		private void InitializeComponent()
		{
			this.groupBoxBaseInterfaces = new GroupBox();
			this.addInterfacesControl1 = new AddInterfacesControl();
			this.labelAttributes = new Label();
			this.labelAccess = new Label();
			this.comboBoxAccess = new ComboBox();
			this.groupBoxModifiers = new GroupBox();
			this.textBoxName = new TextBox();
			this.textBoxAttributes = new TextBox();
			this.buttonCancel = new Button();
			this.buttonHelp = new Button();
			this.buttonOK = new Button();
			this.pictureBox1 = new PictureBox();
			this.panel1 = new Panel();
			this.label5 = new Label();
			this.label6 = new Label();
			this.labelSourseFile = new Label();
			this.labelName = new Label();
			this.buttonSourceFile = new Button();
			this.textBoxSourceFile = new TextBox();
			this.checkBoxShadows = new CheckBox();
			this.buttonSourceFile.Click += this.buttonSourceFile_Click;
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.groupBoxBaseInterfaces, this.addInterfacesControl1, this.labelAttributes, this.labelAccess, this.comboBoxAccess, this.groupBoxModifiers, this.textBoxName, this.textBoxAttributes, this.buttonCancel, this.buttonHelp, this.buttonOK, this.pictureBox1, this.panel1, this.label5, this.label6, this.labelSourseFile, this.labelName, this.buttonSourceFile, this.textBoxSourceFile, this.checkBoxShadows });
			this.Text = "VBDialogAddStructure";
		}
	}
}
