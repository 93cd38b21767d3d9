/*
 * Abstract base for a source file node that parses through its project's parser. The parse outcome
 * is kept in LastParseResult and an invalid input is reported. The parsed form is read back as the
 * file's single LangCompUnit child. CompUnit enforces that shape: it returns null when there are
 * no children and throws when there are several or the child is not a compilation unit.
 * TopLevelTypes and FindTypeByFullName build on CompUnit and give an empty collection or null for
 * a file without one. Subclasses supply the text and the code generation and flush behaviour.
 */
using System;
using System.Runtime.InteropServices;
using EnvDTE;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	[Guid("D7A9A18E-6466-4b49-8521-470BC4EA6D55")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class SourceFileElement : StructuralElement
	{
		private ParseResult _lastParseResult;

		public abstract TextManager TextManager 
		{
			get;
		}

		public SourceFileElement(string name) : this(null, name) { }
		
		public SourceFileElement(CodeServicesManager manager, string name) : base(manager, name) {}

		public ParseResult Parse() 
		{
			ILanguageParser parser = this.ProjectElement.Parser;
			ParseResult parseResult = parser.Parse(this);
			// The result is stored before the error report, because the report reads the message
			// back through LastParseResult. Before the first Parse, LastParseResult is null.
			_lastParseResult = parseResult;
			if (!parseResult.IsInputValid) 
			{
				ReportBug("Parsing error in file " + this.Name + " : " + this.LastParseResult.ErrorMessage);
			}
			return parseResult;
		}

		#region Read-Only Public Properties
		
		public ParseResult LastParseResult 
		{
			get 
			{
				return _lastParseResult;
			}
		}

		public TextRange FileText 
		{
			get 
			{
				// Returns the whole-text range from the subclass's TextManager.
				return this.TextManager.All();
			}
		}
		
		public LangCompUnit CompUnit 
		{
			get 
			{
				StructuralElement[] children = this.GetChildren();
				if (children.Length < 1) 
					return null;
				if (children.Length > 1) 
					throw new CodeServicesException("Internal Error: SourceFileElement " + this.Name + " has multiple children.");
				else 
				{
					LangCompUnit compUnit = children[0] as LangCompUnit;
					if (compUnit == null) 
						throw new CodeServicesException("Internal Error: SourceFileElement " + this.Name + " has a child which is not of type LangCompUnit.");
					return compUnit;
				}
			}
		}
		
		public StructuralElements TopLevelTypes 
		{
			get 
			{
				LangCompUnit compUnit = this.CompUnit;
				if (compUnit != null) 
					return compUnit.TopLevelTypes;
				else 
					return new StructuralElements();
			}
		}
		#endregion

		#region Public Methods
		public abstract void GenerateCode();

		public abstract void Flush();

		public virtual void BrowseCode(LangElement langElement)
		{
			this.ReportLog("BrowseCode not supported by LangElement " + langElement.Name);
		}

		public virtual bool IsValid(ProjectItem dteProjectItem) 
		{
			return false;
		}

		public LangType FindTypeByFullName(string fullName) 
		{
			// The one-argument overload always matches case-insensitively.
			return this.FindTypeByFullName(fullName, true);
		}
		
		public LangType FindTypeByFullName(string fullName, bool ignoreCase) 
		{
			LangCompUnit compUnit = this.CompUnit;
			if (compUnit != null) 
				return compUnit.FindTypeByFullName(fullName, ignoreCase);
			else 
				return null;
		}
		#endregion
	}
}
