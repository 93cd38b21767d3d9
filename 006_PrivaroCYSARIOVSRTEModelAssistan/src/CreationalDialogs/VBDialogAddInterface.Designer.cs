namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of VBDialogAddInterface: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class VBDialogAddInterface
	{
		private void InitializeComponent()
		{
			this.buttonCancel = new Button();
			this.pictureBox1 = new PictureBox();
			this.panel1 = new Panel();
			this.label5 = new Label();
			this.label6 = new Label();
			this.groupBoxModifiers = new GroupBox();
			this.buttonHelp = new Button();
			this.buttonOK = new Button();
			this.groupBoxBaseInterfaces = new GroupBox();
			this.addInterfacesControl1 = new AddInterfacesControl();
			this.comboBoxAccess = new ComboBox();
			this.buttonSourseFile = new Button();
			this.buttonAppliedPattern = new Button();
			this.labelAccess = new Label();
			this.labelName = new Label();
			this.labelSourseFile = new Label();
			this.labelAppliedPattern = new Label();
			this.labelAttributes = new Label();
			this.textBoxName = new TextBox();
			this.textBoxAttributes = new TextBox();
			this.comboBoxAppliedPattern = new ComboBox();
			this.checkBoxShadows = new CheckBox();
			this.textBoxSourceFile = new TextBox();
			this.buttonSourseFile.Click += this.buttonSourseFile_Click;
			this.buttonAppliedPattern.Click += this.buttonAppliedPattern_Click;
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.buttonCancel, this.pictureBox1, this.panel1, this.label5, this.label6, this.groupBoxModifiers, this.buttonHelp, this.buttonOK, this.groupBoxBaseInterfaces, this.addInterfacesControl1, this.comboBoxAccess, this.buttonSourseFile, this.buttonAppliedPattern, this.labelAccess, this.labelName, this.labelSourseFile, this.labelAppliedPattern, this.labelAttributes, this.textBoxName, this.textBoxAttributes, this.comboBoxAppliedPattern, this.checkBoxShadows, this.textBoxSourceFile });
			this.Text = "VBDialogAddInterface";
		}
	}
}
