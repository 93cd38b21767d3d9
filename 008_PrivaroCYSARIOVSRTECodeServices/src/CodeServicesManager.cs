using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using RTE;
using Privaro.CYSARIO.VSRTE.TypeServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

using EnvDTE;
using Language = Privaro.CYSARIO.VSRTE.CodeServices.CLOM.Language;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	/// <summary>
	/// Central service that counts nested RTE operations. It keeps the parsed ProjectElements for
	/// the current operation and a validated cache between operations, and restores the active
	/// window when the outermost operation ends.
	/// </summary>
	[Guid("AE3C92DE-4616-40bf-A348-467A34E69144")]
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDispatch)]
	public class CodeServicesManager
	{
		private TypeService _typeService; 
		private IReporter _reporter;
		private Irte _rte;
		private ArrayList _parsers;
		/// <summary>
		/// Only non-null between InitializeRteOperation and finalizeRteOperation.
		/// </summary>
		private Hashtable _projectElements;	// in operation
		private Hashtable _cachedProjectElements; // between operations

		private bool _valid = true;
		private int _operationCount = 0;
		private bool _initialized = false;
		private bool _commentCodeOnDelete = true;
		private EnvDTE.Window _activeWindowAtStart = null;
		private RteCommandKind _commandAtStart = RteCommandKind.Unknown;

		/// <summary>
		/// Project kind GUIDs are compared as exact strings against Project.Kind in
		/// ProjectLanguage.
		/// </summary>
		private const string vsProjectKindVB = "{F184B08F-C81C-45F6-A57F-5ABD9991F28F}";
		private const string vsProjectKindCSharp = "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";
		private const string vsProjectKindVC = "{8BC9CEB8-8B4A-11D0-8D11-00A0C91BC942}";

		/// <summary>
		/// C# ctor
		/// </summary>
		public CodeServicesManager()
		{
			_parsers = new ArrayList();
			_cachedProjectElements = new Hashtable();
			_valid = true;
			_commandAtStart = RteCommandKind.Unknown;
		}
					
		/// <summary>
		/// Called by the RTE once TypeServices has been initialized.
		/// </summary>
		public void RegisterTypeService(TypeService typeService)
		{
			_typeService = typeService;
		}

		/// <summary>
		/// Called by the RTE once Reporter and Rte objects have been initialized.
		/// </summary>
		public void RegisterRte(Irte rte)
		{
			if (rte == null)
				throw new CodeServicesException("CodeServices.RegisterRte: Invalid parameter: parameter rte is null");

			_rte = rte;
			_reporter = rte.Reporter;
			if (_reporter == null) 
				throw new CodeServicesException("CodeServices.RegisterRte: Reporter is null");
		}

		public void RegisterParser(ILanguageParser parser)
		{
			_parsers.Add(parser);
		}	

		/// <summary>
		/// RTE should call at the beginning of all its external calls to
		/// CodeServices. 
		/// 
		/// RTE Operations may be nested. For example,
		/// we call CS.BeginRteOperation(r) when the roseaddin synchronizes a project.  
		/// However, in the middle of synchronization 
		/// (where we call CS.BeginRteOperation()) , we call the RTE editor to print out a message 
		/// (which calls CS.BeginRteOperation() again). 
		/// 
		/// CodeServices utilizes a counter to keep track of how many times BeginRteOperation and EndRteOperation
		/// is called. 		
		/// </summary>
		/// 
		/// <exception cref="CodeServicesException">When called after Shutdown</exception>
		public void BeginRteOperation(RteCommandKind command)
		{
			if ( ! _valid)
				throw new CodeServicesException("CodeServicesManager has been shutdown.");

			if (CodeServicesTraceEnabled)
			{
				Reporter.Trace("BeginRteOperation() called for " + GetCommandString(command) +
					" [Count = " + (_operationCount + 1) + "].");
			}

			// Only the outermost call, the one that takes the count from 0 to 1, runs the setup
			// below. Nested calls only count.
			_operationCount++;
			if (_operationCount > 1)
				return;

			InitializeRteOperation();
			// A mode set earlier with SetRteOperationMode is kept. It is reset to Unknown only at
			// the end of the outermost operation.
			if (_commandAtStart == RteCommandKind.Unknown)
				_commandAtStart = command;

			// The window is recorded so finalizeRteOperation can reactivate it if the operation
			// switched windows.
			_activeWindowAtStart = null;
			if (_rte.DTE.ActiveWindow != null)
			{
				_activeWindowAtStart = _rte.DTE.ActiveWindow;
				Reporter.Trace("Active window at start is: " + _activeWindowAtStart.Caption +
					" (Type: " + _activeWindowAtStart.Type.ToString() + ")");
			}
		}

		/// <summary>
		/// RTE should call when it has finished all its external calls to
		/// CodeServices.
		/// </summary>
		public void EndRteOperation()
		{
			if (CodeServicesTraceEnabled)
				Reporter.Trace("EndRteOperation() called [Count = " + _operationCount + "].");

			_operationCount--;
			// Only the call that returns the count to 0 finalizes. Calls that go below zero are
			// reported and put the count back to 0.
			if (_operationCount > 0)
				return;

			if (_operationCount < 0)
			{
				Reporter.Bug("CodeServicesManager.EndRteOperation: Count underflow - wasn't BeginRteOperation called?");
				_operationCount = 0;
				return;
			}
			finalizeRteOperation();
		}

		public void SetRteOperationMode(RteCommandKind mode)
		{
			_commandAtStart = mode;
		}

		private void InitializeRteOperation()
		{
			
			if ( ! _valid)
				throw new CodeServicesException("CodeServicesManager has been shutdown.");

			// Also called from GetProjectElement, so the setup runs only once per outermost
			// operation.
			if (_initialized)
				return;

			if (_rte == null)
				throw new CodeServicesException("CodeServicesManager not initialized correctly. Rte is null.");

			if (_typeService == null) // use this as all inclusve
			{
				_reporter.Bug("CodeServicesManager not initialized correctly. Typeservices is null.");
				throw new CodeServicesException("CodeServicesManager not initialized correctly. Typeservices is null.");
			}
			// A fresh per-operation table; entries are filled lazily from the cache or by a
			// parser.
			_projectElements = new Hashtable();
			// The option is read once per operation, so changes to the page take effect at the
			// next operation.
			_commentCodeOnDelete = _rte.Services.GeneralPropertyPage.CommentCodeOnDelete;
			_initialized = true;
		}

		/// <summary>
		/// Cleans up anything initialized in InitializeRteOperation. This method must leave 
		/// CodeServices in a state where Initialize can be called again (operate successfully.)	
		/// 
		/// These are some of the methods that check for a valid CodeServices:
		///	CodeServices.InitializeRteOperation
		/// ProjectElement.Validate
		/// SourceFileElement.Validate
		/// 
		/// Right now, there is very little to do here, but since RteOperations 
		/// (and therefore Initialize() and Shutdown()) are nested and called by different parts of the 
		/// RTE, we want to make sure that Shutdown call when it really is finished with
		/// its RteOperation.
		/// </summary>
		public void Shutdown()
		{
			if ( ! _valid)
				throw new CodeServicesException("CodeServicesManager has already been shutdown.");

			// Marked invalid first, so later Begin or Initialize calls throw instead of using the
			// released objects.
			_valid = false;
			ReleaseComObject(_reporter);
			_reporter = null;

			ReleaseComObject(_rte);
			_rte = null;

			_typeService = null;
			_parsers = null;

			_projectElements = null;
			_cachedProjectElements = null;
		}

		private void finalizeRteOperation()
		{
			try
			{
				// Cleared first, so the next operation initializes again even if something below
				// throws.
				_initialized = false;					
				
				// accumulate information about bad projects
				ArrayList badProjects = null;
				foreach (Project project in _projectElements.Keys)
				{
					ProjectElement pe = (ProjectElement)_projectElements[project];

					// call the reset method on each
					try
					{
						// A project that fails to reset is only collected here. It is removed
						// after the loop, because the table cannot change while it is being
						// enumerated.
						pe.Reset();
					}
					catch (Exception e)
					{
						if (badProjects == null)
							badProjects = new ArrayList();
						badProjects.Add(project);

						if (Reporter != null)
						{
							Reporter.Trace("CodeServicesManager.EndRteOperation: Reset failed for ProjectElement: " + pe.Name +
							"Exception Message: " + e.Message);
						}
					}				
				}

				// remove all the bad project element from our caching data structures
				if (badProjects != null)
				{
					foreach (Project p in badProjects)
					{
						_projectElements.Remove(p);
					}
				}

				// only cache successful project elements
				_cachedProjectElements = _projectElements;
				_projectElements = null;

				// don't change the active window unless we can verify that active window at the start wasn't the results of 
				// a user action
				if (IsOkayToRevertActiveWindow() 
					&& _activeWindowAtStart != null 
					&& ! _activeWindowAtStart.Equals(_rte.DTE.ActiveWindow) 
					)
				{
					// revert the active window to before any mucking around by the RTE occured.
					// this handles a paticualar annoyance when you use the Browse/Roseadding 
					// command while you have a window with a read-only doc in it.
					// Microsoft will mark the document readonly if you have the Roseadking addin
					// open or the XML. rose plug in and when you browse to the doc from the model,
					// it will try and activate the read-only doc even though it isn't in the open
					// files section of the project. 
					try
					{
						_activeWindowAtStart.Activate();
					}
					catch (Exception e)
					{
						if (_reporter != null)
						{
							_reporter.Trace("CodeServicesManager.EndRteOperation: " + e.Message);							
						}
					}
				}
			}
			catch (Exception e)
			{
				_initialized = false;							
				if (_reporter != null)
				{
					_reporter.Bug("CodeServicesManager.EndRteOperation: " + e.Message);
				}
			}
			finally
			{
				// Always reset, even after failure, so the next operation records its own command.
				_commandAtStart = RteCommandKind.Unknown;
			}
		}

		private string GetCommandString(RteCommandKind command)
		{
			switch (command)
			{
				case RteCommandKind.Browse:
					return "Browse";
				case RteCommandKind.Synchronize:
					return "Synchronize";
				case RteCommandKind.Unknown:
					return "Unknown";
				default:
					return "Default";
			}
		}

		/// <summary>
		/// Check to see if the file extension of the parameter is supported by us.
		/// </summary>
		public bool FileTypeSupported(string fileName) 
		{
			foreach (ILanguageParser parser in _parsers)
			{
				if (parser.IsSupportedFileExtension (fileName))
					return true;
			}
			return false;
		}

		/// <summary>
		/// An enumerator over the ProjectElements for the Projects that CodeServices has
		/// loaded into the current operation.
		/// 
		/// The return value is never null.
		/// </summary>
		public ProjectElement[] GetProjectElements()
		{
			// Throws if no operation is in progress, because the per-operation table is null then.
			ProjectElement[] result = new ProjectElement[_projectElements.Count];
			_projectElements.Values.CopyTo(result, 0);
			return result;
		}

		/// <summary>
		/// Returns a ProjectElement for the parameter project if argument is a supported language
		/// </summary>
		/// <returns>a projecet element if supported, null if the project is not supported</returns>
		public ProjectElement GetProjectElement(Project project)
		{
			if (project == null)
				return null;

			// We only support project of these types:
			// -none of them is a project
			// -c#
			// -vb
			// -vc
			if (!IsSupportedProject(project))
				return null;

			// Starting an operation implicitly here makes a lookup outside BeginRteOperation still
			// work.
			InitializeRteOperation();
			ProjectElement element = _projectElements[project] as ProjectElement;
			if (element != null)
				return element;
			
			element = _cachedProjectElements[project] as ProjectElement;
			if (element != null) 
			{
				// A cached element is used again only if it still validates. Otherwise it is
				// dropped and a new one is built.
				bool valid = element.Validate();
				if (!valid)
				{
					_cachedProjectElements.Remove(project);
					element = null;
				}
				else
				{
					_projectElements.Add(project, element);
					return element;
				}
			}

			// not found in cache
			element = LanguageParser(ProjectLanguage(project)).Factory.CreateProjectElement(this, project);
			// Stored for the rest of the operation, and it moves into the cache when the operation
			// ends.
			_projectElements.Add(project, element);			

			return element;
		}

		/// <summary>
		/// Manages a Project. If CodeServices already knows about this Project, then
		/// this method has no effect.
		/// 
		/// Otherwise, this method tells CodeServices to start managing the project.
		/// To stop managing this Project, use the Shutdown() method.
		/// 
		/// This method can be called at any time during a CodeServices Operation.
		/// </summary>
		public ProjectElement ManageProjectElement(Project project)
		{
			return GetProjectElement(project);
		}

		public TypeService TypeService
		{
			get
			{
				return _typeService;
			}
		}

		public IReporter Reporter
		{
			get
			{
				return _reporter;
			}
		}

		/// <summary>
		/// The active project configuration for this project, as specified in the Model.
		/// </summary>
		public string GetModelProjectConfiguration(Project project)
		{
			try
			{
				return _rte.Services.GetProjectConfiguration(project);
			}
			catch (Exception ex)
			{
				if (Reporter != null)
				{
					Reporter.Bug(ex.ToString());
				}
				// Returns an empty configuration instead of throwing when the services call fails.
				return "";
			}
		}

		/// <summary>
		/// Look at the property page - if true, codeservices will comment code instead
		/// of deleting it except for fields, methods, and properties, and a few other smaller
		/// items similar to methods.
		/// </summary>
		public bool CommentCodeOnDelete
		{
			get
			{
				if (!_initialized)
				{
					if (Reporter != null)
					{
						Reporter.Bug("CodeServices.BeginRteOperation() not called before CommentCodeOnDelete");
					}
					throw new CodeServicesException("BeginRteOperation() not called before CommentCodeOnDelete");
				}

				return _commentCodeOnDelete;
			}
		}

		public ILanguageParser GetParserFor(Language language)
		{
			ILanguageParser parser = LanguageParser(language);
			if (parser != null)
				return parser;
			
			throw new CodeServicesException("Parser not found for language: " + language);
		}

		public ILanguageParser GetParserFor(string fileName)
		{
			foreach (ILanguageParser parser in _parsers)
			{
				if (parser.IsSupportedFileExtension (fileName))
					return parser;
			}
			throw new CodeServicesException("Parser not found for file: " + fileName);
		}	

		/// <summary>
		/// Reset clears and exits any operations that are running.
		/// </summary>
		public void Reset()
		{
			// Ends only one nesting level. A deeper nest stays open.
			EndRteOperation();
		}	
		
		/// <summary>
		/// Called by Rte to find out message strings to place in views that
		/// represent the language element that has the focus.
		///
		/// Returns null if select in an overview editor
		/// </summary>		
		public string GetSignatureForLangElementSelected(EnvDTE.Document document)
		{

			LangElement elem = GetLangElementForSelection(document);
			
			if (IsTraceEnabledFor("Browse"))
			{
				string signature = elem.Signature;

				if (Reporter != null)
				{
					Reporter.Trace("Signature for langElement " + elem.Name + "is " + signature);
				}				
			}
			// Throws if no element is found for the selection, since elem is used without a null
			// check.
			return elem.Signature;
		}

		public bool IsSupportedProject(Project project)
		{
			return (LanguageParser(ProjectLanguage(project)) != null);
		}

		internal Language ProjectLanguage(Project project)
		{
			string projectKind = project.Kind;

			if (projectKind == vsProjectKindVB)
				return Language.VisualBasic;
			if (projectKind == vsProjectKindCSharp)
				return Language.CSharp;
			if (projectKind ==  vsProjectKindVC)
				return Language.VisualCpp;
			// there are other languages but we don't support them in 2003
			return Language.Unknown;
		}

		/// <summary>
		/// Adds the parameter to the TypeDatabase for all project elements
		/// </summary>
		/// <param name="type">type to add</param>
		internal void LangTypeAdded(LangType type)
		{
			try
			{
				foreach (ProjectElement pe in GetProjectElements())
				{
					// A type is added to its own project and to every loaded project that
					// references it. Failures are only reported.
					if (pe == type.ProjectElement)
					{
						pe.TypeDatabase.LangTypeAdded(type);
					} 
					else if (pe.HasReferenceTo(type.ProjectElement))
					{
						pe.TypeDatabase.LangTypeAdded(type);
					}					
				}
			}
			catch (Exception e)
			{
				if (Reporter != null)
				{
					Reporter.Bug(e.ToString());
				}
			}
		}

		/// <summary>
		/// Removes the passed type from all project TypeDatabases.
		/// </summary>
		/// <param name="removedTypeSourceFile">the sourcefile that holds the type we are removing</param>
		internal void LangTypeRemoved(SourceFileElement removedTypeSourceFile, string removedTypeNamespaceName)
		{
			try
			{
				foreach (ProjectElement pe in GetProjectElements())
				{
					if (pe == removedTypeSourceFile.ProjectElement)
					{
						pe.TypeDatabase.LangTypeRemoved(removedTypeSourceFile, removedTypeNamespaceName);
					}
					else if (pe.HasReferenceTo(removedTypeSourceFile.ProjectElement))
					{
						pe.TypeDatabase.LangTypeRemoved(removedTypeSourceFile, removedTypeNamespaceName);
					}
				}
			}
			catch (Exception e)
			{
				if (Reporter != null)
				{
					Reporter.Bug(e.ToString());
				}
			}
		}

		private LangElement GetLangElementForSelection(EnvDTE.Document document)
		{
			// get containing project, and then get the proj elem
			Project project = document.ProjectItem.ContainingProject;
			ProjectElement projElem = GetProjectElement(project);
			return projElem.GetLangElementForSelection(document);
		}		

		private ILanguageParser LanguageParser(Language language)
		{
			foreach (ILanguageParser parser in _parsers)
			{
				if (language == parser.Language)
					return parser;
			}
			return null;
		}

		private void ReleaseComObject(object obj)
		{
			if (obj == null)
				return;
			try
			{
				Marshal.ReleaseComObject(obj);
			}		
			catch (Exception e)
			{
				if (Reporter != null)
				{
					Reporter.Bug("CodeServices.ReleaseComObject: trying to release an object which is not a Com object." +
								"Exception: " + e.ToString() +". Exception Message: " + e.Message + ".");
				}
			}
		}

		private bool IsOkayToRevertActiveWindow()
		{
			// don't change the active window unless we can verify that active window at the start wasn't the results of 
			// a user action
			return !(_commandAtStart == RteCommandKind.AutosyncOnFocusChange
				|| _commandAtStart == RteCommandKind.Browse);
		}

		public bool IsTraceEnabledFor(string tracee)
		{
			string trace = Environment.GetEnvironmentVariable("ROSE_VS7RTE_TRACE");
			bool enabled = false;
			if (trace != null)
			{
				int index = trace.IndexOf(tracee);
				// A name right after '^' is treated as switched off, for example "x^Browse" leaves
				// Browse disabled.
				if (index >= 0)
				{
					if (index == 0)
						enabled = true;
					else if (trace[index - 1] != '^')
						enabled = true;
				}
			}
			return enabled;
		}

		private bool CodeServicesTraceEnabled
		{
			get
			{
				// The environment variable is read on every check, so tracing can change while the
				// add-in runs.
				return Reporter != null && IsTraceEnabledFor("CODESERVICES");
			}
		}
	}
}
