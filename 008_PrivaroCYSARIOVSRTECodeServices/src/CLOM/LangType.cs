using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	///<summary>This is the base class for all types, e.g. LangClass, LangInterface etc. </summary>
	[GuidAttribute("0AA38510-343C-46c4-B7D4-892E175D64CD")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class LangType : LangElement
	{
		/// <summary>
		/// The state is passed to LangElement, which rejects SyncWithCode.
		/// </summary>
		protected LangType(ElementState state) : base(state) {}

		///<summary>Gets a value indicating if the type is a named type nested within another named type.</summary>
		public abstract bool IsNestedType
		{
			get;
		}

		///<summary>Gets the LangType in which the current named type is nested.</summary>
		public abstract LangType EnclosingType
		{
			get;
		}

		///<summary>Search for first type with full name fullName. If no type matches the search then return null</summary>
		///<param name="fullName">Name to search for</param>
		///<param name="ignoreCase">Whether to ignore case when searching</param>
		///<returns>first match or null</returns>
		public abstract LangType FindType(string fullName, bool ignoreCase);

		///<summary>Search for first nested type with name simpleName. If no type matches the search then return null</summary>
		///<param name="simpleName">Name to search for</param>
		///<param name="ignoreCase">Whether to ignore case when searching</param>
		///<returns>first match or null</returns>
		public abstract LangType GetNestedType(string simpleName, bool ignoreCase);

		///<summary>Creates a LangTypeRef that refers to this. Used when the type being referenced does not have the compilation unit (file), that we need for the UML model, on which it is defined. Since every type definition needs a compilation unit for the UML model, we need to create such a compilation unit. This called is the point at which to do it. In CreatingFromCode (if a type is added to an already existing cs file), this means, at the time of the LangTypeRef creation. In CreatingFromModel, it means at the time of a LangType addition to a LangNamespace or another LangElement.</summary>
		///<returns>A process of creating a LangTypeRef.</returns>
		public LangTypeRef CreateRef()
		{
			// A new reference is created on each call; calls never share one.
			return new LangTypeRef(this);
		}

		internal string NamespaceName
		{
			get
			{
				// The namespace is the parent part of the full name, so for a nested type it also
				// includes the enclosing type.
				return FullName.ParentImage();
			}
		}
	}
}
