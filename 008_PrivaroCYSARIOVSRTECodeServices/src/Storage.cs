using System;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	// First element in history list is a nil init dummy. Subsequent elements in history list identify posterior modifications of the text.	
	[Guid("371CD813-C428-4bc6-AC24-606A32FF20F5")]
	public class TextManager
	{
		/// <summary>
		/// History records are indexed by version. Slot 0 is the dummy added by Initialize, so
		/// record i describes the change that produced version i, and a TextRef replays records
		/// after its own version to catch up.
		/// </summary>
		const char LF = '\n', CR = '\r';

		// Collection is 1 based
		ArrayList _history;
		int _version = 0;
		bool _modified = false;
		System.Text.StringBuilder _text = null;
		string _myId = System.Guid.NewGuid().ToString();

		public TextManager() {}
		public TextManager(string s) {Initialize(s);}

		public int Version {get {return _version;}}
		public bool Modified {get {return _modified;} set {_modified = value;}}
		public int Length {get {return _text.Length;}}

		public void Initialize(string s)
		{
			// A manager can be initialized only once. Re-initializing would discard the history
			// that existing TextRefs rely on.
			if (_text != null)
				throw new TextManagerException("Error: Attempting to initialize a TextManager which has already been initialized.");
			
			_text = new StringBuilder(s);
			Modified = false;
			_version = 0;
			_history = new ArrayList();
			// initialize with a nil element
			_history.Add(new HistoryRecord());
		}

		// insert new string into text at the reference point given
		public TextRef Insert(TextRef where, string newString)
		{
			// The returned ref sits at the start of the new text. Refs made earlier at that same
			// position are pushed past it: inserting "ab" at 5 returns 5, and an older ref at 5
			// becomes 7.
			return InternalInsert(where, newString, false);
		}

		// insert new string into text at the reference point given and adjust the reference to the next
		// character after the insert
		public TextRef InsertAndAdjust(TextRef where, string newString)
		{
			// The returned ref sits just after the new text, while older refs at the insertion
			// point stay in front of it: inserting "ab" at 5 returns 7, and an older ref at 5
			// stays 5.
			return InternalInsert(where, newString, true);
		}

		// Erase all the characters referred to by the given text region.
		public void Erase(TextRange textRange)
		{
			// Validate must come first. It normalizes the range's refs, and Length below is
			// computed from their current indices.
			textRange.Validate(this);
			if (textRange.IsEmpty())
				return;

			_text.Remove(textRange.Begin.Index, textRange.Length);
			// After this, refs inside the erased span become invalid, a ref at its start stays
			// put, and refs at or past its end move back. Erasing 3 chars at 4 leaves 4 as 4,
			// makes 5 and 6 invalid, and turns 7 into 4.
			HistoryRecord hr = new HistoryRecord(OperationType.Erase, textRange.Begin.Index, textRange.Length);
			int index = _history.Add(hr);
			_version++;
			Modified = true;
			VerifyHistoryIndex(index);
		}


		// Replace the given text range with a new string. End > Begin.
		public TextRange Replace(TextRange textRange, string newString)
		{
			textRange.Validate(this);
			if (newString == null)
			{
				throw new TextManagerException("TextManager.Replace(): Invalid parameter: newString is null.");
			}

			// An erase never moves a ref at the start of the erased span, so begin still marks
			// where the new text goes.
			TextRef begin = textRange.Begin;
			Erase(textRange);

			if (newString.Equals(string.Empty))
			{
				return new TextRange(begin, begin);
			}
			else
			{
				// Uses the adjusting insert so begin stays in front of the new text and the
				// returned ref ends up after it.
				TextRef end = InsertAndAdjust(begin, newString);
				return new TextRange(begin, end);
			}
		}

		private string DumpRange(TextRange tr)
		{
			StringBuilder sb = new StringBuilder();

			TextRef first = tr.Begin, second = tr.End, it = first;

			for (; it < second; it++)
			{
				char curch = it.getChar();
				switch(curch)
				{
					case LF:
						sb.Append('1');
						break;

					case CR:
						sb.Append('2');
						break;

					case '\t':
						sb.Append('3');
						break;

					case  ' ':
						sb.Append('4');
						break;

					default:
						sb.Append(curch);
						break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Prefixes each line of the range with commentSymbols. Continuation lines are indented by
		/// up to the first line's column, so the commented block stays aligned.
		/// </summary>
		public void CommentOut(TextRange textRange, string commentSymbols)
		{
			textRange.Validate(this);
			if (textRange.IsEmpty())
				return;

			TextRef begin = textRange.Begin;
			TextRef end = textRange.End;
			DumpRange(textRange);

			// find the beginning of current line
			TextRef lineStart = begin;
			// Counts the characters between the previous line feed and begin, excluding the one
			// just before begin. It is the maximum whitespace skipped on later lines.
			int howmanyspaces = 0;
			string replacechar;

			if (lineStart.AtBegin())
				 replacechar = string.Empty;
			else
			{
				lineStart--;
				while (lineStart.getChar() != LF && !lineStart.AtBegin())
				{
					lineStart--;
					howmanyspaces++;
				}

				// The text from the start of the first line up to begin is reused as the prefix
				// for blank lines.
				replacechar = Image(new TextRange(++lineStart, begin));
			}
			 

			lineStart = begin;
			// insert comment tags
			Insert(lineStart, commentSymbols);

			// move to next line
			try
			{
				// end is normalized on each comparison, so the inserts made inside the loop keep
				// it pointing at the end of the original range.
				while (!lineStart.Equals(end))
				{

					//if curr char is a '\n' set it to ' ' and insert a comment symbol otherwise
					if (lineStart.getChar().Equals(LF))
					{
						lineStart++;
						if (lineStart.Equals(end))
						{
							// found a last empty line ... nothing to do
							break;
						}
						
						char a = lineStart.getChar();

						// A line feed followed directly by CR is a blank line. It gets the first
						// line's prefix and then the comment, so the symbols line up with the
						// other lines.
						if (a == CR)
						{
							// After the first insert, lineStart is pushed past the prefix, so the
							// comment symbols land after it.
							Insert(lineStart, replacechar);
							Insert(lineStart, commentSymbols);
						}
						else
						{
							// Skips at most howmanyspaces whitespace characters and stops at the
							// first non-blank, so lines that are indented less are still commented
							// at their text.
							for (int i = 0; i < howmanyspaces; i++)
							{
								if (lineStart.Equals(end) || lineStart.getChar() == CR || lineStart.getChar() == LF || Char.IsWhiteSpace(lineStart.getChar()) == false)
									break;
								else
									lineStart++;
							}
							Insert(lineStart, commentSymbols);
						}
					}
					else
						lineStart++;
				}

				// finally outside comment region insert an extra line feed and CR
				Insert(lineStart, "\r\n\r\n");

			}
			catch (Exception e)
			{
				throw new TextManagerException("TextManager.CommentOut(): Internal Error: Error in manipulating character positions.", e);
			}
		}

		public void EraseOrCommentOut(TextRange textRange, string commentSymbols, bool commentOut)
		{
			if (commentOut)
			{
				CommentOut(textRange, commentSymbols);
			}
			else
			{
				Erase(textRange);
			}
			
		}

		public TextRef Move(TextRef to, TextRange from)
		{
			// Must be called on the manager that owns the source range, because ExternalMove
			// validates from against this.
			return (to.TextManager == from.Begin.TextManager)? (InternalMove(to, from, false)):(ExternalMove(to, from, false));
		}

		public TextRef MoveAndAdjust(TextRef to, TextRange from)
		{
			return (to.TextManager == from.Begin.TextManager)? (InternalMove(to, from, true)):(ExternalMove(to, from, true));
		}

		public TextRef Begin()
		{
			return new TextRef(this, 0);
		}

		public TextRef End()
		{
			return new TextRef(this, _text.Length);
		}

		public TextRange All()
		{
			return new TextRange(Begin(), End());
		}

		public char CharAt(TextRef textRef)
		{
			textRef.Validate(this);
			return _text[textRef.Index];
		}

		public string Image(TextRange textRange)
		{
			textRange.Validate(this);
			return _text.ToString(textRange.Begin.Index, textRange.Length);
		}

		public string Image()
		{
			return Image(All());
		}

		public bool isValid(TextRef textRef)
		{
			return textRef.Validate(this);
		}

		internal HistoryRecord GetHistoryRecord(int index)
		{
			return (HistoryRecord) _history[index];
		}
		
		private TextRef InternalInsert(TextRef where, string newString, bool adjust)
		{
			where.Validate(this);
			if (newString.Length == 0)
				return where;

			int newIndex;
			OperationType newOp;
			if (adjust)
			{
				newIndex = where.Index + newString.Length;
				newOp = OperationType.InsertAndAdjust;
			}
			else
			{
				newIndex = where.Index;
				newOp = OperationType.Insert;
			}
			
			_text.Insert(where.Index, newString);

			HistoryRecord hr = new HistoryRecord(newOp, 
												 where.Index, 
												 newString.Length);
			int index = _history.Add(hr);

			_version++;
			Modified = true;
			VerifyHistoryIndex(index);
			return new TextRef(this, newIndex);
		}

		private TextRef InternalMove(TextRef to, TextRange from, bool adjust)
		{
			from.Validate(this);
			// Moving to either edge of the range leaves the text unchanged, so these cases are
			// no-ops.
			if (from.IsEmpty() || to.Equals(from.Begin) || to.Equals(from.End))
				return to;
			
			// A destination strictly inside the source range has no meaning once the range has
			// been cut out.
			if (to.Index > from.Begin.Index && to.Index < (from.Begin.Index + from.Length))
				throw new TextManagerException("Invalid TextRef for a move operation.");

			// need this temp var since there are two cases, depending on
			// where the move is relative to the original location of
			// the text, and I don't want to present two things for the caller
			// for adjust one is where the data originally sits after
			// the move (i.e. where the data moves *from*) and one is where it
			// ends up (where it moves *to*), one of these is needed for the
			// history list and the other is for the adjust.
			int where;
			// When the destination lies after the source, removing the source first shifts it left
			// by the source length. Moving [2,5) to 8 therefore inserts at 5.
			if (to.Index > from.Begin.Index)
				where = to.Index - from.Length;
			else
				where = to.Index;

			int index;
			OperationType newOp;
			if (adjust)
			{
				index = where + from.Length;
				newOp = OperationType.MoveAndAdjust;
			}
			else
			{
				index = where;
				newOp = OperationType.Move;
			}

			string temp = _text.ToString(from.Begin.Index, from.Length);

			// Below we are doing a remove and insert.
			_text.Remove(from.Begin.Index, from.Length);
			_text.Insert(where, temp);

			// The record keeps the destination and source in pre-move coordinates; Normalize
			// relies on that form.
			HistoryRecord hr = new HistoryRecord(newOp, 
												 to.Index, 
												 from.Begin.Index,
												 from.Length);
			int historyIndex = _history.Add(hr);

			_version++;
			Modified = true;
			VerifyHistoryIndex(historyIndex);

			return new TextRef(this, index);
		}

		// moving to a different text manager, the source of the move is
		// the current text manager (since this is the text we are moving from)
		private TextRef ExternalMove(TextRef to, TextRange from, bool adjust)
		{
			from.Validate(this);

			TextManager to_textManager = to.TextManager;

			if (from.IsEmpty())
				return to;

			// save the erased string, and insert it in the appropriate
			// textmanager
			string erasedString = _text.ToString(from.Begin.Index, from.Length);
			to.Validate(to_textManager);
			// The text is cut before the insert into the target. That insert creates its own
			// history record over there.
			_text.Remove(from.Begin.Index, from.Length);
			TextRef endRef;
			if (adjust)
				endRef = to_textManager.InsertAndAdjust(to, erasedString);
			else
				endRef = to_textManager.Insert(to, erasedString);
			

			// the history info for the *source* text manager reflects
			// the deletion that we did for this transfer operation.
			HistoryRecord hr = new HistoryRecord(OperationType.Export, 
												 to.Index,
												 from.Begin.Index, 
												 from.Length,
												 to_textManager,		// target text manager for export
												 to_textManager.Version);
			int index = _history.Add(hr);

			_version++;
			Modified = true;
			VerifyHistoryIndex(index);
			return endRef;
		}

		// helper to make sure indices of the history list and the version number
		// are in sync.
		private void VerifyHistoryIndex(int index)
		{
			// Every change must add exactly one record and one version. If they fall out of step,
			// Normalize would replay the wrong records.
			if (index != _version)
				throw new TextManagerException("Version number and index in history list do not match");
		}
	}

	// a structure to keep track of where we are in the text
	[Guid("90CEE85F-B108-49d2-8E23-5FF908742FBC")]
	public struct TextRef
	{
		// the version keeps track of what version of the text this
		// refers to. If the text changes, we update the index
		private int _version;
		private TextManager _textManager;
		private int _index;
		private bool _isValid;
		private static TextRef _nil = new TextRef();

		public bool Equals(TextRef textRef)
		{
			this.Normalize();
			textRef.Normalize();
			// Both sides are brought to the current version first, so refs created at different
			// versions compare by their current position.
			return (_version == textRef.Version && _textManager == textRef.TextManager && _index == textRef.Index);
		}

		public bool AtBegin()
		{
			Normalize();
			return (_index == 0)? true:false;
		}

		public bool IsNil()
		{
			return (_textManager == null);
		}

		public char getChar()
		{
			return _textManager.CharAt(this);
		}

		/// <summary>
		/// The index is not range-checked here; Validate catches a position outside 0..Length when
		/// the ref is next used.
		/// </summary>
		public static TextRef operator++(TextRef textRef)
		{
			textRef.Normalize();
			textRef._index++;
			return textRef;
		}

		public static TextRef operator--(TextRef textRef)
		{
			textRef.Normalize();
			textRef._index--;
			return textRef;
		}

		public static TextRef operator+(TextRef textRef, int n)
		{
			textRef.Normalize();
			textRef._index += n;
			return textRef;
		}

		public static TextRef operator-(TextRef textRef, int n)
		{
			textRef.Normalize();
			textRef._index -= n;
			return textRef;
		}

		public static bool operator>(TextRef a, TextRef b)
		{
			// Positions in different managers cannot be ordered, so comparing them throws.
			if (a.TextManager != b.TextManager)
				throw new TextManagerException("The two TextRefs specified as operands refer to two different TextManagers.");
			
			a.Normalize();
			b.Normalize();
			return (a._index > b._index);
		}

		public static bool operator>=(TextRef a, TextRef b)
		{
			if (a.TextManager != b.TextManager)
				throw new TextManagerException("The two TextRefs specified as operands refer to two different TextManagers.");
			
			a.Normalize();
			b.Normalize();
			return (a._index >= b._index);
		}

		public static bool operator<=(TextRef a, TextRef b)
		{
			return (b >= a);
		}

		public static bool operator<(TextRef a, TextRef b)
		{
			return (b > a);
		}

		public int OffsetWithoutLinefeed()
		{
			// NOTE! this function computes the offset as if
			// there were no cr/lf's in the code

			Normalize();
			string text = _textManager.Image();

			int numRemoved = 0;
			int where = text.IndexOf('\n', 0, _index);
			while (where >= 0 && where < _index)
			{
				numRemoved++;
				where = text.IndexOf('\n', where+1, _index - (where+1));
			}

			// The result is 1-based: in "ab\ncd", index 4 has one line feed before it and gives 4.
			return _index - numRemoved + 1;
		}

		public static TextRef Nil
		{
			get
			{
				return _nil;
			}
		}

		internal TextManager TextManager
		{
			get
			{
				return _textManager;
			}
		}

		internal int Version 
		{
			get
			{
				return _version;
			}
		}

		internal int Index 
		{
			get
			{
				return _index;
			}
		}

		// adjust the index based on any text changes since we were incremented/decremented
		// to this location. 
		internal void Normalize()
		{
			// Once a ref has fallen inside erased text it stays invalid. Validate then rejects it.
			if (!_isValid || _textManager == null)
				return;
			
			// check for a version change. If there is none, we are done.
			if (_version == _textManager.Version)
				return;

			for (int i = _version + 1; i <= _textManager.Version; i++)
			{
				HistoryRecord hr;
				hr = _textManager.GetHistoryRecord(i);
				int op_index = hr.OperationIndex;
				int op_length = hr.OperationLength;
				switch (hr.Operation)
				{
					case OperationType.Insert:
						// Insert pushes a ref sitting exactly at the insertion point;
						// InsertAndAdjust below leaves it in front.
						if (_index >= op_index)
							_index += op_length;
						break;
					case OperationType.InsertAndAdjust:
						if (_index > op_index)
							_index += op_length;
						break;
					case OperationType.Erase:
						if (_index > op_index)
						{
							if (_index < op_index + op_length)
								_isValid = false;
							else
								_index -= op_length;
						}
						break;
					case OperationType.Move:
					case OperationType.MoveAndAdjust:
					{
						// in this section we are adjusting the position of the
						// index when text is moved.
						int start = op_index;
						int first = hr.MoveIndex;
						int last = first + op_length;
						
						// Destination before source: refs in [start, first) move right by the
						// moved length, and refs in the moved text move left by first - start. A
						// plain Move also pushes a ref at the destination past the moved text.
						if (start < first)
						{
							if (hr.Operation == OperationType.Move && start == _index)
								_index += last - first;
							else if (start < _index && _index < first)
								_index += last - first;
							else if ((first <= _index) && (_index < last))
								_index -= first - start;
						}
						else if (first < start)
						{
							// Destination after source: refs in [last, start) move left by the
							// length, and refs in the moved text move right by start - last.
							if (last <= _index && _index < start)
								_index -= last - first;
							else if ((first <= _index) && (_index < last))
								_index += start - last;
						}
						break;
					}
					case OperationType.Export:
					{
						int start = op_index;
						int first = hr.MoveIndex;
						int last = first + op_length;

						// Refs inside the exported span, including one at its start, move to the
						// target manager at the matching offset. They then replay that manager's
						// later history recursively and stop processing this one.
						if (_index >= first)
						{
							if (_index < last)
							{
								_textManager = hr.TargetTextManager;
								_index += start - first;
								_version = hr.TargetVersion;
								Normalize();
								return;
							}
							else
								_index -= op_length;
						}
						break;
					}
					default:
						throw new TextManagerException("Internal Error: Invalid case in TextRef.Normalize()");
				}
		
				// The version is stored per record, so an exception part-way leaves the ref
				// consistent with the records already applied.
				_version = i;
			}
		}

		internal bool Validate(TextManager textManager)
		{
			if (IsNil())
				throw new TextManagerException("Nil TextRef");
			Normalize();
			// Length is allowed as an index because End() refers to the position after the last
			// character.
			if (!_isValid || textManager != _textManager || _index < 0 || _index > _textManager.Length)
			{
				throw new TextManagerException("Invalid TextRef");
			}
			return true;
		}

		internal TextRef(TextManager textManager, int index)
		{
			_index = index;
			_textManager = textManager;
			if (textManager != null)
				_version = textManager.Version;
			else
				_version = -1;
			_isValid = true;
		}
	}


	[Guid("D034CC8A-CE4A-4ea9-A3A0-55C07D0B45B5")]
	public struct TextRange
	{
		private TextRef _begin;
		private TextRef _end;
		private static TextRange _nil = new TextRange();

		public TextRef Begin {get {return _begin;}}
		public TextRef End {get {return _end;}}

		public bool IsEmpty()
		{
			return Length == 0;
		}

		public bool Equals(TextRange tr)
		{
			return (Begin.Equals(tr.Begin) && End.Equals(tr.End));
		}
		
		public  void Validate(TextManager textManager)
		{
			try
			{
				_begin.Validate(textManager);
				_end.Validate(textManager);
			}
			catch (Exception e)
			{
				throw new TextManagerException("Invalid TextRange", e);
			}
			if (_begin.Index > _end.Index)
			{
				throw new TextManagerException("Invalid TextRange: Begin index is beyond end index.");
			}
		}

		public int Length
		{
			get
			{
				// Uses the stored indices without normalizing. After the text changes it is only
				// current once Validate or the constructor has normalized the refs.
				return _end.Index - _begin.Index;
			}
		}

		public TextRef Move(TextRef to)
		{
			return Begin.TextManager.Move(to, this);
		}

		public TextRange(TextRef begin, TextRef end)
		{
			if (begin.TextManager != end.TextManager)
				throw new TextManagerException("Error: incompatible TextRefs specified in TextRange constructor");
			
			begin.Normalize();
			end.Normalize();
			
			_begin = begin;
			_end = end;

			// A nil end makes the whole range nil, so IsNil, which looks only at begin, reports
			// it.
			if (_end.IsNil())
			{
				_begin = _end;
			}
			if (!_begin.IsNil() && _begin.Index > _end.Index)
			{
				throw new TextManagerException("Error: End TextRef is earlier than begin TextRef in TextRange constructor.");
			}
		}

		public string Image
		{
			get
			{
				if (_begin.IsNil())
				{
					return null;
				}
				return _begin.TextManager.Image(this);
			}
		}

		public bool IsNil()
		{
			return (_begin.IsNil());
		}
		
		public static TextRange Nil
		{
			get
			{
				return _nil;
			}
		}
	}

	[Guid("1151EFDE-6BEB-4f28-B843-23A5E86C3095")]
	public struct TextInfo
	{
		public string Name;
		public TextRange Where;
		private static TextInfo _nil = new TextInfo();

		public TextInfo(string n, TextRange w) {Name = n; Where = w;}

		public bool Equals(TextInfo ti)
		{
			return Name.Equals(ti.Name) && Where.Equals(ti.Where);
		}
		
		public static TextInfo Nil
		{
			get
			{
				return _nil;
			}
		}
		
		public bool IsNil()
		{
			// Nil only when both the name and the range are nil.
			return (Name == null && Where.IsNil());
		}
	}

	// a struct to keep track of what operations we have performed on the text
	internal struct HistoryRecord
	{
		// operation type performed
		private OperationType _opType;
		/// <summary>
		/// For Insert and Erase this is the position of the change. For Move and Export it is the
		/// destination index before the operation.
		/// </summary>
		private int _index;
		// MoveIndex used for Move, MoveAndAdjust, and Export operations
		private int _moveIndex;
		private int _length;
		// TargetTextManager used for Export operations
		private TextManager _targetTextManager;
		// TargetVersion used for Export operations
		private int _targetVersion;
		
		internal OperationType Operation 
		{
			get 
			{
				return _opType;
			}
		}

		internal int OperationIndex 
		{
			get 
			{
				return _index;
			}
		}

		internal int OperationLength 
		{
			get 
			{
				return _length;
			}
		}

		internal int MoveIndex 
		{
			get 
			{
				return _moveIndex;
			}
		}

		internal TextManager TargetTextManager
		{
			get 
			{
				return _targetTextManager;
			}
		}

		internal int TargetVersion
		{
			get 
			{
				return _targetVersion;
			}
		}

		public HistoryRecord(OperationType operationType, int index, int length)
		{
			_opType = operationType;
			_index = index;
			_moveIndex = -1;
			_length = length;
			_targetTextManager = null;
			_targetVersion = -1;
		}

		public HistoryRecord(OperationType operationType, int index, int moveIndex, int length)
		{
			_opType = operationType;
			_index = index;
			_moveIndex = moveIndex;
			_length = length;
			_targetTextManager = null;
			_targetVersion = -1;
		}

		public HistoryRecord(OperationType operationType, int index, int moveIndex, int length, TextManager targetTextManager, int targetVersion)
		{
			_opType = operationType;
			_index = index;
			_moveIndex = moveIndex;
			_length = length;
			_targetTextManager = targetTextManager;
			_targetVersion = targetVersion;
		}

		
	}
}
