/*
 * A Windows Forms base class for dialogs that create an element relative to a target element
 * through the Irte services. A dialog is constructed, then Initialize must run before any other
 * member, because it stores the Irte, the target element, the DialogEngine, the property inspector
 * and the trace that the rest of the class dereferences. handleOKButton drives creation: it calls
 * IsValid and, when that passes, CreateElement and then Close. Subclasses override both hooks and
 * can read the result through CreatedElement. The remaining helpers show a modal type chooser,
 * find a project folder, resolve names, and keep the C# or VB modifier checkboxes mutually
 * consistent under one static reentrance guard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using EnvDTE;
using RMSLib;
using RTE;
using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;
using Privaro.CYSARIO.VSRTE.Services;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	/// <summary>
	/// Base class for the creational dialogs.
	/// </summary>
	internal class BaseDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Trace option name passed to the CTrace built in Initialize.
		/// </summary>
		private const string strTraceOption = "CreationalDialogs";
		/// <summary>
		/// Created in the constructor rather than in Initialize, so every catch block in this class
		/// can report through it even if Initialize was never called.
		/// </summary>
		protected ReportManager	m_Reporter = null;
		/// <summary>
		/// Null until Initialize runs; ShowHelp, GetProjectFolder, the type choosers and
		/// resolveRMSName all dereference it.
		/// </summary>
		protected Irte Rte;
		/// <summary>
		/// The type chooser helpers cast this to IUMLElement, so for those calls it must hold an
		/// IUMLElement; a failed cast is caught and reported there.
		/// </summary>
		protected object TargetElement;
		/// <summary>
		/// Null until Initialize and cleared again in Dispose.
		/// </summary>
		protected CTrace trace = null;
		protected PropertyManager propertyManager = null;
		/// <summary>
		/// Taken from Rte.Services.PropertyInspector during Initialize.
		/// </summary>
		private IPropertyInspector propertyWriter = null;
		/// <summary>
		/// Starts as a fresh plain object instead of null, so CreatedElement returns a non-null
		/// value until something assigns this field.
		/// </summary>
		protected object createdElement = new object();
		/// <summary>
		/// Supplied by the caller of Initialize and stored as given.
		/// </summary>
		protected DialogEngine dlgEngine = null;
		/// <summary>
		/// Built eagerly but usable only after Initialize has passed it the Irte.
		/// </summary>
		protected ModelUtilities modelUtil = new ModelUtilities();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Guard that keeps the modifier handlers from being reentered
		/// </summary>
		private static bool bReentranceGuard = false;


		/// <summary>
		/// Constructor
		/// </summary>
		public BaseDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent, so the reporter exists for the dialog's whole
			// lifetime.
			m_Reporter			= new ReportManager();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// These references are cleared on both dispose paths, including a call from the
			// finalizer where disposing is false.
			propertyManager = null;
			trace = null;
			if( disposing )
			{
				// components stays null unless designer code creates it, hence the check before
				// disposing.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Initialization method
		/// </summary>
		/// <param name="Rte"></param>
		/// <param name="TargetElement"></param>
		public virtual void Initialize(	Irte Rte, object TargetElement, DialogEngine dlgEngine)
		{
			// Rte must be non-null here, because the next lines read Rte.Services and
			// Rte.Reporter.
			this.Rte			= Rte;
			this.TargetElement	= TargetElement;
            propertyWriter      = Rte.Services.PropertyInspector;
			this.dlgEngine			= dlgEngine;
			
			// resolveRMSName depends on this call, so it must come before any name lookup.
			modelUtil.Initialize(Rte);

			// Trace messages are written through the Irte reporter under the CreationalDialogs
			// option.
			trace				= new CTrace(Rte.Reporter, strTraceOption);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(192, 133);
			this.Name = "BaseDialog";
			this.Text = "BaseDialog";
		}
		#endregion

		/// <summary>
		/// Show the help for the given context
		/// </summary>
		/// <param name="strContextId"></param>
		protected void ShowHelp(string strContextId )
		{
			// Any failure, including an Irte that was never set, is reported rather than thrown,
			// so a help request can't bring down the dialog.
			try
			{
				IModelAssistantManager modelAssistantManager = Rte.Services.ModelAssistantManager;
				modelAssistantManager.DisplayHelp(strContextId);
			}
			catch( Exception e )
			{
				m_Reporter.Exception(e);
			}
		}

		/// <summary>
		/// Reads whatever createdElement holds at the moment of the call; before CreateElement
		/// assigns it, that is the initial plain object.
		/// </summary>
		internal object CreatedElement
		{
			get{ return createdElement; }
		}

		/// <summary>
		/// Creates the element and closes the dialog when the input is valid
		/// </summary>
		protected void handleOKButton()
		{
			// When IsValid returns false, the dialog stays open and nothing is created. Since the
			// base IsValid always returns false, a subclass must override it or OK never closes
			// the dialog.
			if (IsValid())
			{
				// CreateElement runs before Close, so a subclass can still read its controls while
				// creating the element.
				CreateElement(TargetElement);
				this.Close();
			}
		}
		/// <summary>
		/// Ensure that the user has entered in valid values in the dialog
		/// </summary>
		/// <returns></returns>
		protected virtual bool IsValid()
		{
			// Default rejects all input.
			return false;
		}
		/// <summary>
		/// Handle the actual creational functionality
		/// </summary>
		/// <param name="targetElement"></param>
		protected virtual void CreateElement(object targetElement)
		{
		}

		/// <summary>
		/// Whether a path lies in a project folder: the folder and a separator begin it. An empty
		/// folder, where no project was found, holds no file.
		/// </summary>
		internal static bool IsInFolder(string path, string folder)
		{
			// Example: folder "C:\Proj" with path "C:\Proj\a.cs" gives true. "C:\ProjX\a.cs" gives
			// false because the separator is required after the folder name, and the bare folder
			// "C:\Proj" also gives false. An empty folder always gives false.
			return folder.Length > 0 && path.StartsWith(folder + System.IO.Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// Gets the project folder for this model .
		/// </summary>
		protected String GetProjectFolder(IUMLElement umlElement)
		{
			// Returned unchanged, as an empty string, when no project's name matches the model's
			// name.
			string projDir = "";
			// The read action is opened before the solution is enumerated and completed on both
			// paths below: inside the loop on a match, or after the loop otherwise.
			IModelAction readAction = Rte.Services.ModelAssistantActionManager.CreateReadAction();
			IUMLModel model = umlElement.GetModel();
			
			// Iterate over the projects to find the model
			foreach(Project p in ((EnvDTE._DTE)Rte.DTE).Solution.Projects)
			{
				// The name comparison uses string.Equals, so it is ordinal and case-sensitive. The
				// break means the first matching project wins when names repeat.
				if(p.Name.Equals(model.Name))
				{
					readAction.Complete();
					readAction = null;
					// p.FullName is the path of the project file; its containing directory is the
					// folder returned.
					System.IO.FileInfo projDirInfo = new System.IO.FileInfo(p.FullName);
					projDir = projDirInfo.Directory.FullName.ToString();
					break;
				}
			}
			
			// readAction is null here only if the loop found a match and already completed it, so
			// each path completes the action once.
			if( readAction != null )
			{
				readAction.Complete();
			}
			readAction = null;
			model = null;
			return projDir;
		}

		/// <summary>
		/// The base version returns null; a subclass can override it to pick its own element kind.
		/// </summary>
		internal virtual string InvokeTypeChooser(string strCurrentType)
		{
			return null;
		}
		/// <summary>
		/// Invoke the type chooser
		/// </summary>
		/// <param name="strCurrentType"></param>
		/// <returns></returns>
		internal string InvokeTypeChooser(string strCurrentType, RTE_ELEMENT_KIND ElementKind)
		{
			// Stays null when the user cancels or when an exception is reported, so null means no
			// new type was chosen.
			string strSelectedType = null;

			try
			{
				TypeSelection.TypeChooser typeChooser = new TypeSelection.TypeChooser();

				// Throws InvalidCastException when TargetElement isn't an IUMLElement; the catch
				// below reports it and returns null.
				typeChooser.Initialize(strCurrentType, Rte, (IUMLElement) TargetElement, ElementKind );
				if( typeChooser.ShowDialog() == DialogResult.OK )
				{
					strSelectedType = typeChooser.SelectedType;
				}
			}
			catch(Exception e)
			{
				m_Reporter.Exception(e);
				strSelectedType = null;
			}
			return strSelectedType;
		}

		/// <summary>
		/// Invokes type chooser with inheritance support
		/// </summary>
		internal string InvokeInheritableTypeChooser(string strCurrentType, RTE_ELEMENT_KIND ElementKind, ref IUMLElement ElementReturned)
		{
			// Unlike InvokeTypeChooser, this starts from the current type, so cancel or failure
			// returns the caller's type unchanged rather than null.
			string strSelectedType = strCurrentType;

			try
			{
				TypeSelection.TypeChooser typeChooser = new TypeSelection.TypeChooser();

				// InitializeForInheritance is used instead of Initialize, which sets the chooser
				// up for choosing a type to inherit from.
				typeChooser.InitializeForInheritance(strCurrentType, Rte, (IUMLElement) TargetElement, ElementKind );
				if( typeChooser.ShowDialog() == DialogResult.OK )
				{
					strSelectedType = typeChooser.SelectedType;
					// ElementReturned is written only on OK; on cancel or error, the caller's
					// reference keeps its previous value.
					ElementReturned = typeChooser.SelectedElement;
				}
			}
			catch(Exception e)
			{
				m_Reporter.Exception(e);
				// Resets to the input so a half-finished selection is never returned after an
				// error.
				strSelectedType = strCurrentType;
			}
			return strSelectedType;
		}
		/// <summary>
		/// Invokes type chooser with inheritance support
		/// </summary>
		internal string InvokeInheritableTypeChooser(string strCurrentType, RTE_ELEMENT_KIND ElementKind)
		{
			// Same flow as the overload above, except that the chosen element isn't passed back.
			string strSelectedType = strCurrentType;

			try
			{
				TypeSelection.TypeChooser typeChooser = new TypeSelection.TypeChooser();

				typeChooser.InitializeForInheritance(strCurrentType, Rte, (IUMLElement) TargetElement, ElementKind );
				if( typeChooser.ShowDialog() == DialogResult.OK )
				{
					strSelectedType = typeChooser.SelectedType;
				}
			}
			catch(Exception e)
			{
				m_Reporter.Exception(e);
				strSelectedType = strCurrentType;
			}
			return strSelectedType;

		}


		/// <summary>
		/// Meant to be called from a modifier checkbox's change handler with all eight boxes.
		/// Setting Checked on another box raises that box's handler again, and the static guard
		/// makes the nested call return at once. Because the guard is static, it is shared by every
		/// dialog and by SetVBModifiers.
		/// </summary>
		protected void SetCSharpModifiers(	object sender, CheckBox checkBoxStatic, CheckBox checkBoxAbstract, 
			CheckBox checkBoxVirtual, CheckBox checkBoxOverride, CheckBox checkBoxNew, 
			CheckBox checkBoxSealed, CheckBox checkBoxExtern, CheckBox checkBoxUnsafe )
		{
			if( bReentranceGuard )
			{
				return;
			}

			// The guard is raised before any Checked property is changed, so the changes made
			// below cannot recurse.
			bReentranceGuard = true;

			if( sender == null || !(sender is CheckBox) )
			{
				return;
			}
			try
			{
				CheckBox checkbox = (CheckBox)sender;

				// Checking a box clears and locks out the boxes that conflict with it; unchecking
				// only recomputes which boxes may be enabled again.
				if( checkbox.Checked )
				{
					CSharpModifierChecked(	checkbox, checkBoxStatic, checkBoxAbstract, 
						checkBoxVirtual, checkBoxOverride, checkBoxNew, 
						checkBoxSealed, checkBoxExtern, checkBoxUnsafe );
				}
				else
				{
					CSharpModifierUnchecked( checkbox, checkBoxStatic, checkBoxAbstract, 
						checkBoxVirtual, checkBoxOverride, checkBoxNew, 
						checkBoxSealed, checkBoxExtern, checkBoxUnsafe );
				}
			}
			catch (Exception exc)
			{
				m_Reporter.Exception(exc);
			}
			finally
			{
				// Runs even when a handler throws, so the guard is lowered and later clicks are
				// still handled.
				bReentranceGuard = false;
			}
		} 

		/// <summary>
		/// Handles enabling/disabling of additional modifiers accordingly.
		/// </summary>
		private void CSharpModifierChecked( object sender, CheckBox checkBoxStatic, CheckBox checkBoxAbstract, 
			CheckBox checkBoxVirtual, CheckBox checkBoxOverride, CheckBox checkBoxNew, 
			CheckBox checkBoxSealed, CheckBox checkBoxExtern, CheckBox checkBoxUnsafe )
		{
			// Each branch clears and disables the modifiers that conflict with the box just
			// checked. Example: checking Static clears and disables Abstract, Virtual, Override
			// and Sealed, and leaves New, Extern and Unsafe untouched. The Extern branch disables
			// only Abstract.
			CheckBox trigger = (CheckBox)sender;

			if (trigger == checkBoxStatic)
			{
				  checkBoxAbstract.Checked = checkBoxAbstract.Enabled = false;
				  checkBoxVirtual.Checked = checkBoxVirtual.Enabled = false;
				  checkBoxOverride.Checked = checkBoxOverride.Enabled = false;
				  checkBoxSealed.Checked = checkBoxSealed.Enabled = false;
			}
			if (trigger == checkBoxAbstract)
			{
				  checkBoxStatic.Checked = checkBoxStatic.Enabled = false;
				  checkBoxVirtual.Checked = checkBoxVirtual.Enabled = false;
				  checkBoxSealed.Checked = checkBoxSealed.Enabled = false;
				  checkBoxExtern.Checked = checkBoxExtern.Enabled = false;
			}
			if (trigger == checkBoxVirtual)
			{
				  checkBoxStatic.Checked = checkBoxStatic.Enabled = false;
				  checkBoxAbstract.Checked = checkBoxAbstract.Enabled = false;
				  checkBoxOverride.Checked = checkBoxOverride.Enabled = false;
				  checkBoxSealed.Checked = checkBoxSealed.Enabled = false;
			}
			if (trigger == checkBoxOverride)
			{
				  checkBoxStatic.Checked = checkBoxStatic.Enabled = false;
				  checkBoxVirtual.Checked = checkBoxVirtual.Enabled = false;
				  checkBoxNew.Checked = checkBoxNew.Enabled = false;
			}
			if (trigger == checkBoxNew)
			{
				  checkBoxOverride.Checked = checkBoxOverride.Enabled = false;
				  checkBoxSealed.Checked = checkBoxSealed.Enabled = false;
			}
			if (trigger == checkBoxSealed)
			{
				  checkBoxStatic.Checked = checkBoxStatic.Enabled = false;
				  checkBoxAbstract.Checked = checkBoxAbstract.Enabled = false;
				  checkBoxVirtual.Checked = checkBoxVirtual.Enabled = false;
				  checkBoxNew.Checked = checkBoxNew.Enabled = false;
				  // Checking Sealed forces Override on and disables it, so Override can't be
				  // unchecked while Sealed stays checked.
				  checkBoxOverride.Checked = true;
				  checkBoxOverride.Enabled=false;
			}
			if (trigger == checkBoxExtern)
			{
				  checkBoxAbstract.Checked = checkBoxAbstract.Enabled = false;
			}
		}

		/// <summary>
		/// Handles enabling/disabling of additional modifiers accordingly.
		/// </summary>
		private void CSharpModifierUnchecked( object sender, CheckBox checkBoxStatic, CheckBox checkBoxAbstract, 
			CheckBox checkBoxVirtual, CheckBox checkBoxOverride, CheckBox checkBoxNew, 
			CheckBox checkBoxSealed, CheckBox checkBoxExtern, CheckBox checkBoxUnsafe )
		{
			// Only Enabled is changed here, never Checked. Each affected box is re-enabled only
			// when none of the boxes it conflicts with is still checked. Example: after Virtual is
			// unchecked, Abstract's rule is not (Static or Virtual or Sealed or Extern). If Extern
			// is still checked, Abstract stays disabled; if all four are clear, it becomes
			// enabled.
			CheckBox trigger = (CheckBox)sender;

			if (trigger == checkBoxStatic)
			{
				checkBoxAbstract.Enabled = !(		checkBoxStatic.Checked |  checkBoxVirtual.Checked
					| checkBoxSealed.Checked | checkBoxExtern.Checked );
				checkBoxVirtual.Enabled	 = !(		checkBoxStatic.Checked |  checkBoxAbstract.Checked
					| checkBoxOverride.Checked | checkBoxSealed.Checked );
				checkBoxOverride.Enabled = !(		checkBoxStatic.Checked |  checkBoxVirtual.Checked
					| checkBoxNew.Checked );
				checkBoxSealed.Enabled	 = !(		checkBoxStatic.Checked |  checkBoxAbstract.Checked
					| checkBoxVirtual.Checked | checkBoxNew.Checked );
			}
			if (trigger == checkBoxAbstract)
			{
				checkBoxStatic.Enabled	 = !(		checkBoxAbstract.Checked |  checkBoxVirtual.Checked
					| checkBoxOverride.Checked | checkBoxSealed.Checked ); 
				checkBoxVirtual.Enabled = !(		checkBoxStatic.Checked |  checkBoxAbstract.Checked
					| checkBoxOverride.Checked | checkBoxSealed.Checked );
				checkBoxSealed.Enabled	= !(		checkBoxStatic.Checked |  checkBoxAbstract.Checked
					| checkBoxVirtual.Checked | checkBoxNew.Checked );
				// Unchecking Abstract re-enables Extern without checking any other box.
				checkBoxExtern.Enabled = true;
			}
			if (trigger == checkBoxVirtual)
			{
				checkBoxStatic.Enabled	 = !(		checkBoxAbstract.Checked |  checkBoxVirtual.Checked
					| checkBoxOverride.Checked | checkBoxSealed.Checked ); 
				checkBoxAbstract.Enabled = !(		checkBoxStatic.Checked |  checkBoxVirtual.Checked
					| checkBoxSealed.Checked | checkBoxExtern.Checked );
				checkBoxOverride.Enabled = !(		checkBoxStatic.Checked |  checkBoxVirtual.Checked
					| checkBoxNew.Checked );
				checkBoxSealed.Enabled = !(		checkBoxStatic.Checked |  checkBoxAbstract.Checked
					| checkBoxVirtual.Checked | checkBoxNew.Checked );
			}
			if (trigger == checkBoxOverride)
			{
				checkBoxStatic.Enabled	 = !(		checkBoxAbstract.Checked |  checkBoxVirtual.Checked
					| checkBoxOverride.Checked | checkBoxSealed.Checked ); 
				checkBoxVirtual.Enabled = !(		checkBoxStatic.Checked |  checkBoxAbstract.Checked
					| checkBoxOverride.Checked | checkBoxSealed.Checked );
				checkBoxNew.Enabled = !checkBoxOverride.Checked | !checkBoxSealed.Checked;
			}
			if (trigger == checkBoxNew)
			{
				checkBoxOverride.Enabled = !(		checkBoxStatic.Checked |  checkBoxVirtual.Checked | checkBoxNew.Checked ); 
				checkBoxSealed.Enabled = !(		checkBoxStatic.Checked |  checkBoxAbstract.Checked
					| checkBoxVirtual.Checked | checkBoxNew.Checked );
			}
			if (trigger == checkBoxSealed)
			{
				// Override was locked on when Sealed was checked; this unlocks it but leaves it
				// checked. Because Override.Checked is still true, the rules below keep Static,
				// Virtual and New disabled. For example, Static's rule evaluates to not (… or true
				// …), which is false.
				checkBoxOverride.Enabled = true; 
				checkBoxStatic.Enabled = !(		checkBoxAbstract.Checked |  checkBoxVirtual.Checked | checkBoxOverride.Checked | checkBoxSealed.Checked) ; 
				checkBoxAbstract.Enabled = !(		checkBoxStatic.Checked |  checkBoxVirtual.Checked
					| checkBoxSealed.Checked | checkBoxExtern.Checked );
				checkBoxVirtual.Enabled = !(	checkBoxStatic.Checked |  checkBoxAbstract.Checked
					| checkBoxOverride.Checked | checkBoxSealed.Checked );
				checkBoxNew.Enabled = !(checkBoxOverride.Checked | checkBoxSealed.Checked );
			}
			if (trigger == checkBoxExtern)
			{
				checkBoxAbstract.Enabled = !(		checkBoxStatic.Checked |  checkBoxVirtual.Checked
					| checkBoxSealed.Checked | checkBoxExtern.Checked );
			}
		}

		/// <summary>
		/// Sets the vb modifiers.
		/// </summary>
		protected void SetVBModifiers(	object sender, CheckBox checkBoxShared, CheckBox checkBoxMustOverride, 
			CheckBox checkBoxOverridable, CheckBox checkBoxNotOverridable, CheckBox checkBoxOverrides, 
			CheckBox checkBoxShadows )
		{
			// This shares the static reentrance guard with SetCSharpModifiers, so a pending update
			// in either one blocks both.
			if( bReentranceGuard )
			{
				return;
			}

			bReentranceGuard = true;

			if( sender == null || !(sender is CheckBox) )
			{
				return;
			}
			try
			{
				CheckBox checkbox = (CheckBox)sender;

				// Checked and unchecked states go to separate helpers, following the same pattern
				// as the C# modifiers.
				if( checkbox.Checked )
				{
					VBModifierChecked(	checkbox, checkBoxShared, checkBoxMustOverride, 
						checkBoxOverridable, checkBoxNotOverridable, checkBoxOverrides, 
						checkBoxShadows );
				}
				else
				{
					VBModifierUnchecked(	checkbox, checkBoxShared, checkBoxMustOverride, 
						checkBoxOverridable, checkBoxNotOverridable, checkBoxOverrides, 
						checkBoxShadows );
				}
			}
			catch (Exception exc)
			{
				m_Reporter.Exception(exc);
			}
			finally
			{
				bReentranceGuard = false;
			}
		}

		/// <summary>
		/// VBs the modifier checked.
		/// </summary>
		private void VBModifierChecked( 	object sender, CheckBox checkBoxShared, CheckBox checkBoxMustOverride, 
			CheckBox checkBoxOverridable, CheckBox checkBoxNotOverridable, CheckBox checkBoxOverrides, 
			CheckBox checkBoxShadows )
		{
			// Shared, MustOverride, Overridable and Overrides each clear and disable the other
			// three of that group plus NotOverridable, which makes them mutually exclusive.
			// Shadows is left untouched by all four.
			CheckBox trigger = (CheckBox)sender;

			if (trigger == checkBoxShared)
			{
				checkBoxMustOverride.Checked = checkBoxMustOverride.Enabled = false;
				checkBoxOverridable.Checked = checkBoxOverridable.Enabled = false;
				checkBoxNotOverridable.Checked = checkBoxNotOverridable.Enabled = false;
				checkBoxOverrides.Checked = checkBoxOverrides.Enabled = false;
			}
			if (trigger == checkBoxMustOverride)
			{
				checkBoxShared.Checked = checkBoxShared.Enabled = false;
				checkBoxOverridable.Checked = checkBoxOverridable.Enabled = false;
				checkBoxNotOverridable.Checked = checkBoxNotOverridable.Enabled = false;
				checkBoxOverrides.Checked = checkBoxOverrides.Enabled = false;
			}
			if (trigger == checkBoxOverridable)
			{
				checkBoxShared.Checked = checkBoxShared.Enabled = false;
				checkBoxMustOverride.Checked = checkBoxMustOverride.Enabled = false;
				checkBoxNotOverridable.Checked = checkBoxNotOverridable.Enabled = false;
				checkBoxOverrides.Checked = checkBoxOverrides.Enabled = false;
			}
			if (trigger == checkBoxNotOverridable)
			{
				checkBoxShared.Checked = checkBoxShared.Enabled = false;
				checkBoxMustOverride.Checked = checkBoxMustOverride.Enabled = false;
				checkBoxOverridable.Checked = checkBoxOverridable.Enabled = false;
				// NotOverridable clears Overrides but leaves it enabled, so the user can still add
				// Overrides afterwards.
				checkBoxOverrides.Checked = false;
				checkBoxOverrides.Enabled = true;
			}
			if (trigger == checkBoxOverrides)
			{
				checkBoxShared.Checked = checkBoxShared.Enabled = false;
				checkBoxMustOverride.Checked = checkBoxMustOverride.Enabled = false;
				checkBoxOverridable.Checked = checkBoxOverridable.Enabled = false;
				checkBoxNotOverridable.Checked = checkBoxNotOverridable.Enabled = false;
			}
			// Checking Shadows clears and disables NotOverridable and Overrides only.
			if (trigger == checkBoxShadows)
			{
				checkBoxNotOverridable.Checked = checkBoxNotOverridable.Enabled = false;
				checkBoxOverrides.Checked = checkBoxOverrides.Enabled = false;
			}
		}

		/// <summary>
		/// VBs the modifier unchecked.
		/// </summary>
		private void VBModifierUnchecked( object sender, CheckBox checkBoxShared, CheckBox checkBoxMustOverride, 
			CheckBox checkBoxOverridable, CheckBox checkBoxNotOverridable, CheckBox checkBoxOverrides, 
			CheckBox checkBoxShadows )
		{
			// The sender is compared directly here, without the cast used by the other helpers.
			// Only Enabled is recomputed. The rule for Overrides tests Shadows instead of
			// NotOverridable. Example: with only Shadows checked, unchecking Shared leaves
			// Overrides disabled.
			if (sender == checkBoxShared)
			{
				checkBoxMustOverride.Enabled = !checkBoxShared.Checked && !checkBoxOverridable.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxNotOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxOverrides.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxShadows.Checked;
			}
			if (sender == checkBoxMustOverride)
			{
				checkBoxShared.Enabled = !checkBoxMustOverride.Checked && !checkBoxOverridable.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxNotOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxOverrides.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxShadows.Checked;
			}
			if (sender == checkBoxOverridable)
			{
				checkBoxShared.Enabled = !checkBoxMustOverride.Checked && !checkBoxOverridable.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxMustOverride.Enabled = !checkBoxShared.Checked && !checkBoxOverridable.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxNotOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxOverrides.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxShadows.Checked;
			}
			if (sender == checkBoxNotOverridable)
			{
				// Unchecking NotOverridable re-enables Overrides unconditionally, even if Shared
				// or Shadows is checked.
				checkBoxOverrides.Enabled = true;
				checkBoxShared.Enabled = !checkBoxMustOverride.Checked && !checkBoxOverridable.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxMustOverride.Enabled = !checkBoxShared.Checked && !checkBoxOverridable.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
			}
			if (sender == checkBoxOverrides)
			{
				checkBoxShared.Enabled = !checkBoxMustOverride.Checked && !checkBoxOverridable.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxMustOverride.Enabled = !checkBoxShared.Checked && !checkBoxOverridable.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxNotOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxNotOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxOverrides.Checked;
			}			
			// Unchecking Shadows recomputes only the two boxes that checking it had locked.
			if (sender == checkBoxShadows)
			{
				checkBoxNotOverridable.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxOverrides.Checked;
				checkBoxOverrides.Enabled = !checkBoxShared.Checked && !checkBoxMustOverride.Checked
					&& !checkBoxOverridable.Checked && !checkBoxShadows.Checked;
			}
		}

		/// <summary>
		/// Resolves the name.
		/// </summary>
		internal RMSLib.RMSElements resolveRMSName( string name, UML70INTERFACELib.UMLLanguageElementKind kind )
		{		
			// Searches every model in the RoseClient session for the given name and language
			// element kind through modelUtil, so Initialize must have run first. The result is
			// passed back as returned.
			RMSLib.RMSElements foundElements = null;
			foundElements = modelUtil.ResolveName(Rte.Services.RoseClient.Session.Models, name, kind);				
			return foundElements;
		}
	}
}
