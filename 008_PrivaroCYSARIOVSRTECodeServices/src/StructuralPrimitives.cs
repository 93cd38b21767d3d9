/*
 * Typed handles for resolved targets. ReferenceElement holds the target object and a
 * ReferenceElementKind tag. Subclasses cover semantic namespaces, source-language types, CLR type
 * wrappers and DTE code types, each passing a non-null target to the base. InvalidRef uses the
 * parameterless constructor, so its Kind is Invalid and its Unwrap is null. Each subclass hides
 * Unwrap with a typed version, and FullName is resolved through the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.TypeServices;
using Privaro.CYSARIO.VSRTE.CodeServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using EnvDTE;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	[Guid("65C48A3B-E007-4692-96FD-DDEA11B541A8")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class ReferenceElement 
	{
		private object _ref;
		private ReferenceElementKind _kind;

		internal ReferenceElement() 
		{
			_ref = null;
			_kind = ReferenceElementKind.Invalid;
		}
		
		/// <summary>
		/// A null target is rejected, so only InvalidRef can wrap nothing.
		/// </summary>
		internal ReferenceElement(object referencedObject, ReferenceElementKind kind) 
		{
			if (referencedObject == null) 
				throw new CodeServicesException("Internal error: Trying to construct ReferenceElement with null object!");
			_ref = referencedObject;
			_kind = kind;
		}
		
		public abstract string FullName 
		{
			get; 
		}
		
		public ReferenceElementKind Kind
		{
			get 
			{
				return _kind;
			}
		}

		/// <summary>
		/// A subclass's typed Unwrap hides this one rather than overriding it, so a call through a
		/// ReferenceElement variable lands here and returns the same target typed as object.
		/// </summary>
		public object Unwrap 
		{
			get 
			{
				return _ref;
			}
		}

		public override string ToString() 
		{
			// Example: "[LangTypeRef] N.C" for a source type C in namespace N.
			return "[" + this.GetType().Name + "] " + this.FullName;
		}
	}

	[Guid("8DF8A4F7-60F6-482c-9FCA-06C041C6F720")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class InvalidRef : ReferenceElement 
	{
		public InvalidRef() 
		{
		}
		
		public override string FullName 
		{
			get 
			{
				// Callers should check Kind before asking for a name, since this always throws.
				throw new CodeServicesException("FullName not supported on InvalidRef!");
			}
		}

		public override string ToString() 
		{
			return "[" + this.GetType().Name + "]";
		}
	}
	
	[Guid("B805690E-E5E4-4da1-9472-65D8B5953C0B")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class NamespaceRef : ReferenceElement 
	{
		private SemanticNamespace _namespace;
		
		public NamespaceRef(SemanticNamespace @namespace) : base(@namespace, ReferenceElementKind.Namespace)
		{
			_namespace = @namespace;
		}

		public override string FullName 
		{
			get 
			{
				return _namespace.FullName;
			}
		}

		public new SemanticNamespace Unwrap 
		{
			get 
			{
				return _namespace;
			}
		}
	}

	[Guid("4ECE67AD-1DC2-4705-82A0-FC5A07747BDD")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LangTypeRef : ReferenceElement 
	{
		private LangType _type;

		public LangTypeRef(LangType type) : base(type, ReferenceElementKind.LangType)
		{
			_type = type;
		}
		
		public override string FullName 
		{
			get 
			{
				// The name comes from FullName.Image, so it includes the project's root namespace.
				return _type.FullName.Image();
			}
		}

		public new LangType Unwrap 
		{
			get 
			{
				return _type;
			}
		}
	}

	[Guid("577AB189-C60A-41c8-AF85-BC06B5D0992D")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CLRTypeRef : ReferenceElement 
	{
		private CLRTypeWrapper _typeWrapper;
		
		public CLRTypeRef(CLRTypeWrapper typeWrapper)  : base(typeWrapper, ReferenceElementKind.CLRType)
		{
			_typeWrapper = typeWrapper;
		}

		public override string FullName 
		{
			get 
			{
				return _typeWrapper.GetFullName();
			}
		}
		
		public new CLRTypeWrapper Unwrap 
		{
			get 
			{
				return _typeWrapper;
			}
		}
	}

	[Guid("7AAB695C-6248-4ccd-A943-CD6A96F94A2A")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class DTETypeRef : ReferenceElement 
	{
		private EnvDTE.CodeType _codeType;

		public DTETypeRef(CodeType codeType) : base(codeType, ReferenceElementKind.DTEType)
		{
			_codeType = codeType;
		}

		public override string FullName 
		{
			get 
			{
				// Any error reading the code model's FullName is swallowed, and "?" is returned so
				// that ToString still works.
				string result = "?";
				try 
				{
					result = _codeType.FullName;
				} 
				catch {}
				return result;
			}
		}

		public new EnvDTE.CodeType Unwrap 
		{
			get 
			{
				return _codeType;
			}
		}
	}
}
