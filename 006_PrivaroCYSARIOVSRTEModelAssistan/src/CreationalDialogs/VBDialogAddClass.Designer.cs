namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of VBDialogAddClass: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class VBDialogAddClass
	{
		private void InitializeComponent()
		{
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.groupBoxBaseInterfaces = new System.Windows.Forms.GroupBox();
			this.addInterfacesControl1 = new Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs.AddInterfacesControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.labelAccess = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelBaseClass = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.buttonBaseClass = new System.Windows.Forms.Button();
			this.labelSourseFile = new System.Windows.Forms.Label();
			this.buttonAppliedPattern = new System.Windows.Forms.Button();
			this.labelAppliedPattern = new System.Windows.Forms.Label();
			this.comboBoxBaseClass = new System.Windows.Forms.ComboBox();
			this.comboBoxAppliedPattern = new System.Windows.Forms.ComboBox();
			this.checkBoxShadows = new System.Windows.Forms.CheckBox();
			this.checkBoxMustInherit = new System.Windows.Forms.CheckBox();
			this.checkBoxNotInheritable = new System.Windows.Forms.CheckBox();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.buttonSourceFile.Click += this.buttonSourceFile_Click;
			this.buttonBaseClass.Click += this.buttonBaseClass_Click;
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.buttonAppliedPattern.Click += this.buttonAppliedPattern_Click;
			this.checkBoxMustInherit.CheckedChanged += this.checkBoxMustInherit_CheckedChanged;
			this.checkBoxNotInheritable.CheckedChanged += this.checkBoxNotInheritable_CheckedChanged;
			this.checkBoxShadows.CheckedChanged += this.checkBoxShadows_CheckedChanged;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.buttonCancel, this.buttonOK, this.buttonHelp, this.groupBoxBaseInterfaces, this.addInterfacesControl1, this.pictureBox1, this.panel1, this.label5, this.label6, this.comboBoxAccess, this.groupBoxModifiers, this.labelAttributes, this.labelAccess, this.textBoxName, this.textBoxAttributes, this.labelBaseClass, this.labelName, this.buttonBaseClass, this.labelSourseFile, this.buttonAppliedPattern, this.labelAppliedPattern, this.comboBoxBaseClass, this.comboBoxAppliedPattern, this.checkBoxShadows, this.checkBoxMustInherit, this.checkBoxNotInheritable, this.textBoxSourceFile, this.buttonSourceFile });
			this.Text = "VBDialogAddClass";
		}
	}
}
