/*
 * Parses Visual Basic source into language elements in two passes. First a preprocessor pass
 * rewrites the file text using the active configuration's conditional constants. Then a
 * grammar-driven parser turns that text into elements placed under a new compilation unit.
 * VBParser.Parse sets the order: it attaches the unit to the source file, preprocesses a copy of
 * the text, and runs VBYacc only when preprocessing did not report an error. VBStackElement
 * carries a parsed item, its text offsets and a lazily created list on the parser stack.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser
{
  /// <summary>
  /// AutoDual makes COM generate a dual class interface from the public members, and the GUID fixes
  /// the class identity COM clients see.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual),
  System.Runtime.InteropServices.GuidAttribute("9A7E79D6-8B47-4ac7-9BAF-22DB356C8C5C")]
  public class VBParser : ILanguageParser
  {
    #region ILanguageParser Members

    public ParseResult Parse(SourceFileElement sourceFile)
    {
      // The unit is attached before any parsing, so it stays a child of the source file even when
      // a later stage fails and the method returns early.
      LangCompUnit compUnit = new LangCompUnit(new CompUnitWriter(sourceFile.FileText));
      sourceFile.AddChild(compUnit);
      ParseResult result;

      StringBuilder preProcessedText;

      try
      {
        preProcessedText = new StringBuilder(sourceFile.FileText.Image);
        result = this.PreProcess(preProcessedText, sourceFile);
        if(result.Status==ParseStatus.ERROR)
          return result;
      }
      catch(Exception ex)
      {
        result = new ParseResult(ParseStatus.ERROR, ex.ToString());
        return result;        
      }

      // Failures from here on are reported as WARNING, not ERROR. Any elements added to the unit
      // before an exception stay in it.
      try
      {
        this._lexTable = new VBLexTable();
        VBYacc yaccObject = new VBYacc(this._yaccTable, this._lexTable, sourceFile.FileText, preProcessedText.ToString());
        // parse returns true on a syntax error. The items parsed so far are still added, and the
        // result becomes a WARNING naming the error place.
        bool parseError = yaccObject.parse();
        foreach (LangElement el in yaccObject.ParsedItems)
        {
          // Each element is finished with DoneCreatingFromCode before it joins the unit.
          el.DoneCreatingFromCode();
          compUnit.AddChild(el);
        }
        if (parseError)
          result = new ParseResult(ParseStatus.WARNING, "syntax error " + yaccObject.ErrorPlace);
        else
          result = new ParseResult(ParseStatus.OK);

        return result;
      }
      catch(Exception ex)
      {
        result = new ParseResult(ParseStatus.WARNING, ex.ToString());
        return result;
      }
    }
    public string Name
    {
      get
      {
        return "Visual Basic .NET parser";
      }
    }
    public Language Language
    {
      get { return Language.VisualBasic; }
    }
    public bool IsSupportedFileExtension(string fileName)
    {
      // The test is case-sensitive and checks only the ending, so "Form1.VB" is rejected.
      return (fileName.EndsWith(".vb"));
    }

    private ParseResult PreProcess(StringBuilder inputText, SourceFileElement sourceFileElement)
    {
      try
      {
        this._ppLexTable = new VBPreProcLexTable();
        string activeConfigurationName = sourceFileElement.ProjectElement.ModelProjectConfigurationName;
        Hashtable configurationProperties = sourceFileElement.ProjectElement.GetConfigurationProperties(activeConfigurationName);

        // CONFIG, DEBUG and TRACE go into the table passed to Process. DefineConstants are instead
        // turned into #Const source lines.
        ConstantTable consts = this.CreateConstantTable(activeConfigurationName, configurationProperties);
        string customConstants = this.GetCustomConstants(configurationProperties);
        
        // Prepending the constants as #Const directives lets the preprocessor grammar handle them
        // like ordinary source text.
        inputText.Insert(0, customConstants);

        VBPreProcLexClass lexObject = new VBPreProcLexClass(this._ppLexTable, new SSVParseLib.SSLexStringConsumer(inputText.ToString()));
        VBPreProcYaccClass yaccObject = new VBPreProcYaccClass(this._ppYaccTable, lexObject);
        // A preprocessor syntax error returns ERROR with no message, which makes Parse stop before
        // the main parser runs.
        bool parseError = yaccObject.parse();
        if (parseError)
          return new ParseResult(ParseStatus.ERROR);

        VBPreProcStackElement treeRoot = (VBPreProcStackElement)yaccObject.treeRoot();
        SourceFile processed = (SourceFile)treeRoot.Item;
        processed.Process(inputText, consts);
        // Removes as many leading characters as were inserted, so the caller gets text starting
        // where the file text did.
        inputText.Remove(0, customConstants.Length);
        
        return new ParseResult(ParseStatus.OK);
      }
      catch(Exception ex)
      {
        // The exception is reported to the source file element and also returned as an ERROR
        // result with its text.
        sourceFileElement.ReportBug(ex);

        return new ParseResult(ParseStatus.ERROR, "Exception in PreProcessor: " + ex.ToString());
      }
    }
    
    private ConstantTable CreateConstantTable(string activeConfigurationName, Hashtable configurationProperties)
    {
      ConstantTable result = new ConstantTable();

      // CONFIG is always defined. DEBUG and TRACE are defined only when their property keys exist,
      // and their stored values are passed on unchanged.
      result.Define("CONFIG", activeConfigurationName);
      if (configurationProperties.Contains("DefineDebug"))
        result.Define("DEBUG", configurationProperties["DefineDebug"]);
      if (configurationProperties.Contains("DefineTrace"))
        result.Define("TRACE", configurationProperties["DefineTrace"]);

      return result;
    }

    private string GetCustomConstants(Hashtable configurationProperties)
    {
      StringBuilder result = new StringBuilder();

      if (configurationProperties.Contains("DefineConstants"))
      {
        string customConstants = (string)configurationProperties["DefineConstants"];
        // A bare name such as "FOO" is defined as True. For "A=1, B = \"x\"" this yields
        // "#Const A = 1" and "#Const B = \"x\"".
        foreach (string customConstant in customConstants.Split(','))
        {
          // Only the first '=' splits the entry, so "A=B=C" gives name "A" and value "B=C".
          int sepIndex = customConstant.IndexOf('=');

          if (sepIndex != -1)
          {
            string name = customConstant.Substring(0, sepIndex).Trim();
            string value = customConstant.Substring(sepIndex + 1).Trim();

            result.Append("#Const " + name + " = " + value + "\n");
          }
          else if (customConstant.Trim() != "")
            result.Append("#Const " + customConstant.Trim() + " = True\n");
        }
      }
      return result.ToString();
    }
       
    public ILanguageFactory Factory
    {
      get { return this._vbFactory; }
    }


    #endregion

    /// <summary>
    /// The yacc and preprocessor yacc tables are built once per parser instance and reused. Both
    /// lex tables are rebuilt on each call.
    /// </summary>
    VBYaccTable _yaccTable = new VBYaccTable();
    private VBLexTable _lexTable;
    VBPreProcYaccTable _ppYaccTable = new VBPreProcYaccTable();
    private VBPreProcLexTable _ppLexTable;
    ILanguageFactory _vbFactory = new VBLanguageFactory();

  }

  [System.Runtime.InteropServices.GuidAttribute("C8D6A2D2-D10B-4a67-AD95-6BD9C21719FE")]
public class VBStackElement : SSVParseLib.SSYaccStackElement
{
	public VBStackElement() : base()
	{
	}
  public VBStackElement(Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangElement item) : this()
  {
    this._item = item;
  }

	/// <summary>
	/// NoSource marks an offset that no lexeme has set.
	/// </summary>
	public const int NoSource = -1;
	#region Has Source File
    private int _startOffset = NoSource;
	private int _endOffset = NoSource;
	
	public int StartOffset
	{
		get
		{
			return this._startOffset;
		}
		set
		{
			this._startOffset = value;
		}
	}

	public int EndOffset
	{
		get
		{
			return this._endOffset;
		}
		set
		{
			this._endOffset = value;
		}
	}

    private string _stringValue = null;
	public string StringValue
	{
		get
		{
			return this._stringValue;
		}
		set
		{
			this._stringValue = value;
		}
	}
	
    private LangElement _item = null;
    public LangElement Item
    {
      get { return this._item; }
      set { this._item = value; }
    }
    private ArrayList _list = null;
    public ArrayList List
    {
      get
      {
        // The list is created on first access, so List never returns null.
        if (this._list == null)
          this._list = new ArrayList();
        return this._list;
      }
    }

    public override void setLexeme(SSVParseLib.SSLexLexeme lex)
    {
      base.setLexeme(lex);

      // The end offset is exclusive: a lexeme at index 10 with length 4 gives 10 and 14.
      this._startOffset = lex.index();
      this._endOffset = lex.index() + lex.length();
    }
    #endregion

}
}
