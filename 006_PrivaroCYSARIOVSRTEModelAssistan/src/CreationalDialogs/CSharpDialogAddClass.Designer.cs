namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of CSharpDialogAddClass: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class CSharpDialogAddClass
	{
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxUnsafe = new System.Windows.Forms.CheckBox();
			this.checkBoxAbstract = new System.Windows.Forms.CheckBox();
			this.checkBoxSealed = new System.Windows.Forms.CheckBox();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.labelAccess = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.labelBaseClass = new System.Windows.Forms.Label();
			this.buttonBaseClass = new System.Windows.Forms.Button();
			this.labelSourseFile = new System.Windows.Forms.Label();
			this.buttonSourseFile = new System.Windows.Forms.Button();
			this.labelAppliedPattern = new System.Windows.Forms.Label();
			this.buttonAppliedPattern = new System.Windows.Forms.Button();
			this.groupBoxBaseInterfaces = new System.Windows.Forms.GroupBox();
			this.addInterfacesControl1 = new AddInterfacesControl();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.comboBoxBaseClass = new System.Windows.Forms.ComboBox();
			this.comboBoxAppliedPattern = new System.Windows.Forms.ComboBox();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonOK.Click += this.buttonOK_Click;
			this.checkBoxAbstract.CheckedChanged += this.checkBoxAbstract_CheckedChanged;
			this.checkBoxSealed.CheckedChanged += this.checkBoxSealed_CheckedChanged;
			this.checkBoxNew.CheckedChanged += this.checkBoxNew_CheckedChanged;
			this.checkBoxUnsafe.CheckedChanged += this.checkBoxUnsafe_CheckedChanged;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.buttonSourseFile.Click += this.buttonSourseFile_Click;
			this.buttonBaseClass.Click += this.buttonBaseClass_Click;
			this.buttonAppliedPattern.Click += this.buttonAppliedPattern_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox1, this.panel1, this.label5, this.label6, this.comboBoxAccess, this.checkBoxNew, this.checkBoxUnsafe, this.checkBoxAbstract, this.checkBoxSealed, this.labelAttributes, this.labelAccess, this.textBoxName, this.textBoxAttributes, this.labelName, this.labelBaseClass, this.buttonBaseClass, this.labelSourseFile, this.buttonSourseFile, this.labelAppliedPattern, this.buttonAppliedPattern, this.groupBoxBaseInterfaces, this.addInterfacesControl1, this.buttonCancel, this.buttonHelp, this.buttonOK, this.groupBoxModifiers, this.comboBoxBaseClass, this.comboBoxAppliedPattern, this.textBoxSourceFile });
			this.Text = "CSharpDialogAddClass";
		}
	}
}
