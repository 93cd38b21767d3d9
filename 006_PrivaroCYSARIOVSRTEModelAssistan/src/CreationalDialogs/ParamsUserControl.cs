/*
 * A WinForms control for building an ordered list of parameters: the user enters a type, a
 * modifier, a name and an optional initializer, and edits the list with add, remove, move up and
 * move down buttons. InitializeComponent loads the controls and their layout from the resource
 * file. The event handlers keep each button's enabled state in step with the list selection and
 * the input fields. Adding and validation are virtual hooks that do nothing or return false here,
 * so a derived control supplies both. Other code reads entries through the indexer or
 * GetEnumerator, and reaches four of the controls through internal properties.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;
using RTE;



namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	class ParamsUserControl : System.Windows.Forms.UserControl
	{
		protected System.Windows.Forms.ComboBox comboBoxParameterModifier;
		protected System.Windows.Forms.ComboBox comboBoxParameterType;
		protected System.Windows.Forms.Button buttonAdd;
		protected System.Windows.Forms.Label label1ParametersLisr;
		protected System.Windows.Forms.Button buttonParameterType;
		protected System.Windows.Forms.Label labelParameterType;
		protected System.Windows.Forms.Label labelParameterModifier;
		protected System.Windows.Forms.Label labelParameterName;
		protected System.Windows.Forms.Button buttonRemove;
		protected System.Windows.Forms.TextBox textBoxParameterName;
		protected System.Windows.Forms.ListBox listBoxParameters;
		protected System.Windows.Forms.Button buttonMoveDown;
		protected System.Windows.Forms.Button buttonMoveUp;
		protected System.Windows.Forms.Label labelInitializer;
		protected System.Windows.Forms.TextBox textBoxInitializer;
		protected System.Windows.Forms.CheckBox checkBoxOptional;

		/// <summary>
		/// Receives any exception raised while the type chooser runs from
		/// buttonParameterType_Click.
		/// </summary>
		protected ReportManager m_Reporter = new ReportManager();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ParamsUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParamsUserControl));
			this.comboBoxParameterModifier = new System.Windows.Forms.ComboBox();
			this.comboBoxParameterType = new System.Windows.Forms.ComboBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.label1ParametersLisr = new System.Windows.Forms.Label();
			this.buttonParameterType = new System.Windows.Forms.Button();
			this.labelParameterType = new System.Windows.Forms.Label();
			this.labelParameterModifier = new System.Windows.Forms.Label();
			this.labelParameterName = new System.Windows.Forms.Label();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.textBoxParameterName = new System.Windows.Forms.TextBox();
			this.listBoxParameters = new System.Windows.Forms.ListBox();
			this.buttonMoveDown = new System.Windows.Forms.Button();
			this.buttonMoveUp = new System.Windows.Forms.Button();
			this.labelInitializer = new System.Windows.Forms.Label();
			this.textBoxInitializer = new System.Windows.Forms.TextBox();
			this.checkBoxOptional = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// comboBoxParameterModifier
			// 
			this.comboBoxParameterModifier.AccessibleDescription = ((string)(resources.GetObject("comboBoxParameterModifier.AccessibleDescription")));
			this.comboBoxParameterModifier.AccessibleName = ((string)(resources.GetObject("comboBoxParameterModifier.AccessibleName")));
			this.comboBoxParameterModifier.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxParameterModifier.Anchor")));
			this.comboBoxParameterModifier.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxParameterModifier.BackgroundImage")));
			this.comboBoxParameterModifier.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxParameterModifier.Dock")));
			this.comboBoxParameterModifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxParameterModifier.Enabled = ((bool)(resources.GetObject("comboBoxParameterModifier.Enabled")));
			this.comboBoxParameterModifier.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxParameterModifier.Font")));
			this.comboBoxParameterModifier.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxParameterModifier.ImeMode")));
			this.comboBoxParameterModifier.IntegralHeight = ((bool)(resources.GetObject("comboBoxParameterModifier.IntegralHeight")));
			this.comboBoxParameterModifier.ItemHeight = ((int)(resources.GetObject("comboBoxParameterModifier.ItemHeight")));
			this.comboBoxParameterModifier.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxParameterModifier.Location")));
			this.comboBoxParameterModifier.MaxDropDownItems = ((int)(resources.GetObject("comboBoxParameterModifier.MaxDropDownItems")));
			this.comboBoxParameterModifier.MaxLength = ((int)(resources.GetObject("comboBoxParameterModifier.MaxLength")));
			this.comboBoxParameterModifier.Name = "comboBoxParameterModifier";
			this.comboBoxParameterModifier.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxParameterModifier.RightToLeft")));
			this.comboBoxParameterModifier.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxParameterModifier.Size")));
			this.comboBoxParameterModifier.TabIndex = ((int)(resources.GetObject("comboBoxParameterModifier.TabIndex")));
			this.comboBoxParameterModifier.Text = resources.GetString("comboBoxParameterModifier.Text");
			this.comboBoxParameterModifier.Visible = ((bool)(resources.GetObject("comboBoxParameterModifier.Visible")));
			this.comboBoxParameterModifier.SelectedIndexChanged += new System.EventHandler(this.comboBoxParameterModifier_SelectedIndexChanged);
			// 
			// comboBoxParameterType
			// 
			this.comboBoxParameterType.AccessibleDescription = ((string)(resources.GetObject("comboBoxParameterType.AccessibleDescription")));
			this.comboBoxParameterType.AccessibleName = ((string)(resources.GetObject("comboBoxParameterType.AccessibleName")));
			this.comboBoxParameterType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxParameterType.Anchor")));
			this.comboBoxParameterType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxParameterType.BackgroundImage")));
			this.comboBoxParameterType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxParameterType.Dock")));
			this.comboBoxParameterType.Enabled = ((bool)(resources.GetObject("comboBoxParameterType.Enabled")));
			this.comboBoxParameterType.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxParameterType.Font")));
			this.comboBoxParameterType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxParameterType.ImeMode")));
			this.comboBoxParameterType.IntegralHeight = ((bool)(resources.GetObject("comboBoxParameterType.IntegralHeight")));
			this.comboBoxParameterType.ItemHeight = ((int)(resources.GetObject("comboBoxParameterType.ItemHeight")));
			this.comboBoxParameterType.Items.AddRange(new object[] {
																	   resources.GetString("comboBoxParameterType.Items.Items"),
																	   resources.GetString("comboBoxParameterType.Items.Items1"),
																	   resources.GetString("comboBoxParameterType.Items.Items2"),
																	   resources.GetString("comboBoxParameterType.Items.Items3"),
																	   resources.GetString("comboBoxParameterType.Items.Items4"),
																	   resources.GetString("comboBoxParameterType.Items.Items5"),
																	   resources.GetString("comboBoxParameterType.Items.Items6"),
																	   resources.GetString("comboBoxParameterType.Items.Items7"),
																	   resources.GetString("comboBoxParameterType.Items.Items8"),
																	   resources.GetString("comboBoxParameterType.Items.Items9"),
																	   resources.GetString("comboBoxParameterType.Items.Items10"),
																	   resources.GetString("comboBoxParameterType.Items.Items11")});
			this.comboBoxParameterType.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxParameterType.Location")));
			this.comboBoxParameterType.MaxDropDownItems = ((int)(resources.GetObject("comboBoxParameterType.MaxDropDownItems")));
			this.comboBoxParameterType.MaxLength = ((int)(resources.GetObject("comboBoxParameterType.MaxLength")));
			this.comboBoxParameterType.Name = "comboBoxParameterType";
			this.comboBoxParameterType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxParameterType.RightToLeft")));
			this.comboBoxParameterType.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxParameterType.Size")));
			this.comboBoxParameterType.TabIndex = ((int)(resources.GetObject("comboBoxParameterType.TabIndex")));
			this.comboBoxParameterType.Text = resources.GetString("comboBoxParameterType.Text");
			this.comboBoxParameterType.Visible = ((bool)(resources.GetObject("comboBoxParameterType.Visible")));
			this.comboBoxParameterType.TextChanged += new System.EventHandler(this.comboBoxParameterType_TextChanged);
			this.comboBoxParameterType.SelectedIndexChanged += new System.EventHandler(this.comboBoxParameterType_SelectedIndexChanged);
			// 
			// buttonAdd
			// 
			this.buttonAdd.AccessibleDescription = ((string)(resources.GetObject("buttonAdd.AccessibleDescription")));
			this.buttonAdd.AccessibleName = ((string)(resources.GetObject("buttonAdd.AccessibleName")));
			this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonAdd.Anchor")));
			this.buttonAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAdd.BackgroundImage")));
			this.buttonAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonAdd.Dock")));
			this.buttonAdd.Enabled = ((bool)(resources.GetObject("buttonAdd.Enabled")));
			this.buttonAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonAdd.FlatStyle")));
			this.buttonAdd.Font = ((System.Drawing.Font)(resources.GetObject("buttonAdd.Font")));
			this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
			this.buttonAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAdd.ImageAlign")));
			this.buttonAdd.ImageIndex = ((int)(resources.GetObject("buttonAdd.ImageIndex")));
			this.buttonAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonAdd.ImeMode")));
			this.buttonAdd.Location = ((System.Drawing.Point)(resources.GetObject("buttonAdd.Location")));
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonAdd.RightToLeft")));
			this.buttonAdd.Size = ((System.Drawing.Size)(resources.GetObject("buttonAdd.Size")));
			this.buttonAdd.TabIndex = ((int)(resources.GetObject("buttonAdd.TabIndex")));
			this.buttonAdd.Text = resources.GetString("buttonAdd.Text");
			this.buttonAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAdd.TextAlign")));
			this.buttonAdd.Visible = ((bool)(resources.GetObject("buttonAdd.Visible")));
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// label1ParametersLisr
			// 
			this.label1ParametersLisr.AccessibleDescription = ((string)(resources.GetObject("label1ParametersLisr.AccessibleDescription")));
			this.label1ParametersLisr.AccessibleName = ((string)(resources.GetObject("label1ParametersLisr.AccessibleName")));
			this.label1ParametersLisr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1ParametersLisr.Anchor")));
			this.label1ParametersLisr.AutoSize = ((bool)(resources.GetObject("label1ParametersLisr.AutoSize")));
			this.label1ParametersLisr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1ParametersLisr.Dock")));
			this.label1ParametersLisr.Enabled = ((bool)(resources.GetObject("label1ParametersLisr.Enabled")));
			this.label1ParametersLisr.Font = ((System.Drawing.Font)(resources.GetObject("label1ParametersLisr.Font")));
			this.label1ParametersLisr.Image = ((System.Drawing.Image)(resources.GetObject("label1ParametersLisr.Image")));
			this.label1ParametersLisr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1ParametersLisr.ImageAlign")));
			this.label1ParametersLisr.ImageIndex = ((int)(resources.GetObject("label1ParametersLisr.ImageIndex")));
			this.label1ParametersLisr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1ParametersLisr.ImeMode")));
			this.label1ParametersLisr.Location = ((System.Drawing.Point)(resources.GetObject("label1ParametersLisr.Location")));
			this.label1ParametersLisr.Name = "label1ParametersLisr";
			this.label1ParametersLisr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1ParametersLisr.RightToLeft")));
			this.label1ParametersLisr.Size = ((System.Drawing.Size)(resources.GetObject("label1ParametersLisr.Size")));
			this.label1ParametersLisr.TabIndex = ((int)(resources.GetObject("label1ParametersLisr.TabIndex")));
			this.label1ParametersLisr.Text = resources.GetString("label1ParametersLisr.Text");
			this.label1ParametersLisr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1ParametersLisr.TextAlign")));
			this.label1ParametersLisr.Visible = ((bool)(resources.GetObject("label1ParametersLisr.Visible")));
			// 
			// buttonParameterType
			// 
			this.buttonParameterType.AccessibleDescription = ((string)(resources.GetObject("buttonParameterType.AccessibleDescription")));
			this.buttonParameterType.AccessibleName = ((string)(resources.GetObject("buttonParameterType.AccessibleName")));
			this.buttonParameterType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonParameterType.Anchor")));
			this.buttonParameterType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonParameterType.BackgroundImage")));
			this.buttonParameterType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonParameterType.Dock")));
			this.buttonParameterType.Enabled = ((bool)(resources.GetObject("buttonParameterType.Enabled")));
			this.buttonParameterType.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonParameterType.FlatStyle")));
			this.buttonParameterType.Font = ((System.Drawing.Font)(resources.GetObject("buttonParameterType.Font")));
			this.buttonParameterType.Image = ((System.Drawing.Image)(resources.GetObject("buttonParameterType.Image")));
			this.buttonParameterType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonParameterType.ImageAlign")));
			this.buttonParameterType.ImageIndex = ((int)(resources.GetObject("buttonParameterType.ImageIndex")));
			this.buttonParameterType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonParameterType.ImeMode")));
			this.buttonParameterType.Location = ((System.Drawing.Point)(resources.GetObject("buttonParameterType.Location")));
			this.buttonParameterType.Name = "buttonParameterType";
			this.buttonParameterType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonParameterType.RightToLeft")));
			this.buttonParameterType.Size = ((System.Drawing.Size)(resources.GetObject("buttonParameterType.Size")));
			this.buttonParameterType.TabIndex = ((int)(resources.GetObject("buttonParameterType.TabIndex")));
			this.buttonParameterType.Text = resources.GetString("buttonParameterType.Text");
			this.buttonParameterType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonParameterType.TextAlign")));
			this.buttonParameterType.Visible = ((bool)(resources.GetObject("buttonParameterType.Visible")));
			this.buttonParameterType.Click += new System.EventHandler(this.buttonParameterType_Click);
			// 
			// labelParameterType
			// 
			this.labelParameterType.AccessibleDescription = ((string)(resources.GetObject("labelParameterType.AccessibleDescription")));
			this.labelParameterType.AccessibleName = ((string)(resources.GetObject("labelParameterType.AccessibleName")));
			this.labelParameterType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelParameterType.Anchor")));
			this.labelParameterType.AutoSize = ((bool)(resources.GetObject("labelParameterType.AutoSize")));
			this.labelParameterType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelParameterType.Dock")));
			this.labelParameterType.Enabled = ((bool)(resources.GetObject("labelParameterType.Enabled")));
			this.labelParameterType.Font = ((System.Drawing.Font)(resources.GetObject("labelParameterType.Font")));
			this.labelParameterType.Image = ((System.Drawing.Image)(resources.GetObject("labelParameterType.Image")));
			this.labelParameterType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelParameterType.ImageAlign")));
			this.labelParameterType.ImageIndex = ((int)(resources.GetObject("labelParameterType.ImageIndex")));
			this.labelParameterType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelParameterType.ImeMode")));
			this.labelParameterType.Location = ((System.Drawing.Point)(resources.GetObject("labelParameterType.Location")));
			this.labelParameterType.Name = "labelParameterType";
			this.labelParameterType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelParameterType.RightToLeft")));
			this.labelParameterType.Size = ((System.Drawing.Size)(resources.GetObject("labelParameterType.Size")));
			this.labelParameterType.TabIndex = ((int)(resources.GetObject("labelParameterType.TabIndex")));
			this.labelParameterType.Text = resources.GetString("labelParameterType.Text");
			this.labelParameterType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelParameterType.TextAlign")));
			this.labelParameterType.Visible = ((bool)(resources.GetObject("labelParameterType.Visible")));
			// 
			// labelParameterModifier
			// 
			this.labelParameterModifier.AccessibleDescription = ((string)(resources.GetObject("labelParameterModifier.AccessibleDescription")));
			this.labelParameterModifier.AccessibleName = ((string)(resources.GetObject("labelParameterModifier.AccessibleName")));
			this.labelParameterModifier.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelParameterModifier.Anchor")));
			this.labelParameterModifier.AutoSize = ((bool)(resources.GetObject("labelParameterModifier.AutoSize")));
			this.labelParameterModifier.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelParameterModifier.Dock")));
			this.labelParameterModifier.Enabled = ((bool)(resources.GetObject("labelParameterModifier.Enabled")));
			this.labelParameterModifier.Font = ((System.Drawing.Font)(resources.GetObject("labelParameterModifier.Font")));
			this.labelParameterModifier.Image = ((System.Drawing.Image)(resources.GetObject("labelParameterModifier.Image")));
			this.labelParameterModifier.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelParameterModifier.ImageAlign")));
			this.labelParameterModifier.ImageIndex = ((int)(resources.GetObject("labelParameterModifier.ImageIndex")));
			this.labelParameterModifier.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelParameterModifier.ImeMode")));
			this.labelParameterModifier.Location = ((System.Drawing.Point)(resources.GetObject("labelParameterModifier.Location")));
			this.labelParameterModifier.Name = "labelParameterModifier";
			this.labelParameterModifier.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelParameterModifier.RightToLeft")));
			this.labelParameterModifier.Size = ((System.Drawing.Size)(resources.GetObject("labelParameterModifier.Size")));
			this.labelParameterModifier.TabIndex = ((int)(resources.GetObject("labelParameterModifier.TabIndex")));
			this.labelParameterModifier.Text = resources.GetString("labelParameterModifier.Text");
			this.labelParameterModifier.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelParameterModifier.TextAlign")));
			this.labelParameterModifier.Visible = ((bool)(resources.GetObject("labelParameterModifier.Visible")));
			// 
			// labelParameterName
			// 
			this.labelParameterName.AccessibleDescription = ((string)(resources.GetObject("labelParameterName.AccessibleDescription")));
			this.labelParameterName.AccessibleName = ((string)(resources.GetObject("labelParameterName.AccessibleName")));
			this.labelParameterName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelParameterName.Anchor")));
			this.labelParameterName.AutoSize = ((bool)(resources.GetObject("labelParameterName.AutoSize")));
			this.labelParameterName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelParameterName.Dock")));
			this.labelParameterName.Enabled = ((bool)(resources.GetObject("labelParameterName.Enabled")));
			this.labelParameterName.Font = ((System.Drawing.Font)(resources.GetObject("labelParameterName.Font")));
			this.labelParameterName.Image = ((System.Drawing.Image)(resources.GetObject("labelParameterName.Image")));
			this.labelParameterName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelParameterName.ImageAlign")));
			this.labelParameterName.ImageIndex = ((int)(resources.GetObject("labelParameterName.ImageIndex")));
			this.labelParameterName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelParameterName.ImeMode")));
			this.labelParameterName.Location = ((System.Drawing.Point)(resources.GetObject("labelParameterName.Location")));
			this.labelParameterName.Name = "labelParameterName";
			this.labelParameterName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelParameterName.RightToLeft")));
			this.labelParameterName.Size = ((System.Drawing.Size)(resources.GetObject("labelParameterName.Size")));
			this.labelParameterName.TabIndex = ((int)(resources.GetObject("labelParameterName.TabIndex")));
			this.labelParameterName.Text = resources.GetString("labelParameterName.Text");
			this.labelParameterName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelParameterName.TextAlign")));
			this.labelParameterName.Visible = ((bool)(resources.GetObject("labelParameterName.Visible")));
			// 
			// buttonRemove
			// 
			this.buttonRemove.AccessibleDescription = ((string)(resources.GetObject("buttonRemove.AccessibleDescription")));
			this.buttonRemove.AccessibleName = ((string)(resources.GetObject("buttonRemove.AccessibleName")));
			this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonRemove.Anchor")));
			this.buttonRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRemove.BackgroundImage")));
			this.buttonRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonRemove.Dock")));
			this.buttonRemove.Enabled = ((bool)(resources.GetObject("buttonRemove.Enabled")));
			this.buttonRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonRemove.FlatStyle")));
			this.buttonRemove.Font = ((System.Drawing.Font)(resources.GetObject("buttonRemove.Font")));
			this.buttonRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove.Image")));
			this.buttonRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRemove.ImageAlign")));
			this.buttonRemove.ImageIndex = ((int)(resources.GetObject("buttonRemove.ImageIndex")));
			this.buttonRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonRemove.ImeMode")));
			this.buttonRemove.Location = ((System.Drawing.Point)(resources.GetObject("buttonRemove.Location")));
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonRemove.RightToLeft")));
			this.buttonRemove.Size = ((System.Drawing.Size)(resources.GetObject("buttonRemove.Size")));
			this.buttonRemove.TabIndex = ((int)(resources.GetObject("buttonRemove.TabIndex")));
			this.buttonRemove.Text = resources.GetString("buttonRemove.Text");
			this.buttonRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRemove.TextAlign")));
			this.buttonRemove.Visible = ((bool)(resources.GetObject("buttonRemove.Visible")));
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// textBoxParameterName
			// 
			this.textBoxParameterName.AccessibleDescription = ((string)(resources.GetObject("textBoxParameterName.AccessibleDescription")));
			this.textBoxParameterName.AccessibleName = ((string)(resources.GetObject("textBoxParameterName.AccessibleName")));
			this.textBoxParameterName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxParameterName.Anchor")));
			this.textBoxParameterName.AutoSize = ((bool)(resources.GetObject("textBoxParameterName.AutoSize")));
			this.textBoxParameterName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxParameterName.BackgroundImage")));
			this.textBoxParameterName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxParameterName.Dock")));
			this.textBoxParameterName.Enabled = ((bool)(resources.GetObject("textBoxParameterName.Enabled")));
			this.textBoxParameterName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxParameterName.Font")));
			this.textBoxParameterName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxParameterName.ImeMode")));
			this.textBoxParameterName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxParameterName.Location")));
			this.textBoxParameterName.MaxLength = ((int)(resources.GetObject("textBoxParameterName.MaxLength")));
			this.textBoxParameterName.Multiline = ((bool)(resources.GetObject("textBoxParameterName.Multiline")));
			this.textBoxParameterName.Name = "textBoxParameterName";
			this.textBoxParameterName.PasswordChar = ((char)(resources.GetObject("textBoxParameterName.PasswordChar")));
			this.textBoxParameterName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxParameterName.RightToLeft")));
			this.textBoxParameterName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxParameterName.ScrollBars")));
			this.textBoxParameterName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxParameterName.Size")));
			this.textBoxParameterName.TabIndex = ((int)(resources.GetObject("textBoxParameterName.TabIndex")));
			this.textBoxParameterName.Text = resources.GetString("textBoxParameterName.Text");
			this.textBoxParameterName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxParameterName.TextAlign")));
			this.textBoxParameterName.Visible = ((bool)(resources.GetObject("textBoxParameterName.Visible")));
			this.textBoxParameterName.WordWrap = ((bool)(resources.GetObject("textBoxParameterName.WordWrap")));
			this.textBoxParameterName.TextChanged += new System.EventHandler(this.textBoxParameterName_TextChanged);
			// 
			// listBoxParameters
			// 
			this.listBoxParameters.AccessibleDescription = ((string)(resources.GetObject("listBoxParameters.AccessibleDescription")));
			this.listBoxParameters.AccessibleName = ((string)(resources.GetObject("listBoxParameters.AccessibleName")));
			this.listBoxParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxParameters.Anchor")));
			this.listBoxParameters.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxParameters.BackgroundImage")));
			this.listBoxParameters.ColumnWidth = ((int)(resources.GetObject("listBoxParameters.ColumnWidth")));
			this.listBoxParameters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxParameters.Dock")));
			this.listBoxParameters.Enabled = ((bool)(resources.GetObject("listBoxParameters.Enabled")));
			this.listBoxParameters.Font = ((System.Drawing.Font)(resources.GetObject("listBoxParameters.Font")));
			this.listBoxParameters.HorizontalExtent = ((int)(resources.GetObject("listBoxParameters.HorizontalExtent")));
			this.listBoxParameters.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxParameters.HorizontalScrollbar")));
			this.listBoxParameters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxParameters.ImeMode")));
			this.listBoxParameters.IntegralHeight = ((bool)(resources.GetObject("listBoxParameters.IntegralHeight")));
			this.listBoxParameters.ItemHeight = ((int)(resources.GetObject("listBoxParameters.ItemHeight")));
			this.listBoxParameters.Location = ((System.Drawing.Point)(resources.GetObject("listBoxParameters.Location")));
			this.listBoxParameters.Name = "listBoxParameters";
			this.listBoxParameters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxParameters.RightToLeft")));
			this.listBoxParameters.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxParameters.ScrollAlwaysVisible")));
			this.listBoxParameters.Size = ((System.Drawing.Size)(resources.GetObject("listBoxParameters.Size")));
			this.listBoxParameters.TabIndex = ((int)(resources.GetObject("listBoxParameters.TabIndex")));
			this.listBoxParameters.Visible = ((bool)(resources.GetObject("listBoxParameters.Visible")));
			this.listBoxParameters.SelectedIndexChanged += new System.EventHandler(this.listBoxParameters_SelectedIndexChanged);
			// 
			// buttonMoveDown
			// 
			this.buttonMoveDown.AccessibleDescription = ((string)(resources.GetObject("buttonMoveDown.AccessibleDescription")));
			this.buttonMoveDown.AccessibleName = ((string)(resources.GetObject("buttonMoveDown.AccessibleName")));
			this.buttonMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonMoveDown.Anchor")));
			this.buttonMoveDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMoveDown.BackgroundImage")));
			this.buttonMoveDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonMoveDown.Dock")));
			this.buttonMoveDown.Enabled = ((bool)(resources.GetObject("buttonMoveDown.Enabled")));
			this.buttonMoveDown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonMoveDown.FlatStyle")));
			this.buttonMoveDown.Font = ((System.Drawing.Font)(resources.GetObject("buttonMoveDown.Font")));
			this.buttonMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonMoveDown.Image")));
			this.buttonMoveDown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonMoveDown.ImageAlign")));
			this.buttonMoveDown.ImageIndex = ((int)(resources.GetObject("buttonMoveDown.ImageIndex")));
			this.buttonMoveDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonMoveDown.ImeMode")));
			this.buttonMoveDown.Location = ((System.Drawing.Point)(resources.GetObject("buttonMoveDown.Location")));
			this.buttonMoveDown.Name = "buttonMoveDown";
			this.buttonMoveDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonMoveDown.RightToLeft")));
			this.buttonMoveDown.Size = ((System.Drawing.Size)(resources.GetObject("buttonMoveDown.Size")));
			this.buttonMoveDown.TabIndex = ((int)(resources.GetObject("buttonMoveDown.TabIndex")));
			this.buttonMoveDown.Text = resources.GetString("buttonMoveDown.Text");
			this.buttonMoveDown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonMoveDown.TextAlign")));
			this.buttonMoveDown.Visible = ((bool)(resources.GetObject("buttonMoveDown.Visible")));
			this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
			// 
			// buttonMoveUp
			// 
			this.buttonMoveUp.AccessibleDescription = ((string)(resources.GetObject("buttonMoveUp.AccessibleDescription")));
			this.buttonMoveUp.AccessibleName = ((string)(resources.GetObject("buttonMoveUp.AccessibleName")));
			this.buttonMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonMoveUp.Anchor")));
			this.buttonMoveUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMoveUp.BackgroundImage")));
			this.buttonMoveUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonMoveUp.Dock")));
			this.buttonMoveUp.Enabled = ((bool)(resources.GetObject("buttonMoveUp.Enabled")));
			this.buttonMoveUp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonMoveUp.FlatStyle")));
			this.buttonMoveUp.Font = ((System.Drawing.Font)(resources.GetObject("buttonMoveUp.Font")));
			this.buttonMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonMoveUp.Image")));
			this.buttonMoveUp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonMoveUp.ImageAlign")));
			this.buttonMoveUp.ImageIndex = ((int)(resources.GetObject("buttonMoveUp.ImageIndex")));
			this.buttonMoveUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonMoveUp.ImeMode")));
			this.buttonMoveUp.Location = ((System.Drawing.Point)(resources.GetObject("buttonMoveUp.Location")));
			this.buttonMoveUp.Name = "buttonMoveUp";
			this.buttonMoveUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonMoveUp.RightToLeft")));
			this.buttonMoveUp.Size = ((System.Drawing.Size)(resources.GetObject("buttonMoveUp.Size")));
			this.buttonMoveUp.TabIndex = ((int)(resources.GetObject("buttonMoveUp.TabIndex")));
			this.buttonMoveUp.Text = resources.GetString("buttonMoveUp.Text");
			this.buttonMoveUp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonMoveUp.TextAlign")));
			this.buttonMoveUp.Visible = ((bool)(resources.GetObject("buttonMoveUp.Visible")));
			this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
			// 
			// labelInitializer
			// 
			this.labelInitializer.AccessibleDescription = ((string)(resources.GetObject("labelInitializer.AccessibleDescription")));
			this.labelInitializer.AccessibleName = ((string)(resources.GetObject("labelInitializer.AccessibleName")));
			this.labelInitializer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelInitializer.Anchor")));
			this.labelInitializer.AutoSize = ((bool)(resources.GetObject("labelInitializer.AutoSize")));
			this.labelInitializer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelInitializer.Dock")));
			this.labelInitializer.Enabled = ((bool)(resources.GetObject("labelInitializer.Enabled")));
			this.labelInitializer.Font = ((System.Drawing.Font)(resources.GetObject("labelInitializer.Font")));
			this.labelInitializer.Image = ((System.Drawing.Image)(resources.GetObject("labelInitializer.Image")));
			this.labelInitializer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelInitializer.ImageAlign")));
			this.labelInitializer.ImageIndex = ((int)(resources.GetObject("labelInitializer.ImageIndex")));
			this.labelInitializer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelInitializer.ImeMode")));
			this.labelInitializer.Location = ((System.Drawing.Point)(resources.GetObject("labelInitializer.Location")));
			this.labelInitializer.Name = "labelInitializer";
			this.labelInitializer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelInitializer.RightToLeft")));
			this.labelInitializer.Size = ((System.Drawing.Size)(resources.GetObject("labelInitializer.Size")));
			this.labelInitializer.TabIndex = ((int)(resources.GetObject("labelInitializer.TabIndex")));
			this.labelInitializer.Text = resources.GetString("labelInitializer.Text");
			this.labelInitializer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelInitializer.TextAlign")));
			this.labelInitializer.Visible = ((bool)(resources.GetObject("labelInitializer.Visible")));
			// 
			// textBoxInitializer
			// 
			this.textBoxInitializer.AccessibleDescription = ((string)(resources.GetObject("textBoxInitializer.AccessibleDescription")));
			this.textBoxInitializer.AccessibleName = ((string)(resources.GetObject("textBoxInitializer.AccessibleName")));
			this.textBoxInitializer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxInitializer.Anchor")));
			this.textBoxInitializer.AutoSize = ((bool)(resources.GetObject("textBoxInitializer.AutoSize")));
			this.textBoxInitializer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxInitializer.BackgroundImage")));
			this.textBoxInitializer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxInitializer.Dock")));
			this.textBoxInitializer.Enabled = ((bool)(resources.GetObject("textBoxInitializer.Enabled")));
			this.textBoxInitializer.Font = ((System.Drawing.Font)(resources.GetObject("textBoxInitializer.Font")));
			this.textBoxInitializer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxInitializer.ImeMode")));
			this.textBoxInitializer.Location = ((System.Drawing.Point)(resources.GetObject("textBoxInitializer.Location")));
			this.textBoxInitializer.MaxLength = ((int)(resources.GetObject("textBoxInitializer.MaxLength")));
			this.textBoxInitializer.Multiline = ((bool)(resources.GetObject("textBoxInitializer.Multiline")));
			this.textBoxInitializer.Name = "textBoxInitializer";
			this.textBoxInitializer.PasswordChar = ((char)(resources.GetObject("textBoxInitializer.PasswordChar")));
			this.textBoxInitializer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxInitializer.RightToLeft")));
			this.textBoxInitializer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxInitializer.ScrollBars")));
			this.textBoxInitializer.Size = ((System.Drawing.Size)(resources.GetObject("textBoxInitializer.Size")));
			this.textBoxInitializer.TabIndex = ((int)(resources.GetObject("textBoxInitializer.TabIndex")));
			this.textBoxInitializer.Text = resources.GetString("textBoxInitializer.Text");
			this.textBoxInitializer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxInitializer.TextAlign")));
			this.textBoxInitializer.Visible = ((bool)(resources.GetObject("textBoxInitializer.Visible")));
			this.textBoxInitializer.WordWrap = ((bool)(resources.GetObject("textBoxInitializer.WordWrap")));
			this.textBoxInitializer.TextChanged += new System.EventHandler(this.textBoxInitializer_TextChanged);
			// 
			// checkBoxOptional
			// 
			this.checkBoxOptional.AccessibleDescription = ((string)(resources.GetObject("checkBoxOptional.AccessibleDescription")));
			this.checkBoxOptional.AccessibleName = ((string)(resources.GetObject("checkBoxOptional.AccessibleName")));
			this.checkBoxOptional.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxOptional.Anchor")));
			this.checkBoxOptional.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxOptional.Appearance")));
			this.checkBoxOptional.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxOptional.BackgroundImage")));
			this.checkBoxOptional.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxOptional.CheckAlign")));
			this.checkBoxOptional.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxOptional.Dock")));
			this.checkBoxOptional.Enabled = ((bool)(resources.GetObject("checkBoxOptional.Enabled")));
			this.checkBoxOptional.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxOptional.FlatStyle")));
			this.checkBoxOptional.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxOptional.Font")));
			this.checkBoxOptional.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxOptional.Image")));
			this.checkBoxOptional.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxOptional.ImageAlign")));
			this.checkBoxOptional.ImageIndex = ((int)(resources.GetObject("checkBoxOptional.ImageIndex")));
			this.checkBoxOptional.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxOptional.ImeMode")));
			this.checkBoxOptional.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxOptional.Location")));
			this.checkBoxOptional.Name = "checkBoxOptional";
			this.checkBoxOptional.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxOptional.RightToLeft")));
			this.checkBoxOptional.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxOptional.Size")));
			this.checkBoxOptional.TabIndex = ((int)(resources.GetObject("checkBoxOptional.TabIndex")));
			this.checkBoxOptional.Text = resources.GetString("checkBoxOptional.Text");
			this.checkBoxOptional.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxOptional.TextAlign")));
			this.checkBoxOptional.Visible = ((bool)(resources.GetObject("checkBoxOptional.Visible")));
			this.checkBoxOptional.CheckedChanged += new System.EventHandler(this.checkBoxOptional_CheckedChanged);
			// 
			// ParamsUserControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.comboBoxParameterModifier,
																		  this.comboBoxParameterType,
																		  this.buttonAdd,
																		  this.label1ParametersLisr,
																		  this.buttonParameterType,
																		  this.labelParameterType,
																		  this.labelParameterModifier,
																		  this.labelParameterName,
																		  this.buttonRemove,
																		  this.textBoxParameterName,
																		  this.listBoxParameters,
																		  this.buttonMoveDown,
																		  this.buttonMoveUp,
																		  this.labelInitializer,
																		  this.textBoxInitializer,
																		  this.checkBoxOptional});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ParamsUserControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns the ToString text of the list item at the given position; a position outside the
		/// item collection makes the ListBox collection throw.
		/// </summary>
		internal string this[int Parameter]
		{
			get
			{
				return (string)listBoxParameters.Items[Parameter].ToString();
			}
		}

		/// <summary>
		/// Remove needs a selection, and move up needs a selected index above 0. For example, with
		/// three items and index 2 selected, move up is enabled and move down is not, because 2 is
		/// not below 2.
		/// </summary>
		internal virtual void Enable(bool bEnable)
		{
			comboBoxParameterModifier.Enabled = bEnable;
			comboBoxParameterType.Enabled = bEnable;
			textBoxParameterName.Enabled = bEnable;
			buttonAdd.Enabled = bEnable;
			buttonRemove.Enabled = bEnable && (listBoxParameters.SelectedItem != null);
			listBoxParameters.Enabled = bEnable;
			listBoxParameters.Enabled = bEnable;
			buttonMoveUp.Enabled = bEnable && (listBoxParameters.SelectedIndex > 0);
			buttonMoveDown.Enabled = bEnable && (listBoxParameters.SelectedIndex < (listBoxParameters.Items.Count - 1));
		}


		/// <summary>
		/// Yields the list items in display order, which is the order the move buttons edit.
		/// </summary>
		internal IEnumerator GetEnumerator()
		{
			return listBoxParameters.Items.GetEnumerator();
		}
	


		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			AddParameterToListbox();
		}

		/// <summary>
		/// Called by the Add button; a derived control decides how a parameter entry is built and
		/// inserted.
		/// </summary>
		protected virtual void AddParameterToListbox()
		{
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			if ( listBoxParameters.SelectedItem != null)
			{	
				listBoxParameters.Items.Remove(listBoxParameters.SelectedItem);

			}

			// Re-run after removal because the selection, and with it every button's valid state,
			// may have changed.
			UpdateButtonsState();
		}

		private void buttonMoveUp_Click(object sender, System.EventArgs e)
		{
			int nSelectedIndex = listBoxParameters.SelectedIndex;

			// No selection (-1) or the top item cannot move up.
			if (nSelectedIndex <= 0 ) return;

			// Suspends redrawing so the remove and the insert appear as one change.
			listBoxParameters.BeginUpdate();

			object oSelectedParameter = listBoxParameters.SelectedItem;
				
			// Swaps the item with the one above it. An item at index 2 is removed, inserted at 1,
			// and selected again so repeated clicks keep moving it.
			listBoxParameters.Items.Remove(oSelectedParameter);
			listBoxParameters.Items.Insert(nSelectedIndex - 1, oSelectedParameter);
			listBoxParameters.SelectedIndex = nSelectedIndex - 1;

			listBoxParameters.EndUpdate();
			listBoxParameters.Refresh();
			listBoxParameters.Update();

 
		}

		
		private void buttonMoveDown_Click(object sender, System.EventArgs e)
		{
			int nSelectedIndex = listBoxParameters.SelectedIndex;

			// No selection or the last item cannot move down.
			if (nSelectedIndex < 0 || nSelectedIndex >= listBoxParameters.Items.Count - 1) return;

			listBoxParameters.BeginUpdate();

			object oSelectedParameter = listBoxParameters.SelectedItem;

			listBoxParameters.Items.Remove(oSelectedParameter);
			// After removal the list is one shorter, so inserting at index+1 puts the item just
			// below its former next neighbour. For example, index 1 in four items ends at 2.
			listBoxParameters.Items.Insert(nSelectedIndex + 1, oSelectedParameter);
			listBoxParameters.SelectedIndex = nSelectedIndex + 1;

			listBoxParameters.EndUpdate();
			listBoxParameters.Refresh();
			listBoxParameters.Update();
		}

		private void comboBoxParameterType_TextChanged(object sender, System.EventArgs e)
		{
			SetAddButtonEnabledState();
		}


		private void comboBoxParameterType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetAddButtonEnabledState();
		}


		private void comboBoxParameterModifier_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The "ByVal ParamArray" modifier clears and locks the optional box, which also clears
			// and disables the initializer through its CheckedChanged handler. Any other modifier
			// unlocks the box.
			if (comboBoxParameterModifier.Text.Equals("ByVal ParamArray"))
			{
				checkBoxOptional.Checked = false;
				checkBoxOptional.Enabled = false;
                
			}
			else
			{
				checkBoxOptional.Enabled = true;
			}
			SetAddButtonEnabledState();
		}


		private void textBoxParameterName_TextChanged(object sender, System.EventArgs e)
		{
			SetAddButtonEnabledState();
		}

		/// <summary>
		/// Add is enabled only when both the type text and the name hold non-whitespace characters.
		/// The initializer handlers call this too, so an override can add a check on the
		/// initializer.
		/// </summary>
		protected virtual void SetAddButtonEnabledState()
		{	
			if ((comboBoxParameterType.Text.Trim() == "") || (textBoxParameterName.Text.Trim() == ""))
			{
				buttonAdd.Enabled = false;
			}
			else
			{
				buttonAdd.Enabled = true;
			}
		}
		
		/// <summary>
		/// Returns false here; a derived control overrides it with its own check.
		/// </summary>
		internal virtual bool IsValid()
		{
			return false;
		}

		/// <summary>
		/// SelectedIndex is -1 when nothing is selected, so move down also demands an index of at
		/// least 0.
		/// </summary>
		protected void UpdateButtonsState()
		{
			int nSelectedIndex = listBoxParameters.SelectedIndex;
			buttonMoveUp.Enabled = (nSelectedIndex > 0);
			buttonMoveDown.Enabled = (nSelectedIndex < listBoxParameters.Items.Count - 1) && (nSelectedIndex >= 0);
			buttonRemove.Enabled = (listBoxParameters.SelectedItem != null);
		}


		private void listBoxParameters_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateButtonsState();
		}

		private void buttonParameterType_Click(object sender, System.EventArgs e)
		{
			
			try
			{
				// The cast throws if the parent form is another type; the catch below reports it.
				// A control not yet on a form has a null parent and is skipped.
				BaseDialog baseDialog = (BaseDialog)this.ParentForm;
				if(baseDialog != null)
				{
					// Seeds the chooser with the current text and writes back the result, which
					// fires TextChanged and re-checks the Add button.
					comboBoxParameterType.Text = baseDialog.InvokeTypeChooser(comboBoxParameterType.Text, RTE.RTE_ELEMENT_KIND.TE_ALL);
				}
				
			}
			catch(Exception exp)
			{
				m_Reporter.Exception(exp);
			}
		}

		private void checkBoxOptional_CheckedChanged(object sender, System.EventArgs e)
		{
            // The initializer is editable only while optional is checked. Unchecking clears it so
            // no stale default stays in the box.
            textBoxInitializer.Enabled = checkBoxOptional.Checked;
            if (textBoxInitializer.Enabled == false) textBoxInitializer.Text = "";

            SetAddButtonEnabledState();
		}

		private void textBoxInitializer_TextChanged(object sender, System.EventArgs e)
		{
			SetAddButtonEnabledState();
		}

        internal System.Windows.Forms.ComboBox ComboBoxParameterModifiers
        {
            get
            {
                return comboBoxParameterModifier;
            }
        }

        internal System.Windows.Forms.CheckBox CheckBoxOptional
        {
            get
            {
                return checkBoxOptional;
            }
        }

        internal System.Windows.Forms.Label LabelInitializer
        {
            get
            {
                return labelInitializer;
            }
        }

        internal System.Windows.Forms.TextBox TextBoxInitializer
        {
            get
            {
                return textBoxInitializer;
            }
        }
    }
}
