/*
 * Models an include statement whose source text comes from an IIncludeWriter; the writer must be
 * set, through the constructor or Writer, before DoCodeString runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[Guid("ABD5671F-274F-4649-8947-90319D67894A")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangInclude : LangElement
	{
    private IIncludeWriter _writer = null;

    public LangInclude(ElementState state) : base(state) { }

    public LangInclude(ElementState state, IIncludeWriter writer) : this(state)
    {
      Writer = writer;
    }

    #region Inherited
    /// <summary>Include statements are public and can't be hidden</summary>
    public override Access Access
    {
      get { return Access.PublicAccess; }
      set { }
    }
    #endregion

    public IIncludeWriter Writer
    {
      get { return _writer; }
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }	

    /// <summary>
    /// Uses the runtime type name, so an include named Foo prints as "[LangInclude] Foo".
    /// </summary>
    public override string ToString()
    {
      return "[" + GetType().Name + "] " + Name;
    }

    protected override void DoCodeString(StringBuilder code)
    {
      _writer.GenerateInclude(code);
    }
  }
}
