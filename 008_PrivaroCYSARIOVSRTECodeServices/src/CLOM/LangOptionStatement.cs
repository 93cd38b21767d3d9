/*
 * Models an option statement with a free-text argument; its source text comes from the
 * IOptionStatementWriter set through Writer, which this element then owns.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[Guid("3369584F-0022-4a87-8AC1-3463E205BE78")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangOptionStatement : LangElement
	{
    private string _argument;

    private IOptionStatementWriter _writer;

    public LangOptionStatement(ElementState state) : base(state) { }

    public LangOptionStatement(ElementState state, IOptionStatementWriter writer) : this(state)
    {
      Writer = writer;
    }

    /// <summary>
    /// The the right hand side of the option-statement. May be <code>null</code>.
    /// </summary>
    public string Argument
    {
      get { return _argument; }
      // The argument is kept only in this element; no writer method receives it here.
      set { Synching(); _argument = value; }
    }

    #region Inherited
    /// <summary>Option Statements are public and can't be hidden</summary>
    public override Access Access
    {
      // Always public; the setter discards its value.
      get { return Access.PublicAccess; }
      set { }
    }
    #endregion

    public IOptionStatementWriter Writer
    {
      get { return _writer; }
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }	

    protected override void DoCodeString(StringBuilder code)
    {
      _writer.GenerateOptionStatement(code);
    }
  }
}
