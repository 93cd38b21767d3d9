namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	// The designer half of CSharpDialogAddEvent: its controls, their layout and the handlers they are wired to.
	partial class CSharpDialogAddEvent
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
			this.labelDelegate = new System.Windows.Forms.Label();
			this.textBoxDelegate = new System.Windows.Forms.TextBox();
			this.buttonDelegate = new System.Windows.Forms.Button();
			this.labelAttributes = new System.Windows.Forms.Label();
			this.textBoxAttributes = new System.Windows.Forms.TextBox();
			this.labelEventAccessors = new System.Windows.Forms.Label();
			this.checkBoxAddRemove = new System.Windows.Forms.CheckBox();
			this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
			this.checkBoxStatic = new System.Windows.Forms.CheckBox();
			this.checkBoxAbstract = new System.Windows.Forms.CheckBox();
			this.checkBoxVirtual = new System.Windows.Forms.CheckBox();
			this.checkBoxOverride = new System.Windows.Forms.CheckBox();
			this.checkBoxNew = new System.Windows.Forms.CheckBox();
			this.checkBoxSealed = new System.Windows.Forms.CheckBox();
			this.checkBoxExtern = new System.Windows.Forms.CheckBox();
			this.checkBoxUnsafe = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.groupBoxModifiers.SuspendLayout();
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
			this.label6.Text = "Adds a C# event to the selected class or interface.";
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
			// labelDelegate
			// 
			this.labelDelegate.Location = new System.Drawing.Point(12, 119);
			this.labelDelegate.Name = "labelDelegate";
			this.labelDelegate.Size = new System.Drawing.Size(96, 16);
			this.labelDelegate.TabIndex = 5;
			this.labelDelegate.Text = "&Delegate:";
			// 
			// textBoxDelegate
			// 
			this.textBoxDelegate.Location = new System.Drawing.Point(112, 116);
			this.textBoxDelegate.Name = "textBoxDelegate";
			this.textBoxDelegate.Size = new System.Drawing.Size(270, 20);
			this.textBoxDelegate.TabIndex = 6;
			// 
			// buttonDelegate
			// 
			this.buttonDelegate.Location = new System.Drawing.Point(388, 116);
			this.buttonDelegate.Name = "buttonDelegate";
			this.buttonDelegate.Size = new System.Drawing.Size(24, 21);
			this.buttonDelegate.TabIndex = 7;
			this.buttonDelegate.Text = "...";
			this.buttonDelegate.Click += new System.EventHandler(this.buttonDelegate_Click);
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
			// labelEventAccessors
			// 
			this.labelEventAccessors.Location = new System.Drawing.Point(12, 171);
			this.labelEventAccessors.Name = "labelEventAccessors";
			this.labelEventAccessors.Size = new System.Drawing.Size(96, 16);
			this.labelEventAccessors.TabIndex = 10;
			this.labelEventAccessors.Text = "Accessors:";
			// 
			// checkBoxAddRemove
			// 
			this.checkBoxAddRemove.Location = new System.Drawing.Point(112, 168);
			this.checkBoxAddRemove.Name = "checkBoxAddRemove";
			this.checkBoxAddRemove.Size = new System.Drawing.Size(200, 20);
			this.checkBoxAddRemove.TabIndex = 11;
			this.checkBoxAddRemove.Text = "add and &remove";
			// 
			// groupBoxModifiers
			// 
			this.groupBoxModifiers.Controls.AddRange(new System.Windows.Forms.Control[] {
															  this.checkBoxStatic,
															  this.checkBoxAbstract,
															  this.checkBoxVirtual,
															  this.checkBoxOverride,
															  this.checkBoxNew,
															  this.checkBoxSealed,
															  this.checkBoxExtern,
															  this.checkBoxUnsafe});
			this.groupBoxModifiers.Location = new System.Drawing.Point(8, 194);
			this.groupBoxModifiers.Name = "groupBoxModifiers";
			this.groupBoxModifiers.Size = new System.Drawing.Size(408, 66);
			this.groupBoxModifiers.TabIndex = 12;
			this.groupBoxModifiers.Text = "Modifiers";
			// 
			// checkBoxStatic
			// 
			this.checkBoxStatic.Location = new System.Drawing.Point(12, 18);
			this.checkBoxStatic.Name = "checkBoxStatic";
			this.checkBoxStatic.Size = new System.Drawing.Size(92, 20);
			this.checkBoxStatic.TabIndex = 0;
			this.checkBoxStatic.Text = "static";
			this.checkBoxStatic.CheckedChanged += new System.EventHandler(this.Modifier_CheckedChanged);
			// 
			// checkBoxAbstract
			// 
			this.checkBoxAbstract.Location = new System.Drawing.Point(108, 18);
			this.checkBoxAbstract.Name = "checkBoxAbstract";
			this.checkBoxAbstract.Size = new System.Drawing.Size(92, 20);
			this.checkBoxAbstract.TabIndex = 1;
			this.checkBoxAbstract.Text = "abstract";
			this.checkBoxAbstract.CheckedChanged += new System.EventHandler(this.Modifier_CheckedChanged);
			// 
			// checkBoxVirtual
			// 
			this.checkBoxVirtual.Location = new System.Drawing.Point(204, 18);
			this.checkBoxVirtual.Name = "checkBoxVirtual";
			this.checkBoxVirtual.Size = new System.Drawing.Size(92, 20);
			this.checkBoxVirtual.TabIndex = 2;
			this.checkBoxVirtual.Text = "virtual";
			this.checkBoxVirtual.CheckedChanged += new System.EventHandler(this.Modifier_CheckedChanged);
			// 
			// checkBoxOverride
			// 
			this.checkBoxOverride.Location = new System.Drawing.Point(300, 18);
			this.checkBoxOverride.Name = "checkBoxOverride";
			this.checkBoxOverride.Size = new System.Drawing.Size(92, 20);
			this.checkBoxOverride.TabIndex = 3;
			this.checkBoxOverride.Text = "override";
			this.checkBoxOverride.CheckedChanged += new System.EventHandler(this.Modifier_CheckedChanged);
			// 
			// checkBoxNew
			// 
			this.checkBoxNew.Location = new System.Drawing.Point(12, 40);
			this.checkBoxNew.Name = "checkBoxNew";
			this.checkBoxNew.Size = new System.Drawing.Size(92, 20);
			this.checkBoxNew.TabIndex = 4;
			this.checkBoxNew.Text = "new";
			this.checkBoxNew.CheckedChanged += new System.EventHandler(this.Modifier_CheckedChanged);
			// 
			// checkBoxSealed
			// 
			this.checkBoxSealed.Location = new System.Drawing.Point(108, 40);
			this.checkBoxSealed.Name = "checkBoxSealed";
			this.checkBoxSealed.Size = new System.Drawing.Size(92, 20);
			this.checkBoxSealed.TabIndex = 5;
			this.checkBoxSealed.Text = "sealed";
			this.checkBoxSealed.CheckedChanged += new System.EventHandler(this.Modifier_CheckedChanged);
			// 
			// checkBoxExtern
			// 
			this.checkBoxExtern.Location = new System.Drawing.Point(204, 40);
			this.checkBoxExtern.Name = "checkBoxExtern";
			this.checkBoxExtern.Size = new System.Drawing.Size(92, 20);
			this.checkBoxExtern.TabIndex = 6;
			this.checkBoxExtern.Text = "extern";
			this.checkBoxExtern.CheckedChanged += new System.EventHandler(this.Modifier_CheckedChanged);
			// 
			// checkBoxUnsafe
			// 
			this.checkBoxUnsafe.Location = new System.Drawing.Point(300, 40);
			this.checkBoxUnsafe.Name = "checkBoxUnsafe";
			this.checkBoxUnsafe.Size = new System.Drawing.Size(92, 20);
			this.checkBoxUnsafe.TabIndex = 7;
			this.checkBoxUnsafe.Text = "unsafe";
			this.checkBoxUnsafe.CheckedChanged += new System.EventHandler(this.Modifier_CheckedChanged);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(181, 272);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 13;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(262, 272);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 14;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(343, 272);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 15;
			this.buttonHelp.Text = "&Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// CSharpDialogAddEvent
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 307);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
										  this.panel1,
										  this.labelName,
										  this.textBoxName,
										  this.labelAccess,
										  this.comboBoxAccess,
										  this.labelDelegate,
										  this.textBoxDelegate,
										  this.buttonDelegate,
										  this.labelAttributes,
										  this.textBoxAttributes,
										  this.labelEventAccessors,
										  this.checkBoxAddRemove,
										  this.groupBoxModifiers,
										  this.buttonOK,
										  this.buttonCancel,
										  this.buttonHelp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CSharpDialogAddEvent";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add C# Event";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CSharpDialogAddEvent_KeyDown);
			this.panel1.ResumeLayout(false);
			this.groupBoxModifiers.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
