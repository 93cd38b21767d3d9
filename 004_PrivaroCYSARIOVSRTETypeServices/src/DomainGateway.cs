/*
 * Loads assemblies by file path, or picks the mscorlib already loaded, and returns them or one of
 * their types as CLRAssemblyWrapper or CLRTypeWrapper objects, with null when the assembly or type
 * is not found. Every public lookup first goes through LoadByPath or GetMSCorlib and then wraps
 * the result. As a MarshalByRefObject it can be used through a proxy from another application
 * domain.
 */
using System;
using System.Xml.XPath;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.TypeServices
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("657CD6BC-97AD-3E90-86F2-4A25A233B1C8")]
	public class DomainGateway : MarshalByRefObject
	{
		/// <summary>
		/// Returning null gives an infinite lease, so a remote proxy to this object is not
		/// disconnected after the default lease time.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}
		public DomainGateway()
		{
		}
		public void Init()
		{
		}
		public void Shutdown()
		{
		}

		/// <summary>
		/// Any load failure is swallowed and yields null, including a failure to load the companion
		/// assembly, so callers only need a null check.
		/// </summary>
		private Assembly LoadByPath(string dllPath)
		{
			Assembly asm = null;

			try
			{
				// This is BEST EFFORT - System.ServiceProcess.dll needs System.Configuration.Install.dll loaded first.
				if ( dllPath.EndsWith("System.ServiceProcess.dll") )
				{
					// Keeps everything up to and including the last backslash, e.g.
					// C:\fw\System.ServiceProcess.dll gives C:\fw\.
					string pathtoconfig = dllPath.Substring(0, dllPath.LastIndexOf('\\') + 1);
					Assembly.LoadFrom(pathtoconfig + "System.Configuration.Install.dll");
				}

				asm = Assembly.LoadFrom(dllPath);
			}
			catch
			{}

			return asm;
		}

		private Assembly GetMSCorlib()
		{
			// Searches only assemblies already loaded into the current domain and matches the
			// simple name exactly.
			foreach(Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				if ( asm.GetName().Name == "mscorlib" )
				{
					return asm;
				}
			}
			return null;
		}

		public CLRAssemblyWrapper GetMSCorlibCLRAssemblyWrapper()
		{
			Assembly asm = GetMSCorlib();
			if ( asm == null )
			{
				return null;
			}

			return new CLRAssemblyWrapper(asm);
		}

		public CLRAssemblyWrapper GetCLRAssemblyWrapper(string dllPath)
		{
			Assembly asm = LoadByPath(dllPath);
			if ( asm == null )
			{
				return null;
			}

			return new CLRAssemblyWrapper(asm);
		}

		public CLRTypeWrapper GetCLRTypeWrapper(string typeName, string dllPath)
		{
			Assembly asm = LoadByPath(dllPath);
			if ( asm == null )
			{
				return null;
			}

			Type type = asm.GetType(typeName, false);
			if ( type == null )
			{
				return null;
			}

			return new CLRTypeWrapper(type);
		}

		public CLRTypeWrapper GetMSCorlibCLRTypeWrapper(string typeName)
		{
			Assembly asm = GetMSCorlib();
			if ( asm == null )
			{
				return null;
			}

			Type type = asm.GetType(typeName, false);
			if ( type == null )
			{
				return null;
			}

			return new CLRTypeWrapper(type);
		}


		public void CollectCLRTypeWrappersForAssembly(string dllPath, RTE.ICollection collection)
		{
			Assembly asm = LoadByPath(dllPath);
			if ( asm == null )
			{
				return;
			}

			// Missing.Value fills the three optional arguments of Add.
			object nullValue = Missing.Value;
			foreach( Type type in asm.GetTypes() )
			{
				object item = type;
				// Only public top-level types are added; nested types and non-public types are
				// skipped.
				if ( type.IsPublic && type.DeclaringType == null )
				{
					item = new CLRTypeWrapper(type);
					collection.Add(ref item, ref nullValue, ref nullValue, ref nullValue);
				}
			}
		}
	}
}
