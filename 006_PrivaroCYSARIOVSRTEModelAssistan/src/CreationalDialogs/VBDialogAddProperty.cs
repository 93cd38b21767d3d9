using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using RTE;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Dialog for adding a Visual Basic property.
	/// </summary>
	internal partial class VBDialogAddProperty : BaseDialog
	{
		// String id used to invoke context sensitive help
		private const string strContextId = "%%%XDE_Add_CS_Property";
		private Label label1;
		private Label labelAttributes;
		private Button buttonHelp;
		private Button buttonCancel;
		private Button buttonOK;
		private GroupBox groupBoxAssociatedField;
		private TextBox textBoxFieldName;
		private Label labelFieldName;
		private CheckBox checkBoxCreateField;
		private Button buttonTypePicker;
		private TextBox textBoxAttributes;
		private Label labelName;
		private ComboBox comboBoxType;
		private ComboBox comboBoxAccess;
		private TextBox textBoxName;
		private Label labelAccess;
		private Label labelType;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Label label5;
		private Label label6;
		private RadioButton radioButtonGetSet;
		private RadioButton radioButtonGet;
		private RadioButton radioButtonSet;
		private GroupBox groupBoxModifiers;
		private CheckBox checkBoxShared;
		private CheckBox checkBoxMustOverride;
		private CheckBox checkBoxOverrides;
		private CheckBox checkBoxShadows;
		private CheckBox checkBoxOverridable;
		private GroupBox groupBoxParameters;
		private CheckBox checkBoxSpecifyParameters;
		private VBParamsUserControl paramsUserControl;
		private CheckBox checkBoxNotOverridable;
		private CheckBox checkBoxDefault;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		internal VBDialogAddProperty()
		{
			// Required for Windows Form Designer support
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

		/// <summary>
		/// Initialize the dialog box.
		/// </summary>
		/// <param name="TargetElement">The element the dialog was invoked to create element(s) in/on.</param>
		public override void Initialize(Irte Rte, object TargetElement, DialogEngine dlgEngine)
		{
			base.Initialize (Rte, TargetElement, dlgEngine);

			// Set the focus to the name of the property
			this.textBoxName.Focus();

			// Initialize the access combo box
			dlgEngine.InitializeAccessControl(this.comboBoxAccess);

			// An interface cannot hold an associated field.
			if (TargetElement is IUMLInterface)
			{
				// Unchecking before disabling keeps an interface from keeping a field request that
				// the user could no longer clear.
				this.checkBoxCreateField.Checked = false;
				this.checkBoxCreateField.Enabled = false;
			}
			
			// Set the state of the associated field name
			this.textBoxFieldName.Enabled = this.checkBoxCreateField.Checked;

			// Remove a parameter modifier that does not apply here
			this.paramsUserControl.ComboBoxParameterModifiers.Items.RemoveAt(1);
		}

		#region Create Property
		/// <summary>
		/// Create a property given the information from the dialog box.
		/// </summary>
		/// <param name="TargetElement">The element to create the element in (or on).</param>
		protected override void CreateElement(object TargetElement)
		{
			try
			{
				// Create the property.
				IUMLAttribute umlAttributeProperty = dlgEngine.CreateProperty((IUMLElement)TargetElement, this.textBoxName.Text);
				if (umlAttributeProperty == null) return;

				// Set the property access (constraint)
				dlgEngine.SetPropertyAccess(umlAttributeProperty, this.comboBoxAccess.Text);

				// Set the propertytype (stereotype on attribute)
				dlgEngine.SetPropertyType(umlAttributeProperty, this.comboBoxType.Text);

				// Create the accessors for the property.
				this.CreatePropertyAccessors((IUMLClassifier)TargetElement, umlAttributeProperty);

				// Set the modifiers (constraints)
				dlgEngine.SetModifierIsAbstract(umlAttributeProperty, this.checkBoxMustOverride.Checked);
				dlgEngine.SetModifierIsSealed(umlAttributeProperty, this.checkBoxNotOverridable.Checked);
				dlgEngine.SetModifierIsVirtual(umlAttributeProperty, this.checkBoxOverridable.Checked);
				dlgEngine.SetModifierIsOverride(umlAttributeProperty, this.checkBoxOverrides.Checked);
				dlgEngine.SetModifierIsNew(umlAttributeProperty, this.checkBoxShadows.Checked);
				dlgEngine.SetModifierIsStatic(umlAttributeProperty, this.checkBoxShared.Checked);
				// Default is applied as a modifier; its checkbox also forces Specify Parameters
				// on.
				dlgEngine.SetModifierIsDefault(umlAttributeProperty, this.checkBoxDefault.Checked);

				// Set the attributes (constraints)
				dlgEngine.SetPropertyAttributes(umlAttributeProperty, this.textBoxAttributes.Text);
				
				// If we should create an associated field.
				if (this.checkBoxCreateField.Checked)
				{
					// Set the name of the associated field (shadow) - a constraint
					dlgEngine.SetAssociatedField(umlAttributeProperty, this.textBoxFieldName.Text);
				}

				// Add any parameters, if any (for indexed properties) 
				string strName = string.Copy(this.textBoxName.Text);
				if (this.checkBoxSpecifyParameters.Checked)
					dlgEngine.AddParametersToPropertyName(ref strName, this.paramsUserControl.GetEnumerator());
				// The rename happens last, after the accessors were made and found under the plain
				// name.
				umlAttributeProperty.Name = strName;

				this.createdElement = umlAttributeProperty;
			}
			catch (Exception exception)
			{
				m_Reporter.Exception(exception);
			}
		}

		/// <summary>
		/// Create the property accessors as operations.
		/// </summary>
		/// <param name="umlClass">The class for property.</param>
		/// <param name="umlAttribute">The property.</param>
		private void CreatePropertyAccessors(IUMLClassifier umlClass, IUMLAttribute umlAttribute)
		{
			// Get and Set is the fallback when no accessor option is checked.
			string strOptionAccessors = "Get and Set";
			if (this.radioButtonGet.Checked)
				strOptionAccessors = "Get only";
			else if (this.radioButtonSet.Checked)
				strOptionAccessors = "Set only";
			else if (this.radioButtonGetSet.Checked)
				strOptionAccessors = "Get and Set";

			bool success = dlgEngine.CreatePropertyAccessors(umlAttribute, strOptionAccessors);

			// Are we done yet?
			if (success == false) return;

			// If parameters are specified add them.
			if (this.checkBoxSpecifyParameters.Checked)
			{
				// Add the parameters to the accessors(s) that we created (if any).
				dlgEngine.AddParametersToAccessors(umlClass,
					this.textBoxName.Text, this.paramsUserControl.GetEnumerator());
			}
		}
		#endregion Create Property

		#region Validate data
		/// <summary>
		/// Check to see if the information entered is valid.
		/// </summary>
		/// <returns>True if the information is valid.</returns>
		protected override bool IsValid()
		{
			try
			{
				// Validate property name
				if (!dlgEngine.IsValidElementName(this.labelName.Text, this.textBoxName.Text))
				{
					this.textBoxName.Focus();
					this.textBoxName.SelectAll();
					return false;
				}

				// If the user has checked specify parameters there must be at 
				// least one parameter in the list.
				if (this.checkBoxSpecifyParameters.Checked)
				{
					IEnumerator enumParam = this.paramsUserControl.GetEnumerator();
					// A null enumerator fails validation silently, with no message.
					if (enumParam == null) return false;
					enumParam.Reset();
					// Reset is needed because the same enumerator may already have been moved
					// through.
					if (enumParam.MoveNext() == false)
					{
						this.m_Reporter.ErrorMessage("CVBDialogAddProperty.strErrNoParametersSpecified");
						return false;
					}

					// validate the parameter modifiers
					if (!this.paramsUserControl.IsValid())
						return false;
				}

				// Validate field name
				if (this.checkBoxCreateField.Checked && !dlgEngine.IsValidElementName(this.labelFieldName.Text, this.textBoxFieldName.Text))
				{
					this.textBoxFieldName.Focus();
					this.textBoxFieldName.SelectAll();
					return false;
				}
				return true;
			}
			catch (Exception exception)
			{
				m_Reporter.Exception(exception);
				return false;
			}
		}

        #endregion validate data

        #region event handlers
        private void buttonOK_Click(object sender, EventArgs e)
		{
			handleOKButton();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			ShowHelp(strContextId);
		}

		private void VBDialogAddProperty_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode.Equals(Keys.F1))
				ShowHelp(strContextId);
		}

		private void checkBoxCreateField_CheckedChanged(object sender, EventArgs e)
		{
			// Disable or enable the associated field control
			this.textBoxFieldName.Enabled = this.checkBoxCreateField.Checked;
			
			// Set the focus on the field name textbox.
			this.textBoxFieldName.Focus();
		}

		private void Modifier_CheckedChanged(object sender, EventArgs e)
		{
			// Each change is handed to a shared helper that takes the six checkboxes; Default is
			// not among them.
			SetVBModifiers(sender, this.checkBoxShared, this.checkBoxMustOverride, this.checkBoxOverridable, this.checkBoxNotOverridable,
					this.checkBoxOverrides, this.checkBoxShadows);
		}

		private void SetModifiers()
        {
            // Each modifier is disabled, and also cleared, while a conflicting one is checked; the
            // clearing can change other boxes in turn.
            this.checkBoxShared.Enabled = !(this.checkBoxNotOverridable.Checked || this.checkBoxMustOverride.Checked || this.checkBoxOverridable.Checked || this.checkBoxOverrides.Checked);
            if (this.checkBoxShared.Checked && !this.checkBoxShared.Enabled) this.checkBoxShared.Checked = false;

            this.checkBoxMustOverride.Enabled = !(this.checkBoxShared.Checked || this.checkBoxOverridable.Checked || this.checkBoxOverrides.Checked || this.checkBoxNotOverridable.Checked);
            if (this.checkBoxMustOverride.Checked && !this.checkBoxMustOverride.Enabled) this.checkBoxMustOverride.Checked = false;

            this.checkBoxOverridable.Enabled = !(this.checkBoxShared.Checked || this.checkBoxNotOverridable.Checked || this.checkBoxMustOverride.Checked || this.checkBoxOverrides.Checked);
            if (this.checkBoxOverridable.Checked && !this.checkBoxOverridable.Enabled) this.checkBoxOverridable.Checked = false;

            this.checkBoxOverrides.Enabled = !(this.checkBoxMustOverride.Checked || this.checkBoxOverridable.Checked || this.checkBoxShared.Checked || this.checkBoxShadows.Checked);
            if (this.checkBoxOverrides.Checked && !this.checkBoxOverrides.Enabled) this.checkBoxOverrides.Checked = false;

            this.checkBoxShadows.Enabled = !(this.checkBoxNotOverridable.Checked || this.checkBoxOverrides.Checked);
            if (this.checkBoxShadows.Checked && !this.checkBoxShadows.Enabled) this.checkBoxShadows.Checked = false;
            this.checkBoxNotOverridable.Enabled = !(this.checkBoxShared.Checked || this.checkBoxShadows.Checked || this.checkBoxOverridable.Checked || this.checkBoxMustOverride.Checked);
            // When NotOverridable stays checked, Overrides is forced on and locked, since it is
            // only allowed together with Overrides.
            if (this.checkBoxNotOverridable.Checked)
            {
                if (!this.checkBoxNotOverridable.Enabled) this.checkBoxNotOverridable.Checked = false;
                else
                {
                    this.checkBoxOverrides.Checked = true;
                    this.checkBoxOverrides.Enabled = false;
                }
            }
        }
		#endregion event handlers

		#region Delegate type control
		private void checkBoxDefault_CheckedChanged(object sender, EventArgs e)
		{
			// A default property must have parameters, so the option is forced on and locked.
			if (this.checkBoxDefault.Checked == true)
			{
				this.checkBoxSpecifyParameters.Checked = true;
				this.checkBoxSpecifyParameters.Enabled = false;
			}
			else
			{
				// Turning Default off unlocks the option but leaves it checked.
				this.checkBoxSpecifyParameters.Enabled = true;
			}
		}
		#endregion Delegate type control

		#region Parameters
		private void checkBoxSpecifyParameters_CheckedChanged(object sender, EventArgs e)
		{
			// Disable/Enable the parameter list ui
			this.paramsUserControl.Enabled = this.checkBoxSpecifyParameters.Checked;
		}
		#endregion Parameters

		#region Type chooser

		/// <summary>
		/// Utilize the type chooser device.
		/// </summary>
		/// <param name="strCurrentType">The current selected type.</param>
		/// <returns>The chosen type.</returns>
		internal override string InvokeTypeChooser(string strCurrentType)
		{
			// we are interested in valuetypes
			return base.InvokeTypeChooser(strCurrentType, RTE_ELEMENT_KIND.RTE_IK_VALUE);
		}

		private void buttonTypePicker_Click(object sender, EventArgs e)
		{
			this.comboBoxType.Text = this.InvokeTypeChooser(this.comboBoxType.Text);
		}
		#endregion Type chooser
	}
}
