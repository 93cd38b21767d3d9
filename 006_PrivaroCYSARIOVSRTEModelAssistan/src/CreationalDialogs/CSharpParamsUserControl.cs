/*
 * Configures the shared parameter-list control for C# operations. It hides the optional-parameter
 * and initializer inputs, and fills the combo boxes with C# modifiers and built-in type keywords.
 * AddParameterToListbox turns each added parameter into one list entry, and IsValid checks that no
 * entry comes after a params entry. Entries are plain strings, so IsValid reads the modifier back
 * from the text that AddParameterToListbox built.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using UML70INTERFACELib;
using RMSLib;
using RTE;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Parameter list control for C# operations.
	/// </summary>
	internal class CSharpParamsUserControl : Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs.ParamsUserControl
	{
		private System.ComponentModel.IContainer components = null;
		public CSharpParamsUserControl() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The optional-parameter and initializer inputs from the base control are hidden from
			// the start.
			checkBoxOptional.Visible = false;
			labelInitializer.Visible = false;
			textBoxInitializer.Visible = false;

			comboBoxParameterModifier.Items.Clear();
			// The empty first item lets the user pick no modifier at all.
			comboBoxParameterModifier.Items.Add("");
			comboBoxParameterModifier.Items.Add("ref");
			comboBoxParameterModifier.Items.Add("out");
			comboBoxParameterModifier.Items.Add("params");
			comboBoxParameterModifier.Text = "";

			// The type list holds only C# keyword types; the combo text starts empty.
			comboBoxParameterType.Items.Clear();
			comboBoxParameterType.Items.Add("bool");
			comboBoxParameterType.Items.Add("byte");
			comboBoxParameterType.Items.Add("char");
			comboBoxParameterType.Items.Add("decimal");
			comboBoxParameterType.Items.Add("double");
			comboBoxParameterType.Items.Add("float");
			comboBoxParameterType.Items.Add("int");
			comboBoxParameterType.Items.Add("long");
			comboBoxParameterType.Items.Add("object");
			comboBoxParameterType.Items.Add("sbyte");
			comboBoxParameterType.Items.Add("string");
			comboBoxParameterType.Items.Add("short");
			comboBoxParameterType.Items.Add("uint");
			comboBoxParameterType.Items.Add("ulong");
			comboBoxParameterType.Items.Add("ushort");
			comboBoxParameterType.Text = "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CSharpParamsUserControl));
			this.SuspendLayout();
			// 
			// comboBoxParameterModifier
			// 
			this.comboBoxParameterModifier.Items.AddRange(new object[] {
																		   resources.GetString("comboBoxParameterModifier.Items"),
																		   resources.GetString("comboBoxParameterModifier.Items1"),
																		   resources.GetString("comboBoxParameterModifier.Items2"),
																		   resources.GetString("comboBoxParameterModifier.Items3")});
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
			this.Name = "CSharpParamsUserControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);

		}
		#endregion

		protected override void AddParameterToListbox()
		{
			// Type comes before name, and the modifier is prefixed only when it is not blank. For
			// example, modifier "ref", type "int" and name "count" give "ref int count", while a
			// blank modifier gives "int count".
			string strParameter = comboBoxParameterType.Text + " " + textBoxParameterName.Text;
			if (comboBoxParameterModifier.Text.Trim() != "")
			{
				strParameter = comboBoxParameterModifier.Text + " " + strParameter;
			}
			listBoxParameters.Items.Add(strParameter);
			// The name box is cleared so the next parameter can be typed straight away.
			textBoxParameterName.Clear();
			UpdateButtonsState();
		}

		internal override bool IsValid()
		{
			bool blnParamsFound = false;
			// A params parameter must be last. For example, ["int a", "params object[] rest",
			// "string s"] fails at index 2, and "string s" is reported, focused and selected.
			for (int intIndex = 0; intIndex < listBoxParameters.Items.Count; intIndex++)
			{
				string strParam = listBoxParameters.Items[intIndex].ToString();
				if (strParam.StartsWith("params"))
					blnParamsFound = true;
				else if (blnParamsFound)
				{
					m_Reporter.ErrorMessage("CreationalDialogs.strErrInvalidParameterOrder", strParam);
					listBoxParameters.Focus();
					listBoxParameters.SelectedIndex = intIndex;
					return false;
				}
			}
			return true;
		}

	}
}
