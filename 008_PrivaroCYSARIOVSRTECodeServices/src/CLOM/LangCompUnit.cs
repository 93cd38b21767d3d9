using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// CLOM compilation unit class.
	/// </summary>
	[Guid("B4D365F2-74B4-4049-B37C-CEA5C00920D8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LangCompUnit : StructuralElement, IHasNamespaces, IHasNestedTypes
	{
		#region Construction

		/// <summary>
		/// Default construction;
		/// </summary>
		public LangCompUnit() {}

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="writer"></param>
		public LangCompUnit(ICompUnitWriter writer) : this()
		{
			Writer = writer;
		}
		#endregion
		
		#region External behavior
		
		/// <summary>
		/// Generate code from the model to the respective file.
		/// </summary>
		public void GenerateCode()
		{
			// Nothing is generated unless some Create call has flagged new items since the last
			// generation.
			if (!_hasNewItems) 
				return;
			if (SourceFileTraceOn)
				ReportTrace("Generating code for file " + Parent.Name);

			foreach (StructuralElement child in GetChildren())
			{
				// This cast assumes every child is a LangElement; any other child throws
				// InvalidCastException.
				LangElement lclass = (LangElement) child;
				lclass.GenerateCode();
			}

			// Cleared only after every child has generated. If a child throws, the flag stays set
			// and the next call tries again.
			_hasNewItems = false;
		}
				
		#endregion

		#region File attribute behavior

		/// <summary>
		/// Gets the collection of attributes in the file.
		/// </summary>
		public StructuralElements FileAttributes
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangFileAttribute)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create a new file attribute..
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the attribute.</param>
		/// <returns>The new attribute.</returns>
		public LangFileAttribute CreateFileAttribute(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangFileAttribute theAttribute = new LangFileAttribute(ElementState.CreatingFromModel, ProjectElement.Factory.CreateFileAttributeWriter());
			InsertChildBefore(theAttribute, insertBefore);
			return theAttribute;
		}

		/// <summary>
		/// Remove an attribute.
		/// </summary>
		/// <param name="theAttribute">Attribute to remove.</param>
		public void RemoveFileAttribute(LangFileAttribute theAttribute)
		{
			// Unlike the type-level removers, the compilation-unit removers call the writer even
			// when not synching.
			_writer.RemoveFileAttribute(theAttribute);
			RemoveChild(theAttribute);
		}
		#endregion

		#region Option behavior

		/// <summary>
		/// Gets the collection of options in the file.
		/// </summary>
		public StructuralElements Options
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangOptionStatement)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create a new option statement.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the option statement.</param>
		/// <returns>The new option statement.</returns>
		public LangOptionStatement CreateOptionStatement(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangOptionStatement theOption = new LangOptionStatement(ElementState.CreatingFromModel, ProjectElement.Factory.CreateOptionStatementWriter());
			InsertChildBefore(theOption, insertBefore);
			return theOption;
		}

		/// <summary>
		/// Remove an option statement.
		/// </summary>
		/// <param name="option">Option statement to remove.</param>
		public void RemoveOptionStatement(LangOptionStatement option)
		{
			_writer.RemoveOptionStatement(option);
			RemoveChild(option);
		}
		#endregion

		#region Import behavior

		/// <summary>
		/// Get the import or using statements.
		/// </summary>
		public StructuralElements Imports
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangUsingStatement)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create an import statement.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the statement.</param>
		/// <returns>The new import.</returns>
		public LangUsingStatement CreateImportStatement(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangUsingStatement theImport = new LangUsingStatement(ElementState.CreatingFromModel, ProjectElement.Factory.CreateUsingStatementWriter());
			InsertChildBefore(theImport, insertBefore);
			return theImport;
		}

		/// <summary>
		/// Remove an import statement.
		/// </summary>
		/// <param name="import">Statement to remove.</param>
		public void RemoveImportStatement(LangUsingStatement import)
		{
			_writer.RemoveImportStatement(import);
			RemoveChild(import);
		}
		#endregion

		#region Import alias behavior

		/// <summary>
		/// Get the import aliases.
		/// </summary>
		public StructuralElements ImportAliases
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangUsingAlias)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create an import alias.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the alias.</param>
		/// <returns>The new alias.</returns>
		public LangUsingAlias CreateImportAlias(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangUsingAlias theAlias = new LangUsingAlias(ElementState.CreatingFromModel, ProjectElement.Factory.CreateUsingAliasWriter());
			InsertChildBefore(theAlias, insertBefore);
			return theAlias;
		}

		/// <summary>
		/// Remove an import alias.
		/// </summary>
		/// <param name="alias">Alias to remove.</param>
		public void RemoveImportAlias(LangUsingAlias alias)
		{
			_writer.RemoveImportAlias(alias);
			RemoveChild(alias);
		}
		#endregion

		#region Include behavior

		/// <summary>
		/// Get the include statements.
		/// </summary>
		public StructuralElements Includes
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangInclude)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create an include statement.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the include.</param>
		/// <returns>The new include.</returns>
		public LangInclude CreateInclude(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangInclude include = ProjectElement.Factory.CreateInclude();
			InsertChildBefore(include, insertBefore);
			return include;
		}

		/// <summary>
		/// Remove an include statement.
		/// </summary>
		/// <param name="include">Statement to remove.</param>
		public void RemoveInclude(LangInclude include)
		{
			_writer.RemoveInclude(include);
			RemoveChild(include);
		}
		#endregion
		#region Nested type behavior

		/// <summary>
		/// Gets the collection of nested types, which are types in the same physical file
		/// but not nested in the same namespace. This is only relevant for outer types; 
		/// getting this collection for a member or base returns an empty collection.
		/// </summary>
		public StructuralElements NestedTypes
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangType)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Remove a nested type.
		/// </summary>
		/// <param name="nestedType">Nested type to remove.</param>
		public void RemoveNestedType(LangType nestedType)
		{
			// remember this before removed
			string theNamespaceString = nestedType.NamespaceName;

			_writer.RemoveNestedType(nestedType);
			RemoveChild(nestedType);
			Manager.LangTypeRemoved(SourceFileElement, theNamespaceString);
		}
		
		/// <summary>
		/// Create a new class.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new class.</param>
		/// <returns>The new class.</returns>
		public LangClass CreateClass(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangClass result = ProjectElement.Factory.CreateClass();
			InsertChildBefore(result, insertBefore);
			// Manager is notified only after insertion, so the new type already has its parent and
			// position when it is reported.
			Manager.LangTypeAdded(result);
			return result;
		}
		
		/// <summary>
		/// Create a new structure.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new structure.</param>
		/// <returns>The new structure.</returns>
		public LangStruct CreateStruct(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangStruct result = ProjectElement.Factory.CreateStruct();
			InsertChildBefore(result, insertBefore);
			Manager.LangTypeAdded(result);
			return result;
		}

		/// <summary>
		/// Create a new interface.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new interface.</param>
		/// <returns>The new interface.</returns>
		public LangInterface CreateInterface(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangInterface result = ProjectElement.Factory.CreateInterface();
			InsertChildBefore(result, insertBefore);
			Manager.LangTypeAdded(result);
			return result;
		}

		/// <summary>
		/// Create a new enum.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new enum.</param>
		/// <returns>The new enum.</returns>
		public LangEnum CreateEnum(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangEnum result = new LangEnum(ElementState.CreatingFromModel, ProjectElement.Factory.CreateEnumWriter());
			InsertChildBefore(result, insertBefore);
			Manager.LangTypeAdded(result);
			return result;
		}

		/// <summary>
		/// Create a new delegate.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new delegate.</param>
		/// <returns>The new delegate.</returns>
		public LangDelegate CreateDelegate(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangDelegate result = new LangDelegate(ElementState.CreatingFromModel, ProjectElement.Factory.CreateDelegateWriter());
			InsertChildBefore(result, insertBefore);
			Manager.LangTypeAdded(result);
			return result;
		}

		#endregion

		#region Module behavior

		/// <summary>
		/// Gets the collection of modules in the file.
		/// </summary>
		public StructuralElements Modules
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangModule)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create a new module..
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the module.</param>
		/// <returns>The new module.</returns>
		public LangModule CreateModule(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangModule theModule = new LangModule(ElementState.CreatingFromModel, ProjectElement.Factory.CreateModuleWriter());
			InsertChildBefore(theModule, insertBefore);
			Manager.LangTypeAdded(theModule);
			return theModule;
		}

		/// <summary>
		/// Remove a module.
		/// </summary>
		/// <param name="theModule">Module to remove.</param>
		public void RemoveModule(LangModule theModule)
		{
			// remember this before removed
			string theNamespaceString = theModule.NamespaceName;

			_writer.RemoveModule(theModule);
			RemoveChild(theModule);
			Manager.LangTypeRemoved(SourceFileElement, theNamespaceString);
		}
		#endregion
		
		#region Nested namespace behavior

		/// <summary>
		/// Gets the collection of nested namespaces.
		/// </summary>
		public StructuralElements Namespaces
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangNamespace)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create a new namespace.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new namespace.</param>
		/// <returns>The new namespace.</returns>
		public LangNamespace CreateNamespace(LangElement insertBefore)
		{
			CreatingElementFromModel();
			LangNamespace theNamespace = ProjectElement.Factory.CreateNamespace();
			InsertChildBefore(theNamespace, insertBefore);
			return theNamespace;
		}

		/// <summary>
		/// Remove a namespace.
		/// </summary>
		/// <param name="theNamespace">Namespace to remove.</param>
		public void RemoveNamespace(LangNamespace theNamespace)
		{
			_writer.RemoveNamespace(theNamespace);
			RemoveChild(theNamespace);
		}

		#endregion

		#region Type utilities

		/// <summary>
		/// Gets a collection of all type definitions from this compilation, with the exception of nested types, which are accessible 
		/// via the NestedTypes member of each top-level type. This recursively browses all namespaces and gets all
		/// type definitions at all nesting levels.
		/// </summary>
		static void TopLevelTypesHelper(StructuralElement element, StructuralElements result)
		{
			// The recursion goes into namespaces but not into types, so nested types are left out.
			// They are reached through FindType on each top-level type.
			foreach (StructuralElement child in element.GetChildren())
			{
				if (child is LangType)
					result.Add(child);
				else if (child is LangNamespace)
					TopLevelTypesHelper(child, result);
			}
		}
		/// <summary>
		/// Gets a collection of all type definitions from this compilation, with the exception of nested types, which are accessible 
		/// via the NestedTypes member of each top-level type. This recursively browses all namespaces and gets all
		/// type definitions at all nesting levels.
		/// </summary>
		public StructuralElements TopLevelTypes
		{
			get
			{
				StructuralElements result = new StructuralElements();
				TopLevelTypesHelper(this, result);
				return result;
			}
		}

		/// <summary>
		/// Find a top-level type in this compilation by its full name. This searches syntactically nested types in all namespaces and at the 
		/// compilation level. It does not cover inherited (nested) types.
		/// </summary>
		/// <param name="fullName">Full name, optionally fully qualified.</param>
		/// <param name="ignoreCase">If true, search is case-insensitive.</param>
		/// <returns>The type defined in the source file, or null if none found.</returns>
		public LangType FindTypeByFullName(string fullName, bool ignoreCase)
		{
			foreach (LangType theType in TopLevelTypes)
			{
				// Delegates to each top-level type's FindType, which also searches that type's
				// nested types.
				LangType result = theType.FindType(fullName, ignoreCase);
				if (result != null)
					return result;
			}
			return null;
		}

		/// <summary>
		/// Get a list of the namespaces represented in this compilation unit. This list is relevant only to resolving
		/// names in this unit and never needs to be updated as the model changes (not even when a namespace appears or disappears
		/// from the last class that represents it in this unit).
		/// </summary>
		internal string[] RepresentedNamespaces()
		{
			Hashtable seenNamespaces = new Hashtable();
			foreach (LangType topType in TopLevelTypes)
			{
				string ns = topType.NamespaceName;
				// The Hashtable removes duplicates. For example, three types in two namespaces
				// give two entries. The order of the result is not defined.
				seenNamespaces[ns] = ns;
			}
			string[] result = new string[seenNamespaces.Count];
			seenNamespaces.Keys.CopyTo(result, 0);
			return result;
		}

		#endregion
 
		#region Member access

		/// <summary>
		/// Gets or sets the compilation unit writer used to synchronize code with the language lement.
		/// </summary>
		public ICompUnitWriter Writer
		{
			get 
			{ 
				return _writer; 
			}
			set 
			{ 
				_writer = value; 
				_writer.Owner = this;
			}
		}
 
		/// <summary>
		/// Get the unmodified source file image.
		/// </summary>
		/// <returns>Image of source file with no changes.</returns>
		public string Image()
		{
			return _writer.Image();
		}

		#endregion

		#region Synchronization

		/// <summary>
		/// Called when a compile unit level entity is created from the model.
		/// </summary>
		public void CreatingElementFromModel()
		{
			// Set by every Create call on this unit and its descendants. It is cleared again by
			// GenerateCode.
			_hasNewItems = true;
		}
		#endregion

		#region Implementation

		ArrayList _attributes = new ArrayList();
		bool _hasNewItems = false;
		private ICompUnitWriter _writer = null;

		/// <summary>
		/// Returns <tt>true</tt> if source file tracing is on.
		/// </summary>
		/// <value><c>true</c> if [source file trace on]; otherwise, <c>false</c>.</value>
		internal bool SourceFileTraceOn
		{
			get
			{
				try
				{
					return Manager != null && Manager.IsTraceEnabledFor("SOURCEFILES");
				}
				catch(Exception e)
				{
					Console.WriteLine("Could not determine whether the trace is on for Structural Changes. " + e.Message);
					// If the check itself fails, tracing is treated as on, so trace output is
					// produced rather than lost.
					return true;
				}
			}
		}

		// return the language element (LangClass, LangInterface, LangStruct, LangNamespace, or LangCompUnit)
		// in the file that corresponds to the offset
		internal LangElement GetLangElementForSelection(int offset)
		{
			StructuralElement[] children = this.GetChildren();
			LangElement commonAncestor = null;
			// Loop through the children. LanguageFileParser adds types that the last
			// namespaces and compunit according to the namespace that preceeds them.  So we
			// iterate through the children, and return the last type that has an offset less than 
			// the current offset. If the matching types are all enclosed in a namespace,
			// then the result will be a namespace. If the matching types are not all
			// enclosed in a namespace, then the result will be the compunit.
			foreach (StructuralElement element in children)
			{
				LangElement child = element as LangElement;
				if (child == null)
					this.ReportTrace("LangCompUnit has children which are not LangElements");
				else
				{
					// The first child that claims the offset wins. If none does, the result is
					// null.
					commonAncestor = child.GetLangElementForSelection(offset);
					if (commonAncestor != null)
						return commonAncestor;
				}
			}
			return commonAncestor;
		}

		#endregion
	}
}
