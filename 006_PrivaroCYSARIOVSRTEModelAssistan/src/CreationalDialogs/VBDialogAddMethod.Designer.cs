namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	// The designer half of VBDialogAddMethod: its controls, their layout and the handlers they are wired to.
	partial class VBDialogAddMethod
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
			this.labelReturnType = new System.Windows.Forms.Label();
			this.comboBoxReturnType = new System.Windows.Forms.ComboBox();
			this.buttonReturnType = new System.Windows.Forms.Button();
			this.labelType = new System.Windows.Forms.Label();
			this.textBoxSourceFile = new System.Windows.Forms.TextBox();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelSignature = new System.Windows.Forms.Label();
			this.textBoxSignature = new System.Windows.Forms.TextBox();
			this.groupBoxMethodModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxShared = new System.Windows.Forms.CheckBox();
			this.checkBoxMustOverride = new System.Windows.Forms.CheckBox();
			this.checkBoxOverride = new System.Windows.Forms.CheckBox();
			this.checkBoxNonOverridable = new System.Windows.Forms.CheckBox();
			this.checkBoxOverrides = new System.Windows.Forms.CheckBox();
			this.checkBoxShadows = new System.Windows.Forms.CheckBox();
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
			this.label6.Text = "Adds a Visual Basic method to the selected class, structure or interface.";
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
			// labelReturnType
			// 
			this.labelReturnType.Location = new System.Drawing.Point(12, 119);
			this.labelReturnType.Name = "labelReturnType";
			this.labelReturnType.Size = new System.Drawing.Size(96, 16);
			this.labelReturnType.TabIndex = 5;
			this.labelReturnType.Text = "&Returns:";
			// 
			// comboBoxReturnType
			// 
			this.comboBoxReturnType.Items.AddRange(new object[] {
															  "None",
															  "Boolean",
															  "Byte",
															  "Char",
															  "Date",
															  "Decimal",
															  "Double",
															  "Integer",
															  "Long",
															  "Object",
															  "Short",
															  "Single",
															  "String"});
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
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(12, 145);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(96, 16);
			this.labelType.TabIndex = 8;
			this.labelType.Text = "Source &file:";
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
			// 
			// textBoxAttributes
			// 
			this.textBoxAttributes.Location = new System.Drawing.Point(112, 168);
			this.textBoxAttributes.Name = "textBoxAttributes";
			this.textBoxAttributes.Size = new System.Drawing.Size(300, 20);
			this.textBoxAttributes.TabIndex = 12;
			// 
			// labelSignature
			// 
			this.labelSignature.Location = new System.Drawing.Point(12, 197);
			this.labelSignature.Name = "labelSignature";
			this.labelSignature.Size = new System.Drawing.Size(96, 16);
			this.labelSignature.TabIndex = 13;
			this.labelSignature.Text = "Si&gnature:";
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
															  this.checkBoxShared,
															  this.checkBoxMustOverride,
															  this.checkBoxOverride,
															  this.checkBoxNonOverridable,
															  this.checkBoxOverrides,
															  this.checkBoxShadows});
			this.groupBoxMethodModifiers.Location = new System.Drawing.Point(8, 220);
			this.groupBoxMethodModifiers.Name = "groupBoxMethodModifiers";
			this.groupBoxMethodModifiers.Size = new System.Drawing.Size(408, 66);
			this.groupBoxMethodModifiers.TabIndex = 15;
			this.groupBoxMethodModifiers.Text = "Modifiers";
			// 
			// checkBoxShared
			// 
			this.checkBoxShared.Location = new System.Drawing.Point(12, 18);
			this.checkBoxShared.Name = "checkBoxShared";
			this.checkBoxShared.Size = new System.Drawing.Size(96, 20);
			this.checkBoxShared.TabIndex = 0;
			this.checkBoxShared.Text = "Shared";
			// 
			// checkBoxMustOverride
			// 
			this.checkBoxMustOverride.Location = new System.Drawing.Point(112, 18);
			this.checkBoxMustOverride.Name = "checkBoxMustOverride";
			this.checkBoxMustOverride.Size = new System.Drawing.Size(96, 20);
			this.checkBoxMustOverride.TabIndex = 1;
			this.checkBoxMustOverride.Text = "MustOverride";
			// 
			// checkBoxOverride
			// 
			this.checkBoxOverride.Location = new System.Drawing.Point(212, 18);
			this.checkBoxOverride.Name = "checkBoxOverride";
			this.checkBoxOverride.Size = new System.Drawing.Size(96, 20);
			this.checkBoxOverride.TabIndex = 2;
			this.checkBoxOverride.Text = "Override";
			// 
			// checkBoxNonOverridable
			// 
			this.checkBoxNonOverridable.Location = new System.Drawing.Point(12, 40);
			this.checkBoxNonOverridable.Name = "checkBoxNonOverridable";
			this.checkBoxNonOverridable.Size = new System.Drawing.Size(96, 20);
			this.checkBoxNonOverridable.TabIndex = 3;
			this.checkBoxNonOverridable.Text = "NonOverridable";
			// 
			// checkBoxOverrides
			// 
			this.checkBoxOverrides.Location = new System.Drawing.Point(112, 40);
			this.checkBoxOverrides.Name = "checkBoxOverrides";
			this.checkBoxOverrides.Size = new System.Drawing.Size(96, 20);
			this.checkBoxOverrides.TabIndex = 4;
			this.checkBoxOverrides.Text = "Overrides";
			// 
			// checkBoxShadows
			// 
			this.checkBoxShadows.Location = new System.Drawing.Point(212, 40);
			this.checkBoxShadows.Name = "checkBoxShadows";
			this.checkBoxShadows.Size = new System.Drawing.Size(96, 20);
			this.checkBoxShadows.TabIndex = 5;
			this.checkBoxShadows.Text = "Shadows";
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
			// VBDialogAddMethod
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
										  this.labelReturnType,
										  this.comboBoxReturnType,
										  this.buttonReturnType,
										  this.labelType,
										  this.textBoxSourceFile,
										  this.buttonSourceFile,
										  this.labelAttributes,
										  this.textBoxAttributes,
										  this.labelSignature,
										  this.textBoxSignature,
										  this.groupBoxMethodModifiers,
										  this.groupBoxParameters,
										  this.buttonOK,
										  this.buttonCancel,
										  this.buttonHelp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VBDialogAddMethod";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Visual Basic Method";
			this.panel1.ResumeLayout(false);
			this.groupBoxMethodModifiers.ResumeLayout(false);
			this.groupBoxParameters.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
