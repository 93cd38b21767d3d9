using System.Runtime.InteropServices;
using EnvDTE;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	///<summary>Represents the type inherited from, the names in the extends list. For classes the first one is of kind ClassBase (a class), while the other of type InterfaceBase (a type list of interfaces). For interfaces all of them are of kind InterfaceBase.</summary>
	[GuidAttribute("3E7A1D31-8BBD-4516-A1FD-A3D65832356E")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LangBase : LangTypeMember
	{
		/// <summary>
		/// The same writer is also stored in the base class; setting it through this property keeps
		/// both copies in step.
		/// </summary>
		private IBaseWriter _writer = null;
		private BaseKind _baseKind = BaseKind.UnknownBase;

		///<summary>Constructor.</summary>
		///<param name="state">The state of the element being created.</param>
		public LangBase(ElementState state) : base(state)
		{
		}

		///<summary>Constructor for LangBase with writer parameter.</summary>
		///<param name="state">The state of the element being created.</param>
		///<param name="writer">Specifies the language specific implementation.</param>
		public LangBase(ElementState state, IBaseWriter writer) : this(state)
		{
			Writer = writer;
		}

		/// <summary> Resolves to a LangType, CLRType or DTEType. If the name is not resolved,
		/// null is returned. </summary>
		/// <returns>Resolved name.</returns> 
		public ReferenceElement ResolveType()
		{
			ReferenceElement resolvedType = ProjectElement.NameResolver.ResolveName(Name, DeclaringType);
			return resolvedType;
		}

		///<summary>Gets or sets language specific implementation.</summary>
		public IBaseWriter Writer
		{
			get
			{
				return _writer;
			}
			set
			{
				_writer = value;
				// The owner must be set before the writer is used; a null value throws here.
				_writer.Owner = this;
				base.Writer = _writer;
			}
		}

		///<summary>ClassBase for classes, InterfaceBase for interfaces. Might require name resolution at first get.</summary>
		public BaseKind BaseKind
		{
			get
			{
				// An unresolved name leaves UnknownBase, so resolution is tried again on every get
				// until it succeeds.
				if (_baseKind == BaseKind.UnknownBase) ResolveBaseKind();
				return _baseKind;
			}
			set
			{
				_baseKind = value;
			}
		}

		///<summary>Returns the CodeString in the language appropriate code giving class members.</summary>
		///<param name="code">The string buider for which the information is to written.</param>
		protected override void DoCodeString(System.Text.StringBuilder code)
		{
			_writer.GenerateBase(code);
		}

		/// <summary> Resolves BaseKind to be a LangClass or a LangInterface </summary>
		private void ResolveBaseKind()
		{
			ReferenceElement resolvedType = ResolveType();
			if (resolvedType == null) { return; }

			switch (resolvedType.Kind)
			{
				case ReferenceElementKind.LangType:
					{
						// A resolved LangType that is neither class nor interface, such as a
						// struct, leaves the kind unknown.
						LangType langType = (LangType)resolvedType.Unwrap;
						if (langType is LangClass)
						{
							_baseKind = BaseKind.ClassBase;
							return;
						}
						else if (langType is LangInterface)
						{
							_baseKind = BaseKind.InterfaceBase;
							return;
						}
						break;
					}
				case ReferenceElementKind.CLRType:
					{
						Privaro.CYSARIO.VSRTE.TypeServices.CLRTypeWrapper wrapper = (Privaro.CYSARIO.VSRTE.TypeServices.CLRTypeWrapper)resolvedType.Unwrap;
						if (wrapper.IsClass())
						{
							_baseKind = BaseKind.ClassBase;
							return;
						}
						else if (wrapper.IsInterface())
						{
							_baseKind = BaseKind.InterfaceBase;
							return;
						}
						break;
					}
				case ReferenceElementKind.DTEType:
					{
						CodeType codeType = (CodeType)resolvedType.Unwrap;
						// Only code model class and interface kinds are mapped; every other kind
						// is left unresolved.
						if (codeType.Kind == vsCMElement.vsCMElementClass)
						{
							_baseKind = BaseKind.ClassBase;
							return;
						}
						else if (codeType.Kind == vsCMElement.vsCMElementInterface)
						{
							_baseKind = BaseKind.InterfaceBase;
							return;
						}
						break;
					}
			}
		}
	}
}
