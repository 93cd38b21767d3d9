/*
 * Creates a C# enumeration in the UML model with its members, access, new modifier, attributes,
 * source file and underlying type, and links it to System.Enum by a generalization. Initialize
 * must run before use, because it passes Rte, target and engine to the base dialog and fills the
 * access and underlying-type lists. IsValid checks the name and confines a rooted source path to
 * the project folder, shortening it to a relative path. CreateElement then builds the enumeration,
 * adds the generalization through CreateGeneralizationToSystemEnum, and sets the underlying type
 * from the chosen list entry.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;
using System.Resources;
using System.Drawing.Design;

using RTE;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Summary description for CSharpDialogAddEnum.
	/// </summary>
	internal partial class CSharpDialogAddEnum : BaseDialog
	{
        /// <summary>
        /// Help context key that the Help button passes to ShowHelp.
        /// </summary>
        private const string strContextId = "%%%XDE_Add_CS_Enum";

		private System.Windows.Forms.GroupBox groupBoxBaseInterfaces;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.CheckBox checkBoxNew;
		private System.Windows.Forms.Label labelAttributes;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxAttributes;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelSourseFile;
		private System.Windows.Forms.Button buttonSourseFile;
		private System.Windows.Forms.GroupBox groupBoxModifiers;
		private EnumMembersControl enumMembersControl;
		private System.Windows.Forms.Label labelUnderlyingType;
		private System.Windows.Forms.ComboBox comboBoxUnderlyingType;
        private System.Windows.Forms.TextBox textBoxSourceFile;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CSharpDialogAddEnum()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Base dialog redefined functions

        public override void Initialize( Irte Rte, Object TargetElement, DialogEngine dlgEngine )
        {
            base.Initialize( Rte, TargetElement, dlgEngine );

            dlgEngine.InitializeAccessControl(comboBoxAccess);
            // DropDownList blocks free text, so the user can only pick an entry added here, either
            // unspecified or one of the eight C# integral type keywords; index 0 preselects
            // unspecified.
            this.comboBoxUnderlyingType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxUnderlyingType.Items.Add("unspecified");
            this.comboBoxUnderlyingType.Items.Add("byte");
            this.comboBoxUnderlyingType.Items.Add("sbyte");
            this.comboBoxUnderlyingType.Items.Add("short");
            this.comboBoxUnderlyingType.Items.Add("ushort");
            this.comboBoxUnderlyingType.Items.Add("int");
            this.comboBoxUnderlyingType.Items.Add("uint");
            this.comboBoxUnderlyingType.Items.Add("long");
            this.comboBoxUnderlyingType.Items.Add("ulong");
            comboBoxUnderlyingType.SelectedIndex = 0;
            textBoxName.Focus();
        }

        #endregion

        #region Base dialog redefined virtual functions

        protected override bool IsValid()
		{
			try
			{
				bool bValid = true;
				// A rejected name puts focus back on the name box with its text selected, and no
				// later check runs.
				if( !dlgEngine.IsValidElementName(labelName.Text, textBoxName.Text) )
				{
					textBoxName.Focus();
					textBoxName.SelectAll();
					return false;
				}
				
                // Check source file location
                if (Path.IsPathRooted(textBoxSourceFile.Text))
                {
                    // A rooted path passes only inside the project folder and is cut to a relative
                    // one, e.g. C:\Proj\Enums\Color.cs under C:\Proj becomes Enums\Color.cs; a
                    // path outside is reported and fails validation.
                    String strErrMsg = GetProjectFolder((IUMLElement)TargetElement);
                    if (IsInFolder(textBoxSourceFile.Text, strErrMsg))
                        textBoxSourceFile.Text = textBoxSourceFile.Text.Remove(0, strErrMsg.Length + 1);
                    else
                    {
                        m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
                        return false;
                    }
                }
				
				return bValid;
			}
			catch(Exception ex)
			{
				m_Reporter.Exception( ex );
				return false;
			}
		}

        protected override void CreateElement(Object TargetElement)
        {
            // Without a target nothing is created and createdElement keeps its earlier value.
            if (TargetElement == null)
                return;

            try
            {
                IUMLEnumeration element = dlgEngine.CreateEnumeration((IUMLElement)TargetElement, textBoxName.Text);
                if (element == null)
                    return;

                // Members come from the members control before the other properties are set, and
                // the new modifier is written as a raw modifier named new rather than through a
                // dedicated setter.
                dlgEngine.AddMembersToEnumeration(element, enumMembersControl.GetEnumerator());
                dlgEngine.SetElementAccess(element, comboBoxAccess.Text);
                dlgEngine.SetRawModifier(element, "new", checkBoxNew.Checked);
                dlgEngine.SetElementAttributes(element, textBoxAttributes.Text);
                dlgEngine.SetElementSourceFile(element, textBoxSourceFile.Text);

                // The generalization is attempted before the underlying type is set; its own
                // failures are reported inside it and do not stop SetEnumType or the assignment of
                // createdElement.
                CreateGeneralizationToSystemEnum(element);
                dlgEngine.SetEnumType(element, comboBoxUnderlyingType.Text);

                createdElement = element;
            }
            catch (System.Exception e)
            {
                m_Reporter.Exception(e);
            }

            return;
        }

        /// <summary>
        /// A null enumeration, a missing relationship collection, or no System.Enum found as a
        /// struct each end the method quietly, with no generalization created.
        /// </summary>
        private void CreateGeneralizationToSystemEnum(IUMLEnumeration umlEnumeration )
		{
			if( umlEnumeration == null )
				return;
			try
			{
				RMSLib.IRMSElementCollection elementCollection = umlEnumeration.GetRelationshipCollection();
				if( elementCollection == null )
					return;

				IUMLClass systemEnum = dlgEngine.FindUmlClass( "System.Enum", "struct" );
				if( systemEnum == null )
					return;

				IUMLGeneralization generalization = null;
				// The generalization is created at index 0 of the enumeration's relationship
				// collection and pointed at System.Enum through its To end.
				generalization = (IUMLGeneralization)elementCollection.CreateElementByKindAt( (short)RTE_UML_METAMODEL_ELEMENT.RTE_MM_UML_GENERALIZATION, 0);
				generalization.To = (IUMLNamedModelElement)systemEnum;
			}
			catch( Exception ex )
			{
				// Exceptions are reported and not rethrown, so CreateElement carries on with its
				// remaining steps.
				m_Reporter.Exception( ex );
			}
		}

        #endregion

        #region Define DialogEngine event handler

        private void buttonSourseFile_Click(object sender, System.EventArgs e)
		{
            // The file the engine returns replaces the text box; IsValid later checks it against
            // the project folder.
            textBoxSourceFile.Text = dlgEngine.GetSourceFile( (IUMLElement)TargetElement, "Enter a Source File Name for Struct", "C# Files|*.cs");
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
            handleOKButton();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			ShowHelp( strContextId );
		}


		#endregion

    }
}
