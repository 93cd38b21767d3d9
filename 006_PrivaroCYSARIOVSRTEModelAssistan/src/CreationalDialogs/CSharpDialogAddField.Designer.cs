namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	// The designer half of CSharpDialogAddField: its controls, their layout and the handlers they are wired to.
	partial class CSharpDialogAddField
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
			this.button1 = new System.Windows.Forms.Button();
			this.labelInitialValue = new System.Windows.Forms.Label();
			this.textBoxInitialValue = new System.Windows.Forms.TextBox();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.radioButtonModelAsAttribute = new System.Windows.Forms.RadioButton();
			this.radioModelAsAssociation = new System.Windows.Forms.RadioButton();
			this.groupBoxFieldModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxStatic = new System.Windows.Forms.CheckBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.groupBoxFieldModifiers.SuspendLayout();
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
			this.label5.Text = "Add Field";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(64, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(352, 20);
			this.label6.TabIndex = 2;
			this.label6.Text = "Adds a C# field to the selected class or struct.";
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
			this.labelType.Text = "T&ype:";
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
															  "ushort"});
			this.comboBoxType.Location = new System.Drawing.Point(112, 116);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(270, 21);
			this.comboBoxType.TabIndex = 6;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(388, 116);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(24, 21);
			this.button1.TabIndex = 7;
			this.button1.Text = "...";
			// 
			// labelInitialValue
			// 
			this.labelInitialValue.Location = new System.Drawing.Point(12, 145);
			this.labelInitialValue.Name = "labelInitialValue";
			this.labelInitialValue.Size = new System.Drawing.Size(96, 16);
			this.labelInitialValue.TabIndex = 8;
			this.labelInitialValue.Text = "&Initial value:";
			// 
			// textBoxInitialValue
			// 
			this.textBoxInitialValue.Location = new System.Drawing.Point(112, 142);
			this.textBoxInitialValue.Name = "textBoxInitialValue";
			this.textBoxInitialValue.Size = new System.Drawing.Size(300, 20);
			this.textBoxInitialValue.TabIndex = 9;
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
			// radioButtonModelAsAttribute
			// 
			this.radioButtonModelAsAttribute.Checked = true;
			this.radioButtonModelAsAttribute.Location = new System.Drawing.Point(112, 194);
			this.radioButtonModelAsAttribute.Name = "radioButtonModelAsAttribute";
			this.radioButtonModelAsAttribute.Size = new System.Drawing.Size(140, 20);
			this.radioButtonModelAsAttribute.TabIndex = 12;
			this.radioButtonModelAsAttribute.Text = "Model as a&ttribute";
			// 
			// radioModelAsAssociation
			// 
			this.radioModelAsAssociation.Location = new System.Drawing.Point(262, 194);
			this.radioModelAsAssociation.Name = "radioModelAsAssociation";
			this.radioModelAsAssociation.Size = new System.Drawing.Size(150, 20);
			this.radioModelAsAssociation.TabIndex = 13;
			this.radioModelAsAssociation.Text = "Model as a&ssociation";
			// 
			// groupBoxFieldModifiers
			// 
			this.groupBoxFieldModifiers.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.checkBoxStatic,
															  this.checkBoxNew,
															  this.checkBox5});
			this.groupBoxFieldModifiers.Location = new System.Drawing.Point(8, 220);
			this.groupBoxFieldModifiers.Name = "groupBoxFieldModifiers";
			this.groupBoxFieldModifiers.Size = new System.Drawing.Size(408, 44);
			this.groupBoxFieldModifiers.TabIndex = 14;
			this.groupBoxFieldModifiers.Text = "Modifiers";
			// 
			// checkBoxStatic
			// 
			this.checkBoxStatic.Location = new System.Drawing.Point(12, 18);
			this.checkBoxStatic.Name = "checkBoxStatic";
			this.checkBoxStatic.Size = new System.Drawing.Size(92, 20);
			this.checkBoxStatic.TabIndex = 0;
			this.checkBoxStatic.Text = "static";
			// 
			// checkBoxNew
			// 
			this.checkBoxNew.Location = new System.Drawing.Point(108, 18);
			this.checkBoxNew.Name = "checkBoxNew";
			this.checkBoxNew.Size = new System.Drawing.Size(92, 20);
			this.checkBoxNew.TabIndex = 1;
			this.checkBoxNew.Text = "new";
			// 
			// checkBox5
			// 
			this.checkBox5.Location = new System.Drawing.Point(204, 18);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(92, 20);
			this.checkBox5.TabIndex = 2;
			this.checkBox5.Text = "readonly";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(181, 276);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 15;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(262, 276);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 16;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(343, 276);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 17;
			this.buttonHelp.Text = "&Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// CSharpDialogAddField
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 311);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										  this.panel1,
										  this.labelName,
										  this.textBoxName,
										  this.labelAccess,
										  this.comboBoxAccess,
										  this.labelType,
										  this.comboBoxType,
										  this.button1,
										  this.labelInitialValue,
										  this.textBoxInitialValue,
										  this.labelAttributes,
										  this.textBoxAttributes,
										  this.radioButtonModelAsAttribute,
										  this.radioModelAsAssociation,
										  this.groupBoxFieldModifiers,
										  this.buttonOK,
										  this.buttonCancel,
										  this.buttonHelp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CSharpDialogAddField";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add C# Field";
			this.panel1.ResumeLayout(false);
			this.groupBoxFieldModifiers.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
