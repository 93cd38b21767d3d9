/*
 * Provides the Visual Basic version of the parameter entry control. It fills the modifier and type
 * pickers and turns each entry into a text line in the parameter list. Optional entries get an
 * "Optional " prefix and a " = initializer" suffix. This is the same "modifier name As type" shape
 * that the VB dialog engine's ParseParameter splits on spaces, " As " and " = ". IsValid then
 * checks that the list keeps the order VB needs.
 */
namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{

	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Parameter entry control for Visual Basic.
	/// </summary>
	internal class VBParamsUserControl : ParamsUserControl
	{
		private System.ComponentModel.IContainer components = null;

		#region Constructor

		/// <summary>
		/// Constructor -> Initializes default design
		/// </summary>
		public VBParamsUserControl()
		{
			// InitializeComponent runs first and loads modifier items from resources; the Clear
			// that follows drops them so that only the three fixed modifiers remain.
			InitializeComponent();

			// Set up the list of available modifiers
			this.comboBoxParameterModifier.Items.Clear();
			this.comboBoxParameterModifier.Items.Add("ByVal");
			this.comboBoxParameterModifier.Items.Add("ByRef");
			this.comboBoxParameterModifier.Items.Add("ByVal ParamArray");
			// An empty text leaves nothing chosen, so the Add button stays disabled until the user
			// picks a modifier.
			this.comboBoxParameterModifier.Text = "";

			this.comboBoxParameterType.Items.Clear();
			this.comboBoxParameterType.Items.Add("Boolean");
			this.comboBoxParameterType.Items.Add("Byte");
			this.comboBoxParameterType.Items.Add("Char");
			this.comboBoxParameterType.Items.Add("Date");
			this.comboBoxParameterType.Items.Add("Decimal");
			this.comboBoxParameterType.Items.Add("Double");
			this.comboBoxParameterType.Items.Add("Integer");
			this.comboBoxParameterType.Items.Add("Long");
			this.comboBoxParameterType.Items.Add("Object"); 
			this.comboBoxParameterType.Items.Add("Short");
			this.comboBoxParameterType.Items.Add("Single");
			this.comboBoxParameterType.Items.Add("String");
			this.comboBoxParameterType.Text = "";

		}
		#endregion

		#region Member functions


		/// <summary>
		/// Cleanup any resources being used
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose, not from the
			// finalizer path.
			if( disposing )
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VBParamsUserControl));
			this.SuspendLayout();
			this.comboBoxParameterModifier.Items.AddRange(new object[] {
																		   resources.GetString("comboBoxParameterModifier.Items.Items"),
																		   resources.GetString("comboBoxParameterModifier.Items.Items1"),
																		   resources.GetString("comboBoxParameterModifier.Items.Items2")});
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
																		  this.buttonMoveUp});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "VBParamsUserControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);

		}

		internal override void Enable(bool bEnable)
		{
			base.Enable(bEnable);

			this.checkBoxOptional.Enabled = bEnable;
			// The initializer box is usable only when the whole control is enabled and Optional is
			// checked.
			this.textBoxInitializer.Enabled = bEnable && this.checkBoxOptional.Checked;
		}


		/// <summary>
		/// This function is called when the add button is pressed.
		/// </summary>
		protected override void AddParameterToListbox()
		{
			// Creates the name to be added based on the elements selected
			String strAddName = this.comboBoxParameterModifier.Text + " " + 
				this.textBoxParameterName.Text + " As " + 
				this.comboBoxParameterType.Text;

			// If the optional keyword is selected, create the name to be added based on the elements selected
			String strOptionalAddName;
			if(this.checkBoxOptional.Checked)
			{
				// A blank initializer on an Optional entry adds nothing; the user is told and
				// returned to the initializer box.
				if(this.textBoxInitializer.Text.Trim().Length == 0)
				{
					m_Reporter.ErrorMessage("CreationalDialogs.strErrInvalidOptionalParameterInitializer");
					this.textBoxInitializer.Focus();
					return;
				}
				strOptionalAddName = "Optional " + strAddName + " = " + this.textBoxInitializer.Text;
			}
			else
			{
				strOptionalAddName = strAddName;
			}

			this.listBoxParameters.Items.Add(strOptionalAddName);
			// Only the name is cleared, so the modifier, type, Optional state and initializer
			// carry over to the next entry.
			this.textBoxParameterName.Clear();

			// Reset the button state
			this.UpdateButtonsState();
		}

		/// <summary>
		/// Sets the add button.
		/// </summary>
		protected override void SetAddButtonEnabledState()
		{
			// Only enable the Add button if both the type and the name are not empty
			if(("" == this.comboBoxParameterModifier.Text.Trim()) ||
			   ("" == this.comboBoxParameterType.Text.Trim()) ||
			   ("" == this.textBoxParameterName.Text.Trim()) || 
			   (this.checkBoxOptional.Checked && "" == this.textBoxInitializer.Text.Trim()))
			{
				// The Add button is also disabled when the modifier is blank, or when Optional is
				// checked but the initializer is blank.
				this.buttonAdd.Enabled = false;
			}
			else
			{
				this.buttonAdd.Enabled = true;
			}
		}


		/// <summary>
		/// Validates the control using data entered.  In VB, Optional Parameters must follow Fixed Size
		/// and fixed size parameters must precede parameter arrays
		/// </summary>
		/// <returns>True if valid</returns>
		internal override bool IsValid()
		{
			bool bOptionalStarted = false;
			bool bParamArrayStarted = false;
			
			// Example: "ByVal a As Integer", then "Optional ByVal b As Integer = 1", then "ByVal c
			// As String" fails at index 2, because a plain entry follows an optional one.
			for (int i = 0; i < this.listBoxParameters.Items.Count; i ++)
			{
				String strParam = this.listBoxParameters.Items[i].ToString();

				if(strParam.StartsWith("Optional"))
				{	
					// An optional entry that comes after a ParamArray entry is rejected and
					// selected in the list.
					if (bParamArrayStarted)
					{
						m_Reporter.ErrorMessage ("CreationalDialogs.strErrInvalidParameterOrder", strParam);
						this.listBoxParameters.Focus ();
						this.listBoxParameters.SelectedIndex = i;
						return false;
					}
					bOptionalStarted = true;
				}
				else if(strParam.StartsWith("ByVal ParamArray"))
				{
					bParamArrayStarted = true;
				}
				else
				{
					if (bOptionalStarted || bParamArrayStarted)
					{
						m_Reporter.ErrorMessage ("CreationalDialogs.strErrInvalidParameterOrder", strParam);
						this.listBoxParameters.Focus ();
						this.listBoxParameters.SelectedIndex = i;
						return false;
					}
				}
			}
			return true;
		}
		#endregion
	}
}
