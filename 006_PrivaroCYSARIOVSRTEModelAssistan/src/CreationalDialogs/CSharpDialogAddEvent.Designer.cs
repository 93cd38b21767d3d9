namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of CSharpDialogAddEvent: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class CSharpDialogAddEvent
	{
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxStatic = new System.Windows.Forms.CheckBox();
			this.checkBoxVirtual = new System.Windows.Forms.CheckBox();
			this.checkBoxOverride = new System.Windows.Forms.CheckBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxSealed = new System.Windows.Forms.CheckBox();
			this.checkBoxExtern = new System.Windows.Forms.CheckBox();
			this.checkBoxUnsafe = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxDelegate = new System.Windows.Forms.TextBox();
			this.buttonDelegate = new System.Windows.Forms.Button();
			this.checkBoxAddRemove = new System.Windows.Forms.CheckBox();
			this.labelEventAccessors = new System.Windows.Forms.Label();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.labelAccess = new System.Windows.Forms.Label();
			this.labelDelegate = new System.Windows.Forms.Label();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.checkBoxAbstract = new System.Windows.Forms.CheckBox();
			this.comboBoxAccess.Items.AddRange(new object[] { "public", "protected", "internal", "protected internal", "private" });
			this.buttonDelegate.Click += this.buttonDelegate_Click;
			this.KeyDown += this.CSharpDialogAddEvent_KeyDown;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.buttonOK.Click += this.buttonOK_Click;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.panel1, this.label5, this.label6, this.pictureBox1, this.buttonHelp, this.buttonCancel, this.checkBoxStatic, this.checkBoxVirtual, this.checkBoxOverride, this.checkBoxNew, this.checkBoxSealed, this.checkBoxExtern, this.checkBoxUnsafe, this.buttonOK, this.textBoxName, this.comboBoxAccess, this.textBoxAttributes, this.labelName, this.textBoxDelegate, this.buttonDelegate, this.checkBoxAddRemove, this.labelEventAccessors, this.groupBoxModifiers, this.labelAccess, this.labelDelegate, this.labelAttributes, this.checkBoxAbstract });
			this.Text = "CSharpDialogAddEvent";
		}
	}
}
