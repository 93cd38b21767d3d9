using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.TypeServices
{
	/// <summary>
	/// An assembly loaded by a gateway. It stays in the loading domain and is called through a
	/// proxy; only names and other wrappers cross to the caller.
	/// </summary>
	public class CLRAssemblyWrapper : MarshalByRefObject, IRteAccessorSupport, IRteNavigatorSupport
	{
		Assembly _assembly;

		public CLRAssemblyWrapper(Assembly assembly)
		{
			_assembly = assembly;
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}

		public string GetName()
		{
			return _assembly.GetName().Name;
		}

		public string GetFullName()
		{
			return _assembly.FullName;
		}

		/// <summary>
		/// The assembly's identity: the same assembly loaded twice has the same signature.
		/// </summary>
		public string GetSignature()
		{
			return _assembly.FullName;
		}

		/// <summary>
		/// A public type that is not nested, or null.
		/// </summary>
		public CLRTypeWrapper GetTopLevelType(string typeFullName, bool ignoreCase)
		{
			Type type = _assembly.GetType(typeFullName, false, ignoreCase);
			if ( type == null || !type.IsPublic )
			{
				return null;
			}
			return new CLRTypeWrapper(type);
		}

		/// <summary>
		/// The namespaces of the public types, each once; "" stands for the global namespace.
		/// </summary>
		public string[] GetRepresentedNamespaces()
		{
			Hashtable namespaces = new Hashtable();
			foreach (Type type in _assembly.GetExportedTypes())
			{
				namespaces[type.Namespace == null ? "" : type.Namespace] = null;
			}
			string[] result = new string[namespaces.Count];
			namespaces.Keys.CopyTo(result, 0);
			return result;
		}

		/// <summary>
		/// The assemblies loaded in the loading domain, one a line.
		/// </summary>
		public string DumpLoadedAssemblies()
		{
			StringBuilder sb = new StringBuilder();
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				sb.Append(asm.FullName + "\n");
			}
			return sb.ToString();
		}

		public object GetParent()
		{
			return null;
		}

		/// <summary>
		/// Adds the public top-level types.
		/// </summary>
		public void GetSubObjects(RTE.ICollection subObjects)
		{
			object nullValue = Missing.Value;
			foreach (Type type in _assembly.GetExportedTypes())
			{
				if ( type.DeclaringType == null )
				{
					object item = new CLRTypeWrapper(type);
					subObjects.Add(ref item, ref nullValue, ref nullValue, ref nullValue);
				}
			}
		}
	}
}
