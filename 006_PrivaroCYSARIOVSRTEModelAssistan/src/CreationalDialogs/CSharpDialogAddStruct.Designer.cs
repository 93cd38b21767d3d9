namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	// The designer half of CSharpDialogAddStruct: its controls, their layout and the handlers they are wired to.
	partial class CSharpDialogAddStruct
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
			this.labelSourseFile = new System.Windows.Forms.Label();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonSourseFile = new System.Windows.Forms.Button();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxUnsafe = new System.Windows.Forms.CheckBox();
			this.groupBoxBaseInterfaces = new System.Windows.Forms.GroupBox();
			this.addInterfacesControl1 = new AddInterfacesControl();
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
			this.label5.Text = "Add Struct";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(64, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(352, 20);
			this.label6.TabIndex = 2;
			this.label6.Text = "Adds a C# struct to the selected namespace or class.";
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
			// labelSourseFile
			// 
			this.labelSourseFile.Location = new System.Drawing.Point(12, 119);
			this.labelSourseFile.Name = "labelSourseFile";
			this.labelSourseFile.Size = new System.Drawing.Size(96, 16);
			this.labelSourseFile.TabIndex = 5;
			this.labelSourseFile.Text = "Source &file:";
			// 
			// textBoxSourceFile
			// 
			this.textBoxSourceFile.Location = new System.Drawing.Point(112, 116);
			this.textBoxSourceFile.Name = "textBoxSourceFile";
			this.textBoxSourceFile.Size = new System.Drawing.Size(270, 20);
			this.textBoxSourceFile.TabIndex = 6;
			// 
			// buttonSourseFile
			// 
			this.buttonSourseFile.Location = new System.Drawing.Point(388, 116);
			this.buttonSourseFile.Name = "buttonSourseFile";
			this.buttonSourseFile.Size = new System.Drawing.Size(24, 21);
			this.buttonSourseFile.TabIndex = 7;
			this.buttonSourseFile.Text = "...";
			this.buttonSourseFile.Click += new System.EventHandler(this.buttonSourseFile_Click);
			// 
			// labelAttributes
			// 
			this.labelAttributes.Location = new System.Drawing.Point(12, 145);
			this.labelAttributes.Name = "labelAttributes";
			this.labelAttributes.Size = new System.Drawing.Size(96, 16);
			this.labelAttributes.TabIndex = 8;
			this.labelAttributes.Text = "A&ttributes:";
			// 
			// textBoxAttributes
			// 
			this.textBoxAttributes.Location = new System.Drawing.Point(112, 142);
			this.textBoxAttributes.Name = "textBoxAttributes";
			this.textBoxAttributes.Size = new System.Drawing.Size(300, 20);
			this.textBoxAttributes.TabIndex = 9;
			// 
			// groupBoxModifiers
			// 
			this.groupBoxModifiers.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.checkBoxNew,
															  this.checkBoxUnsafe});
			this.groupBoxModifiers.Location = new System.Drawing.Point(8, 168);
			this.groupBoxModifiers.Name = "groupBoxModifiers";
			this.groupBoxModifiers.Size = new System.Drawing.Size(408, 44);
			this.groupBoxModifiers.TabIndex = 10;
			this.groupBoxModifiers.Text = "Modifiers";
			// 
			// checkBoxNew
			// 
			this.checkBoxNew.Location = new System.Drawing.Point(12, 18);
			this.checkBoxNew.Name = "checkBoxNew";
			this.checkBoxNew.Size = new System.Drawing.Size(92, 20);
			this.checkBoxNew.TabIndex = 0;
			this.checkBoxNew.Text = "new";
			// 
			// checkBoxUnsafe
			// 
			this.checkBoxUnsafe.Location = new System.Drawing.Point(108, 18);
			this.checkBoxUnsafe.Name = "checkBoxUnsafe";
			this.checkBoxUnsafe.Size = new System.Drawing.Size(92, 20);
			this.checkBoxUnsafe.TabIndex = 1;
			this.checkBoxUnsafe.Text = "unsafe";
			// 
			// groupBoxBaseInterfaces
			// 
			this.groupBoxBaseInterfaces.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.addInterfacesControl1});
			this.groupBoxBaseInterfaces.Location = new System.Drawing.Point(8, 220);
			this.groupBoxBaseInterfaces.Name = "groupBoxBaseInterfaces";
			this.groupBoxBaseInterfaces.Size = new System.Drawing.Size(408, 124);
			this.groupBoxBaseInterfaces.TabIndex = 11;
			this.groupBoxBaseInterfaces.Text = "Interfaces to implement";
			// 
			// addInterfacesControl1
			// 
			this.addInterfacesControl1.Location = new System.Drawing.Point(16, 20);
			this.addInterfacesControl1.Name = "addInterfacesControl1";
			this.addInterfacesControl1.Size = new System.Drawing.Size(376, 96);
			this.addInterfacesControl1.TabIndex = 0;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(181, 356);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 12;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(262, 356);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 13;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(343, 356);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 14;
			this.buttonHelp.Text = "&Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// CSharpDialogAddStruct
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 391);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										  this.panel1,
										  this.labelName,
										  this.textBoxName,
										  this.labelAccess,
										  this.comboBoxAccess,
										  this.labelSourseFile,
										  this.textBoxSourceFile,
										  this.buttonSourseFile,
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
			this.Name = "CSharpDialogAddStruct";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add C# Struct";
			this.panel1.ResumeLayout(false);
			this.groupBoxModifiers.ResumeLayout(false);
			this.groupBoxBaseInterfaces.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
