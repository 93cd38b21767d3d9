namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of VBDialogAddEnum: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class VBDialogAddEnum
	{
		private void InitializeComponent()
		{
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.groupBoxBaseInterfaces = new System.Windows.Forms.GroupBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.labelAccess = new System.Windows.Forms.Label();
			this.labelSourseFile = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.checkBoxShadows = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxUnderlyingType = new System.Windows.Forms.ComboBox();
			this.labelUnderlyingType = new System.Windows.Forms.Label();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.enumMembersControl = new Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs.EnumMembersControl();
			this.buttonSourceFile.Click += this.buttonSourceFile_Click;
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.buttonHelp, this.buttonOK, this.pictureBox1, this.comboBoxAccess, this.groupBoxModifiers, this.textBoxName, this.textBoxAttributes, this.groupBoxBaseInterfaces, this.buttonCancel, this.panel1, this.label5, this.label6, this.labelAttributes, this.labelAccess, this.labelSourseFile, this.labelName, this.checkBoxShadows, this.label2, this.comboBoxUnderlyingType, this.labelUnderlyingType, this.textBoxSourceFile, this.buttonSourceFile, this.enumMembersControl });
			this.Text = "VBDialogAddEnum";
		}
	}
}
