namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of VBDialogAddDelegate: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class VBDialogAddDelegate
	{
		private void InitializeComponent()
		{
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonReturnType = new System.Windows.Forms.Button();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labelName = new System.Windows.Forms.Label();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.groupBoxParameters = new System.Windows.Forms.GroupBox();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBoxAttribute = new System.Windows.Forms.TextBox();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.labelAccess = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.labelSourceFile = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.checkBoxShadows = new System.Windows.Forms.CheckBox();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.paramsUserControl = new Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs.VBParamsUserControl();
			this.comboBoxAccess.Items.AddRange(new object[] { "Public", "Protected", "Friend", "Protected Friend", "Private" });
			this.comboBoxType.Items.AddRange(new object[] { "None", "Boolean", "Byte", "Char", "Date", "Decimal", "Double", "Integer", "Long", "Object", "Short", "Single", "String" });
			this.buttonSourceFile.Click += this.buttonSourceFile_Click;
			this.buttonReturnType.Click += this.buttonReturnType_Click;
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.KeyDown += this.VBDialogAddDelegate_KeyDown;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.comboBoxAccess, this.label6, this.pictureBox1, this.textBoxSourceFile, this.buttonCancel, this.buttonOK, this.buttonReturnType, this.comboBoxType, this.labelName, this.buttonSourceFile, this.textBoxName, this.groupBoxParameters, this.buttonHelp, this.label5, this.panel1, this.textBoxAttribute, this.groupBoxModifiers, this.labelAccess, this.labelSourceFile, this.labelType, this.checkBoxShadows, this.labelAttributes, this.paramsUserControl });
			this.Text = "VBDialogAddDelegate";
		}
	}
}
