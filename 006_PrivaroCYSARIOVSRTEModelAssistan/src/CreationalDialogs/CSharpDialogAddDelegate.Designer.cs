namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of CSharpDialogAddDelegate: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class CSharpDialogAddDelegate
	{
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.buttonReturnType = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.labelName = new System.Windows.Forms.Label();
			this.labelAccess = new System.Windows.Forms.Label();
			this.labelSourceFile = new System.Windows.Forms.Label();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxUnsafe = new System.Windows.Forms.CheckBox();
			this.textBoxAttribute = new System.Windows.Forms.TextBox();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labelAttribute = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.groupBoxParameters = new System.Windows.Forms.GroupBox();
			this.paramsUserControl = new CSharpParamsUserControl();
			this.comboBoxAccess.Items.AddRange(new object[] { "public", "protected", "internal", "protected internal", "private" });
			this.comboBoxType.Items.AddRange(new object[] { "bool", "byte", "char", "decimal", "double", "float", "int", "long", "object", "sbyte", "string", "short", "uint", "ulong", "ushort", "void" });
			this.buttonReturnType.Click += this.buttonReturnType_Click;
			this.buttonSourceFile.Click += this.buttonSourceFile_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.KeyDown += this.CSharpDialogAddDelegate_KeyDown;
			this.buttonOK.Click += this.buttonOK_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox1, this.panel1, this.label5, this.label6, this.buttonSourceFile, this.buttonReturnType, this.buttonOK, this.buttonCancel, this.buttonHelp, this.textBoxName, this.textBoxSourceFile, this.comboBoxAccess, this.labelName, this.labelAccess, this.labelSourceFile, this.groupBoxModifiers, this.checkBoxNew, this.checkBoxUnsafe, this.textBoxAttribute, this.comboBoxType, this.labelAttribute, this.labelType, this.groupBoxParameters, this.paramsUserControl });
			this.Text = "CSharpDialogAddDelegate";
		}
	}
}
