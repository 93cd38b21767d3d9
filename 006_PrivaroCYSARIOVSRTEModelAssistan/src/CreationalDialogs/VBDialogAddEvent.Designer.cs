namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	// The designer half of VBDialogAddEvent: its controls, their layout and the handlers they are wired to.
	partial class VBDialogAddEvent
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelAccess = new System.Windows.Forms.Label();
			this.comboBoxAccess = new System.Windows.Forms.ComboBox();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.groupBoxEventModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxShared = new System.Windows.Forms.CheckBox();
			this.checkBoxShadows = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButtonEventType = new System.Windows.Forms.RadioButton();
			this.textBoxEventType = new System.Windows.Forms.TextBox();
			this.buttonDelegateType = new System.Windows.Forms.Button();
			this.radioButtonParameterList = new System.Windows.Forms.RadioButton();
			this.paramsUserControl = new VBParamsUserControl();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.groupBoxEventModifiers.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.pictureBox1,
															  this.label5,
															  this.label6});
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(424, 52);
			this.panel1.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(12, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabStop = false;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(52, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(364, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "Add Event";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(64, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(352, 20);
			this.label6.TabIndex = 2;
			this.label6.Text = "Adds a Visual Basic event to the selected class or interface.";
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(12, 67);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(96, 16);
			this.labelName.TabIndex = 1;
			this.labelName.Text = "&Name:";
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(112, 64);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(300, 20);
			this.textBoxName.TabIndex = 2;
			// 
			// labelAccess
			// 
			this.labelAccess.Location = new System.Drawing.Point(12, 93);
			this.labelAccess.Name = "labelAccess";
			this.labelAccess.Size = new System.Drawing.Size(96, 16);
			this.labelAccess.TabIndex = 3;
			this.labelAccess.Text = "&Access:";
			// 
			// comboBoxAccess
			// 
			this.comboBoxAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAccess.Items.AddRange(new object[] {
															  "Public",
															  "Protected",
															  "Friend",
															  "Protected Friend",
															  "Private"});
			this.comboBoxAccess.Location = new System.Drawing.Point(112, 90);
			this.comboBoxAccess.Name = "comboBoxAccess";
			this.comboBoxAccess.Size = new System.Drawing.Size(300, 21);
			this.comboBoxAccess.TabIndex = 4;
			// 
			// labelAttributes
			// 
			this.labelAttributes.Location = new System.Drawing.Point(12, 119);
			this.labelAttributes.Name = "labelAttributes";
			this.labelAttributes.Size = new System.Drawing.Size(96, 16);
			this.labelAttributes.TabIndex = 5;
			this.labelAttributes.Text = "A&ttributes:";
			// 
			// textBoxAttributes
			// 
			this.textBoxAttributes.Location = new System.Drawing.Point(112, 116);
			this.textBoxAttributes.Name = "textBoxAttributes";
			this.textBoxAttributes.Size = new System.Drawing.Size(300, 20);
			this.textBoxAttributes.TabIndex = 6;
			// 
			// groupBoxEventModifiers
			// 
			this.groupBoxEventModifiers.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.checkBoxShared,
															  this.checkBoxShadows});
			this.groupBoxEventModifiers.Location = new System.Drawing.Point(8, 142);
			this.groupBoxEventModifiers.Name = "groupBoxEventModifiers";
			this.groupBoxEventModifiers.Size = new System.Drawing.Size(408, 44);
			this.groupBoxEventModifiers.TabIndex = 7;
			this.groupBoxEventModifiers.Text = "Modifiers";
			// 
			// checkBoxShared
			// 
			this.checkBoxShared.Location = new System.Drawing.Point(12, 18);
			this.checkBoxShared.Name = "checkBoxShared";
			this.checkBoxShared.Size = new System.Drawing.Size(116, 20);
			this.checkBoxShared.TabIndex = 0;
			this.checkBoxShared.Text = "Shared";
			// 
			// checkBoxShadows
			// 
			this.checkBoxShadows.Location = new System.Drawing.Point(132, 18);
			this.checkBoxShadows.Name = "checkBoxShadows";
			this.checkBoxShadows.Size = new System.Drawing.Size(116, 20);
			this.checkBoxShadows.TabIndex = 1;
			this.checkBoxShadows.Text = "Shadows";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.label2,
															  this.radioButtonEventType,
															  this.textBoxEventType,
															  this.buttonDelegateType,
															  this.radioButtonParameterList,
															  this.paramsUserControl});
			this.groupBox1.Location = new System.Drawing.Point(8, 194);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 312);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.Text = "Event type";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(380, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Declare the event with a delegate type or with a parameter list:";
			// 
			// radioButtonEventType
			// 
			this.radioButtonEventType.Checked = true;
			this.radioButtonEventType.Location = new System.Drawing.Point(12, 40);
			this.radioButtonEventType.Name = "radioButtonEventType";
			this.radioButtonEventType.Size = new System.Drawing.Size(96, 20);
			this.radioButtonEventType.TabIndex = 1;
			this.radioButtonEventType.Text = "&Delegate type:";
			this.radioButtonEventType.CheckedChanged += new System.EventHandler(this.radioButtonEventType_CheckedChanged);
			// 
			// textBoxEventType
			// 
			this.textBoxEventType.Location = new System.Drawing.Point(104, 40);
			this.textBoxEventType.Name = "textBoxEventType";
			this.textBoxEventType.Size = new System.Drawing.Size(262, 20);
			this.textBoxEventType.TabIndex = 2;
			// 
			// buttonDelegateType
			// 
			this.buttonDelegateType.Location = new System.Drawing.Point(372, 40);
			this.buttonDelegateType.Name = "buttonDelegateType";
			this.buttonDelegateType.Size = new System.Drawing.Size(24, 21);
			this.buttonDelegateType.TabIndex = 3;
			this.buttonDelegateType.Text = "...";
			this.buttonDelegateType.Click += new System.EventHandler(this.buttonDelegateType_Click);
			// 
			// radioButtonParameterList
			// 
			this.radioButtonParameterList.Location = new System.Drawing.Point(12, 68);
			this.radioButtonParameterList.Name = "radioButtonParameterList";
			this.radioButtonParameterList.Size = new System.Drawing.Size(200, 20);
			this.radioButtonParameterList.TabIndex = 4;
			this.radioButtonParameterList.Text = "&Parameter list:";
			this.radioButtonParameterList.CheckedChanged += new System.EventHandler(this.radioButtonParameterList_CheckedChanged);
			// 
			// paramsUserControl
			// 
			this.paramsUserControl.Enabled = false;
			this.paramsUserControl.Location = new System.Drawing.Point(16, 94);
			this.paramsUserControl.Name = "paramsUserControl";
			this.paramsUserControl.Size = new System.Drawing.Size(368, 208);
			this.paramsUserControl.TabIndex = 5;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(181, 518);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 9;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(262, 518);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 10;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(343, 518);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 11;
			this.buttonHelp.Text = "&Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// VBDialogAddEvent
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 553);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										  this.panel1,
										  this.labelName,
										  this.textBoxName,
										  this.labelAccess,
										  this.comboBoxAccess,
										  this.labelAttributes,
										  this.textBoxAttributes,
										  this.groupBoxEventModifiers,
										  this.groupBox1,
										  this.buttonOK,
										  this.buttonCancel,
										  this.buttonHelp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VBDialogAddEvent";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Visual Basic Event";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VBDialogAddEvent_KeyDown);
			this.panel1.ResumeLayout(false);
			this.groupBoxEventModifiers.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
