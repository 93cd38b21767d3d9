/*
 * Collects the name, access, type, accessor kind, C# modifiers, attribute text and an optional
 * backing field for a new property, and builds that property on the target element through the
 * dialog engine. Initialize must run before the dialog is used: it runs the base setup, fills the
 * access choices and, for an interface target, switches off and locks the backing-field option.
 * IsValid checks the property name and, when a backing field is requested, the field name.
 * CreateElement creates the property, applies each setting in turn and records the result in
 * createdElement. Both methods pass exceptions to m_Reporter instead of throwing them.
 */
namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System;
	using System.Windows.Forms;
	using UML70INTERFACELib;
	using RTE;
	using Privaro.CYSARIO.VSRTE.ModelAssistant.TypeSelection;

	/// <summary>
	/// Dialog for adding a C# property.
	/// </summary>
	internal partial class CSharpDialogAddProperty : BaseDialog
	{
		#region Variables
        /// <summary>
        /// Help context key used both by the Help button and by the F1 key handler.
        /// </summary>
        private const string strContextId = "%%%XDE_Add_CS_Property";
        private Panel panel1;
		private PictureBox pictureBox1;
		private Label label5;
		private Label label6;
		private Button buttonTypePicker;
		private Button buttonOK;
		private Button buttonCancel;
		private Button buttonHelp;
		private TextBox textBoxName;
		private ComboBox comboBoxAccess;
		private ComboBox comboBoxType;
		private TextBox textBoxAttributes;
		private CheckBox checkBoxStatic;
		private CheckBox checkBoxVirtual;
		private CheckBox checkBoxOverride;
		private CheckBox checkBoxNew;
		private CheckBox checkBoxSealed;
		private CheckBox checkBoxExtern;
		private CheckBox checkBoxUnsafe;
		private TextBox textBoxFieldName;
		private Label labelName;
		private Label labelAccess;
		private Label labelType;
		private GroupBox groupBoxModifiers;
		private GroupBox groupBoxAssociatedField;
		private Label labelFieldName;
		private Label labelAttributes;
		private CheckBox checkBoxCreateField;
		private CheckBox checkBoxAbstract;
		private RadioButton radioButtonGet;
		private RadioButton radioButtonSet;
		private RadioButton radioButtonGetSet;
		private Label label1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		public CSharpDialogAddProperty()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// The field-name box is editable only while a backing field is requested, and focus is
		/// moved to it on every toggle.
		/// </summary>
		private void checkBoxCreateField_CheckedChanged(object sender, System.EventArgs e)
		{
			textBoxFieldName.Enabled = checkBoxCreateField.Checked;
			textBoxFieldName.Focus();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		public override void Initialize(Irte Rte, object TargetElement,DialogEngine dlgEngine)
		{
			// The base call comes first so that the dialog state used by later calls is set before
			// the controls are prepared.
			base.Initialize(Rte, TargetElement, dlgEngine);

			textBoxName.Focus();

			dlgEngine.InitializeAccessControl( comboBoxAccess );

			// For an interface target the backing-field option is forced off and disabled, so no
			// associated field can be requested.
			if ( TargetElement is IUMLInterface )
			{
				checkBoxCreateField.Checked = false;
				checkBoxCreateField.Enabled = false;
			}

			// Only enable these controls if the associated
			// field checkbox is checked.
			textBoxFieldName.Enabled = checkBoxCreateField.Checked;
		}

		/// <summary>
		/// The property is created first and every later call acts on it. A null result stops the
		/// method with createdElement unset. The target is cast to IUMLClassifier for the
		/// accessors, and a failed cast ends up in the catch block.
		/// </summary>
		protected override void CreateElement(object TargetElement)
		{
			try
			{
				IUMLAttribute attribute =
					dlgEngine.CreateProperty( (IUMLElement) TargetElement, textBoxName.Text );
				if ( attribute == null )
					return;
				dlgEngine.SetPropertyAccess( attribute, comboBoxAccess.Text );
				dlgEngine.SetPropertyType( attribute, comboBoxType.Text );
				CreatePropertyAccessors( (IUMLClassifier) TargetElement, attribute );

				dlgEngine.SetModifierIsAbstract( attribute, checkBoxAbstract.Checked );
				dlgEngine.SetModifierIsSealed( attribute, checkBoxSealed.Checked );
				dlgEngine.SetModifierIsVirtual( attribute, checkBoxVirtual.Checked );
				dlgEngine.SetModifierIsOverride( attribute, checkBoxOverride.Checked );
				dlgEngine.SetModifierIsNew( attribute, checkBoxNew.Checked );
				dlgEngine.SetModifierIsStatic( attribute, checkBoxStatic.Checked );
				dlgEngine.SetModifierIsExtern( attribute, checkBoxExtern.Checked );
				dlgEngine.SetModifierIsUnsafe( attribute, checkBoxUnsafe.Checked );
				dlgEngine.SetElementAttributes( attribute, textBoxAttributes.Text );
				// Text left in the disabled field-name box is ignored unless the checkbox is
				// checked.
				if ( checkBoxCreateField.Checked )
				{
					dlgEngine.SetAssociatedField( attribute, textBoxFieldName.Text );
				}
				// This is reached only after every setter has succeeded. If any setter throws,
				// createdElement stays unset, although the property may already exist on the
				// target.
				createdElement = attribute;
			}
			catch(System.Exception error)
			{
				m_Reporter.Exception( error );
			}
		}

		/// <summary>
		/// Maps the radio buttons to the accessor text passed to the engine. If no button is
		/// checked, the text stays "Get and Set".
		/// </summary>
		private void CreatePropertyAccessors( 
			IUMLClassifier umlClass, 
			IUMLAttribute umlAttribute )
		{
			string selectedAccesors = "Get and Set";
			if (radioButtonGet.Checked)
				selectedAccesors = "Get only";
			else if (radioButtonSet.Checked)
				selectedAccesors = "Set only";
			else if (radioButtonGetSet.Checked)
				selectedAccesors = "Get and Set";

			
			if ( !dlgEngine.CreatePropertyAccessors( umlAttribute, selectedAccesors ) ) 
				return;
		}

		/// <summary>
		/// Every modifier checkbox shares this handler, which passes the clicked box and all eight
		/// boxes to the base SetCSharpModifiers.
		/// </summary>
		private void Modifier_CheckedChanged(object sender, System.EventArgs e)
		{
			SetCSharpModifiers( sender,
				checkBoxStatic,
				checkBoxAbstract,
				checkBoxVirtual,
				checkBoxOverride,
				checkBoxNew,
				checkBoxSealed,
				checkBoxExtern,
				checkBoxUnsafe );
		}

		/// <summary>
		/// Enables each modifier only when it does not clash with those already checked. For
		/// example, checking Abstract disables Static, Virtual, Sealed and Extern.
		/// </summary>
		private void SetModifiers()
		{
			checkBoxStatic.Enabled = !checkBoxAbstract.Checked && !checkBoxVirtual.Checked && !checkBoxOverride.Checked;
			
			checkBoxAbstract.Enabled = !checkBoxStatic.Checked && !checkBoxVirtual.Checked && !checkBoxSealed.Checked && !checkBoxExtern.Checked;
			
			checkBoxVirtual.Enabled = !checkBoxStatic.Checked && !checkBoxAbstract.Checked && !checkBoxOverride.Checked;
			
			checkBoxOverride.Enabled = !checkBoxStatic.Checked && !checkBoxVirtual.Checked && !checkBoxNew.Checked;
			
			checkBoxNew.Enabled = !checkBoxOverride.Checked;
			
			checkBoxSealed.Enabled = !checkBoxAbstract.Checked;
			// In C#, sealed is valid on a member only together with override, so a checked and
			// enabled Sealed forces Override on and locks it.
			if ( checkBoxSealed.Enabled && checkBoxSealed.Checked )
			{
				checkBoxOverride.Checked = true;
				checkBoxOverride.Enabled = false;
			}

			checkBoxExtern.Enabled = !checkBoxAbstract.Checked;
		}

		private void buttonTypePicker_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The chooser starts from the current type text. If it is closed with anything
				// other than OK, that text is kept.
				TypeChooser typeChooser = new TypeChooser();
				typeChooser.Initialize( comboBoxType.Text, Rte, (IUMLElement) TargetElement, RTE_ELEMENT_KIND.RTE_UML_ATTRIBUTE );
				if ( typeChooser.ShowDialog() == DialogResult.OK )
					comboBoxType.Text = typeChooser.SelectedType;
			}
			catch(System.Exception error)
			{
				m_Reporter.Exception( error );
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
            ShowHelp(strContextId);
		}

		private void CSharpDialogAddProperty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode.Equals( Keys.F1 ) )
				ShowHelp(strContextId);
		}

		/// <summary>
		/// The element name is checked first, and the field checks run only when the name passes,
		/// so each call reports and focuses at most one problem. An empty field name and a
		/// malformed field name get different messages. Any exception makes the result false.
		/// </summary>
		protected override bool IsValid()
		{
			try
			{
				// Assume successful until error is found.
				bool result = true;

				if ( ! dlgEngine.IsValidElementName( labelName.Text, textBoxName.Text ) ) 
				{
					textBoxName.Focus();
					textBoxName.SelectAll();
					result = false;
				}
				else if ( checkBoxCreateField.Checked )
				{
					if ( textBoxFieldName.Text == "" )
					{
						m_Reporter.ErrorMessage( "CSharpDialogAddProperty.strErrEmptyAssocField" );
						textBoxFieldName.Focus();
						result = false;
					}
					else if ( ModelAssistant.ModelAssistantUtil.ModelAssistantUtilities.CheckName( textBoxFieldName.Text ) == false )
					{
						m_Reporter.ErrorMessage( "CSharpDialogAddProperty.strErrInvalidName", textBoxFieldName.Text );
						textBoxFieldName.Focus();
						textBoxFieldName.SelectAll();
						result = false;
					}
				}

				return result;
			}
			catch( System.Exception e )
			{
				m_Reporter.Exception( e );
				return false;
			}
		}
		#region C# class file stuff

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// handleOKButton is inherited from BaseDialog.
			handleOKButton();
		}
		#endregion
	}
}
