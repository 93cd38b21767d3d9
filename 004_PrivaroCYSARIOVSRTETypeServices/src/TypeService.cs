/*
 * Answers type and assembly lookups for a Visual Studio project by forwarding them to a
 * DomainGateway obtained from a DomainController. The constructor calls Restart, and Restart must
 * run before any lookup because every gateway-based method uses the gateway it stores. The
 * project-wide lookups consult mscorlib first and on its own. They skip references to C# or VB
 * projects in the solution. GetParentAssembly and its two callers work differently: they load
 * assemblies by name in the current domain rather than through the gateway.
 */
using System;
using System.IO;
using System.Xml.XPath;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.TypeServices
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("216ADEDC-FE90-34D7-BBB8-584E2BC1A8C8")]
	public class TypeService
	{
		public TypeService()
		{
			_controller = new DomainController();
			Restart();
		}

		internal static void MsgBox(Exception ex)
		{
			// Shows the stack trace as the text and the exception message as the caption.
			MessageBox.Show(ex.StackTrace, ex.Message);
		}

		internal static void MsgBox(string message)
		{
			MessageBox.Show(message);
		}
		///////////////////////////////////////////////////////////////////////////
		public void Restart()
		{
			// Cleared first so that if Clear or AddGateway throws, no gateway from before the
			// reset is left in place.
			_gateway = null;
			_controller.Clear();
			_gateway = _controller.AddGateway("RTE-reflection");
		}

		DomainController _controller;
		DomainGateway _gateway;

		public CLRAssemblyWrapper GetMSCorlibCLRAssemblyWrapper()
		{
			return _gateway.GetMSCorlibCLRAssemblyWrapper();
		}

		public CLRAssemblyWrapper CreateCLRAssemblyWrapper(VSLangProj.Reference reference)
		{
			CLRAssemblyWrapper wrapper = null;

			try
			{
				// References to C# or VB projects in the solution return null here. Load failures
				// also return null, as does any exception, such as one from reading Path.
				if ( ! IsAvailableViaProject(reference) )
				{
					wrapper = _gateway.GetCLRAssemblyWrapper(reference.Path);
				}
			}
			catch
			{}

			return wrapper;
		}

		public CLRAssemblyWrapper[] GetCLRAssemblyWrappersFor(VSLangProj.VSProject project)
		{
			System.Collections.ArrayList assemblies = new System.Collections.ArrayList();
			CLRAssemblyWrapper wrapper;

			wrapper = GetMSCorlibCLRAssemblyWrapper();
			if ( wrapper != null )
			{
				assemblies.Add(wrapper);
			}

			foreach(VSLangProj.Reference reference in project.References)
			{
				// ignore mscorlib cause we already loaded it..
				// ignore project references because we can load their assemblies from our build dir..
				if ( reference.Name != "mscorlib" && !IsAvailableViaProject(reference) )
				{
					wrapper = CreateCLRAssemblyWrapper(reference);
					if ( wrapper != null )
					{
						assemblies.Add(wrapper);
					}
				}
			}

			// The array keeps insertion order: mscorlib first, then the loaded references in
			// project order.
			CLRAssemblyWrapper [] result = new CLRAssemblyWrapper[assemblies.Count];
			assemblies.CopyTo(result, 0);
			return result;
		}

		public CLRTypeWrapper FindTypeInProjectRefs(string typeFullName, VSLangProj.VSProject project)
		{
			CLRTypeWrapper type = null;

			// Handle nested types..
			for( string tname=typeFullName; tname != null ; tname = ReplaceDotWithPlusFromBack(tname) )
			{
				if ( (type = DoFindTypeInProjectRefs(tname, project)) != null )
				{
					return type;
				}
			}

			return null;
		}

		private string ReplaceDotWithPlusFromBack(string s)
		{
			int indexOfLastIndexOfDot = s.LastIndexOf('.');
			if ( indexOfLastIndexOfDot < 0 )
			{
				// Null ends the loop in FindTypeInProjectRefs.
				return null;
			}

			return s.Substring(0, indexOfLastIndexOfDot) + '+' + s.Substring(indexOfLastIndexOfDot + 1);
		}

		private CLRTypeWrapper DoFindTypeInProjectRefs(string typeFullName, VSLangProj.VSProject project)
		{
			CLRTypeWrapper type = null;

			// mscorlib is a special case, it is looked up directly
			type = _gateway.GetMSCorlibCLRTypeWrapper(typeFullName);
			if ( type != null )
			{
				return type;
			}

			// The first reference that contains the name wins, in project reference order; each
			// check loads the reference file by its path.
			foreach(VSLangProj.Reference reference in project.References)
			{
				if ( reference.Name != "mscorlib" && !IsAvailableViaProject(reference) )
				{
					type = _gateway.GetCLRTypeWrapper(typeFullName, reference.Path);
					if ( type != null )
					{
						return type;
					}
				}
			}

			return null;
		}

		private static bool IsAvailableViaProject(VSLangProj.Reference reference)
		{
			// references to C# or VB projects in the solution are available via the project
			try
			{
				EnvDTE.Project sourceProject = reference.SourceProject;
				if ( sourceProject == null)
				{
					return false;
				}

				if ( sourceProject.CodeModel.Language == "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}" /* C# guid */ ||
					sourceProject.CodeModel.Language == "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}") /* VB guid */
				{
					return true;
				}
			}
			catch
			{}

			// Any exception while reading the source project or its code model counts as not
			// available, so the reference is then loaded from its path.
			return false;
		}

		public void GetAllTypeWrappersInAssembly(string asmpath, RTE.ICollection collection)
		{
			_gateway.CollectCLRTypeWrappersForAssembly(asmpath, collection);
		}

		public string GetParentAssemblyName(string pTypename, string pAsmnames)
		{
			System.Reflection.Assembly pParentAsm = GetParentAssembly(pTypename, pAsmnames);

			string returnvalue = string.Empty;
			if(pParentAsm != null)
			{
				returnvalue = pParentAsm.CodeBase;
				if(returnvalue.StartsWith("file:///"))
					returnvalue = returnvalue.Replace("file:///", "");
			}

			return returnvalue;
		}

		public string GetParentAssemblyVersion(string pTypename, string pAsmnames)
		{
			System.Reflection.Assembly pParentAsm = GetParentAssembly(pTypename, pAsmnames);

			if(pParentAsm != null)
			{
				return pParentAsm.GetName().Version.ToString();
			}

			return "";
		}


		private System.Reflection.Assembly GetParentAssembly(string pTypename, string pAsmnames)
		{
			System.Reflection.Assembly pParentAsm = null;

			System.Type pType = null;
			// Entries are assembly names separated by ';' and tried in order; a null list throws
			// here, outside the try.
			foreach(string pAsmnameInList in pAsmnames.Split(';'))
			{
				try
				{
					pParentAsm = System.Reflection.Assembly.Load(pAsmnameInList);
					if(pParentAsm != null)
					{
						// With throwOnError true, a missing type throws; the catch swallows it and
						// the search moves on to the next name.
						pType = pParentAsm.GetType(pTypename, true);
						if(pType != null)
						{
							return pParentAsm;// found it!
						}
					}
				}
				catch
				{ 
				}
			}

			return null;
		}
	}
}
