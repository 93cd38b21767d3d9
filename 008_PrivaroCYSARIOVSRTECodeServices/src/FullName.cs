/*
 * Builds dotted, fully qualified names for structural elements. BuildFullName walks up the Parent
 * chain until it reaches the LangCompUnit, prepending each name. It then prepends the project's
 * RootNamespace when that is non-empty. Image, ToString and ImageEquals include the element
 * itself, while ParentImage starts from its parent. Compilation units, source files and projects
 * are not qualified and just yield their own Name.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	[Guid("826D01AD-28A0-4c6a-ABBD-4483D70B95EC")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FullName
	{
		private StructuralElement _element;
		private string _separator = ".";

		public FullName(StructuralElement element) 
		{
			_element = element;
		}

		public string Image() 
		{
			return BuildFullName(_element, true);
		}

		public string ParentImage() 
		{
			return BuildFullName(_element, false);
		}
		
		public bool ImageEquals(string fullName, bool ignoreCase) 
		{
			return 0 == String.Compare(this.Image(), fullName, ignoreCase);
		}

		public override string ToString() 
		{
			return BuildFullName(_element, true);
		}

		/// <summary>
		/// Example: a class C inside namespace N, directly under a LangCompUnit, in a project with
		/// root namespace "Root". The loop gives "C", then "N.C", and stops at the compilation
		/// unit. The root prefix then makes it "Root.N.C". A null RootNamespace is treated as ""
		/// and adds no prefix.
		/// </summary>
		private string BuildFullName(StructuralElement element, bool includeThisElement) 
		{
			if (element is LangCompUnit || element is SourceFileElement || element is ProjectElement) 
				return element.Name;
			
			StructuralElement current = element;
			string rootNamespace = current.ProjectElement.RootNamespace;
			if (rootNamespace == null)
				rootNamespace = "";

			if (!includeThisElement) 
			{
				// For ParentImage, a parent that is already the compilation unit means a top-level
				// element, so only the root namespace (possibly "") is returned.
				current = current.Parent;
				if (current is LangCompUnit)
					return rootNamespace;
			}

			StringBuilder fullName = new StringBuilder(current.Name);

			for (current = current.Parent; !(current is LangCompUnit); current = current.Parent)
			{
				fullName.Insert(0, _separator);
				fullName.Insert(0, current.Name);
			}

			if (rootNamespace != "") 
			{
				fullName.Insert(0, _separator);
				fullName.Insert(0, rootNamespace);
			}

			return fullName.ToString();
		}
	}
}
