/*
 * Abstract base for a project node whose children are expected to be SourceFileElements. Services
 * are created lazily and cached, in a chain. The parser comes from the manager by Language, the
 * factory comes from the parser, and the name resolver comes from the factory. The type database
 * is populated on first access to TypeDatabase and repopulated after Reset. The reference
 * accessors return empty collections here; subclasses override them, and
 * ProjectTypeDatabase.Populate reads them to register namespaces from referenced projects,
 * assemblies and C# projects.
 */
using System;
using EnvDTE;
using Privaro.CYSARIO.VSRTE.CodeServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.TypeServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	[Guid("14FE543F-F55D-44b0-95EB-FAF7E2FEAED3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class ProjectElement : StructuralElement
	{
		private ILanguageParser _parser;
		private INameResolver _nameResolver;
		private ProjectTypeDatabase _typeDatabase;

		public ProjectElement(CodeServicesManager manager, String name) : base(manager, name) 
		{
			_typeDatabase = new ProjectTypeDatabase(this);
		}

		public ILanguageParser Parser 
		{
			get 
			{
				// Factory and NameResolver both go through this property, so the first access to
				// either one triggers the parser lookup.
				if (_parser==null) 
					_parser = this.Manager.GetParserFor(this.Language);
				return _parser;
			}
		}

		public ILanguageFactory Factory 
		{
			get 
			{
				return this.Parser.Factory;
			}
		}
		
		public INameResolver NameResolver 
		{
			get 
			{
				if (_nameResolver == null) 
					_nameResolver = this.Factory.CreateNameResolver(this);
				return _nameResolver;
			}
		}
		
		public ProjectTypeDatabase TypeDatabase 
		{
			get 
			{
				// Populate runs again whenever Reset has cleared the database, so callers always
				// get a filled database.
				if (!_typeDatabase.IsPopulated) 
					_typeDatabase.Populate();
				return _typeDatabase;
			}
		}
		
		public StructuralElements TopLevelTypes 
		{
			get 
			{
				
				StructuralElements result = new StructuralElements();
				// If one file's types throw, the error is reported and the types gathered from
				// earlier files are still returned.
				try
				{
					foreach (StructuralElement child in this.GetChildren()) 
					{
						SourceFileElement srcelement = child as SourceFileElement;
						if (srcelement != null) 
							result.AddRange(srcelement.TopLevelTypes);
					}
				}
				catch (Exception e)
				{
					ReportBug(e);
				}
				return result;
			}
		}
		
		public StructuralElement FindTypeByFullName(string fullName) 
		{
			return this.TypeDatabase.FindTypeByFullName(fullName);
		}
		
		public virtual CLRAssemblyWrapper[] GetReferencedAssemblies()
		{
			return new CLRAssemblyWrapper[]{};
		}

		public virtual ProjectElement[] GetReferencedProjectElements()
		{
			return new ProjectElement[]{};
		}

		public virtual ArrayList GetReferencedCSharpProjects()
		{
			return new ArrayList();
		}


		/// <summary>
		/// Matching is by reference identity against the subclass's referenced project list.
		/// </summary>
		public bool HasReferenceTo(ProjectElement projectElement) 
		{
			foreach(ProjectElement referencedProject in GetReferencedProjectElements()) 
			{
				if (referencedProject == projectElement) 
					return true;
			}
			return false;
		}
	
		public virtual string ActiveConfigurationName 
		{
			get 
			{
				return string.Empty;
			}
		}


		public virtual string ModelProjectConfigurationName 
		{
			get 
			{
				return string.Empty;
			}
		}

		public ImportsSourceFileElement ImportsElement
		{
			get
			{
				// Returns the existing imports child if there is one. Otherwise it creates
				// "__ProjectImports.vb" and adds it as a child, so later calls find that same
				// instance.
				foreach(StructuralElement child in this.GetChildren())
				{
					ImportsSourceFileElement importsElement = child as ImportsSourceFileElement;
					if (importsElement!=null)
						return importsElement;
				}

				ImportsSourceFileElement importsFile = new ImportsSourceFileElement("__ProjectImports.vb");
				this.AddChild(importsFile);
				return importsFile;
			}
		}

		public abstract string RootNamespace 
		{
			get;
		}

		public abstract string[] Imports
		{
			get;
		}

		public abstract Hashtable GetConfigurationProperties(string configurationName);

		public virtual bool Validate() 
		{
			return false;
		}

		public virtual void Reset() 
		{
			_typeDatabase.Reset();
		}

		/// <summary>
		/// With an absolute path, the path is matched against FilePath; otherwise it is matched
		/// against Name. Both comparisons ignore case. The result is true only when the matching
		/// file's last parse was not Success. Non-VS files and the no-match case give false.
		/// </summary>
		public bool IsParseFailedForFile(string filePath, bool isAbsolutePath) 
		{
			foreach (StructuralElement element in this.GetChildren())
			{
				// Every child is cast to SourceFileElement outside the try, so a child of another
				// type throws here.
				SourceFileElement sourceFile = (SourceFileElement)element;
				VSSourceFileElement vssourceFile = sourceFile as VSSourceFileElement;
				if (vssourceFile!=null)
				{
					try 
					{
						if (isAbsolutePath) 
						{
							if (0 != string.Compare(vssourceFile.FilePath, filePath, true)) 
								continue;
							// A file that has never been parsed has a null LastParseResult; the
							// exception that follows is reported by the catch, and the search
							// continues.
							return !vssourceFile.LastParseResult.IsInputValid;
						} 
						else 
						{
							if (0 == string.Compare(vssourceFile.Name, filePath, true))
								return !vssourceFile.LastParseResult.IsInputValid;
						}
					}
					catch (Exception e)
					{
						ReportBug(e);
					}
				}
			}
			return false;
		}

		public virtual LangElement GetLangElementForSelection(EnvDTE.Document document)
		{
			return null;
		}
	}
}
