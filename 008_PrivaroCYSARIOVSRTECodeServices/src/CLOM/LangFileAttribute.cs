/*
 * Models a file-level attribute that targets either the assembly or the module, kept as one
 * boolean so the two targets exclude each other. Text generation and source edits go to an
 * IFileAttributeWriter, which the Writer setter binds to this element as owner.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
  [Guid("372F8AF2-1845-47cd-AFF8-8BF201D66914")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangFileAttribute : LangElement
	{
    private bool _isAssembly;

    private IFileAttributeWriter _writer = null;

    public LangFileAttribute(ElementState state) : base(state) { }

    public LangFileAttribute(ElementState state, IFileAttributeWriter writer) : this(state)
    {
      Writer = writer;
    }

		/// <summary>
		/// Specifies if this is an assembly attribute.
		/// </summary>
		public bool IsAssembly
		{
      get { return _isAssembly; }
      set 
      { 
        // Nothing happens when the value is unchanged; otherwise the writer is told first, only
        // while Synching() returns true, and the field is updated either way.
        if (value != _isAssembly) 
        {
          if(Synching()) _writer.SetAssembly(value);
          _isAssembly = value;
        }
      }
		}

		/// <summary>
		/// Specifies if this is a module attribute.
		/// </summary>
    public bool IsModule
    {
      // IsModule has no state of its own, so setting IsModule true sets IsAssembly false.
      get { return !_isAssembly; }
      set { IsAssembly = !value; }
    }

    #region Inherited
      /// <summary>Any attribute is public and can't be hidden</summary>
    public override Access Access 
    {
      get { return Access.PublicAccess; }
      set { }
    }
    #endregion

    public IFileAttributeWriter Writer
    {
      get { return _writer; }
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }	

    protected override void DoCodeString(StringBuilder code)
    {
      _writer.GenerateFileAttribute(code);
    }

  }
}
