/*
 * Declares the form for adding a Visual Basic method: control fields, a constructor that builds
 * them through InitializeComponent, and a Dispose that releases the designer container. Unlike the
 * other dialogs here, it derives straight from Form rather than BaseDialog, so it has no
 * Initialize, IsValid or CreateElement steps.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RTE;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	#region VbDialogAddMethod
	public partial class VBDialogAddMethod : System.Windows.Forms.Form
	{
		/// <summary>
		/// These control fields stay null until InitializeComponent runs in the constructor.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxAccess;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button buttonSourceFile;
		private System.Windows.Forms.TextBox textBoxAttributes;
		private System.Windows.Forms.Label labelAccess;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.TextBox textBoxSignature;
		private System.Windows.Forms.GroupBox groupBoxParameters;
		private CSharpParamsUserControl cSharpParamsUserControl1;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxSourceFile;
		private System.Windows.Forms.ComboBox comboBoxReturnType;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Button buttonReturnType;
		private System.Windows.Forms.Label labelAttributes;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.GroupBox groupBoxMethodModifiers;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.CheckBox checkBoxOverrides;
		private System.Windows.Forms.CheckBox checkBoxShadows;
		private System.Windows.Forms.Label labelReturnType;
		private System.Windows.Forms.Label labelSignature;
		private System.Windows.Forms.CheckBox checkBoxNonOverridable;
		private System.Windows.Forms.CheckBox checkBoxOverride;
		private System.Windows.Forms.CheckBox checkBoxMustOverride;
		private System.Windows.Forms.CheckBox checkBoxShared;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before any code touches a control field.
		/// </summary>
		public VBDialogAddMethod()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only when disposing is true, meaning an explicit
			// Dispose call; a finalizer pass skips it but still reaches base.Dispose.
			if( disposing )
			{
				// The components field starts null, so this guard avoids a null dereference.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
	#endregion
}
