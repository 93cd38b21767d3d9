namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of CSharpDialogAddMethod: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class CSharpDialogAddMethod
	{
		private void InitializeComponent()
		{
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelType = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelAccess = new System.Windows.Forms.Label();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.comboBoxReturnType = new System.Windows.Forms.ComboBox();
			this.buttonReturnType = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.groupBoxMethodModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxOverride = new System.Windows.Forms.CheckBox();
			this.checkBoxVirtual = new System.Windows.Forms.CheckBox();
			this.checkBoxUnsafe = new System.Windows.Forms.CheckBox();
			this.checkBoxAbstract = new System.Windows.Forms.CheckBox();
			this.checkBoxExtern = new System.Windows.Forms.CheckBox();
			this.checkBoxStatic = new System.Windows.Forms.CheckBox();
			this.checkBoxSealed = new System.Windows.Forms.CheckBox();
			this.cSharpParamsUserControl1 = new CSharpParamsUserControl();
			this.groupBoxParameters = new System.Windows.Forms.GroupBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxSignature = new System.Windows.Forms.TextBox();
			this.Load += this.CSharpDialogAddMethod_Load;
			this.comboBoxAccess.SelectedIndexChanged += this.comboBoxAccess_SelectedIndexChanged;
			this.labelType.Click += this.labelType_Click;
			this.labelAttributes.Click += this.labelAttributes_Click;
			this.labelAccess.Click += this.labelAccess_Click;
			this.textBoxName.TextChanged += this.textBoxName_TextChanged;
			this.textBoxAttributes.TextChanged += this.textBoxAttributes_TextChanged;
			this.labelName.Click += this.labelName_Click;
			this.cSharpParamsUserControl1.Load += this.cSharpParamsUserControl1_Load;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.labelName, this.textBoxAttributes, this.labelType, this.textBoxName, this.labelAccess, this.labelAttributes, this.comboBoxAccess, this.pictureBox1, this.panel1, this.label5, this.label6, this.buttonSourceFile, this.comboBoxReturnType, this.buttonReturnType, this.label1, this.textBoxSourceFile, this.groupBoxMethodModifiers, this.checkBoxNew, this.checkBoxOverride, this.checkBoxVirtual, this.checkBoxUnsafe, this.checkBoxAbstract, this.checkBoxExtern, this.checkBoxStatic, this.checkBoxSealed, this.cSharpParamsUserControl1, this.groupBoxParameters, this.buttonOK, this.buttonCancel, this.buttonHelp, this.label3, this.textBoxSignature });
			this.Text = "CSharpDialogAddMethod";
		}
	}
}
