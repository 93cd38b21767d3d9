namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of CSharpDialogAddEnum: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class CSharpDialogAddEnum
	{
		private void InitializeComponent()
		{
			this.groupBoxBaseInterfaces = new System.Windows.Forms.GroupBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.labelAccess = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.labelSourseFile = new System.Windows.Forms.Label();
			this.buttonSourseFile = new System.Windows.Forms.Button();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.enumMembersControl = new EnumMembersControl();
			this.labelUnderlyingType = new System.Windows.Forms.Label();
			this.comboBoxUnderlyingType = new System.Windows.Forms.ComboBox();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonSourseFile.Click += this.buttonSourseFile_Click;
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.groupBoxBaseInterfaces, this.buttonCancel, this.buttonHelp, this.buttonOK, this.pictureBox1, this.panel1, this.label5, this.label6, this.comboBoxAccess, this.checkBoxNew, this.labelAttributes, this.labelAccess, this.textBoxName, this.textBoxAttributes, this.labelName, this.labelSourseFile, this.buttonSourseFile, this.groupBoxModifiers, this.enumMembersControl, this.labelUnderlyingType, this.comboBoxUnderlyingType, this.textBoxSourceFile });
			this.Text = "CSharpDialogAddEnum";
		}
	}
}
