/*
 * Defines the base node of the element tree: each element holds a name, a lazily built full name,
 * a parent link and a child list, and finds its language, project, manager and source file by
 * walking up to the root or to the nearest matching ancestor. AddChild, InsertChildAt,
 * InsertChildBefore and RemoveChild keep the child's parent pointer in step with the parent's list
 * and drop the child's cached full name. Reporting methods build a text, extended with verbose
 * detail or a stack trace when the manager's trace switches allow, and route it to the reporter by
 * message type, falling back to the console. Lookups that need the project throw when the tree is
 * not rooted in a project element, while Manager and the reporting path swallow such failures.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	///<summary>Base class for all elements of the structural element tree. Holds the name, the parent and the children of the element, and offers reporting facilities.</summary>
	[GuidAttribute("AB48C549-A862-4e78-8C5B-07E5038B4275")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class StructuralElement
	{
		/// <summary>
		/// Cached full name; null means it is rebuilt by the factory on the next FullName access,
		/// which is why renames and parent changes reset it.
		/// </summary>
		private FullName _fullName;
		private StructuralElements _children;
		private string _name = "";
		private StructuralElement _parent = null;
		/// <summary>
		/// Manager given at construction, or filled in lazily from the project element by the
		/// Manager property.
		/// </summary>
		private CodeServicesManager _codeServicesManager = null;

		///<summary>Constructor for an element with an empty name.</summary>
		public StructuralElement() : this("")
		{
		}

		///<summary>Constructor with name.</summary>
		///<param name="name">The name of the element.</param>
		public StructuralElement(string name) : this((CodeServicesManager)null, name, (StructuralElement)null)
		{
		}

		///<summary>Constructor with manager and name.</summary>
		///<param name="manager">The code services manager.</param>
		///<param name="name">The name of the element.</param>
		public StructuralElement(CodeServicesManager manager, string name) : this(manager, name, (StructuralElement)null)
		{
		}

		///<summary>Constructor with name and parent.</summary>
		///<param name="name">The name of the element.</param>
		///<param name="parent">The parent the element is added to.</param>
		public StructuralElement(string name, StructuralElement parent) : this((CodeServicesManager)null, name, parent)
		{
		}

		///<summary>Constructor with manager, name and parent. If a parent is given, the element is added to it as a child.</summary>
		///<param name="manager">The code services manager.</param>
		///<param name="name">The name of the element.</param>
		///<param name="parent">The parent the element is added to.</param>
		public StructuralElement(CodeServicesManager manager, string name, StructuralElement parent)
		{
			_name = name;
			_fullName = null;
			_children = new StructuralElements();
			_codeServicesManager = manager;
			// A parent's AddChild calls back into ResetParent on this element, so the assignment
			// above it is repeated there and the full name is invalidated again.
			if (parent != null)
			{
				_parent = parent;
				_parent.AddChild(this);
				return;
			}
			_parent = null;
		}

		///<summary>The language of the element, taken from the root of the tree.</summary>
		public virtual CLOM.Language Language
		{
			get
			{
				StructuralElement root = Root;
				// The root has no higher element to ask, so in this base version the root answers
				// Unknown; a root subclass overriding Language supplies the real value for the
				// whole tree.
				if ((object)root == (object)this)
					return CLOM.Language.Unknown;
				return root.Language;
			}
		}

		///<summary>Returns false for Visual Basic, true otherwise.</summary>
		public virtual bool IsLanguageCaseSensitive()
		{
			// Only Visual Basic is treated as case insensitive; Unknown counts as case sensitive,
			// so IsMatchingStrings in LangElement compares exactly for disconnected trees.
			return !(Language == CLOM.Language.VisualBasic);
		}

		///<summary>Gets or sets the name of the element.</summary>
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// NameChanged runs while _name still holds the old value, so an override can read
				// either; if it throws, the name is left unchanged.
				NameChanged(_name, value);
				_name = value;
				InvalidateFullName();
			}
		}

		///<summary>Called before the name of the element changes.</summary>
		protected virtual void NameChanged(string oldName, string newName)
		{
		}

		///<summary>The signature of the element.</summary>
		public virtual string Signature
		{
			get
			{
				return _name;
			}
		}

		///<summary>The full name of the element, created on first use.</summary>
		public FullName FullName
		{
			get
			{
				// Building the full name goes through ProjectElement, so the first access throws
				// on a tree that reaches no project.
				if (_fullName == null)
					_fullName = ProjectElement.Factory.CreateFullName(this);
				return _fullName;
			}
		}

		///<summary>Moves the element to a new parent.</summary>
		public virtual void Move(StructuralElement newParent)
		{
			StructuralElement oldParent = Parent;
			// RemoveChild sets this element's parent to null before AddChild sets it to the new
			// one, so Parent is briefly null in between.
			oldParent.RemoveChild(this);
			newParent.AddChild(this);
		}

		private void InvalidateFullName()
		{
			_fullName = null;
		}

		public bool IsRoot
		{
			get
			{
				return _parent == null;
			}
		}

		public bool IsLeaf
		{
			get
			{
				// Counts every stored child, including ones a GetChildren override would hide, so
				// an element can report false here while GetChildren returns an empty array.
				return _children.GetElements().Length == 0;
			}
		}

		///<summary>True if the tree this element belongs to is not rooted in a ProjectElement.</summary>
		public bool IsCastaway
		{
			get
			{
				return !(Root is ProjectElement);
			}
		}

		public StructuralElement Root
		{
			get
			{
				if (IsRoot)
					return this;
				return _parent.Root;
			}
		}

		///<summary>The code services manager, taken from the project element if it was not given. Returns null if it cannot be obtained.</summary>
		public CodeServicesManager Manager
		{
			get
			{
				try
				{
					// A null result is not cached, so a later call retries once the tree is
					// connected; the catch turns the exception from ProjectElement into a null
					// return.
					if (_codeServicesManager == null)
						_codeServicesManager = ProjectElement.Manager;
					return _codeServicesManager;
				}
				catch (System.Exception)
				{
					return null;
				}
			}
		}

		///<summary>The project element at the root of the tree.</summary>
		public virtual ProjectElement ProjectElement
		{
			get
			{
				StructuralElement root = Root;
				ProjectElement projectElement = root as ProjectElement;
				if (projectElement != null)
					return projectElement;

				// A tree rooted in a Visual Studio source file is given a chance to connect itself
				// and yield its project before the lookup fails.
				VSSourceFileElement sourceFile = root as VSSourceFileElement;
				if (sourceFile != null)
				{
					projectElement = sourceFile.ConnectAndGetProjectElement();
					if (projectElement != null)
						return projectElement;
				}
				throw new CLOM.StructuralElementException("Couldn't get ProjectElement for: " + Name + " (Root: " + root.Name + ", " + root.GetType().FullName + ")");
			}
		}

		///<summary>The source file element which contains this element.</summary>
		public SourceFileElement SourceFileElement
		{
			get
			{
				if (this is ProjectElement)
					throw new System.ApplicationException("Can't get SourceFileElement for ProjectElement: " + FullName);

				StructuralElement element = this;
				SourceFileElement sourceFile = element as SourceFileElement;
				// Starts with the element itself, so a source file element returns itself; walking
				// past the root without a match throws.
				while (sourceFile == null)
				{
					element = element.Parent;
					if (element == null)
						throw new System.ApplicationException("Couldn't get SourceFileElement for: " + Name + " (is tree disconnected?)");
					sourceFile = element as SourceFileElement;
				}
				return sourceFile;
			}
		}

		public StructuralElement Parent
		{
			get
			{
				return _parent;
			}
		}

		private void ResetParent(StructuralElement newParent)
		{
			if (StructuralChangeTraceOn)
			{
				string message = "Resetting parent for structural element: " + Name;
				string verboseMessage = "Element type: " + GetType().ToString();
				if (newParent != null)
					verboseMessage = verboseMessage + "\nNew Parent Name: " + newParent.Name + "\nNew Parent Type: " + newParent.GetType().ToString();
				else
					verboseMessage += "\nParent is null.";
				ReportTrace(message, verboseMessage);
			}
			// Every attach and detach passes through here, so the cached full name never outlives
			// a parent change of this element.
			_parent = newParent;
			InvalidateFullName();
		}

		public virtual StructuralElement[] GetChildren()
		{
			return GetAllChildren();
		}

		public StructuralElement[] GetAllChildren()
		{
			return _children.GetElements();
		}

		public void RemoveAllChildren()
		{
			// Uses GetAllChildren, so children hidden by a GetChildren override are removed too.
			StructuralElement[] children = GetAllChildren();
			foreach (StructuralElement child in children)
				RemoveChild(child);
		}

		public virtual StructuralElement AddChild(StructuralElement child)
		{
			// The parent link is set before the child enters the list; a null child fails in
			// SetParentLink before the list changes, so the null branch of the trace below is not
			// reached.
			SetParentLink(child);
			_children.AddElement(child);
			if (StructuralChangeTraceOn)
			{
				string message = "Adding a child to structural element: " + Name;
				string verboseMessage = "Element type: " + GetType().ToString();
				if (child != null)
					verboseMessage = verboseMessage + "\nChild Name: " + child.Name + "\nChild Type: " + child.GetType().ToString();
				else
					verboseMessage += "\nChild element is null.";
				ReportTrace(message, verboseMessage);
			}
			// Returns the same child so callers can add and keep the reference in one expression.
			return child;
		}

		public StructuralElement InsertChildAt(StructuralElement child, int index)
		{
			if (StructuralChangeTraceOn)
			{
				string message = "InsertChildAt: Adding a child to structural element: " + Name;
				string verboseMessage = "Element type: " + GetType().ToString();
				if (child != null)
					verboseMessage = verboseMessage + "\nChild Name: " + child.Name + "\nChild Type: " + child.GetType().ToString() + "\nInsertion index: " + index;
				else
					verboseMessage += "\nChild is null.";
				ReportTrace(message, verboseMessage);
			}
			SetParentLink(child);
			// Unlike AddChild, the trace is written before the link is set, so it is logged even
			// if the insertion then fails.
			_children.InsertElementAt(child, index);
			return child;
		}

		public StructuralElement InsertChildBefore(StructuralElement child, StructuralElement insertBefore)
		{
			if (StructuralChangeTraceOn)
			{
				string message = "InsertChildBefore: Adding a child to structural element: " + Name;
				string verboseMessage = "Element type: " + GetType().ToString();
				if (child != null)
				{
					verboseMessage = verboseMessage + "\nChild Name: " + child.Name + "\nChild Type: " + child.GetType().ToString();
					if (insertBefore != null)
						verboseMessage = verboseMessage + "\nInserting before structural element: " + insertBefore.Name;
				}
				else
					verboseMessage += "\nChild is null";
				ReportTrace(message, verboseMessage);
			}
			SetParentLink(child);
			_children.InsertElementBefore(child, insertBefore);
			return child;
		}

		public virtual void RemoveChild(StructuralElement child)
		{
			if (StructuralChangeTraceOn)
			{
				string message = "Removing a child from structural element: " + Name;
				string verboseMessage = "Element type: " + GetType().ToString();
				if (child != null)
					verboseMessage = verboseMessage + "\nChild Name: " + child.Name + "\nChild Type: " + child.GetType().ToString();
				else
					verboseMessage += "\nChild is null.";
				ReportTrace(message, verboseMessage);
			}
			// The child's parent is cleared before it leaves the list, which also invalidates its
			// full name.
			BreakParentLink(child);
			_children.RemoveElement(child);
		}

		private void SetParentLink(StructuralElement child)
		{
			if (StructuralChangeTraceOn)
			{
				string message = "Setting parent link in structural element: " + Name;
				string verboseMessage = "Element type: " + GetType().ToString();
				if (child != null)
					verboseMessage = verboseMessage + "\nChild Name: " + child.Name + "\nChild Type: " + child.GetType().ToString();
				else
					verboseMessage += "\nChild is null.";
				ReportTrace(message, verboseMessage);
			}
			child.ResetParent(this);
		}

		private void BreakParentLink(StructuralElement child)
		{
			if (StructuralChangeTraceOn)
			{
				string message = "Breaking parent link in structural element: " + Name;
				string verboseMessage = "Element type: " + GetType().ToString();
				if (child != null)
					verboseMessage = verboseMessage + "\nChild Name: " + child.Name + "\nChild Type: " + child.GetType().ToString();
				else
					verboseMessage += "\nChild is null.";
				ReportTrace(message, verboseMessage);
			}
			child.ResetParent(null);
		}

		private RTE.IReporter GetReporter()
		{
			try
			{
				return Manager.Reporter;
			}
			catch (System.Exception e)
			{
				// Returns null instead of throwing, so ReportMessage can fall back to the console.
				System.Console.WriteLine("Reporter is null. Probably not initialized. Exception message: " + e.Message);
				return null;
			}
		}

		public void ReportLog(string message)
		{
			ReportMessage(message, null, MessageType.Log);
		}

		public void ReportWarning(string message)
		{
			ReportMessage(message, null, MessageType.Warning);
		}

		private bool Verbose
		{
			get
			{
				return Manager != null && Manager.IsTraceEnabledFor("VERBOSE");
			}
		}

		///<summary>True if tracing of structural changes is enabled.</summary>
		protected bool StructuralChangeTraceOn
		{
			get
			{
				try
				{
					// Wrapped in a try because this is checked on every structural change, and a
					// tracing failure must not abort the change itself.
					return Manager != null && Manager.IsTraceEnabledFor("STRUCTURAL_CHANGES");
				}
				catch (System.Exception e)
				{
					System.Console.WriteLine("Could not determine whether the trace is on for Structural Changes. " + e.Message);
					return false;
				}
			}
		}

		private bool StackTrace
		{
			get
			{
				return Manager != null && Manager.IsTraceEnabledFor("STACK_TRACE");
			}
		}

		private string GetStackTrace()
		{
			// Skips three frames: this method, ReportMessage and the public Report method that
			// called it, so the printed trace usually starts at the code asking for the report;
			// ReportBug(Exception) adds one more frame of its own.
			System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(3);
			return "StackTrace: " + trace.ToString();
		}

		public RTE.IReporter Reporter
		{
			get
			{
				return GetReporter();
			}
		}

		private void ReportMessage(string message, string verboseMessage, MessageType messageType)
		{
			try
			{
				string text = message;
				// Verbose detail is appended only when VERBOSE tracing is on; otherwise callers'
				// verbose text is dropped.
				if (Verbose && verboseMessage != null)
					text = text + "\n" + verboseMessage;
				if (StackTrace)
					text = text + "\n" + GetStackTrace();

				RTE.IReporter reporter = Reporter;
				if (reporter == null)
				{
					// Only the plain message is printed here, without the verbose part or stack
					// trace added above.
					System.Console.WriteLine(message);
					System.Console.WriteLine("Reported not available");
					return;
				}

				switch (messageType)
				{
					case MessageType.Error:
						reporter.Error(text, "", null);
						break;
					case MessageType.Bug:
						reporter.Bug(text, "", null);
						break;
					case MessageType.Warning:
						reporter.Warning(text, "", null);
						break;
					case MessageType.Trace:
						reporter.Trace(text, "", null);
						break;
					case MessageType.Log:
						reporter.Log(text, "", null);
						break;
					// Any message type not listed above is reported as a bug.
					default:
						reporter.Bug(text, "", null);
						break;
				}
			}
			catch (System.Exception e)
			{
				// Failures inside reporting are printed and swallowed, so no Report method throws
				// to its caller.
				System.Console.WriteLine("Error: " + message);
				System.Console.WriteLine(GetStackTrace());
				System.Console.WriteLine(e.Message + ". Exception stack trace: " + e.StackTrace);
			}
		}

		public void ReportError(string message)
		{
			ReportMessage(message, null, MessageType.Error);
		}

		public void ReportBug(string message)
		{
			ReportMessage(message, null, MessageType.Bug);
		}

		public void ReportBug(string message, System.Exception ex)
		{
			// Example: message "Save failed" and an exception with message "Denied" thrown in a
			// method void Write(string path) of a type A.B give "Save failed; Denied(in
			// System.Void A.B.Write(System.String path))"; an empty message omits the "Save
			// failed; " part.
			string verboseMessage = ex.GetType().FullName + " - Exception Stack: " + ex.StackTrace;
			string signature = BuildMethodSignature(ex.TargetSite);
			if (!message.Equals(""))
				message += "; ";
			message += ex.Message + "(in " + signature + ")";
			ReportMessage(message, verboseMessage, MessageType.Bug);
		}

		public void ReportBug(System.Exception ex)
		{
			ReportBug("", ex);
		}

		private string BuildMethodSignature(System.Reflection.MethodBase methodBase)
		{
			StringBuilder signature = new StringBuilder();
			// Constructors are not MethodInfo, so their signature has no return type, only the
			// declaring type, name and parameters.
			System.Reflection.MethodInfo methodInfo = methodBase as System.Reflection.MethodInfo;
			if (methodInfo != null)
			{
				signature.Append(methodInfo.ReturnType.FullName);
				signature.Append(" ");
			}
			signature.Append(methodBase.DeclaringType.FullName);
			signature.Append(".");
			signature.Append(methodBase.Name);
			signature.Append("(");
			bool first = true;
			foreach (System.Reflection.ParameterInfo parameter in methodBase.GetParameters())
			{
				if (first)
					first = false;
				else
					signature.Append(", ");
				signature.Append(parameter.ParameterType.FullName + " " + parameter.Name);
			}
			signature.Append(")");
			return signature.ToString();
		}

		public void ReportTrace(string message)
		{
			ReportMessage(message, null, MessageType.Trace);
		}

		public void ReportTrace(string message, string verboseMessage)
		{
			ReportMessage(message, verboseMessage, MessageType.Trace);
		}

		public void ReportTrace(string message, System.Exception ex)
		{
			// Same format as ReportBug, but sent as a trace, so it is shown only where the
			// reporter shows traces.
			string verboseMessage = ex.GetType().FullName + "- Exception Stack: " + ex.StackTrace;
			string signature = BuildMethodSignature(ex.TargetSite);
			if (!message.Equals(""))
				message += "; ";
			message += ex.Message + "(in " + signature + ")";
			ReportMessage(message, verboseMessage, MessageType.Trace);
		}

		public override string ToString()
		{
			// FullName needs the project, so ToString, and Dump with it, throw for an element
			// whose tree reaches no project element.
			return "[" + GetType().Name + "] " + FullName.ToString();
		}

		///<summary>Writes the element and its children, indented by level, to the output.</summary>
		public void Dump(StringBuilder output, int level)
		{
			// Two spaces per level; a root dumped at level 0 puts its children at two spaces and
			// their children at four.
			for (int i = 0; i < level; i++)
				output.Append("  ");
			output.Append(ToString());
			output.Append("\n");
			// Uses GetChildren, so children filtered out by an override are not written.
			foreach (StructuralElement child in GetChildren())
				child.Dump(output, level + 1);
		}
	}
}
