/*
 * Keeps a per-project, case-insensitive tree of semantic namespaces. It also keeps a flat table
 * from lower-cased full name to namespace, seeded with "" for the global namespace. Populate fills
 * both from four sources: own source files, referenced projects' files, referenced assemblies and
 * referenced C# projects. Each namespace records which of these contribute to it. The Find methods
 * resolve dotted type names by locating the deepest registered namespace prefix and delegating the
 * rest to it. Reset nulls both tables, so every lookup needs Populate to run first;
 * ProjectElement.TypeDatabase ensures this.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.TypeServices;
using EnvDTE;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	[Guid("A377386B-E7DF-413f-878A-D956C4C8374D")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ProjectTypeDatabase 
	{
		private ProjectElement _projectElement;
		private bool _isPopulated;
		private bool _ignoreCase;

		private SemanticNamespace _globalNamespace;
		private Hashtable _namespaceTable;	// fullName -> SemanticNamespace
	
		public ProjectTypeDatabase(ProjectElement projectElement) 
		{
			_projectElement = projectElement;
			_isPopulated = false;
			_ignoreCase = true; 
		}
		
		#region Population from ProjectElement
		/// <summary>
		/// The tables are replaced before registration begins. _isPopulated is set only at the end,
		/// so if steps 1 or 2 throw, the flag stays false and the next access rebuilds from
		/// scratch. Failures in steps 3 and 4 are reported per assembly or project and skipped.
		/// </summary>
		internal void Populate() 
		{
			_globalNamespace = new SemanticNamespace(this, "", _ignoreCase);
			_namespaceTable = new Hashtable();
			_namespaceTable.Add("", _globalNamespace);
		
			//1. Enter all LangCompUnits of this project into the database
			RegisterSourceFiles(this.ProjectElement);

			//2. Enter all LangCompUnits of referenced projects into the database
			foreach (ProjectElement referencedProject in this.ProjectElement.GetReferencedProjectElements()) 
				RegisterSourceFiles(referencedProject);
	
			//3. Enter all CLR Types from the assemblies into the database 
			foreach (CLRAssemblyWrapper assembly in this.ProjectElement.GetReferencedAssemblies()) 
			{
				try 
				{
					foreach (string ns in assembly.GetRepresentedNamespaces()) 
					{
						SemanticNamespace smtns = this.GetNamespace(ns); 
						if (smtns == null) 
							smtns = this.AddNamespace(ns);
						smtns.RegisterAssembly(assembly);
					}
				}
				catch (Exception e)
				{
					this.ProjectElement.ReportBug("Caught Error!!! " + e + "\nGetting Ref Assemblies for : " + assembly.GetName() + " - " +  assembly.DumpLoadedAssemblies()); 
				}
			}

			//4. Enter all CSharp types from other projects (if they exist) into the database!
			foreach (Project project in this.ProjectElement.GetReferencedCSharpProjects()) 
			{
				try 
				{
					this.RegisterCSharpTypes(project, project.CodeModel.CodeElements);
				}
				catch (Exception e)
				{
					this.ProjectElement.ReportBug("Error registering types from CSharp Project.", e);
				}
			}
			
			this._isPopulated = true;
		}

		/// <summary>
		/// EnvDTE code element collections are 1-based, hence the loop bounds. Namespaces are
		/// recursed into, while types are not, so only types directly inside namespaces register
		/// their project.
		/// </summary>
		private void RegisterCSharpTypes(Project refCSharpProject, CodeElements codeElements)
		{
			for (int i = 1; i <= codeElements.Count; i++) 
			{
				CodeElement element = codeElements.Item(i);
				CodeNamespace namespaceCE = element as CodeNamespace;
				if (namespaceCE != null) 
				{
					this.RegisterCSharpTypes(refCSharpProject, namespaceCE.Members);
				}
				else 
				{
					CodeType typeCE = element as CodeType;
					// Only types whose info location is the project's own code are registered;
					// external types seen through the code model are ignored.
					if (typeCE != null && typeCE.InfoLocation == vsCMInfoLocation.vsCMInfoLocationProject) 
					{
						string typeFullName = typeCE.FullName;
						string namespaceName = GetParentNamespace(typeFullName);
						SemanticNamespace smtns = this.GetNamespace(namespaceName); 
						if (smtns == null) 
							smtns = this.AddNamespace(namespaceName);
						smtns.RegisterCSharpProject(refCSharpProject);
					}
				}
			}
		}

		private void RegisterSourceFiles(ProjectElement projectElement) 
		{
			foreach (StructuralElement element in projectElement.GetChildren()) 
			{
				SourceFileElement sourceFile = (SourceFileElement)element;
				// Every child is cast to SourceFileElement, so project children must all be source
				// files.
				if (sourceFile is ImportsSourceFileElement || sourceFile.CompUnit == null) continue; // Skip the imports source file and a file that failed to parse!
				foreach (string ns in sourceFile.CompUnit.RepresentedNamespaces()) 
				{
					SemanticNamespace smtns = this.GetNamespace(ns); 
					if (smtns == null) 
						smtns = this.AddNamespace(ns);
					smtns.RegisterSourceFile(sourceFile);
				}
			}
		}

		/// <summary>
		/// Creates each missing prefix level and returns the deepest one. Example: "A.B" with only
		/// "" present creates namespace "A" under the global one, stored as key "a". It then
		/// creates "B" under "A", stored as "a.b", and returns "B". An empty name splits to [""],
		/// which finds the global namespace.
		/// </summary>
		private SemanticNamespace AddNamespace(string fullName) 
		{
			// Semantic Paths are case insensitive
			string[] namespaceTokens = fullName.Split(new char[]{'.'});
			string currentFullName = "";
			SemanticNamespace currentSN = _globalNamespace;

			for (int i=0; i<namespaceTokens.Length; i++) 
			{
				if (i == 0) 
					currentFullName = namespaceTokens[0];
				else 
					currentFullName = currentFullName + "." + namespaceTokens[i];

				SemanticNamespace nextSN = this.GetNamespace(currentFullName);
				if (nextSN == null) 
				{
					nextSN = new SemanticNamespace(this, namespaceTokens[i], _ignoreCase);
					currentSN.AddChildNamespace(nextSN);
					_namespaceTable[FixCase(currentFullName)] = nextSN;
				}
				currentSN = nextSN;
			}
			return currentSN;
		}
		#endregion

		#region Maintenance
		public void Reset() 
		{
			_globalNamespace = null;
			_namespaceTable = null;
			_isPopulated = false;
		}
		#endregion

		#region Changed Callbacks

		/// <summary>
		/// Registers the new type's file with its namespace, creating that namespace first if
		/// needed.
		/// </summary>
		internal void LangTypeAdded(LangType type) 
		{
			SourceFileElement sourceFile = type.SourceFileElement;
			SemanticNamespace smtns = this.GetNamespace(type.NamespaceName); 
			if (smtns == null) 
				smtns = this.AddNamespace(type.NamespaceName);
			smtns.RegisterSourceFile(sourceFile);
			ProjectElement.ReportTrace("ProjectTypeDatabase: Adding LangType - type: " + type.Name + ", namespace: " + type.NamespaceName + ", file: " + sourceFile.Name + ", project: " + this.ProjectElement.Name);
		}

		/// <summary>
		/// If the file still declares the removed type's namespace through other contents, it must
		/// stay registered. Only when the namespace is gone from the file is the file unregistered
		/// from it.
		/// </summary>
		internal void LangTypeRemoved(SourceFileElement removedTypeSourceFile, string removedTypeNamespaceName) 
		{
			foreach (string ns in removedTypeSourceFile.CompUnit.RepresentedNamespaces()) 
			{
				if (String.Compare(removedTypeNamespaceName, ns, _ignoreCase) == 0) 
				{
					ProjectElement.ReportTrace("ProjectTypeDatabase: Removing LangType (no action required) from namespace: " + removedTypeNamespaceName + ", file: " + removedTypeSourceFile.Name + ", project: " + this.ProjectElement.Name);
					return;
				}
			}
			SemanticNamespace smtns = this.GetNamespace(removedTypeNamespaceName); 
			ProjectElement.ReportTrace("ProjectTypeDatabase: Removing LangType from namespace: " + removedTypeNamespaceName + ", file: " + removedTypeSourceFile.Name + ", SemanticNamespace: " + smtns + ", project: " + this.ProjectElement.Name);
			if (smtns != null) 
				smtns.UnregisterSourceFile(removedTypeSourceFile);
		}

		#endregion

		#region Read-Only Properties
		public ProjectElement ProjectElement 
		{
			get 
			{
				return _projectElement;
			}
		}

		public bool IsPopulated 
		{
			get 
			{
				return _isPopulated;
			}
		}
		#endregion 

		#region Access methods
		/// <summary>
		/// Every key and lookup goes through FixCase, so "System.IO" and "system.io" hit the same
		/// entry; a missing name returns null.
		/// </summary>
		public SemanticNamespace GetNamespace(string fullName) 
		{
			string realFullName = FixCase(fullName);
			return _namespaceTable[realFullName] as SemanticNamespace;
		}
		
		public SemanticNamespace GetNamespaceOf(LangType type) 
		{
			// The namespace is the type's full image minus its last segment, for example "N.Outer"
			// for "N.Outer.C".
			string namespaceName = ProjectTypeDatabase.GetParentNamespace(type.FullName.Image());
			return this.GetNamespace(namespaceName);
		}
		
		/// <summary>
		/// A snapshot of all table entries, including the global namespace; the order follows the
		/// Hashtable.
		/// </summary>
		public SemanticNamespace[] GetNamespaces() 
		{
			SemanticNamespace[] result = new SemanticNamespace[_namespaceTable.Count];
			_namespaceTable.Values.CopyTo(result, 0);
			return result;
		}
		#endregion

		#region Referencing native Elements
		/// <summary>
		/// These helpers pass the lookup result straight into CLRTypeRef, whose base constructor
		/// throws on null. So they throw when the type is not among the registered assembly
		/// namespaces.
		/// </summary>
		public ReferenceElement GetSystemObjectRef() 
		{
			return this.GetCLRTypeRef(typeof(object).FullName);
		}

		public ReferenceElement GetSystemMulticastDelegateRef() 
		{
			return this.GetCLRTypeRef(typeof(System.MulticastDelegate).FullName);
		}

		public ReferenceElement GetSystemEnumRef() 
		{
			return this.GetCLRTypeRef(typeof(System.Enum).FullName);
		}
		
		public ReferenceElement GetSystemValueType() 
		{
			return this.GetCLRTypeRef(typeof(System.ValueType).FullName);
		}

		public ReferenceElement GetCLRTypeRef(string typeFullName) 
		{
			CLRTypeWrapper type = this.FindCLRTypeWrapper(typeFullName);
			return new CLRTypeRef(type);
		}

		#endregion

		#region Finding types
		public LangType GetLangType(string namespaceFullName, string typeName) 
		{
			SemanticNamespace smtns = this.GetNamespace(namespaceFullName);
			if (smtns == null) 
				return null;
			return smtns.GetLangType(typeName);
		}
		
		/// <summary>
		/// Unlike FindLangType, this scans only this project's own source files, one by one; the
		/// first hit wins.
		/// </summary>
		public LangType FindTypeByFullName(string typeFullName) 
		{
			foreach (StructuralElement child in this.ProjectElement.GetChildren()) 
			{
				SourceFileElement sourceFile = (SourceFileElement)child;
				LangType result = sourceFile.CompUnit.FindTypeByFullName(typeFullName, _ignoreCase);
				if (result != null) 
					return result;
			}
			return null;
		}

		/// <summary>
		/// Example: "N.M.C", where "n" and "n.m" are registered, matches "N.M" and asks it for "C".
		/// If the whole name is itself a namespace, the result is null. If the matched prefix is
		/// empty, the whole name is used as the type name.
		/// </summary>
		public LangType FindLangType(string typeFullName)
		{
			SemanticNamespace deepestNamespace = this.FindDeepestNamespace(typeFullName);
			int lengthOfCommonNamespacePart = deepestNamespace.FullName.Length;
			if (lengthOfCommonNamespacePart == typeFullName.Length)
				return null;
			string shortTypeName = lengthOfCommonNamespacePart == 0 ? typeFullName : typeFullName.Substring(lengthOfCommonNamespacePart+1);
			return deepestNamespace.GetLangType(shortTypeName);
		}

		public EnvDTE.CodeType FindDTEType(string typeFullName) 
		{
			EnvDTE.CodeType result = null;
			// The first referenced C# project whose code model defines the type in its own code
			// wins. Exceptions from a project's code model are swallowed and the next project is
			// tried.
			foreach(EnvDTE.Project project in this.ProjectElement.GetReferencedCSharpProjects()) 
			{
				try 
				{
					result = project.CodeModel.CodeTypeFromFullName(typeFullName);
					if (result != null && result.InfoLocation == vsCMInfoLocation.vsCMInfoLocationProject) 
						return result;
				}
				catch {}
			}
			return null;
		}

		/// <summary>
		/// The part after the matched namespace is split into nested type names and resolved step
		/// by step. Example: "N.Outer.Inner" with only "N" registered asks N for CLR type "Outer",
		/// then asks Outer for nested type "Inner". A missing step yields null.
		/// </summary>
		public CLRTypeWrapper FindCLRTypeWrapper(string typeFullName) 
		{
			SemanticNamespace deepestNamespace = this.FindDeepestNamespace(typeFullName);
			int lengthOfCommonNamespacePart = deepestNamespace.FullName.Length;
			if (lengthOfCommonNamespacePart == typeFullName.Length)
				return null;
			string shortTypeName = typeFullName.Substring(lengthOfCommonNamespacePart+1);
			string[] nestedTypeNames = shortTypeName.Split(new char[] {'.'});
			CLRTypeWrapper result = deepestNamespace.GetCLRType(nestedTypeNames[0]);
			for (int i=1; i<nestedTypeNames.Length; i++) 
			{
				if (result == null) 
					return null;
				result = result.GetNestedType(nestedTypeNames[i], _ignoreCase);
			}
			return result;
		}

		/// <summary>
		/// Walks the prefixes left to right and stops at the first unregistered one. Example:
		/// "System.Collections.Hashtable" with "system" and "system.collections" registered returns
		/// the Collections namespace. The global namespace is returned when even the first segment
		/// is unknown.
		/// </summary>
		private SemanticNamespace FindDeepestNamespace(string fullName) 
		{
			string fixedFullName = this.FixCase(fullName);
			string[] namespaces = fixedFullName.Split(new char[] {'.'});
			string currentFullName = "";
			SemanticNamespace currentResult = _globalNamespace;
			for (int i=0; i<namespaces.Length; i++) 
			{
				if (i == 0) 
					currentFullName = namespaces[i];
				else 
					currentFullName  = currentFullName  + "." + namespaces[i];

				SemanticNamespace next = this.GetNamespace(currentFullName);
				if (next == null) 
					return currentResult;
				currentResult = next;
			}
			return currentResult;
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// "A.B.C" gives "A.B", "C" gives "" (the global namespace) and "" gives null.
		/// </summary>
		private static string GetParentNamespace(string current) 
		{
			if (current == "") return null;
			int lastIndex = current.LastIndexOf('.');
			if (lastIndex == -1) 
				return "";
			return current.Substring(0,lastIndex);
		}

		/// <summary>
		/// _ignoreCase is fixed to true in the constructor, so in practice every key is
		/// lower-cased.
		/// </summary>
		private string FixCase(string s) 
		{
			if (_ignoreCase) 
				return s.ToLower();
			return s;
		}

		public void Dump() 
		{
			StringBuilder sb = new StringBuilder();
			this.Dump(sb);
			Console.Write(sb.ToString());
		}

		/// <summary>
		/// Writes a header line, then one "#"-prefixed line per table entry, then the global
		/// namespace's own dump of the tree.
		/// </summary>
		public void Dump(StringBuilder sb) 
		{
			sb.Append(this.ToString() + "\n");
			foreach (SemanticNamespace ns in this.GetNamespaces()) 
				sb.Append("#" + ns.ToString() + "\n");
			_globalNamespace.Dump(sb);
		}

		public override string ToString() 
		{
			return "[ProjectTypeDatabase] " + this.ProjectElement.Name;
		}
		#endregion
	}
}
