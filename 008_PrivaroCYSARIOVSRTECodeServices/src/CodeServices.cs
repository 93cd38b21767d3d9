using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Dte = EnvDTE;

using Privaro.CYSARIO.VSRTE.CodeServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.TypeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	#region Classes
	/// <summary>
	/// Project element backed by a Visual Studio DTE project.
	/// </summary>
	/// <guid>3DAB9BBD-DFD3-4de2-B698-0EB1EF7F0AE4</guid>
	[Guid("3DAB9BBD-DFD3-4de2-B698-0EB1EF7F0AE4")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class VSProjectElement : ProjectElement
	{
		private Dte.Project _project;
		private Dte.DTE _dte;
		private bool _initialized = false;
		private Queue _sfeQueue = null;
		private bool _isValid = false;
		/// <summary>
		/// Upper bound on queued parse trees kept across Reset calls; Reset removes children while
		/// the queue holds more than this many entries, so with 30 queued, the 3 oldest are
		/// dropped.
		/// </summary>
		private static int _maxParseTrees = 27;

		/// <summary>
		/// create a project element for a DTE project
		/// </summary>
		/// <param name="manager">manages project interactions</param>
		/// <param name="project">the DTE project</param>
		public VSProjectElement(CodeServicesManager manager, Dte.Project project) : base(manager, project.Name)
		{
			_project = project;
			_dte = project.DTE;
			_sfeQueue = new Queue();
			InitializeChildren();
		}

		/// <summary>
		/// create the source file element for a project item
		/// </summary>
		protected virtual VSSourceFileElement DoSourceFileElementCreation(CodeServicesManager csmgr, Dte.ProjectItem dteProjectItem)
		{
			return new VSSourceFileElement(csmgr, dteProjectItem);
		}

		private VSSourceFileElement CreateSourceFileElement(Dte.ProjectItem dteProjectItem)
		{
			if (dteProjectItem == null)
			{
				return null;
			}
			// File name index 1 is the first file of the item; DTE file name indexes start at 1.
			string fileName = dteProjectItem.get_FileNames(1);
			if (IsPhysicalFileKind(dteProjectItem) && Manager.FileTypeSupported(fileName))
			{
				VSSourceFileElement sourceFile = DoSourceFileElementCreation(Manager, dteProjectItem);
				AddChild(sourceFile);
				sourceFile.SetProjectElement(this);
				return sourceFile;
			}
			return null;
		}

		private void CreateSourceFileElements(Dte.ProjectItems projectItems)
		{
			if (projectItems == null || projectItems.Count < 1)
			{
				return;
			}
			// Walks nested items too, so files under folders or dependent files also get elements.
			foreach (Dte.ProjectItem item in projectItems)
			{
				CreateSourceFileElement(item);
				CreateSourceFileElements(item.ProjectItems);
			}
		}

		private void InitializeChildren()
		{
			CreateSourceFileElements(_project.ProjectItems);
			_initialized = true;
		}

		/// <summary>
		/// the DTE project
		/// </summary>
		public Dte.Project Project
		{
			get
			{
				return _project;
			}
		}

		/// <summary>
		/// the VSLangProj project
		/// </summary>
		public VSLangProj.VSProject VSProject
		{
			get
			{
				return (VSLangProj.VSProject)_project.Object;
			}
		}

		/// <summary>
		/// the root namespace of the project
		/// </summary>
		public override string RootNamespace
		{
			get
			{
				try
				{
					Dte.Properties properties = _project.Properties;
					foreach (Dte.Property property in properties)
					{
						string name = property.Name;
						if (name.Equals("RootNamespace"))
						{
							return (string)property.Value;
						}
					}
					return null;
				}
				catch (Exception e)
				{
					throw new ApplicationException("InternalError: Could not get RootNamespace property from DTE.", e);
				}
			}
		}

		/// <summary>
		/// the project level imports
		/// </summary>
		public override string[] Imports
		{
			get
			{
				// Visual C++ projects have no project-level imports here, so an empty array is
				// returned instead of calling VSProject.
				if (Language == Language.VisualCpp)
				{
					return new string[0];
				}
				try
				{
					VSLangProj.VSProject project = VSProject;
					string[] imports = new string[project.Imports.Count];
					// VSLangProj imports use 1-based indexes, so item i goes to array slot i - 1.
					for (int i = 1; i <= project.Imports.Count; i++)
					{
						imports[i - 1] = project.Imports.Item(i);
					}
					return imports;
				}
				catch (Exception e)
				{
					ReportBug("VSProjectElement.Imports: " + e.Message);
					throw new ApplicationException("InternalError: Could not get the Imports list from DTE and VSProject.", e);
				}
			}
		}

		/// <summary>
		/// the name of the active configuration
		/// </summary>
		public override string ActiveConfigurationName
		{
			get
			{
				try
				{
					Dte.Configuration configuration = Project.ConfigurationManager.ActiveConfiguration;
					return configuration.ConfigurationName;
				}
				catch (Exception e)
				{
					ReportBug(e);
					// A failure yields an empty name instead of an exception, so callers cannot
					// tell a failure from an unnamed configuration.
					return "";
				}
			}
		}

		/// <summary>
		/// the configuration name of the model project
		/// </summary>
		public override string ModelProjectConfigurationName
		{
			get
			{
				string name = Manager.GetModelProjectConfiguration(Project);
				return name;
			}
		}

		/// <summary>
		/// get the properties of a configuration, or of the active configuration if none matches
		/// </summary>
		/// <param name="configurationName">the configuration name</param>
		/// <returns>the properties by name</returns>
		public override Hashtable GetConfigurationProperties(string configurationName)
		{
			try
			{
				Hashtable properties = new Hashtable();
				Dte.Configuration configuration = GetConfiguration(configurationName);
				if (configuration == null)
				{
					// An unknown or null name falls back to the active configuration, so the
					// result always describes some configuration unless DTE throws.
					configuration = Project.ConfigurationManager.ActiveConfiguration;
				}
				foreach (Dte.Property property in configuration.Properties)
				{
					properties[property.Name] = property.Value;
				}
				return properties;
			}
			catch (Exception e)
			{
				ReportBug(e);
				return new Hashtable();
			}
		}

		private Dte.Configuration GetConfiguration(string configurationName)
		{
			try
			{
				foreach (Dte.Configuration configuration in Project.ConfigurationManager)
				{
					// Configuration names are compared ignoring case.
					if (string.Compare(configuration.ConfigurationName, configurationName, true) == 0)
					{
						return configuration;
					}
				}
				return null;
			}
			catch (Exception e)
			{
				ReportBug(e);
				return null;
			}
		}

		/// <summary>
		/// get the assemblies referenced by the project
		/// </summary>
		public override CLRAssemblyWrapper[] GetReferencedAssemblies()
		{
			TypeService typeService = Manager.TypeService;
			if (typeService == null)
			{
				// Without a type service, or for Visual C++, the base implementation supplies the
				// references.
				return base.GetReferencedAssemblies();
			}
			if (Language == Language.VisualCpp)
			{
				return base.GetReferencedAssemblies();
			}
			return typeService.GetCLRAssemblyWrappersFor(VSProject);
		}

		/// <summary>
		/// get the project elements of the referenced projects
		/// </summary>
		public override ProjectElement[] GetReferencedProjectElements()
		{
			if (Language == Language.VisualCpp)
			{
				return base.GetReferencedProjectElements();
			}
			ArrayList elements = new ArrayList();
			foreach (VSLangProj.Reference reference in VSProject.References)
			{
				Dte.Project sourceProject = reference.SourceProject;
				if (sourceProject != null)
				{
					ProjectElement element = Manager.GetProjectElement(sourceProject);
					if (element != null)
					{
						elements.Add(element);
					}
				}
			}
			ProjectElement[] result = new ProjectElement[elements.Count];
			elements.CopyTo(result);
			return result;
		}

		/// <summary>
		/// get the referenced C# projects that have no project element
		/// </summary>
		public override ArrayList GetReferencedCSharpProjects()
		{
			if (Language == Language.VisualCpp)
			{
				return base.GetReferencedCSharpProjects();
			}
			ArrayList projects = new ArrayList();
			foreach (VSLangProj.Reference reference in VSProject.References)
			{
				Dte.Project sourceProject = reference.SourceProject;
				if (sourceProject != null)
				{
					ProjectElement element = Manager.GetProjectElement(sourceProject);
					// Only referenced C# projects that have no project element yet are collected,
					// so the caller can create elements for them.
					if (element == null && Manager.ProjectLanguage(sourceProject) == Language.CSharp)
					{
						projects.Add(sourceProject);
					}
				}
			}
			return projects;
		}

		/// <summary>
		/// the language of the project
		/// </summary>
		public override Language Language
		{
			get
			{
				return Manager.ProjectLanguage(_project);
			}
		}

		private bool IsPresent(Dte.ProjectItems projectItems, Dte.ProjectItem dteProjectItem)
		{
			if (projectItems == null || projectItems.Count < 1)
			{
				return false;
			}
			foreach (Dte.ProjectItem item in projectItems)
			{
				// Compares by the project item object's Equals and recurses into nested items,
				// returning on the first match.
				if (dteProjectItem.Equals(item) || IsPresent(item.ProjectItems, dteProjectItem))
				{
					return true;
				}
			}
			return false;
		}

		private void GetSupportedProjectItems(Dte.ProjectItems projectItems, ArrayList supportedProjectItems)
		{
			if (projectItems == null || projectItems.Count < 1)
			{
				return;
			}
			foreach (Dte.ProjectItem item in projectItems)
			{
				string fileName = item.get_FileNames(1);
				if (IsPhysicalFileKind(item) && Manager.FileTypeSupported(fileName))
				{
					supportedProjectItems.Add(item);
				}
				GetSupportedProjectItems(item.ProjectItems, supportedProjectItems);
			}
		}

		/// <summary>
		/// bring the source file elements in line with the project items
		/// </summary>
		/// <returns>true on success</returns>
		public override bool Validate()
		{
			try
			{
				// Returns early once validated; Reset clears the flag so the next Validate
				// compares children against the project items again.
				if (_isValid)
				{
					return true;
				}
				// First pass removes source file elements whose project item no longer exists
				// anywhere in the project tree, searched recursively.
				StructuralElement[] children = GetChildren();
				foreach (StructuralElement child in children)
				{
					VSSourceFileElement sourceFile = child as VSSourceFileElement;
					if (sourceFile != null && !IsPresent(_project.ProjectItems, sourceFile.ProjectItem))
					{
						RemoveChild(child);
					}
				}
				ArrayList supportedItems = new ArrayList();
				GetSupportedProjectItems(_project.ProjectItems, supportedItems);
				// Children are fetched again because the first pass may have removed some.
				children = GetChildren();
				for (int i = 0; i < supportedItems.Count; i++)
				{
					Dte.ProjectItem item = supportedItems[i] as Dte.ProjectItem;
					if (item == null)
					{
						continue;
					}
					bool found = false;
					// Matching is by item name, not path, so two items with the same file name in
					// different folders both match the first child with that name.
					foreach (StructuralElement child in children)
					{
						if (item.Name.Equals(child.Name))
						{
							SourceFileElement sourceFile = child as SourceFileElement;
							if (sourceFile == null)
							{
								ReportBug("ProjectElement for " + Name + " a child " + child.Name + " which is not a source file element.");
							}
							// A stale child is removed and, since found stays false, recreated
							// from the current item below.
							if (sourceFile.IsValid(item))
							{
								found = true;
								break;
							}
							RemoveChild(sourceFile);
							break;
						}
					}
					if (!found)
					{
						CreateSourceFileElement(item);
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// write back the generated code and drop the oldest parse trees
		/// </summary>
		public override void Reset()
		{
			try
			{
				if (!_initialized)
				{
					ReportBug("Reset called before initialize for " + _project.Name);
					return;
				}
				// Code is generated and flushed for every child before trees are dropped, so no
				// pending edits are lost with a removed element.
				foreach (StructuralElement child in base.GetChildren())
				{
					SourceFileElement sourceFile = (SourceFileElement)child;
					sourceFile.GenerateCode();
					sourceFile.Flush();
				}
				// Parse trees beyond this count are dropped oldest first; each file enters the
				// queue once per successful parse, so one file may appear more than once and its
				// removal only takes effect if it is still a child.
				while (_sfeQueue.Count > _maxParseTrees)
				{
					StructuralElement oldest = (StructuralElement)_sfeQueue.Dequeue();
					foreach (StructuralElement child in base.GetChildren())
					{
						if (oldest == child)
						{
							RemoveChild(oldest);
						}
					}
				}
				// The valid flag is cleared after the base reset so the next Validate checks the
				// children again.
				base.Reset();
				_isValid = false;
			}
			catch (Exception e)
			{
				ReportBug("ProjectElement.Reset failed for " + Name + ". Exception message: " + e.StackTrace + " " + e.Message);
				throw new ApplicationException("ProjectElement.Reset failed for " + Name + ". ", e);
			}
		}

		/// <summary>
		/// get the comp unit of a project item, creating its source file element if needed
		/// </summary>
		/// <param name="dteProjectItem">the project item</param>
		/// <returns>the comp unit, or null for a non-file or unsupported item</returns>
		public LangCompUnit GetLangCompUnit(Dte.ProjectItem dteProjectItem)
		{
			// Items with no file on disk cannot have a comp unit.
			if (dteProjectItem.FileCount == 0)
			{
				ReportTrace("File count is zero for DTE ProjectItem " + dteProjectItem.Name);
				return null;
			}
			string name = dteProjectItem.Name;
			CodeServicesManager manager = Manager;
			if (!IsPhysicalFileKind(dteProjectItem) || !manager.FileTypeSupported(name))
			{
				ReportTrace("VSProjectElement.GetLangCompUnit: A non-file / unsupported projectitem (" + dteProjectItem.Name + ") was passed in");
				return null;
			}
			try
			{
				// An existing element with the same name is reused, so a second item with the same
				// file name gets the first one's comp unit.
				foreach (SourceFileElement sourceFile in GetChildren())
				{
					if (name.Equals(sourceFile.Name))
					{
						return sourceFile.CompUnit;
					}
				}
			}
			catch (Exception e)
			{
				ReportBug("VSProjectElement.GetLangCompUnit: Failed to find existing one due to '" + e.Message + "'");
				throw new CodeServicesException(e.Message);
			}
			try
			{
				// Creating the element also adds it as a child, so a later call finds it by name.
				VSSourceFileElement created = CreateSourceFileElement(dteProjectItem);
				if (created == null)
				{
					ReportTrace("VSProjectElement.GetLangCompUnit: LangCompUnit cannot be created for a non-file/unsupported ProjectItem - " + dteProjectItem.Name);
					return null;
				}
				return created.CompUnit;
			}
			catch (Exception e)
			{
				ReportBug("VSProjectElement.GetLangCompUnit: Failed to create new one due to '" + e.Message + "'");
				throw new CodeServicesException(e.Message);
			}
		}

		/// <summary>
		/// get the language element at the selection of a document
		/// </summary>
		public override LangElement GetLangElementForSelection(Dte.Document document)
		{
			Dte.ProjectItem item = document.ProjectItem;
			LangCompUnit compUnit = GetLangCompUnit(item);
			if (compUnit == null)
			{
				return null;
			}
			Dte.TextSelection selection = (Dte.TextSelection)document.Selection;
			// The anchor point offset picks the element; with a selection running backwards the
			// anchor is the end the user started from.
			int offset = selection.AnchorPoint.AbsoluteCharOffset;
			return compUnit.GetLangElementForSelection(offset);
		}

		internal void AddToParseTreeQueue(SourceFileElement sfe)
		{
			_sfeQueue.Enqueue(sfe);
		}

		private static bool IsPhysicalFileKind(Dte.ProjectItem dteProjectItem)
		{
			// Only items whose Kind is this physical file kind are treated as source files;
			// folders and other kinds are skipped.
			return dteProjectItem.Kind.Equals("{6BB5F8EE-4483-11D3-8BCF-00C04F8EC28C}");
		}
	}

	/// <summary>
	/// Source file element backed by a Visual Studio DTE project item.
	/// </summary>
	/// <guid>D7556170-D2F2-4d40-A0DA-969F335EF908</guid>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("D7556170-D2F2-4d40-A0DA-969F335EF908")]
	public class VSSourceFileElement : SourceFileElement
	{
		private Dte.ProjectItem _projectItem;
		private bool _initialized;
		private string _fileName;
		private TextManager _textManager;
		private DateTime _lastParseTime;
		private string _rootNamespace;
		private string[] _implicitImports;
		private ProjectElement _projectElement;
		private Dte.Window _codeWindow;

		/// <summary>
		/// create a source file element for a project item
		/// </summary>
		/// <param name="manager">manages project interactions</param>
		/// <param name="projectItem">the project item</param>
		public VSSourceFileElement(CodeServicesManager manager, Dte.ProjectItem projectItem) : base(manager, projectItem.Name)
		{
			_projectItem = projectItem;
			_fileName = projectItem.get_FileNames(1);
			_initialized = false;
		}

		internal void Initialize()
		{
			if (_initialized)
			{
				return;
			}
			// The root namespace and imports are captured now so IsValid can later detect a root
			// namespace change.
			ProjectElement project = (ProjectElement)Parent;
			_rootNamespace = project.RootNamespace;
			_implicitImports = project.Imports;
			_lastParseTime = DateTime.Now;
			_codeWindow = null;
			// The text is read from the editor document, which may open a window and set
			// _codeWindow.
			_textManager = GetTextManager();
			if (SourceFileTraceOn)
			{
				ReportTrace("Parsing code in file " + Name);
			}
			bool failed = false;
			try
			{
				ParseResult result = Parse();
				failed = !result.IsInputValid;
				if (failed)
				{
					ReportTrace("Parsing error(s) in " + Name);
				}
			}
			catch (Exception e)
			{
				ReportTrace("Parsing error(s) in " + Name, "Exception message: " + e.Message);
				failed = true;
			}
			// The text manager may have opened an editor window just to read the text; it is
			// closed again here so parsing does not leave windows open. This runs before the
			// failure check so a failed parse also closes it.
			if (_codeWindow != null)
			{
				CloseWindow();
			}
			// On a failed parse the children are cleared and the element stays uninitialized, so
			// the next GetChildren call parses again and GenerateCode and Flush do nothing for it.
			if (failed)
			{
				RemoveAllChildren();
				_initialized = false;
				return;
			}
			// Only a successful parse enters the parse tree queue, which makes it a candidate for
			// removal in a later Reset.
			VSProjectElement projectElement = (VSProjectElement)Parent;
			projectElement.AddToParseTreeQueue(this);
			_initialized = true;
		}

		/// <summary>
		/// indicates whether the parsed content is still current
		/// </summary>
		public override bool IsValid(Dte.ProjectItem dteProjectItem)
		{
			try
			{
				if (!_initialized)
				{
					return false;
				}
				// Unsaved editor changes are not in the parsed snapshot, so a dirty item is never
				// valid.
				if (_projectItem.IsDirty)
				{
					return false;
				}
				string fileName = _projectItem.get_FileNames(1);
				// A renamed or moved file invalidates the parse; the new name is stored so the
				// next check compares against it.
				if (_fileName != fileName)
				{
					_fileName = fileName;
					return false;
				}
				FileInfo info = new FileInfo(fileName);
				DateTime lastWriteTime = info.LastWriteTime;
				// A file written after the last parse makes the parse stale. _lastParseTime is
				// taken before reading the text, so a write during parsing also counts as newer.
				if (lastWriteTime.CompareTo(_lastParseTime) > 0)
				{
					return false;
				}
				ProjectElement project = (ProjectElement)Parent;
				if (_rootNamespace != project.RootNamespace)
				{
					return false;
				}
				return true;
			}
			catch (Exception e)
			{
				ReportBug("IsValid: " + _projectItem.Name + " " + e.StackTrace + " " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// the text manager
		/// </summary>
		public override TextManager TextManager
		{
			get
			{
				return _textManager;
			}
		}

		/// <summary>
		/// the DTE project item
		/// </summary>
		public Dte.ProjectItem ProjectItem
		{
			get
			{
				return _projectItem;
			}
		}

		/// <summary>
		/// connect this element to its project element and return it
		/// </summary>
		public ProjectElement ConnectAndGetProjectElement()
		{
			if (_projectElement == null)
			{
				return null;
			}
			ConnectProjectElement(_projectElement);
			return _projectElement;
		}

		/// <summary>
		/// set the project element
		/// </summary>
		public void SetProjectElement(ProjectElement p)
		{
			_projectElement = p;
		}

		/// <summary>
		/// the DTE document of the project item
		/// </summary>
		public Dte.Document Document
		{
			get
			{
				Dte.Document document = _projectItem.Document;
				if (document != null)
				{
					return document;
				}
				// For Visual Basic and C#, no open document on the item means none exists; other
				// languages search all open documents for one with the same item object.
				Language language = Language;
				if (language == Language.VisualBasic || language == Language.CSharp)
				{
					return null;
				}
				object itemObject = _projectItem.Object;
				foreach (Dte.Document candidate in _projectItem.DTE.Documents)
				{
					if (itemObject.Equals(candidate.ProjectItem.Object))
					{
						ReportTrace("Found the matching document " + candidate.Name);
						return candidate;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// the path of the file
		/// </summary>
		public string FilePath
		{
			get
			{
				return _projectItem.get_FileNames(1);
			}
		}

		/// <summary>
		/// get the children, parsing the file first if needed
		/// </summary>
		public override StructuralElement[] GetChildren()
		{
			Initialize();
			return base.GetChildren();
		}

		/// <summary>
		/// generate the code
		/// </summary>
		public override void GenerateCode()
		{
			if (!_initialized)
			{
				return;
			}
			CompUnit.GenerateCode();
		}

		/// <summary>
		/// write modified text back to the document
		/// </summary>
		public override void Flush()
		{
			if (!_initialized)
			{
				return;
			}
			// Text goes back to the document only when the text manager was changed, and the flag
			// is cleared afterwards so the same edits are not written twice.
			if (_textManager.Modified)
			{
				WriteTextManager();
				_textManager.Modified = false;
			}
		}

		private void SelectCode(LangElement langElement)
		{
			Dte.Document document = Document;
			Dte.TextSelection selection = (Dte.TextSelection)document.Selection;
			Dte.VirtualPoint top = selection.TopPoint;
			Dte.EditPoint editPoint = top.CreateEditPoint();
			// The selection starts at the line holding the element's beginning and selects that
			// whole line.
			editPoint.MoveToAbsoluteOffset(langElement.ElementRange.Begin.OffsetWithoutLinefeed());
			editPoint.StartOfLine();
			selection.MoveToPoint(editPoint, false);
			selection.SelectLine();
			selection.AnchorPoint.TryToShow(Dte.vsPaneShowHow.vsPaneShowAsIs, null);
		}

		/// <summary>
		/// open the document and select the code of an element
		/// </summary>
		/// <param name="langElement">the element to browse to</param>
		public override void BrowseCode(LangElement langElement)
		{
			// An element from another file would select text in the wrong document, so it is
			// rejected before anything opens.
			if (langElement.SourceFileElement != this)
			{
				throw new CodeServicesException("VSSourceFileElement.BrowseCode: Internal Error: LangElement " + langElement.Name + " does not belong to SourceFileElement " + Name);
			}
			try
			{
				OpenDocument();
				SelectCode(langElement);
			}
			catch (Exception e)
			{
				ReportTrace("Error browsing source file element: " + Name, e);
			}
		}

		/// <summary>
		/// indicates whether source file operations are traced
		/// </summary>
		protected bool SourceFileTraceOn
		{
			get
			{
				try
				{
					return Manager != null && Manager.IsTraceEnabledFor("SOURCEFILES");
				}
				catch (Exception e)
				{
					Console.WriteLine("Could not determine whether the trace is on Source File operations. " + e.Message);
					// When the trace setting cannot be read, tracing is treated as on.
					return true;
				}
			}
		}

		/// <summary>
		/// Nothing is held per reset here; parse state is released when the project element removes
		/// the child.
		/// </summary>
		internal void Reset()
		{
		}

		/// <summary>
		/// refresh the file name after a rename
		/// </summary>
		protected override void NameChanged(string oldName, string newName)
		{
			_fileName = _projectItem.get_FileNames(1);
		}

		private ApplicationException InternalError(string method, string msg)
		{
			return new CodeServicesException("InternalError [SourceFileElement." + method + "]: " + msg + ".");
		}

		private ApplicationException InternalError(string method, string msg, Exception e)
		{
			return new CodeServicesException("InternalError [SourceFileElement." + method + "]: " + msg + ".", e);
		}

		private TextManager ReadFromDocument()
		{
			Dte.Document document = Document;
			if (document == null)
			{
				throw InternalError("ReadFromDocument", "Document unexpectedly null for " + FullName);
			}
			Dte.TextDocument textDocument = (Dte.TextDocument)document.Object("TextDocument");
			if (textDocument == null)
			{
				throw InternalError("ReadFromDocument", "TextDocument unexpectedly null for " + FullName);
			}
			Dte.EditPoint start = textDocument.CreateEditPoint(textDocument.StartPoint);
			Dte.EditPoint end = textDocument.CreateEditPoint(textDocument.EndPoint);
			return new TextManager(start.GetText(end));
		}

		private TextManager ReadFromFile()
		{
			_fileName = _projectItem.get_FileNames(1);
			StreamReader reader = File.OpenText(_fileName);
			return new TextManager(reader.ReadToEnd());
		}

		private TextManager GetTextManager()
		{
			// The file is opened in the editor first so a Document exists to read from.
			OpenDocument();
			Dte.Document document = Document;
			if (document == null)
			{
				throw new CodeServicesException("Internal Error: Document for SourceFileElement " + Name + " is null.");
			}
			return ReadFromDocument();
		}

		private void WriteTextManager()
		{
			if (SourceFileTraceOn)
			{
				ReportTrace("Writing code for file " + Name);
			}
			OpenDocument();
			Dte.Document document = Document;
			if (document == null)
			{
				throw InternalError("WriteTextManager", "Document unexpectedly null for " + FullName);
			}
			Dte.TextDocument textDocument = (Dte.TextDocument)document.Object("TextDocument");
			if (textDocument == null)
			{
				throw InternalError("WriteTextManager", "TextDocument unexpectedly null for " + FullName);
			}
			try
			{
				Dte.EditPoint start = textDocument.CreateEditPoint(textDocument.StartPoint);
				Dte.EditPoint end = textDocument.CreateEditPoint(textDocument.EndPoint);
				// Replaces the whole document text with the text manager image, then reformats it
				// from the start to the end point.
				start.ReplaceText(end, _textManager.Image(), 0);
				start.SmartFormat(textDocument.EndPoint);
			}
			catch (Exception e)
			{
				throw InternalError("WriteTextManager", "TextDocument unexpectedly null for " + FullName, e);
			}
		}

		private void ConnectProjectElement(ProjectElement p)
		{
			try
			{
				ReportTrace("Connecting ProjectElement " + p.Name + " to SourceFileElement " + Name);
				string name = Name;
				// Any existing child with the same name is replaced by this element, so the
				// project holds at most one element per name after connecting.
				foreach (SourceFileElement sourceFile in p.GetChildren())
				{
					if (name.Equals(sourceFile.Name))
					{
						ReportTrace("Removing a duplicate SourceFileElement. Name: " + Name);
						p.RemoveChild(sourceFile);
						break;
					}
				}
				p.AddChild(this);
			}
			catch (Exception e)
			{
				ReportBug("VSProjectElement.ConnectProjectElementt: " + e.Message);
			}
		}

		private void OpenDocument()
		{
			Dte.ItemOperations operations = _projectItem.DTE.ItemOperations;
			// Only a file that was not already open stores its window, so CloseWindow never closes
			// a window the user had open.
			if (!operations.IsFileOpen(_fileName, "{00000000-0000-0000-0000-000000000000}"))
			{
				_codeWindow = operations.OpenFile(_fileName, "{00000000-0000-0000-0000-000000000000}");
				ReportTrace("Opened file " + _fileName);
			}
		}

		private void CloseWindow()
		{
			try
			{
				// Only an unchanged item has its window closed, so unsaved edits stay in an open
				// editor.
				if (!_projectItem.IsDirty)
				{
					_codeWindow.Close(Dte.vsSaveChanges.vsSaveChangesPrompt);
				}
			}
			catch (Exception e)
			{
				ReportTrace("Failed to close window due to '" + e.Message + "'");
			}
		}
	}
	#endregion

	#region Interfaces
	/// <summary>
	/// Visual Studio DTE Language Factory Interface. Implementations must provide a "no-arg" constructor.
	/// </summary>
	/// <guid>AAAECC16-E31E-4966-AE09-B170652FE2BA</guid>
	[Guid("AAAECC16-E31E-4966-AE09-B170652FE2BA")]
	public interface ILanguageFactory
	{
		/// <summary>
		/// the name of the language
		/// </summary>
		string Name
		{
			get;
		}

		/// <summary>
		/// create a base writer for this language
		/// </summary>
		/// <returns>
		/// the base writer
		/// </returns>
		IBaseWriter CreateBaseWriter();

		/// <summary>
		/// create a constant writer for this language
		/// </summary>
		/// <returns>
		/// the constant writer
		/// </returns>
		IConstantWriter CreateConstantWriter();

		/// <summary>
		/// create a delegate writer for this language
		/// </summary>
		/// <returns>
		/// the delegate writer
		/// </returns>
		IDelegateWriter CreateDelegateWriter();

		/// <summary>
		/// create an enum writer for this language
		/// </summary>
		/// <returns>
		/// the enum writer
		/// </returns>
		IEnumWriter CreateEnumWriter();

		/// <summary>
		/// create an enum member writer for this language
		/// </summary>
		/// <returns>
		/// the enum member writer
		/// </returns>
		IEnumMemberWriter CreateEnumMemberWriter();

		/// <summary>
		/// create an event writer for this language
		/// </summary>
		/// <returns>
		/// the event writer
		/// </returns>
		IEventWriter CreateEventWriter();

		/// <summary>
		/// create a file attribute writer for this language
		/// </summary>
		/// <returns>
		/// the file attribute writer
		/// </returns>
		IFileAttributeWriter CreateFileAttributeWriter();

		/// <summary>
		/// create a module writer for this language
		/// </summary>
		/// <returns>
		/// the module writer
		/// </returns>
		IModuleWriter CreateModuleWriter();

		/// <summary>
		/// create an option statement writer for this language
		/// </summary>
		/// <returns>
		/// the option statement writer
		/// </returns>
		IOptionStatementWriter CreateOptionStatementWriter();

		/// <summary>
		/// create a property writer for this language
		/// </summary>
		/// <returns>
		/// the property writer
		/// </returns>
		IPropertyWriter CreatePropertyWriter();

		/// <summary>
		/// create a using alias writer for this language
		/// </summary>
		/// <returns>
		/// the using alias writer
		/// </returns>
		IUsingAliasWriter CreateUsingAliasWriter();

		/// <summary>
		/// create a using statement writer for this language
		/// </summary>
		/// <returns>
		/// the using statement writer
		/// </returns>
		IUsingStatementWriter CreateUsingStatementWriter();

		/// <summary>
		/// create a namespace node for this language
		/// </summary>
		/// <returns>
		/// the namespace
		/// </returns>
		LangNamespace CreateNamespace();

		/// <summary>
		/// create a class node for this language
		/// </summary>
		/// <returns>
		/// the class
		/// </returns>
		LangClass CreateClass();

		/// <summary>
		/// create an interface node for this language
		/// </summary>
		/// <returns>
		/// the interface
		/// </returns>
		LangInterface CreateInterface();

		/// <summary>
		/// create a method node for this language
		/// </summary>
		/// <returns>
		/// the method
		/// </returns>
		LangMethod CreateMethod();

		/// <summary>
		/// create a property getter node for this language
		/// </summary>
		/// <returns>
		/// the getter
		/// </returns>
		LangPropertyGet CreateGetter();

		/// <summary>
		/// create a property setter node for this language
		/// </summary>
		/// <returns>
		/// the setter
		/// </returns>
		LangPropertySet CreateSetter();

		/// <summary>
		/// create a struct node for this language
		/// </summary>
		/// <returns>
		/// the return value
		/// </returns>
		LangStruct CreateStruct();

		/// <summary>
		/// create a field node for this language
		/// </summary>
		/// <returns>
		/// the field
		/// </returns>
		LangField CreateField();

		/// <summary>
		/// create an include node for this language
		/// </summary>
		/// <returns>
		/// the include
		/// </returns>
		LangInclude CreateInclude();

		/// <summary>
		/// create a parameter node for this language
		/// </summary>
		/// <returns>
		/// the parameter
		/// </returns>
		LangParameter CreateParameter();

		/// <summary>
		/// create a full name generator for this language
		/// </summary>
		/// <param name="element">StructuralElement</param>
		/// <returns>
		/// the full name generator for this language
		/// </returns>
		FullName CreateFullName(StructuralElement element);

		/// <summary>
		/// create a project element for this language
		/// </summary>
		/// <param name="manager">manages project interactions</param>
		/// <param name="project">interface to the project element</param>
		VSProjectElement CreateProjectElement(CodeServicesManager manager, Dte.Project project);
		
		/// <summary>
		/// create a name resolver for this language
		/// </summary>
		/// <param name="projectElement">project element to resolve names within</param>
		/// <returns>the name resolver</returns>
		INameResolver CreateNameResolver(ProjectElement projectElement);
	}

	/// <summary>
	/// The STL Language Parser Socket Interface.
	/// </summary>
	/// <guid>D71F7A03-146F-4849-8A07-9E8FA9A29262</guid>
	[Guid("D71F7A03-146F-4849-8A07-9E8FA9A29262")]
	public interface ILanguageParser
	{
		/// <summary>
		/// the name of the language
		/// </summary>
		string Name
		{
			get;
		}

		/// <summary>
		/// the enum value for the language
		/// </summary>
		Language Language
		{
			get;
		}

		/// <summary>
		/// indicates whether the language supports the specified file extension
		/// </summary>
		/// <param name="fileName">the file name to check</param>
		/// <returns>
		/// true if the file is supported
		/// </returns>
		bool IsSupportedFileExtension(string fileName);

		/// <summary>
		/// parse the specified source file
		/// </summary>
		/// <param name="sourceFile">the file to parse</param>
		/// <returns>
		/// the parse result
		/// </returns>
		ParseResult Parse(SourceFileElement sourceFile);

		/// <summary>
		/// get the language factory
		/// </summary>
		ILanguageFactory Factory
		{
			get;
		}
	}
	#endregion

	#region Enums
	/// <summary>
	/// The operation types that represent a code edit
	/// </summary>
	enum OperationType : int
	{
		Noop,
		Insert,
		InsertAndAdjust,
		Erase,
		Move,
		MoveAndAdjust,
		Export
	}

	/// <summary>
	/// Message output types
	/// </summary>
	enum MessageType : int
	{
		Information,
		Log,
		Trace,
		Warning,
		Error,
		Bug
	}

	/// <summary>
	/// the RTE Commands
	/// </summary>
	/// <guid>5131A96B-596B-4c30-B1B3-0EB4A98B9F39</guid>
	[Guid("5131A96B-596B-4c30-B1B3-0EB4A98B9F39")]
	public enum RteCommandKind
	{
		/// <summary>
		/// the synchronize command
		/// </summary>
		Synchronize = 1,

		/// <summary>
		/// the browse to code command
		/// </summary>
		Browse = 2,

		/// <summary>
		/// auto sync on focus change setting
		/// </summary>
		AutosyncOnFocusChange = 3,

		/// <summary>
		/// auto sync on save setting
		/// </summary>
		AutosyncOnSave = 4,

		/// <summary>
		/// unknown command
		/// </summary>
		Unknown = 0
	}

	///<summary>
	///Parse result status.
	///</summary>
	///<guid>D51A0A0C-3D70-400c-90B3-2CB2AD9D7450</guid>
	[Guid("D51A0A0C-3D70-400c-90B3-2CB2AD9D7450")]
	public enum ParseStatus
	{
		/// <summary>
		/// Success
		/// </summary>
		Success = 0,

		/// <summary>
		/// Preprocessor failure
		/// </summary>
		FailedInPreprocess = 1,

		/// <summary>
		/// Parser failure
		/// </summary>
		FailedInParse = 2,

		/// <summary>
		/// The names the VB parser (007) gives these results: ERROR when the preprocessor fails,
		/// WARNING when the parser does.
		/// </summary>
		OK = Success, ERROR = FailedInPreprocess, WARNING = FailedInParse
		}

	/// <summary>
	/// indicates why a language element exists in the manager
	/// </summary>
	/// <guid>F30951E5-5B44-4884-91C8-B67CC944C5CD</guid>
	[Guid("F30951E5-5B44-4884-91C8-B67CC944C5CD")]
	public enum ReferenceElementKind
	{
		/// <summary>
		/// this reference element has no kind (bug?)
		/// </summary>
		Invalid = 0,

		/// <summary>
		/// this reference element has a namespace as the language element
		/// </summary>
		Namespace = 1,

		/// <summary>
		/// this reference element has a language element as the language element
		/// </summary>
		LangType = 2,

		/// <summary>
		/// this reference element has a CLR symbol as the language element
		/// </summary>
		CLRType = 3,

		/// <summary>
		/// this reference element has a DTE file as the language element
		/// </summary>
		DTEType = 4
	}

	#endregion
}
namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	#region Interfaces
	///<summary>
	///Writing Interface for Class Element.
	///</summary>
	///<guid>BDD9E586-1423-447c-8227-1F18C38DC8C4</guid>
	///<summary>
	///The writing interface for class elements
	///</summary>
	[Guid("BDD9E586-1423-447c-8227-1F18C38DC8C4")]
	public interface IClassWriter : IElementWriter
	{
		/// <summary>
		/// the property owner
		/// </summary>
		LangClass Owner
		{
			get;
			set;
		}

		/// <summary>
		/// generate the code
		/// </summary>
		/// <param name="code">the code to update</param>
		void GenerateClass(StringBuilder code);

		/// <summary>
		/// remove a base class
		/// </summary>
		/// <param name="baseClass">the base class to be removed</param>
		void RemoveBaseClass(LangBase baseClass);

		/// <summary>
		/// remove a base interface
		/// </summary>
		/// <param name="baseInterface">the base interface to be removed</param>
		void RemoveBaseInterface(LangBase baseInterface);

		/// <summary>
		/// remove a field
		/// </summary>
		/// <param name="variable">the field to be removed</param>
		void RemoveField(LangField variable);

		/// <summary>
		/// remove a constant
		/// </summary>
		/// <param name="constant">the constant to be removed</param>
		void RemoveConstant(LangConstant constant);

		/// <summary>
		/// set the body text
		/// </summary>
		/// <param name="bodyText">the new body text</param>
		void SetBodyText(string bodyText);

		/// <summary>
		/// the abstract setter
		/// </summary>
		/// <param name="isAbstract">the new property value</param>
		void SetAbstract(bool isAbstract);

		/// <summary>
		/// the new setter
		/// </summary>
		/// <param name="isNew">the new property value</param>
		void SetNew(bool isNew);

		/// <summary>
		/// the sealed setter
		/// </summary>
		/// <param name="isSealed">the new property value</param>
		void SetSealed(bool isSealed);
	}

	///<summary>
	///Writing Interface for CompUnit Element.
	///</summary>
	///<guid>BF7E638B-16FC-4b36-BDEC-B385767923D8</guid>
	///<summary>
	///The writing interface for comp unit elements
	///</summary>
	[Guid("BF7E638B-16FC-4b36-BDEC-B385767923D8")]
	public interface ICompUnitWriter
	{
		/// <summary>
		/// the property owner
		/// </summary>
		LangCompUnit Owner
		{
			get;
			set;
		}

		/// <summary>
		/// remove a file attribute
		/// </summary>
		/// <param name="theAttribute">the attribute to be removed</param>
		void RemoveFileAttribute(LangFileAttribute theAttribute);

		/// <summary>
		/// remove an import alias
		/// </summary>
		/// <param name="alias">the alias to be removed</param>
		void RemoveImportAlias(LangUsingAlias alias);

		/// <summary>
		/// remove an import statement
		/// </summary>
		/// <param name="import">the import statement to be removed</param>
		void RemoveImportStatement(LangUsingStatement import);

		/// <summary>
		/// remove an include
		/// </summary>
		/// <param name="include">the include to be removed</param>
		void RemoveInclude(LangInclude include);

		/// <summary>
		/// remove a module
		/// </summary>
		/// <param name="theModule">the module to be removed</param>
		void RemoveModule(LangModule theModule);

		/// <summary>
		/// remove a namespace
		/// </summary>
		/// <param name="theNamespace">the namespace to be removed</param>
		void RemoveNamespace(LangNamespace theNamespace);

		/// <summary>
		/// remove a nested type
		/// </summary>
		/// <param name="nestedType">the type to be removed</param>
		void RemoveNestedType(LangType nestedType);

		/// <summary>
		/// remove an option statement
		/// </summary>
		/// <param name="option">the option statement to be removed</param>
		void RemoveOptionStatement(LangOptionStatement option);

		/// <summary>
		/// convert the code to an image
		/// </summary>
		/// <returns>
		/// the code
		/// </returns>
		string Image();
	}

	///<summary>
	///Writing Interface for Base Element.
	///</summary>
	///<guid>533C5DCA-727A-47ae-8399-1ACD7A9B3E02</guid>
	///<summary>
	///The writing interface for base elements
	///</summary>
	[Guid("533C5DCA-727A-47ae-8399-1ACD7A9B3E02")]
	public interface IBaseWriter : IElementWriter
	{
		/// <summary>
		/// the property owner
		/// </summary>
		LangBase Owner
		{
			get;
			set;
		}

		/// <summary>
		/// generate the code
		/// </summary>
		/// <param name="code">the code to update</param>
		void GenerateBase(StringBuilder code);
		
		///<summary>
		///Is this the first base?
		///</summary>
		bool IsFirst
		{	
			get;
		}
		
		///<summary>
		///Is this the last base?
		///</summary>
		bool IsLast
		{	
			get;
		}
	}

	/// <summary>
	/// Writing Interface for Constant Element.
	/// </summary>
	/// <guid>B3FFD6B0-4ABB-43f0-961D-A61EF0DF528D</guid>
	[Guid("B3FFD6B0-4ABB-43f0-961D-A61EF0DF528D")]
	public interface IConstantWriter : IElementWriter
	{
		/// <summary>
		/// the property owner
		/// </summary>
		LangConstant Owner
		{
			get;
			set;
		}

		/// <summary>
		/// set the type
		/// </summary>
		/// <param name="type">the new type</param>
		void SetType(string type);

		/// <summary>
		/// set the new property
		/// </summary>
		/// <param name="isNew">the new property value</param>
		void SetNew(bool isNew);

		/// <summary>
		/// set the initial value
		/// </summary>
		/// <param name="initialValue">the new initial value</param>
		void SetInitialValue(string initialValue);

		/// <summary>
		/// generate the code
		/// </summary>
		/// <param name="code">the code to update</param>
		void GenerateConstant(StringBuilder code);
	}
	#endregion


	#region Enums
	///<summary>
	///Access Specifier
	///</summary>
	///<guid>FBF96F71-94CB-43cb-B9E0-0758F5DDF608</guid>
	[Guid("FBF96F71-94CB-43cb-B9E0-0758F5DDF608")]
	public enum Access
	{		 
		///<summary>
		///No Access Specifier specified
		///</summary>
		NoAccess = 0,
		///<summary>
		///Public access specifier
		///</summary>
		PublicAccess = 1,
		///<summary>
		///Protected access specifier
		///</summary>
		ProtectedAccess = 2,
		///<summary>
		///Private access specifier
		///</summary>
		PrivateAccess = 3,
		///<summary>
		///internal access specifier, in .NET specific
		///</summary>
		InternalAccess = 4,
		///<summary>
		///protected internal access specifier, in .NET specific
		///</summary>
		ProtectedInternalAccess = 5,
		///<summary>
		///The names the VB writers (005) use; each of the four names for no access specifier is NoAccess.
		///</summary>
		Unspecified = NoAccess, NA = NoAccess, Unknown = NoAccess, Derived = NoAccess,
		Public = PublicAccess, Protected = ProtectedAccess, Private = PrivateAccess,
		Friend = InternalAccess, Internal = InternalAccess, ProtFriend = ProtectedInternalAccess, ProtectedInternal = ProtectedInternalAccess
	}

	///<summary>
	///The types of inheritance used in the LangBase class
	///</summary>
	///<guid>E982B9C6-08E6-49dc-95B1-A50E49BDE427</guid>
	[Guid("E982B9C6-08E6-49dc-95B1-A50E49BDE427")]
	public enum BaseKind
	{
		/// <summary>
		/// Unknown or invalid
		/// </summary>
		UnknownBase = 0,

		/// <summary>
		/// A specialized class
		/// </summary>
		ClassBase = 1,

		/// <summary>
		/// An interface
		/// </summary>
		InterfaceBase = 2,

		/// <summary>
		/// The VB keywords for the two kinds, as the VB parser (007) names them
		/// </summary>
		Inherits = ClassBase, Implements = InterfaceBase
	}

	///<summary>
	///Element state
	///</summary>
	///<guid>1BB9BFDE-2BFC-432a-BF70-752B29E0DB47</guid>
	[Guid("1BB9BFDE-2BFC-432a-BF70-752B29E0DB47")]
	public enum ElementState
	{
		/// <summary>
		/// element is created from code
		/// </summary>
		CreatingFromCode = 0,
		
		/// <summary>
		/// element is created from code, but has no changes
		/// </summary>
		SyncWithCode = 2,
		
		/// <summary>
		/// element is created from a model
		/// </summary>
		CreatingFromModel = 1,
		
		/// <summary>
		/// element is a phantom node
		/// </summary> 
		Phantom = 3,

		/// <summary>
		/// The names the VB writers (005) and parser (007) use. Being built by the parser: Normal,
		/// Created, Existing, PersistentModified. Created by the model (the VB factory): Writable.
		/// In sync with the code, where edits go into the text: Stable, Settled, Loaded, MemberEditable.
		/// </summary>
		Normal = CreatingFromCode, Created = CreatingFromCode, Existing = CreatingFromCode, PersistentModified = CreatingFromCode,
		Writable = CreatingFromModel,
		Stable = SyncWithCode, Settled = SyncWithCode, Loaded = SyncWithCode, MemberEditable = SyncWithCode
	}
	#endregion
}
