namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	// The designer half of CSharpDialogAddDelegate: its controls, their layout and the handlers they are wired to.
	partial class CSharpDialogAddDelegate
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
			this.labelType = new System.Windows.Forms.Label();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.buttonReturnType = new System.Windows.Forms.Button();
			this.labelSourceFile = new System.Windows.Forms.Label();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.labelAttribute = new System.Windows.Forms.Label();
			this.textBoxAttribute = new System.Windows.Forms.TextBox();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxUnsafe = new System.Windows.Forms.CheckBox();
			this.groupBoxParameters = new System.Windows.Forms.GroupBox();
			this.paramsUserControl = new CSharpParamsUserControl();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.panel1.SuspendLayout();
			this.groupBoxModifiers.SuspendLayout();
			this.groupBoxParameters.SuspendLayout();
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
			this.label5.Text = "Add Delegate";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(64, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(352, 20);
			this.label6.TabIndex = 2;
			this.label6.Text = "Adds a C# delegate to the selected namespace or class.";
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
															  "public",
															  "protected",
															  "internal",
															  "protected internal",
															  "private"});
			this.comboBoxAccess.Location = new System.Drawing.Point(112, 90);
			this.comboBoxAccess.Name = "comboBoxAccess";
			this.comboBoxAccess.Size = new System.Drawing.Size(300, 21);
			this.comboBoxAccess.TabIndex = 4;
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(12, 119);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(96, 16);
			this.labelType.TabIndex = 5;
			this.labelType.Text = "&Return type:";
			// 
			// comboBoxType
			// 
			this.comboBoxType.Items.AddRange(new object[] {
															  "bool",
															  "byte",
															  "char",
															  "decimal",
															  "double",
															  "float",
															  "int",
															  "long",
															  "object",
															  "sbyte",
															  "string",
															  "short",
															  "uint",
															  "ulong",
															  "ushort",
															  "void"});
			this.comboBoxType.Location = new System.Drawing.Point(112, 116);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(270, 21);
			this.comboBoxType.TabIndex = 6;
			// 
			// buttonReturnType
			// 
			this.buttonReturnType.Location = new System.Drawing.Point(388, 116);
			this.buttonReturnType.Name = "buttonReturnType";
			this.buttonReturnType.Size = new System.Drawing.Size(24, 21);
			this.buttonReturnType.TabIndex = 7;
			this.buttonReturnType.Text = "...";
			this.buttonReturnType.Click += new System.EventHandler(this.buttonReturnType_Click);
			// 
			// labelSourceFile
			// 
			this.labelSourceFile.Location = new System.Drawing.Point(12, 145);
			this.labelSourceFile.Name = "labelSourceFile";
			this.labelSourceFile.Size = new System.Drawing.Size(96, 16);
			this.labelSourceFile.TabIndex = 8;
			this.labelSourceFile.Text = "Source &file:";
			// 
			// textBoxSourceFile
			// 
			this.textBoxSourceFile.Location = new System.Drawing.Point(112, 142);
			this.textBoxSourceFile.Name = "textBoxSourceFile";
			this.textBoxSourceFile.Size = new System.Drawing.Size(270, 20);
			this.textBoxSourceFile.TabIndex = 9;
			// 
			// buttonSourceFile
			// 
			this.buttonSourceFile.Location = new System.Drawing.Point(388, 142);
			this.buttonSourceFile.Name = "buttonSourceFile";
			this.buttonSourceFile.Size = new System.Drawing.Size(24, 21);
			this.buttonSourceFile.TabIndex = 10;
			this.buttonSourceFile.Text = "...";
			this.buttonSourceFile.Click += new System.EventHandler(this.buttonSourceFile_Click);
			// 
			// labelAttribute
			// 
			this.labelAttribute.Location = new System.Drawing.Point(12, 171);
			this.labelAttribute.Name = "labelAttribute";
			this.labelAttribute.Size = new System.Drawing.Size(96, 16);
			this.labelAttribute.TabIndex = 11;
			this.labelAttribute.Text = "A&ttributes:";
			// 
			// textBoxAttribute
			// 
			this.textBoxAttribute.Location = new System.Drawing.Point(112, 168);
			this.textBoxAttribute.Name = "textBoxAttribute";
			this.textBoxAttribute.Size = new System.Drawing.Size(300, 20);
			this.textBoxAttribute.TabIndex = 12;
			// 
			// groupBoxModifiers
			// 
			this.groupBoxModifiers.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.checkBoxNew,
															  this.checkBoxUnsafe});
			this.groupBoxModifiers.Location = new System.Drawing.Point(8, 194);
			this.groupBoxModifiers.Name = "groupBoxModifiers";
			this.groupBoxModifiers.Size = new System.Drawing.Size(408, 44);
			this.groupBoxModifiers.TabIndex = 13;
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
			// groupBoxParameters
			// 
			this.groupBoxParameters.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.paramsUserControl});
			this.groupBoxParameters.Location = new System.Drawing.Point(8, 246);
			this.groupBoxParameters.Name = "groupBoxParameters";
			this.groupBoxParameters.Size = new System.Drawing.Size(408, 236);
			this.groupBoxParameters.TabIndex = 14;
			this.groupBoxParameters.Text = "Parameters";
			// 
			// paramsUserControl
			// 
			this.paramsUserControl.Location = new System.Drawing.Point(16, 20);
			this.paramsUserControl.Name = "paramsUserControl";
			this.paramsUserControl.Size = new System.Drawing.Size(368, 208);
			this.paramsUserControl.TabIndex = 0;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(181, 494);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 15;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(262, 494);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 16;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(343, 494);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 17;
			this.buttonHelp.Text = "&Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "C# Files|*.cs";
			this.openFileDialog.Title = "Enter a Source File Name for Delegate";
			// 
			// CSharpDialogAddDelegate
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 529);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										  this.panel1,
										  this.labelName,
										  this.textBoxName,
										  this.labelAccess,
										  this.comboBoxAccess,
										  this.labelType,
										  this.comboBoxType,
										  this.buttonReturnType,
										  this.labelSourceFile,
										  this.textBoxSourceFile,
										  this.buttonSourceFile,
										  this.labelAttribute,
										  this.textBoxAttribute,
										  this.groupBoxModifiers,
										  this.groupBoxParameters,
										  this.buttonOK,
										  this.buttonCancel,
										  this.buttonHelp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CSharpDialogAddDelegate";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add C# Delegate";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CSharpDialogAddDelegate_KeyDown);
			this.panel1.ResumeLayout(false);
			this.groupBoxModifiers.ResumeLayout(false);
			this.groupBoxParameters.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
