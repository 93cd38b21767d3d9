/*
 * Builds a tree of namespaces for a code model, where each node keeps its child nodes by name and
 * three lookup sources registered from outside: source files, CLR assemblies keyed by signature,
 * and DTE projects keyed by name. A type lookup builds the dotted full name from the chain of
 * parents and asks each source of this node in turn, returning the first hit. AddChildNamespace
 * must link a child before its FullName or Level is first read, because both are cached on first
 * use. StructuralElements is an ArrayList with typed add, insert and remove wrappers.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{

	[Guid("CCA409C1-4B14-4b5d-A221-405DE26729FD")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SemanticNamespace
	{
		private ProjectTypeDatabase _typeDatabase;
		private string _name;
		private bool _ignoreCase = false;
		private SemanticNamespace _parent;

		private string _fullName;
		private int _level;
		
		/// <summary>
		/// Keys pass through FixCase, so when _ignoreCase is set, "System" and "system" share one
		/// key.
		/// </summary>
		private Hashtable _childNamespaces;
		/// <summary>
		/// Keyed by the file element itself, so registering the same element twice keeps a single
		/// entry.
		/// </summary>
		private Hashtable _representedFiles;
		/// <summary>
		/// Keyed by signature, so a second assembly with an equal signature replaces the first.
		/// </summary>
		private Hashtable _representedAssemblies;
		private Hashtable _representedCSharpProjects;

		internal SemanticNamespace(ProjectTypeDatabase typeDatabase, string name, bool ignoreCase)
		{
			_typeDatabase = typeDatabase;
			_name = name;
			_ignoreCase = ignoreCase;
			_parent = null;
			
			_fullName = null;
			// -1 means Level has not been computed yet.
			_level = -1;
			
			_childNamespaces = new Hashtable();
			_representedFiles = new Hashtable();
			_representedAssemblies = new Hashtable();
			_representedCSharpProjects = new Hashtable();
		}
		
		internal void RegisterSourceFile(SourceFileElement sourceFileElement)
		{
			_representedFiles[sourceFileElement] = sourceFileElement;
		}

		internal void RegisterAssembly(TypeServices.CLRAssemblyWrapper assemblyWrapper)
		{
			_representedAssemblies[assemblyWrapper.GetSignature()] = assemblyWrapper;
		}

		internal void RegisterCSharpProject(EnvDTE.Project project)
		{
			_representedCSharpProjects[project.Name] = project;
		}

		internal void AddChildNamespace(SemanticNamespace childNamespace)
		{
			string key = FixCase(childNamespace.Name);

			// Under ignoreCase a child differing only in case from an existing one also lands
			// here.
			if (_childNamespaces.ContainsKey(key))
			{
				throw new CodeServicesException("duplicate name error!");
			}

			_childNamespaces.Add(key, childNamespace);
			// FullName and Level walk this parent link, so it must be set before either is read.
			childNamespace._parent = this;
		}
		
		internal void UnregisterSourceFile(SourceFileElement sourceFileElement)
		{
			_representedFiles.Remove(sourceFileElement);
		}

		ProjectTypeDatabase TypeDatabase { get { return _typeDatabase; } }
		public string Name { get { return _name; } }
		public string FullName
		{
			get
			{
				// Example: "IO" under "System" under the root gives "System.IO"; the loop stops at
				// the root, so the root's name is never prepended.
				if (_fullName == null)
				{
					StringBuilder sb = new StringBuilder(this.Name);
					for (SemanticNamespace currParent = this.Parent; currParent != null && !currParent.IsGlobal; currParent = currParent.Parent)
					{
						sb.Insert(0, currParent.Name + ".");
					}
					_fullName = sb.ToString();
				}
				return _fullName;
			}
		}
		public SemanticNamespace Parent { get { return _parent; } }
		public bool IsGlobal { get { return (_parent == null); } }
		public int Level
		{
			get
			{
				// Counts every ancestor including the root, so the root is 0 and a top-level
				// namespace is 1.
				if (_level == -1)
				{
					int level = 0;
					for (SemanticNamespace currParent = this.Parent; currParent != null; currParent = currParent.Parent)
					{
						level++;
					}
					_level = level;
				}
				return _level;
			}
		}

		public LangType GetLangType(string simpleName)
		{
			foreach(SourceFileElement sourceFileElement in _representedFiles.Values)
			{
				// Hashtable enumeration order is unspecified, so if two files hold the same full
				// name, which one is returned is not fixed.
				LangType langType = sourceFileElement.FindTypeByFullName(BuildFullName(simpleName), _ignoreCase);
				if (langType != null)
				{
					return langType;
				}
			}
			return null;
		}

	public TypeServices.CLRTypeWrapper GetCLRType(string simpleName)
		{
			foreach(TypeServices.CLRAssemblyWrapper providedAssemblyWrapper in _representedAssemblies.Values)
			{
				TypeServices.CLRTypeWrapper clrTypeInfo = providedAssemblyWrapper.GetTopLevelType(BuildFullName(simpleName), _ignoreCase);
				if (clrTypeInfo != null)
				{
					return clrTypeInfo;
				}
			}
			return null;
		}

		public EnvDTE.CodeType GetDTEType(string simpleName)
		{
			foreach (EnvDTE.Project proj in _representedCSharpProjects.Values)
			{
				string fullName = BuildFullName(simpleName);

                try
                {
                    EnvDTE.CodeType dteType = proj.CodeModel.CodeTypeFromFullName(fullName);

                    // Types found at other info locations are skipped and the next project is
                    // tried.
                    if (dteType != null && dteType.InfoLocation == EnvDTE.vsCMInfoLocation.vsCMInfoLocationProject)
                    {
                        return dteType;
                    }
                }
                catch (Exception e)
                {
                    // Very rarely, CodeTypeFromFullName() can throw. No recovery is possible, so the
                    // exception is reported together with the name that was searched for.

                    TypeDatabase.ProjectElement.ReportBug("Looking for " + fullName, e);
                }
			}
			return null;
		}

		public LangType[] GetLangTypes()
		{
			ArrayList langTypes = new ArrayList();
			foreach(SourceFileElement sourceFileElement in _representedFiles.Values)
			{
				foreach(LangType langType in sourceFileElement.CompUnit.TopLevelTypes)
				{
					// Keeps only top-level types whose namespace equals this node's full name, so
					// types of nested namespaces are left to the child nodes.
					if (String.Compare(langType.NamespaceName, this.FullName, _ignoreCase) == 0)
					{
						langTypes.Add(langType);
					}
				}
			}
			LangType[] temp = new LangType[langTypes.Count];
			langTypes.CopyTo(temp, 0);
			return temp;
		}

		public SemanticNamespace GetNamespace(string name)
		{
			// The Hashtable indexer yields null for a missing key, so an unknown name returns
			// null.
			return (_childNamespaces[FixCase(name)] as SemanticNamespace);
		}

		public SemanticNamespace[] GetNamespaces()
		{
			SemanticNamespace[] temp = new SemanticNamespace[_childNamespaces.Count];
			_childNamespaces.Values.CopyTo(temp, 0);
			return temp;
		}
		
		private string FixCase(string s)
		{
			return (_ignoreCase)? s.ToLower():s;
		}
		
		private string BuildFullName(string typeName)
		{
			// Example: at the root "Foo" stays "Foo"; under System.IO it becomes "System.IO.Foo".
			return (IsGlobal)? typeName:(FullName + "." + typeName);
		}

		public void Dump()
		{
			StringBuilder sb = new StringBuilder();
			Dump(sb);
			Console.Write(sb.ToString());
		}

		public void Dump(StringBuilder sb)
		{
			string levelString = "";
			// Indents one space per level; the types of a namespace get one space more.
			for (int i = 0; i < this.Level; i++)
			{
				levelString += " ";
			}

			sb.Append(levelString + ToString() + "\n");
			foreach (LangType langType in this.GetLangTypes())
			{
				sb.Append(levelString + " " + langType.ToString() + "\n");
			}
			
			// Recurses depth-first, so each namespace is followed by its whole subtree.
			foreach(SemanticNamespace sn in this.GetNamespaces())
			{
				sn.Dump(sb);
			}
		}

		public override string ToString()
		{
			return (IsGlobal)? "[Namespace] (global)":("[Namespace] " + FullName);
		}
	}
	
	[Guid("FBB36B36-FA77-4b3a-808E-EE2D632C07CD")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class StructuralElements: ArrayList
	{
		public StructuralElements()
		{
		}
		
		public StructuralElement[] GetElements()
		{
			StructuralElement[] ret = new StructuralElement[this.Count];
			for (int i = 0; i < this.Count; i++)
			{
				// The base Add accepts any object, and `as` turns non-StructuralElement entries
				// into null.
				ret[i] = this[i] as StructuralElement;
			}
			return ret;
		}
		
		public void AddElement(StructuralElement element)
		{
			this.Add(element);
		}
		
		public void InsertElementAt(StructuralElement element, int index)
		{
			this.Insert(index, element);
		}
		
		public void InsertElementBefore(StructuralElement element, StructuralElement insertBefore)
		{
			// A null anchor means append at the end.
			if (insertBefore == null)
			{
				AddElement(element);
				return;
			}
			
			// If insertBefore is absent, IndexOf gives -1 and ArrayList.Insert throws
			// ArgumentOutOfRangeException.
			int index = this.IndexOf(insertBefore);
			InsertElementAt(element, index);
		}

		public void RemoveElement(StructuralElement element)
		{
			// Removes the first equal entry only; an absent element is ignored.
			this.Remove(element);
		}
		
		public void AddRange(StructuralElements structElements)
		{
			// The cast selects ArrayList.AddRange(ICollection) instead of calling this overload
			// again.
			base.AddRange((ICollection) structElements);
		}
	}
}
