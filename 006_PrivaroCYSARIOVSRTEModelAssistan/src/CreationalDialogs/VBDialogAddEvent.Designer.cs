namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;

	// The designer half of VBDialogAddEvent: creates the controls that its code reads, with the items the code
	// selects by index, and wires its handlers. The layout of the controls is not written yet.
	partial class VBDialogAddEvent
	{
		private void InitializeComponent()
		{
			this.buttonCancel = new Button();
			this.buttonOK = new Button();
			this.buttonHelp = new Button();
			this.labelName = new Label();
			this.textBoxAttributes = new TextBox();
			this.labelAccess = new Label();
			this.comboBoxAccess = new ComboBox();
			this.textBoxName = new TextBox();
			this.pictureBox1 = new PictureBox();
			this.panel1 = new Panel();
			this.label5 = new Label();
			this.label6 = new Label();
			this.labelAttributes = new Label();
			this.groupBox1 = new GroupBox();
			this.label2 = new Label();
			this.checkBoxShared = new CheckBox();
			this.checkBoxShadows = new CheckBox();
			this.radioButtonEventType = new RadioButton();
			this.radioButtonParameterList = new RadioButton();
			this.textBoxEventType = new TextBox();
			this.groupBoxEventModifiers = new GroupBox();
			this.buttonDelegateType = new Button();
			this.paramsUserControl = new VBParamsUserControl();
			this.comboBoxAccess.Items.AddRange(new object[] { "Public", "Protected", "Friend", "Protected Friend", "Private" });
			this.buttonOK.Click += this.buttonOK_Click;
			this.buttonHelp.Click += this.buttonHelp_Click;
			this.KeyDown += this.VBDialogAddEvent_KeyDown;
			this.radioButtonEventType.CheckedChanged += this.radioButtonEventType_CheckedChanged;
			this.buttonDelegateType.Click += this.buttonDelegateType_Click;
			this.radioButtonParameterList.CheckedChanged += this.radioButtonParameterList_CheckedChanged;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.buttonCancel, this.buttonOK, this.buttonHelp, this.labelName, this.textBoxAttributes, this.labelAccess, this.comboBoxAccess, this.textBoxName, this.pictureBox1, this.panel1, this.label5, this.label6, this.labelAttributes, this.groupBox1, this.label2, this.checkBoxShared, this.checkBoxShadows, this.radioButtonEventType, this.radioButtonParameterList, this.textBoxEventType, this.groupBoxEventModifiers, this.buttonDelegateType, this.paramsUserControl });
			this.Text = "VBDialogAddEvent";
		}
	}
}
