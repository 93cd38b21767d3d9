using System;
using System.ComponentModel;
using System.Windows.Forms;
using RTE;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Dialog for adding a Visual Basic event.
	/// </summary>
	internal partial class VBDialogAddEvent : BaseDialog
	{
		// String id used to invoke context sensitive help
		private const string strContextId = "%%%XDE_Add_VB_Event";
		private Button buttonCancel;
		private Button buttonOK;
		private Button buttonHelp;
		private Label labelName;
		private TextBox textBoxAttributes;
		private Label labelAccess;
		private ComboBox comboBoxAccess;
		private TextBox textBoxName;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Label label5;
		private Label label6;
		private Label labelAttributes;
		private GroupBox groupBox1;
		private Label label2;
		private CheckBox checkBoxShared;
		private CheckBox checkBoxShadows;
		private RadioButton radioButtonEventType;
		private RadioButton radioButtonParameterList;
		private TextBox textBoxEventType;
		private GroupBox groupBoxEventModifiers;
		private Button buttonDelegateType;
		private VBParamsUserControl paramsUserControl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Default Constructor
		/// </summary>
		internal VBDialogAddEvent()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// Set the focus in the dialog
			textBoxName.Focus();

			// Set default access
			comboBoxAccess.SelectedIndex = 0;

			// Tweak the parameters user control for VB objects.
			paramsUserControl.CheckBoxOptional.Visible = false;
			// Only the optional checkbox, the initializer label and the initializer box are
			// hidden; the rest of the parameter editor stays in use.
			paramsUserControl.LabelInitializer.Visible = false;
			paramsUserControl.TextBoxInitializer.Visible = false;

			// Remove unnecessary parameter modifiers
			paramsUserControl.ComboBoxParameterModifiers.Items.RemoveAt(2);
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

			// Disable the ParameterList radio button if the target is an interface.
			if (TargetElement != null && TargetElement is IUMLInterface)
			{
				this.radioButtonParameterList.Enabled = false;
			}
		}

		/// <summary>
		/// Create a event given the information from the dialog box.
		/// </summary>
		/// <param name="TargetElement">The element to create the element in (or on).</param>
		protected override void CreateElement(object TargetElement)
		{
			try
			{
				// If the Delegate radiobutton is checked we should create a new delegate and set the eventtype to that.
				// Also if parameters are specified we should create a new delegate with these parameters and let that be
				// the eventtype.
				IUMLClass umlDelegate = null;
				string strEventType; // will be used to set object type on the association.
				// && binds tighter than ||, so a new delegate is made either when the event-type
				// option is chosen with a blank type or when the parameter-list option is chosen.
				if (this.radioButtonEventType.Checked && this.textBoxEventType.Text.Trim() == "" || this.radioButtonParameterList.Checked)
				{
					// Create a new delegate, if the name of the new event is e.g. Clicked the name of the delegate
					// is ClickedEventHandler
					String strDelegateName = this.textBoxName.Text + "EventHandler";
					strEventType = strDelegateName;
					umlDelegate = dlgEngine.CreateDelegate((IUMLElement)TargetElement, strDelegateName);
					
					// The parameters specified in the dialog, should be added to the operation Invoke created by default 
					// in createDelegate.
					if (umlDelegate != null)
					{
						// Parameters go onto an Invoke operation created here; if it comes back
						// null the delegate is kept, but with no parameters.
						IUMLOperation umlOpInvoke = dlgEngine.CreateOperation( umlDelegate, "Invoke", "None" );
						if (umlOpInvoke != null)
						{
							// The parameter enumerator from the control is handed over as is; its
							// contents are not checked again here.
							dlgEngine.AddParametersToOperation(umlOpInvoke, this.paramsUserControl.GetEnumerator());
						}
					}
				}
				else
				{
					// User has specified a valid (default MS Delegate) this implies that the type should be this delegate.
					umlDelegate = dlgEngine.FindUmlClass(this.textBoxEventType.Text, "delegate");
					// A typed name that matches no delegate still becomes the event type, so that
					// case falls to the attribute path below.
					strEventType = this.textBoxEventType.Text;
				}

				// A non-empty type with no delegate found means the event cannot be an association
				// and is stored as an attribute instead.
				if (strEventType != "" && umlDelegate == null)
				{
					// If the user has specified a type but this type is not found we need to create the
					// event as an attribute.
					this.createdElement = CreateEventAsAttribute(TargetElement);
				}
				else
				{
					// Get the model element. We need this to see if the type specified in the association
					// is an attribute type .e.g. bool, uint.
					IUMLElement umlElem = (IUMLElement)TargetElement;
					// A delegate was found or made here, but an attribute type such as bool still
					// makes the event an attribute rather than an association.
					bool isRteAttributeType = Rte.Services.ModelSettings.IsAttributeType(strEventType, umlElem.GetModel()) == true;
					if (isRteAttributeType)
					{
						// If this is an attribute type we should create the event as an attribute
						this.createdElement = CreateEventAsAttribute(TargetElement);
					}
					else
					{
						// Create the event as an association to the delegate.
						this.createdElement = CreateEventAsAsscociation(TargetElement, umlDelegate);
					}
				}
			}
			catch (Exception exception)
			{
				// Failures are reported and not rethrown, so createdElement may stay unset after
				// an error.
				m_Reporter.Exception(exception);
			}
		}

		/// <summary>
		/// Create the event as an association of stereotype event.
		/// </summary>
		/// <param name="TargetElement">The element the event should be created in/on</param>
		/// <param name="umlDelegate">The delegate that this event is based on.</param>
		/// <returns>The event created (association on with stereotype event).</returns>
		private IUMLElement CreateEventAsAsscociation(object TargetElement, IUMLClass umlDelegate)
		{
			// An association needs both ends, so a missing target or delegate yields no element.
			if (TargetElement == null || umlDelegate == null)
				return null;

			IUMLAssociation associationEvent = null;

			try
			{
				// Create the association
				IUMLClassifier umlClass = (IUMLClassifier)TargetElement;
				associationEvent = (IUMLAssociation)umlClass.CreateAssociationTo((IUMLNamedModelElement)umlDelegate);
				if (associationEvent == null)
					return null;

				// The stereotype goes both on the association and on End1, the end that carries
				// the event name and is navigable.
				associationEvent.StereotypeName = "event";
				associationEvent.End1Stereotype = "event";
				associationEvent.End1IsNavigable = true;

				// Set the eventname
				associationEvent.End1Name = this.textBoxName.Text;

				// Set the event access (constraint)
				dlgEngine.SetEventAccess(associationEvent, this.comboBoxAccess.Text);

				// Set the modifiers (constraints).
				dlgEngine.SetModifierAssociationIsStatic(associationEvent, this.checkBoxShared.Checked);
				// Shared maps to the static modifier and Shadows to the new modifier.
				dlgEngine.SetModifierAssociationIsNew(associationEvent, this.checkBoxShadows.Checked);

				// Set the attributes (constraints).
				dlgEngine.SetEventAttributes(associationEvent, this.textBoxAttributes.Text);
			}
			catch (Exception exception)
			{
				// On a failure after creation the half-set association is not removed, only
				// reported.
				m_Reporter.Exception(exception);
				return null;
			}

			return associationEvent;
		}

		/// <summary>
		/// Create the event as an attribute of stereotype event.
		/// </summary>
		/// <param name="TargetElement">The element the event should be created in/on</param>
		/// <returns>The event created (attribute with stereotype event).</returns>
		private IUMLElement CreateEventAsAttribute(object TargetElement)
		{
			if (TargetElement == null)
				return null;

			try
			{
				// Create the event.
				IUMLAttribute umlAttributeEvent = dlgEngine.CreateEventAsAttribute((IUMLElement)TargetElement, this.textBoxName.Text);
				if (umlAttributeEvent == null)
					return null;

				// Set the event access (constraint).
				dlgEngine.SetEventAccess(umlAttributeEvent, this.comboBoxAccess.Text);

				// Set the modifiers (constraint).
				dlgEngine.SetModifierAttributeIsStatic(umlAttributeEvent, this.checkBoxShared.Checked);
				dlgEngine.SetModifierAttributeIsNew(umlAttributeEvent, this.checkBoxShadows.Checked);

				// Set the attributes (constraint).
				dlgEngine.SetEventAttributes(umlAttributeEvent, this.textBoxAttributes.Text);

				return umlAttributeEvent;
			}
			catch (Exception exception)
			{
				// Errors are reported and null is returned, the same as when creation returns
				// null.
				m_Reporter.Exception(exception);
			}

			return null;
		}

		/// <summary>
		/// Check to see if the information entered is valid.
		/// </summary>
		/// <returns>True if the information is valid.</returns>
		protected override bool IsValid()
		{
			try
			{
				// Validate event name
				if (!dlgEngine.IsValidElementName(this.labelName.Text, this.textBoxName.Text))
				{
					this.textBoxName.Focus();
					this.textBoxName.SelectAll();
					return false;
				}

				// If we are an IUMLInterface the type must be specified.
				if (this.TargetElement is IUMLInterface && this.textBoxEventType.Text.Trim() == "")
				{
					m_Reporter.ErrorMessage("CVBDialogAddEvent.strErrNoDelegateSpecified");
					this.textBoxEventType.Focus();
					this.textBoxEventType.SelectAll();
					return false;
				}

				// Validate delegate
				if (this.radioButtonEventType.Checked && this.textBoxEventType.Text.Trim() != "" && !dlgEngine.IsValidDelegate(this.textBoxEventType.Text))
				{
					this.textBoxEventType.Focus();
					this.textBoxEventType.SelectAll();
					return false;
				}

				// Validate params control
				if (!this.paramsUserControl.IsValid())
				{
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

		#region General event handlers
		private void buttonOK_Click(object sender, EventArgs e)
		{
			handleOKButton();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			ShowHelp(strContextId);
		}

		private void VBDialogAddEvent_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 opens the same help topic as the Help button.
			if (e.KeyCode.Equals(Keys.F1))
				ShowHelp(strContextId);
		}
		#endregion General event handlers

		#region User interface for event values
		private void radioButtonEventType_CheckedChanged(object sender, EventArgs e)
		{
			// Disable/Enable the eventtype field (e.g. a combobox)
			this.textBoxEventType.Enabled = this.radioButtonEventType.Checked;
		}
		#endregion User interface for event values

		#region Type chooser (delegate type)
		/// <summary>
		/// The type chooser is limited to delegate elements.
		/// </summary>
		internal override string InvokeTypeChooser(string strCurrentType)
		{
			// We are interested in delegates.
			return base.InvokeTypeChooser(strCurrentType, RTE_ELEMENT_KIND.RTE_IK_DELEGATE);
		}

		private void buttonDelegateType_Click(object sender, EventArgs e)
		{
			this.textBoxEventType.Text = this.InvokeTypeChooser(this.textBoxEventType.Text);
		}

		private void radioButtonParameterList_CheckedChanged(object sender, EventArgs e)
		{
			// Disable/Enable the parameter list ui
			this.paramsUserControl.Enabled = this.radioButtonParameterList.Checked;
		}
		#endregion Type chooser	(delegate type)
	}
}
