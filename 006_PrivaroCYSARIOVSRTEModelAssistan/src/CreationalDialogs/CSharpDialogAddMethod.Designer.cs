namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	// The designer half of CSharpDialogAddMethod: its controls, their layout and the handlers they are wired to.
	partial class CSharpDialogAddMethod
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
			this.comboBoxReturnType = new System.Windows.Forms.ComboBox();
			this.buttonReturnType = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxSignature = new System.Windows.Forms.TextBox();
			this.groupBoxMethodModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxStatic = new System.Windows.Forms.CheckBox();
			this.checkBoxAbstract = new System.Windows.Forms.CheckBox();
			this.checkBoxVirtual = new System.Windows.Forms.CheckBox();
			this.checkBoxOverride = new System.Windows.Forms.CheckBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxSealed = new System.Windows.Forms.CheckBox();
			this.checkBoxExtern = new System.Windows.Forms.CheckBox();
			this.checkBoxUnsafe = new System.Windows.Forms.CheckBox();
			this.groupBoxParameters = new System.Windows.Forms.GroupBox();
			this.cSharpParamsUserControl1 = new CSharpParamsUserControl();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.groupBoxMethodModifiers.SuspendLayout();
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
			this.label5.Text = "Add Method";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(64, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(352, 20);
			this.label6.TabIndex = 2;
			this.label6.Text = "Adds a C# method to the selected class, struct or interface.";
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(12, 67);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(96, 16);
			this.labelName.TabIndex = 1;
			this.labelName.Text = "&Name:";
			this.labelName.Click += new System.EventHandler(this.labelName_Click);
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(112, 64);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(300, 20);
			this.textBoxName.TabIndex = 2;
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// labelAccess
			// 
			this.labelAccess.Location = new System.Drawing.Point(12, 93);
			this.labelAccess.Name = "labelAccess";
			this.labelAccess.Size = new System.Drawing.Size(96, 16);
			this.labelAccess.TabIndex = 3;
			this.labelAccess.Text = "&Access:";
			this.labelAccess.Click += new System.EventHandler(this.labelAccess_Click);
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
			this.comboBoxAccess.SelectedIndexChanged += new System.EventHandler(this.comboBoxAccess_SelectedIndexChanged);
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(12, 119);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(96, 16);
			this.labelType.TabIndex = 5;
			this.labelType.Text = "&Return type:";
			this.labelType.Click += new System.EventHandler(this.labelType_Click);
			// 
			// comboBoxReturnType
			// 
			this.comboBoxReturnType.Items.AddRange(new object[] {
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
			this.comboBoxReturnType.Location = new System.Drawing.Point(112, 116);
			this.comboBoxReturnType.Name = "comboBoxReturnType";
			this.comboBoxReturnType.Size = new System.Drawing.Size(270, 21);
			this.comboBoxReturnType.TabIndex = 6;
			// 
			// buttonReturnType
			// 
			this.buttonReturnType.Location = new System.Drawing.Point(388, 116);
			this.buttonReturnType.Name = "buttonReturnType";
			this.buttonReturnType.Size = new System.Drawing.Size(24, 21);
			this.buttonReturnType.TabIndex = 7;
			this.buttonReturnType.Text = "...";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 145);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "Source &file:";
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
			// 
			// labelAttributes
			// 
			this.labelAttributes.Location = new System.Drawing.Point(12, 171);
			this.labelAttributes.Name = "labelAttributes";
			this.labelAttributes.Size = new System.Drawing.Size(96, 16);
			this.labelAttributes.TabIndex = 11;
			this.labelAttributes.Text = "A&ttributes:";
			this.labelAttributes.Click += new System.EventHandler(this.labelAttributes_Click);
			// 
			// textBoxAttributes
			// 
			this.textBoxAttributes.Location = new System.Drawing.Point(112, 168);
			this.textBoxAttributes.Name = "textBoxAttributes";
			this.textBoxAttributes.Size = new System.Drawing.Size(300, 20);
			this.textBoxAttributes.TabIndex = 12;
			this.textBoxAttributes.TextChanged += new System.EventHandler(this.textBoxAttributes_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 197);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 13;
			this.label3.Text = "Si&gnature:";
			// 
			// textBoxSignature
			// 
			this.textBoxSignature.Location = new System.Drawing.Point(112, 194);
			this.textBoxSignature.Name = "textBoxSignature";
			this.textBoxSignature.ReadOnly = true;
			this.textBoxSignature.Size = new System.Drawing.Size(300, 20);
			this.textBoxSignature.TabIndex = 14;
			// 
			// groupBoxMethodModifiers
			// 
			this.groupBoxMethodModifiers.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.checkBoxStatic,
															  this.checkBoxAbstract,
															  this.checkBoxVirtual,
															  this.checkBoxOverride,
															  this.checkBoxNew,
															  this.checkBoxSealed,
															  this.checkBoxExtern,
															  this.checkBoxUnsafe});
			this.groupBoxMethodModifiers.Location = new System.Drawing.Point(8, 220);
			this.groupBoxMethodModifiers.Name = "groupBoxMethodModifiers";
			this.groupBoxMethodModifiers.Size = new System.Drawing.Size(408, 66);
			this.groupBoxMethodModifiers.TabIndex = 15;
			this.groupBoxMethodModifiers.Text = "Modifiers";
			// 
			// checkBoxStatic
			// 
			this.checkBoxStatic.Location = new System.Drawing.Point(12, 18);
			this.checkBoxStatic.Name = "checkBoxStatic";
			this.checkBoxStatic.Size = new System.Drawing.Size(92, 20);
			this.checkBoxStatic.TabIndex = 0;
			this.checkBoxStatic.Text = "static";
			// 
			// checkBoxAbstract
			// 
			this.checkBoxAbstract.Location = new System.Drawing.Point(108, 18);
			this.checkBoxAbstract.Name = "checkBoxAbstract";
			this.checkBoxAbstract.Size = new System.Drawing.Size(92, 20);
			this.checkBoxAbstract.TabIndex = 1;
			this.checkBoxAbstract.Text = "abstract";
			// 
			// checkBoxVirtual
			// 
			this.checkBoxVirtual.Location = new System.Drawing.Point(204, 18);
			this.checkBoxVirtual.Name = "checkBoxVirtual";
			this.checkBoxVirtual.Size = new System.Drawing.Size(92, 20);
			this.checkBoxVirtual.TabIndex = 2;
			this.checkBoxVirtual.Text = "virtual";
			// 
			// checkBoxOverride
			// 
			this.checkBoxOverride.Location = new System.Drawing.Point(300, 18);
			this.checkBoxOverride.Name = "checkBoxOverride";
			this.checkBoxOverride.Size = new System.Drawing.Size(92, 20);
			this.checkBoxOverride.TabIndex = 3;
			this.checkBoxOverride.Text = "override";
			// 
			// checkBoxNew
			// 
			this.checkBoxNew.Location = new System.Drawing.Point(12, 40);
			this.checkBoxNew.Name = "checkBoxNew";
			this.checkBoxNew.Size = new System.Drawing.Size(92, 20);
			this.checkBoxNew.TabIndex = 4;
			this.checkBoxNew.Text = "new";
			// 
			// checkBoxSealed
			// 
			this.checkBoxSealed.Location = new System.Drawing.Point(108, 40);
			this.checkBoxSealed.Name = "checkBoxSealed";
			this.checkBoxSealed.Size = new System.Drawing.Size(92, 20);
			this.checkBoxSealed.TabIndex = 5;
			this.checkBoxSealed.Text = "sealed";
			// 
			// checkBoxExtern
			// 
			this.checkBoxExtern.Location = new System.Drawing.Point(204, 40);
			this.checkBoxExtern.Name = "checkBoxExtern";
			this.checkBoxExtern.Size = new System.Drawing.Size(92, 20);
			this.checkBoxExtern.TabIndex = 6;
			this.checkBoxExtern.Text = "extern";
			// 
			// checkBoxUnsafe
			// 
			this.checkBoxUnsafe.Location = new System.Drawing.Point(300, 40);
			this.checkBoxUnsafe.Name = "checkBoxUnsafe";
			this.checkBoxUnsafe.Size = new System.Drawing.Size(92, 20);
			this.checkBoxUnsafe.TabIndex = 7;
			this.checkBoxUnsafe.Text = "unsafe";
			// 
			// groupBoxParameters
			// 
			this.groupBoxParameters.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.cSharpParamsUserControl1});
			this.groupBoxParameters.Location = new System.Drawing.Point(8, 294);
			this.groupBoxParameters.Name = "groupBoxParameters";
			this.groupBoxParameters.Size = new System.Drawing.Size(408, 236);
			this.groupBoxParameters.TabIndex = 16;
			this.groupBoxParameters.Text = "Parameters";
			// 
			// cSharpParamsUserControl1
			// 
			this.cSharpParamsUserControl1.Location = new System.Drawing.Point(16, 20);
			this.cSharpParamsUserControl1.Name = "cSharpParamsUserControl1";
			this.cSharpParamsUserControl1.Size = new System.Drawing.Size(368, 208);
			this.cSharpParamsUserControl1.TabIndex = 0;
			this.cSharpParamsUserControl1.Load += new System.EventHandler(this.cSharpParamsUserControl1_Load);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(181, 542);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 17;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(262, 542);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 18;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(343, 542);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 19;
			this.buttonHelp.Text = "&Help";
			// 
			// CSharpDialogAddMethod
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 577);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										  this.panel1,
										  this.labelName,
										  this.textBoxName,
										  this.labelAccess,
										  this.comboBoxAccess,
										  this.labelType,
										  this.comboBoxReturnType,
										  this.buttonReturnType,
										  this.label1,
										  this.textBoxSourceFile,
										  this.buttonSourceFile,
										  this.labelAttributes,
										  this.textBoxAttributes,
										  this.label3,
										  this.textBoxSignature,
										  this.groupBoxMethodModifiers,
										  this.groupBoxParameters,
										  this.buttonOK,
										  this.buttonCancel,
										  this.buttonHelp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CSharpDialogAddMethod";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add C# Method";
			this.Load += new System.EventHandler(this.CSharpDialogAddMethod_Load);
			this.panel1.ResumeLayout(false);
			this.groupBoxMethodModifiers.ResumeLayout(false);
			this.groupBoxParameters.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
