namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	using System;
	using System.Runtime.InteropServices;
	using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

	[Guid("F84505C4-8853-45c9-B237-0CFAA46A45C9"),
	ClassInterface(ClassInterfaceType.AutoDual)]
	public class BaseWriter : ElementWriter, IBaseWriter
	{
		/// <summary>
		/// Keyword is non-empty only for the first base in a clause, and the end of line only for
		/// the last, so IsFirst and IsLast derive from them.
		/// </summary>
		private TextRange		_keyword = TextRange.Nil;
		private TextRange		_precedingComma = TextRange.Nil;
		private TextRange		_followingEndLine = TextRange.Nil;
		private LangBase		_owner = null;

		public BaseWriter()
		{
		}

		public LangBase Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
				base.Owner = _owner;
			}
		}

		public void GenerateBase(System.Text.StringBuilder code)
		{
			// A base reference that has moved cannot be generated here and throws instead.
			MoveNotPermitted();
			code.Append(Owner.Name);
		}

		public TextRange WhereKeyword
		{
			get { return _keyword; }
			set { _keyword = value; }
		}

		public TextRange WhereComma
		{
			get { return _precedingComma; }
			set { _precedingComma = value; }
		}

		public TextRange WhereEndLine
		{
			get { return _followingEndLine; }
			set { _followingEndLine = value; }
		}

		public bool IsFirst
		{
			// An empty keyword range means this entry follows a comma in a shared clause.
			get { return !_keyword.IsEmpty(); }
		}

		public bool IsLast
		{
			get { return !_followingEndLine.IsEmpty(); }
		}

		/// <summary>
		/// Called when this entry, not the first of its clause, is removed from the bases: if it was
		/// the last, the entry before it now ends the clause.
		/// </summary>
		public void HandOnEndLine(StructuralElements bases)
		{
			if (IsLast)
				((BaseWriter)((LangBase)bases[bases.IndexOf(Owner) - 1]).Writer).WhereEndLine = _followingEndLine;
		}
	}
}
