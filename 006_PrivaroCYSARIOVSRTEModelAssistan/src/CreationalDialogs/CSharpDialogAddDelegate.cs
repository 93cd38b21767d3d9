/*
 * Defines a C# delegate in the UML model. It creates a delegate element carrying access, new and
 * unsafe modifiers, return type, attributes and source file. It then adds an Invoke operation with
 * the same return type and the parameters from the parameter control. IsValid checks the name,
 * confines a rooted source path to the project folder and shortens it, lets the parameter control
 * validate, and for a package target asks the user to confirm when the package is not stereotyped
 * as a namespace. GetProjectPath finds the project folder by matching a solution project's name to
 * the model's name under a read action, and both the source-file button and IsValid depend on it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;
using Privaro.CYSARIO.VSRTE.ModelAssistant.TypeSelection;

using RTE;
using UML70INTERFACELib;
using EnvDTE;


namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
    /// <summary>
    /// Summary description for CSharpDialogAddDelegate.
    /// </summary>
    internal partial class CSharpDialogAddDelegate : BaseDialog
    {
        /// <summary>
        /// Help context key used by both the Help button and the F1 key handler.
        /// </summary>
        private const string strContextId = "%%%XDE_Add_CS_Delegate";

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonSourceFile;
        private System.Windows.Forms.Button buttonReturnType;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxSourceFile;
        private System.Windows.Forms.ComboBox comboBoxAccess;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelAccess;
        private System.Windows.Forms.Label labelSourceFile;
        private System.Windows.Forms.GroupBox groupBoxModifiers;
        private System.Windows.Forms.CheckBox checkBoxNew;
        private System.Windows.Forms.CheckBox checkBoxUnsafe;
        private System.Windows.Forms.TextBox textBoxAttribute;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label labelAttribute;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox groupBoxParameters;
        private CSharpParamsUserControl paramsUserControl;

        public CSharpDialogAddDelegate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Defaults are set right after the designer builds the combo boxes; index 15 must
            // exist in the designer's type list, or setting SelectedIndex throws.
            comboBoxAccess.SelectedIndex = 0;
            comboBoxType.SelectedIndex = 15;
            textBoxName.Focus();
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

        protected override void CreateElement(Object TargetElement)
        {
            try
            {
                // A null delegate from the engine stops creation before any property is set,
                // leaving createdElement as it was.
                IUMLClass element = dlgEngine.CreateDelegate((IUMLElement)TargetElement, textBoxName.Text);
                if (element == null)
                    return;

                //
                // Set class attributes
                //
                dlgEngine.SetDelegateAccess(element, comboBoxAccess.Text);
                dlgEngine.SetModifierClassIsNew(element, checkBoxNew.Checked);
                dlgEngine.SetModifierClassIsUnsafe(element, checkBoxUnsafe.Checked);
                dlgEngine.SetDelegateReturnTytpe(element, comboBoxType.Text);
                dlgEngine.SetDelegateAttributes(element, textBoxAttribute.Text);
                dlgEngine.SetSourceFile(element, textBoxSourceFile.Text);
                //
                // Create operation for delegate
                //
                IUMLOperation oper = dlgEngine.CreateOperation(element, "Invoke", comboBoxType.Text);

                if (oper != null)
                {
                    //
                    // Set parameters on the operation
                    //
                    dlgEngine.AddParametersToOperation(oper, paramsUserControl.GetEnumerator());
                }

                createdElement = element;
            }
            catch (System.Exception e)
            {
                m_Reporter.Exception(e);
            }

            return;
        }

        private void buttonReturnType_Click(object sender, System.EventArgs eventArgs)
        {
            try
            {
                TypeChooser chooser = new TypeChooser();
                // The chooser opens at the current type text and is given the class element kind;
                // only an OK result replaces the combo text, so Cancel leaves it as it was.
                chooser.Initialize(this.comboBoxType.Text, Rte, (IUMLElement)this.TargetElement, RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_CLASS);
                if (chooser.ShowDialog() == DialogResult.OK)
                {
                    this.comboBoxType.Text = chooser.SelectedType;
                }
            }
            catch (System.Exception e)
            {
                m_Reporter.Exception(e);
            }
        }

        private void buttonSourceFile_Click(object sender, System.EventArgs e)
        {
            // The open-file dialog starts in the project folder and loops: a file outside it is
            // reported and the dialog reopens, a file inside is stored relative to the folder
            // (C:\Proj\Gen\D.cs under C:\Proj becomes Gen\D.cs), and Cancel ends the loop without
            // touching the text box.
            string projPath = GetProjectPath((IUMLElement)TargetElement);
            openFileDialog.InitialDirectory = projPath;

            for (; ; )
            {
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string filePath = openFileDialog.FileName;
                    if (IsInFolder(filePath, projPath))
                    {
                        this.textBoxSourceFile.Text = filePath.Remove(0, projPath.Length+1);
                        return;
                    }
                    else
                    {
                        m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
                    }
                }
                else
                {
                    break;
                }
            }
        }

        public string GetProjectPath(IUMLElement umlElement)
        {
            // A read action is opened before model properties are read and is completed on both
            // return paths below.
            IModelAction action = Rte.Services.ModelAssistantActionManager.CreateReadAction();
            IUMLModel umlModel = umlElement.GetModel();

            foreach (Project currentProject in this.Rte.DTE.Solution.Projects)
            {
                // String.Equals is an exact, case-sensitive match against the model name, and the
                // first matching project wins.
                if (currentProject.Name.Equals(umlModel.Name))
                {
                    // Release read lock
                    action.Complete();
                    action = null;

                    // A project's FullName is its project file path, so its directory is the
                    // project folder, e.g. C:\Proj\App.csproj gives C:\Proj.
                    System.IO.FileInfo fi = new System.IO.FileInfo(currentProject.FullName);
                    return fi.Directory.FullName.ToString();
                }
            }

            // Release read lock
            action.Complete();
            action = null;

            // Callers treat an empty result as a file that is not in the project.
            return "";
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            ShowHelp(strContextId);
        }

        private void CSharpDialogAddDelegate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F1 opens the same help page as the Help button.
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.F1))
                ShowHelp(strContextId);
        }

        protected override bool IsValid()
        {
            try
            {
                bool bValid = true;

                // A rejected name puts focus back on the name box with its text selected, and no
                // later check runs.
                if (!dlgEngine.IsValidElementName(labelName.Text, textBoxName.Text))
                {
                    textBoxName.Focus();
                    textBoxName.SelectAll();
                    return false;
                }

                // Check source file location
                if (Path.IsPathRooted(textBoxSourceFile.Text))
                {
                    // Same folder rule as the source-file button: a path inside the project folder
                    // is cut to a relative one, and a path outside it is reported and fails
                    // validation.
                    String strErrMsg = GetProjectPath((IUMLElement)TargetElement);
                    if (IsInFolder(textBoxSourceFile.Text, strErrMsg))
                        textBoxSourceFile.Text = textBoxSourceFile.Text.Remove(0, strErrMsg.Length + 1);
                    else
                    {
                        m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
                        return false;
                    }
                }
                // An invalid parameter list fails validation without any message from this method.
                if (!paramsUserControl.IsValid())
                    return false;

                //Validate Package is namespace. 
                //If it is not, ask the user whether to continue
                if (TargetElement is IUMLPackage)
                {
                    // A read action brackets the stereotype read and is completed whether or not
                    // the question is asked.
                    IUMLPackage parentPackage = (IUMLPackage)TargetElement;
                    IModelAction readAction = Rte.Services.ModelAssistantActionManager.CreateReadAction();
                    if (parentPackage.StereotypeName != ("namespace"))
                    {
                        DialogResult rtn = m_Reporter.Question("CSharpDialogAddDelegate.strQuePackageNotNamespace", parentPackage.Name);
                        // This question comes after all other checks, so it appears only when they
                        // pass; any answer other than Yes fails the whole validation.
                        bValid = ((rtn == DialogResult.Yes) ? true : false);
                    }
                    readAction.Complete();
                    readAction = null;
                }

                return bValid;
            }
            catch (System.Exception ex)
            {
                m_Reporter.Exception(ex);
                return false;
            }
        }

        void buttonOK_Click(object sender, System.EventArgs e)
        {
            this.handleOKButton();
        }
    }
}
