namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	// The designer half of VBDialogAddEnum: its controls, their layout and the handlers they are wired to.
	partial class VBDialogAddEnum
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
			this.labelUnderlyingType = new System.Windows.Forms.Label();
			this.comboBoxUnderlyingType = new System.Windows.Forms.ComboBox();
			this.labelSourseFile = new System.Windows.Forms.Label();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxShadows = new System.Windows.Forms.CheckBox();
			this.groupBoxBaseInterfaces = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.enumMembersControl = new EnumMembersControl();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.groupBoxModifiers.SuspendLayout();
			this.groupBoxBaseInterfaces.SuspendLayout();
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
			this.label5.Text = "Add Enum";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(64, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(352, 20);
			this.label6.TabIndex = 2;
			this.label6.Text = "Adds a Visual Basic enum to the selected namespace or class.";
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
			this.comboBoxAccess.Location = new System.Drawing.Point(112, 90);
			this.comboBoxAccess.Name = "comboBoxAccess";
			this.comboBoxAccess.Size = new System.Drawing.Size(300, 21);
			this.comboBoxAccess.TabIndex = 4;
			// 
			// labelUnderlyingType
			// 
			this.labelUnderlyingType.Location = new System.Drawing.Point(12, 119);
			this.labelUnderlyingType.Name = "labelUnderlyingType";
			this.labelUnderlyingType.Size = new System.Drawing.Size(96, 16);
			this.labelUnderlyingType.TabIndex = 5;
			this.labelUnderlyingType.Text = "&Underlying type:";
			// 
			// comboBoxUnderlyingType
			// 
			this.comboBoxUnderlyingType.Location = new System.Drawing.Point(112, 116);
			this.comboBoxUnderlyingType.Name = "comboBoxUnderlyingType";
			this.comboBoxUnderlyingType.Size = new System.Drawing.Size(300, 21);
			this.comboBoxUnderlyingType.TabIndex = 6;
			// 
			// labelSourseFile
			// 
			this.labelSourseFile.Location = new System.Drawing.Point(12, 145);
			this.labelSourseFile.Name = "labelSourseFile";
			this.labelSourseFile.Size = new System.Drawing.Size(96, 16);
			this.labelSourseFile.TabIndex = 7;
			this.labelSourseFile.Text = "Source &file:";
			// 
			// textBoxSourceFile
			// 
			this.textBoxSourceFile.Location = new System.Drawing.Point(112, 142);
			this.textBoxSourceFile.Name = "textBoxSourceFile";
			this.textBoxSourceFile.Size = new System.Drawing.Size(270, 20);
			this.textBoxSourceFile.TabIndex = 8;
			// 
			// buttonSourceFile
			// 
			this.buttonSourceFile.Location = new System.Drawing.Point(388, 142);
			this.buttonSourceFile.Name = "buttonSourceFile";
			this.buttonSourceFile.Size = new System.Drawing.Size(24, 21);
			this.buttonSourceFile.TabIndex = 9;
			this.buttonSourceFile.Text = "...";
			this.buttonSourceFile.Click += new System.EventHandler(this.buttonSourceFile_Click);
			// 
			// labelAttributes
			// 
			this.labelAttributes.Location = new System.Drawing.Point(12, 171);
			this.labelAttributes.Name = "labelAttributes";
			this.labelAttributes.Size = new System.Drawing.Size(96, 16);
			this.labelAttributes.TabIndex = 10;
			this.labelAttributes.Text = "A&ttributes:";
			// 
			// textBoxAttributes
			// 
			this.textBoxAttributes.Location = new System.Drawing.Point(112, 168);
			this.textBoxAttributes.Name = "textBoxAttributes";
			this.textBoxAttributes.Size = new System.Drawing.Size(300, 20);
			this.textBoxAttributes.TabIndex = 11;
			// 
			// groupBoxModifiers
			// 
			this.groupBoxModifiers.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.checkBoxShadows});
			this.groupBoxModifiers.Location = new System.Drawing.Point(8, 194);
			this.groupBoxModifiers.Name = "groupBoxModifiers";
			this.groupBoxModifiers.Size = new System.Drawing.Size(408, 44);
			this.groupBoxModifiers.TabIndex = 12;
			this.groupBoxModifiers.Text = "Modifiers";
			// 
			// checkBoxShadows
			// 
			this.checkBoxShadows.Location = new System.Drawing.Point(12, 18);
			this.checkBoxShadows.Name = "checkBoxShadows";
			this.checkBoxShadows.Size = new System.Drawing.Size(116, 20);
			this.checkBoxShadows.TabIndex = 0;
			this.checkBoxShadows.Text = "Shadows";
			// 
			// groupBoxBaseInterfaces
			// 
			this.groupBoxBaseInterfaces.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.label2,
															  this.enumMembersControl});
			this.groupBoxBaseInterfaces.Location = new System.Drawing.Point(8, 246);
			this.groupBoxBaseInterfaces.Name = "groupBoxBaseInterfaces";
			this.groupBoxBaseInterfaces.Size = new System.Drawing.Size(408, 234);
			this.groupBoxBaseInterfaces.TabIndex = 13;
			this.groupBoxBaseInterfaces.Text = "Members";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(368, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Each member is added as Name = Value.";
			// 
			// enumMembersControl
			// 
			this.enumMembersControl.Location = new System.Drawing.Point(16, 40);
			this.enumMembersControl.Name = "enumMembersControl";
			this.enumMembersControl.Size = new System.Drawing.Size(368, 186);
			this.enumMembersControl.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(181, 492);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 14;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(262, 492);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 15;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(343, 492);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 16;
			this.buttonHelp.Text = "&Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// VBDialogAddEnum
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 527);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										  this.panel1,
										  this.labelName,
										  this.textBoxName,
										  this.labelAccess,
										  this.comboBoxAccess,
										  this.labelUnderlyingType,
										  this.comboBoxUnderlyingType,
										  this.labelSourseFile,
										  this.textBoxSourceFile,
										  this.buttonSourceFile,
										  this.labelAttributes,
										  this.textBoxAttributes,
										  this.groupBoxModifiers,
										  this.groupBoxBaseInterfaces,
										  this.buttonOK,
										  this.buttonCancel,
										  this.buttonHelp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VBDialogAddEnum";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Visual Basic Enum";
			this.panel1.ResumeLayout(false);
			this.groupBoxModifiers.ResumeLayout(false);
			this.groupBoxBaseInterfaces.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
