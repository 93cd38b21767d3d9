using System;
using System.Reflection;

namespace Privaro.CYSARIO.VSRTE.TypeServices
{
	/// <summary>
	/// A type of an assembly loaded by a gateway. It stays in the loading domain and is called
	/// through a proxy.
	/// </summary>
	public class CLRTypeWrapper : MarshalByRefObject, IRteAccessorSupport, IRteNavigatorSupport
	{
		Type _type;

		public CLRTypeWrapper(Type type)
		{
			_type = type;
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}

		public string GetName()
		{
			return _type.Name;
		}

		/// <summary>
		/// The full name as code writes it: a nested type is joined to its outer type by a dot.
		/// </summary>
		public string GetFullName()
		{
			return _type.FullName.Replace('+', '.');
		}

		public string GetSignature()
		{
			return _type.AssemblyQualifiedName;
		}

		/// <summary>
		/// A public type nested in this one, or null.
		/// </summary>
		public CLRTypeWrapper GetNestedType(string name, bool ignoreCase)
		{
			BindingFlags flags = BindingFlags.Public;
			if ( ignoreCase )
			{
				flags |= BindingFlags.IgnoreCase;
			}
			Type nested = _type.GetNestedType(name, flags);
			if ( nested == null )
			{
				return null;
			}
			return new CLRTypeWrapper(nested);
		}

		public bool IsClass()
		{
			return _type.IsClass;
		}

		public bool IsInterface()
		{
			return _type.IsInterface;
		}

		/// <summary>
		/// The outer type of a nested type, else the assembly.
		/// </summary>
		public object GetParent()
		{
			if ( _type.DeclaringType != null )
			{
				return new CLRTypeWrapper(_type.DeclaringType);
			}
			return new CLRAssemblyWrapper(_type.Assembly);
		}

		/// <summary>
		/// Adds the public nested types.
		/// </summary>
		public void GetSubObjects(RTE.ICollection subObjects)
		{
			object nullValue = Missing.Value;
			foreach (Type nested in _type.GetNestedTypes(BindingFlags.Public))
			{
				object item = new CLRTypeWrapper(nested);
				subObjects.Add(ref item, ref nullValue, ref nullValue, ref nullValue);
			}
		}
	}
}
