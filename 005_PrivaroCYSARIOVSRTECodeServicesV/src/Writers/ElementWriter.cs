/*
 * Holds the shared state and text-editing logic behind each VB writer: the source ranges of an
 * element's attributes, modifiers, name, documentation and whole text, together with the in-memory
 * lists that mirror them. The owner's ElementState decides what is allowed: setters fed by parsing
 * demand CreatingFromCode, and edits reach the source text only in Stable, where Synching is true.
 * Generated code is built into a StringBuilder from these lists and from the VB token properties.
 * Insertion points are found by asking the parent's writer through AddChildWhere. Access is held
 * as _access and also as modifiers, and GetAccessFromModifiers, RemoveAccess and SetAccess
 * translate between the two.
 */
namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	using System;
	using System.Collections;
	using System.Text.RegularExpressions;
	using System.Runtime.InteropServices;
	using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

	/// <summary>
	/// Abstract base class for all VB writer objects
	/// </summary>
	[Guid("B6A7F53D-13E5-4a28-9B95-2197667F17D3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract partial class ElementWriter : IElementWriter
	{
		#region "VB Literal Strings and Chars"
		/// <summary>
		/// CommentSymbol is the prefix used when deleted code is commented out instead of erased;
		/// CrLf ends the lines these writers generate.
		/// </summary>
		protected const String CommentSymbol = "'";
		protected const String Cr = "\r";
		protected const String Lf = "\n";
		protected const String CrLf = Cr + Lf;
		protected const String EmptyString = "";
		protected const String Comma = ", ";
		protected const String Space = " ";
		#endregion

		#region "Fields"
		private ElementState		_state;
		private TextInfo			_docInfo		= TextInfo.Nil;
		/// <summary>
		/// Protected, because ClassWriter reads it to give an Unspecified access a default;
		/// Unspecified means no access keyword was parsed or set.
		/// </summary>
		protected Access			_access			= Access.Unspecified;
		private TextRange			_attributeRange;
		private TextRange			_nameRange;
		private TextRange			_elementRange	= TextRange.Nil;
		/// <summary>
		/// Both lists hold TextInfo entries, each pairing a token's text (Name) with its source
		/// range (Where), in the order they are written.
		/// </summary>
		private ArrayList			_attributes		= new ArrayList();
		private ArrayList			_modifiers		= new ArrayList();
		private LangElement			_owner			= null;
		private String				_rawDocComment	= String.Empty;
		/// <summary>
		/// Matches one comment line at a time: the prefix is leading blanks, a ' or rem in any
		/// case, and further blanks, and text is the rest of the line. For "  ' Hello", prefix is "
		/// ' " and text is "Hello".
		/// </summary>
		private Regex				_regexp			= new Regex(@"^(?<prefix>[ \t\f\v\p{Zs}]*('|rem)[ \t\f\v\p{Zs}]*)(?<text>.*)$",
																RegexOptions.Multiline
																| RegexOptions.IgnoreCase);
		#endregion

		#region "Constructor"
		protected ElementWriter()
		{
		}

		protected ElementWriter(ElementState state)
			: this()
		{
			_state = state;
		}
		#endregion

		#region "Public Properties, methods, and indexer"

		public LangElement Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
			}
		}

		public void GenerateAttributes(System.Text.StringBuilder code)
		{
			// With attributes A and B this writes "<A, B> "; with none it writes nothing, not even
			// "<>".
			if (_attributes.Count > 0)
			{
				code.Append("<");
				bool firstTime = true;
				foreach (TextInfo attribute in _attributes)
				{
					if (!firstTime)
						code.Append(Comma);
					firstTime = false;
					code.Append(attribute.Name);
				}
				code.Append("> ");
			}
		}

		public void GenerateModifiers(System.Text.StringBuilder code)
		{
			// Each modifier is followed by a space, so "Public" and "Shadows" give "Public Shadows
			// ", ready for the keyword that follows.
			foreach (TextInfo modifier in _modifiers)
			{
				code.Append(modifier.Name);
				code.Append(" ");
			}				
		}

		public TextRange ElementRange
		{
			get { return _elementRange; }
			set { _elementRange = value; }
		}

		public TextInfo NameSource
		{
			get
			{
				// The getter pairs the model's current name with the range it was parsed from, so
				// the name may differ from the text in that range after a rename.
				return new TextInfo(Owner.Name, _nameRange);
			}
			set
			{
				CheckState(ElementState.CreatingFromCode);
				_nameRange = value.Where;
				Owner.Name = value.Name;
			}
		}

		public virtual Access Access
		{
			get
			{
				return _access;
			}
			set
			{
				// For a member of a LangInterface, setting Public only removes the current access
				// modifier and writes none; _access itself is left unchanged.
				if (value == Access.Public && Owner.Parent is LangInterface)
					RemoveAccess(_access);
				else			
				{
					RemoveAccess(_access);
					_access = value;
					SetAccess(_access);
				}
			}
		}

		public void SetDocSource(TextInfo docInfo)
		{
			CheckState(ElementState.CreatingFromCode);
			_docInfo = docInfo;
			// The raw TextInfo is kept for its range, while the model gets the text with its
			// comment markers stripped, so "' Hello" becomes "Hello".
			Owner.Documentation = PurifiedDocComment(_docInfo.Name);
		}

		public String[] GetAttributes()
		{
			String[] results = new String[_attributes.Count];
			for (int i = 0; i < _attributes.Count; i++)
				results[i] = ((TextInfo)(_attributes[i])).Name;
			return results;
		}

		public TextRange AttributesRange
		{
			get { return _attributeRange; }
			set
			{
				CheckState(ElementState.CreatingFromCode);
				_attributeRange = value;
			}
		}

		public ArrayList AttributesSource
		{
			get
			{
				return _attributes;
			}
			set
			{
				CheckState(ElementState.CreatingFromCode);
				_attributes.AddRange(value);
			}
		}

		public void RemoveAttribute(String attribute)
		{
			foreach (TextInfo existingAttribute in _attributes)
			{
				// The comparison ignores case, and only the first matching attribute is removed.
				if (String.Compare(attribute, existingAttribute.Name, true) == 0)
				{
					RemoveAttribute(existingAttribute);
					break;
				}
			}
		}

		public String[] GetModifiers()
		{
			String[] results = new String[_modifiers.Count];
			for (int i = 0; i < _modifiers.Count; i++)
				results[i] = ((TextInfo)(_modifiers[i])).Name;
			return results;
		}

		public void RemoveModifier(string modifier)
		{
			foreach (TextInfo existingModifier in _modifiers)
			{
				if (String.Compare(modifier, existingModifier.Name, true) == 0)
				{
					// The loop must stop here: the overload removes the entry from _modifiers, and
					// continuing to enumerate a changed ArrayList would throw.
					RemoveModifier(existingModifier);
					break;
				}
			}
		}

		public void RemoveLangElement(LangElement langElement)
		{
			try
			{
				// A phantom element has no text of its own, so there is nothing to erase.
				if (langElement.IsPhantom)
					return;

				ElementWriter lew = (ElementWriter)langElement.Writer;
				// CommentCodeOnDelete is read from this writer's own owner, the container, not
				// from the element being removed.
				TextManager.EraseOrCommentOut(lew.ElementRange, CommentSymbol, Owner.CommentCodeOnDelete);
			}
			catch (Exception e)
			{
				// Any failure is both reported on the owner and rethrown wrapped in a
				// CodeWriterException, so callers still see it.
				Owner.ReportBug("ElementWriter.RemoveLangElement(): Unexpected exception removing text for " + Owner.Name
					+	". Exception Message: " + e.Message);
				throw new CodeWriterException("ElementWriter.RemoveLangElement(): Unexpected exception removing "
					+ "text for " + Owner.Name, e);
			}
		}

		public void RemoveLangElementIgnoreCommentCodeOnDelete(LangElement langElement)
		{
			try
			{
				ElementWriter lew = (ElementWriter)langElement.Writer;
				// Unlike RemoveLangElement, this always erases the text, never checks for phantoms
				// and never comments out.
				TextManager.Erase(lew.ElementRange);
			}
			catch (Exception e)
			{
				Owner.ReportBug("ElementWriter.RemoveLangElementIgnoreCommentCodeOnDelete(): Unexpected exception removing text for "
					+ Owner.Name + ". Exception Message: " + e.Message);
				throw new CodeWriterException("ElementWriter.RemoveLangElementIgnoreCommentCodeOnDelete(): Unexpected exception removing "
					+ "text for " + Owner.Name, e);
			}
		}

		public ArrayList ModifiersSource
		{
			get
			{
				return _modifiers;
			}
			set
			{
				CheckState(ElementState.CreatingFromCode);
				_modifiers.AddRange(value);
				// Access is derived from the modifiers again each time, so a parsed "Protected
				// Friend" sets _access to ProtFriend.
				GetAccessFromModifiers();
			}
		}

		public bool HasModifier(String theModifier)
		{
			foreach (TextInfo modifier in _modifiers)
				if (String.Compare(modifier.Name, theModifier, true) == 0)
					return true;
			return false;
		}

		public void SetDefaultAccess(Access defaultAccess)
		{
		}

		public void SetImage(String image)
		{
			// Outside Stable the call does nothing. The range returned by Replace is kept so that
			// later edits address the new text, whose length may differ.
			if (Synching())
				_elementRange = TextManager.Replace(_elementRange, image);
		}

		public void CodeStringPrefix(System.Text.StringBuilder code)
		{
			// Each line of the documentation gets the "' " prefix, so "a\nb" is written as "' a\n'
			// b" followed by CrLf.
			if (Owner.Documentation != null && Owner.Documentation != String.Empty)
				code.Append("' " + Owner.Documentation.Replace("\n","\n' ") + CrLf);			
		}

		public void CodeStringSuffix(System.Text.StringBuilder code)
		{
		}
		#endregion

		#region "Accessors for the VB Tokens"

		public String TokenAttributesBegin
		{
			get { return "<"; }
		}

		public String TokenAttributesEnd
		{
			get { return ">"; }
		}

		public String TokenPublic
		{
			get { return "Public"; }
		}
		public String TokenProtected
		{
			get { return "Protected"; }
		}
		public String TokenPrivate
		{
			get { return "Private"; }
		}
		/// <summary>
		/// These public tokens take C# names and return the VB keyword for them, for example
		/// TokenStatic returns "Shared" and TokenVirtual returns "Overridable".
		/// </summary>
		public String TokenInternal
		{
			get { return TokenFriend; }
		}
		public String TokenNew
		{
			get { return TokenShadows; }
		}
		public String TokenAbstract
		{
			get { return TokenMustInherit; }
		}
		public String TokenSealed
		{
			get { return TokenNotInheritable; }
		}
		public String TokenStatic
		{
			get { return TokenShared; }
		}
		public String TokenVirtual
		{
			get { return TokenOverridable; }
		}
		public String TokenNotOverridable
		{
			get { return "NotOverridable"; }
		}
		public String TokenOverride
		{
			get { return TokenOverrides; }
		}
		public String TokenMustOverride
		{
			get { return "MustOverride"; }
		}
		public String TokenOverloads
		{
			get { return "Overloads"; }
		}
		public String TokenDefault
		{
			get { return "Default"; }
		}
		public String TokenReadOnly
		{
			get { return "ReadOnly"; }
		}
		public String TokenWriteOnly
		{
			get { return "WriteOnly"; }
		}
		public String TokenWithEvents
		{
			get { return "WithEvents"; }
		}
		public String TokenDim
		{
			get { return "Dim"; }
		}
		public String TokenByVal
		{
			get { return "ByVal"; }
		}
		public String TokenByRef
		{
			get { return "ByRef"; }
		}
		public String TokenOptional
		{
			get { return "Optional"; }
		}
		public String TokenParams
		{
			get { return TokenParamArray; }
		}
		#endregion

		#region "Methods Related to Synchronization"
		public string Image()
		{
			return TextManager.Image(ElementRange);
		}

		public void Move(StructuralElement newParent)
		{
			CheckState(ElementState.Stable);
			
			LangElement langNewParent = newParent as LangElement;
			// The target must be a LangElement whose own text already exists; a target still being
			// created from the model is refused.
			if (langNewParent == null)
				throw new CodeWriterException("ElementWriter.Move(): Target element is not a LangElement.");
			if (langNewParent.State == ElementState.CreatingFromModel)
				throw new CodeWriterException("ElementWriter.Move(): Target element is in CreatingFromModel state.");

			String insertBefore = null;
			String insertAfter = null;
			// The insertion point comes from the owner's current Parent, not from newParent, so
			// the model must already link this element to its new parent. The text to insert
			// before and after it is not used here.
			TextRef moveTo = AddMyselfWhere(ref insertBefore, ref insertAfter);
			// A nil target is only reported, and the move still goes ahead.
			if (moveTo.IsNil())
				Owner.ReportBug("Target TextRef is nil in move(). From: " + Owner.Name + " To: " + newParent.Name);
	
			ElementRange.Move(moveTo); // So that the below code adds in the right place.
			TextManager.Insert(moveTo, CrLf);
		}

		public virtual bool SupportsSameLineComments
		{
			get { return false; }
		}
		#endregion

		#region "Internal Methods"
		protected bool HasMoved
		{
			get { return Owner.HasMoved; }	
		}

		/// <summary>
		/// Erases the comma before a removed parameter that no comma follows: the text from the end
		/// of the parameter before it up to close, the ")" of the list. A sole parameter has none.
		/// </summary>
		protected void EraseCommaBeforeLastParameter(StructuralElements parameters, LangParameter parameter, TextRef close)
		{
			int index = parameters.IndexOf(parameter);
			if (index > 0)
				TextManager.Erase(new TextRange(((LangParameter)parameters[index - 1]).Writer.ElementRange.End, close));
		}

		/// <summary>
		/// Appends a body text, then a line break when the text does not end with one, so the first
		/// child or the End line does not join its last line; else a space.
		/// </summary>
		protected static void AppendBodyText(System.Text.StringBuilder code, string bodyText)
		{
			code.Append(bodyText).Append(bodyText != null && bodyText.Length > 0 && !bodyText.EndsWith(Lf) ? CrLf : " ");
		}

		protected void MoveNotPermitted()
		{
			if (HasMoved)
				throw new CodeWriterException("Move of this LangElement is not permitted. LangElement name: " + Owner.Name);
		}

		protected void RemoveModifier(TextInfo modifierInfo)
		{
			// The text, with the space that parts it from the next word, is erased only while
			// synching. During creation, only the in-memory list changes.
			if (Synching())
				TextManager.Erase(new TextRange(modifierInfo.Where.Begin, modifierInfo.Where.End + Space.Length));
			_modifiers.Remove(modifierInfo);
		}

		protected String TokenFriend
		{
			get { return "Friend"; }
		}
		protected String TokenShadows
		{
			get { return "Shadows"; }
		}
		protected String TokenMustInherit
		{
			get { return "MustInherit"; }
		}
		protected String TokenNotInheritable
		{
			get { return "NotInheritable"; }
		}
		protected String TokenShared
		{
			get { return "Shared"; }
		}
		protected String TokenOverridable
		{
			get { return "Overridable"; }
		}
		protected String TokenOverrides
		{
			get { return "Overrides"; }
		}
		protected String TokenParamArray
		{
			get { return "ParamArray"; }
		}

		protected TextManager TextManager
		{
			// Resolved through the owner's source file element on every access, so Owner must be
			// set before any text is edited.
			get { return Owner.SourceFileElement.TextManager; }
		}

		protected void CheckState(ElementState expectedState)
		{
			// Compares the owner's state, not _state, and throws BadLangElementStateException when
			// the two differ.
			if (_owner.State != expectedState)
				throw new BadLangElementStateException("The LangElement is in state: " + Owner.State.ToString()
						+ ". The expected state was: " + expectedState.ToString() + ".");
		}
	
		protected void RemoveAccess(Access access)
		{
			switch(access)
			{
				case Access.Public:
					RemoveModifier(TokenPublic);
					break;
				case Access.Protected:
					RemoveModifier(TokenProtected);
					break;
				case Access.Private:
					RemoveModifier(TokenPrivate);
					break;
				case Access.Friend:
					RemoveModifier(TokenFriend);
					break;
				// ProtFriend is held as two separate modifiers, so both are removed here and both
				// are added in SetAccess.
				case Access.ProtFriend:
					RemoveModifier(TokenProtected);
					RemoveModifier(TokenFriend);
					break;
				default:
					break;
			}
		}

		protected void SetAccess(Access access)
		{
			switch(access)
			{
				case Access.Public:
					AddModifier(TokenPublic);
					break;
				case Access.Protected:
					AddModifier(TokenProtected);
					break;
				case Access.Private:
					AddModifier(TokenPrivate);
					break;
				case Access.Friend:
					AddModifier(TokenFriend);
					break;
				case Access.ProtFriend:
					AddModifier(TokenProtected);
					AddModifier(TokenFriend);
					break;
				default:
					break;
			}
		}

		protected virtual void GetAccessFromModifiers()
		{
			bool	hasProtected	= false;
			bool	hasFriend		= false;
			
			// Modifiers are scanned in order. Public or Private ends the scan at once; Protected
			// and Friend only set flags. With no access keyword, the result stays Unspecified.
			_access = Access.Unspecified;
			foreach (TextInfo modifier in _modifiers)
			{
				String modifierText = modifier.Name;

				if (String.Compare(modifierText, TokenPublic, true) == 0)
				{
					_access = Access.Public;
					return;
				}
				else if (String.Compare(modifierText, TokenProtected, true) == 0)
				{
					_access = Access.Protected;
					hasProtected = true;
				}
				else if (String.Compare(modifierText, TokenPrivate, true) == 0)
				{
					_access = Access.Private;
					return;
				}
				else if (String.Compare(modifierText, TokenFriend, true) == 0)
				{
					_access = Access.Friend;
					hasFriend = true;
				}
			}

			// Only the two flags together give ProtFriend: "Protected Friend" yields ProtFriend,
			// while "Friend" alone stays Friend.
			if (hasProtected)
				if (hasFriend)
					_access = Access.ProtFriend;
		}

		protected virtual TextRef AddChildWhere(LangElement child, ref String addBefore, ref String addAfter)
		{
			// The base version offers no place for children; container writers override it.
			addBefore = null; addAfter = null;
			return TextRef.Nil;
		}

		public virtual TextRef AddTypeWhere()
		{
			return TextRef.Nil;
		}

		protected virtual TextRef AddMyselfWhere(ref String addBefore, ref String addAfter)
		{
			// The parent may be a LangElement or a compilation unit; each case asks its writer for
			// a place, and any other parent yields nil.
			StructuralElement parent = _owner.Parent;

			LangElement langElementParent = parent as LangElement;
			if (langElementParent != null)
			{
				ElementWriter parentWriter = langElementParent.Writer as ElementWriter;
				return parentWriter.AddChildWhere(_owner, ref addBefore, ref addAfter);
			}

			LangCompUnit langCompUnit = parent as LangCompUnit;
			if (langCompUnit != null)
			{
				CompUnitWriter ccw = langCompUnit.Writer as CompUnitWriter;
				return ccw.AddChildWhere(_owner, ref addBefore, ref addAfter);
			}
			return TextRef.Nil;
		}

		internal bool FromModel()
		{
			return (_owner.State == ElementState.CreatingFromModel);
		}

		internal bool FromCode()
		{
			return (_owner.State == ElementState.CreatingFromCode);
		}

		/// <summary>
		/// Stable means the element's text exists and edits must go straight into it; the two
		/// creation states only build in-memory state.
		/// </summary>
		internal bool Synching() 
		{
			return (_owner.State == ElementState.Stable);
		}
		#endregion

		#region "Private Functions"
		internal String GetAccessImage(Access access)
		{
			// Unspecified and any other value give an empty string; ProtFriend gives "Protected
			// Friend".
			String result = EmptyString;

			switch (access)
			{
				case Access.Public:
					result = TokenPublic;
					break;
				case Access.Protected:
					result = TokenProtected;
					break;
				case Access.Private:
					result = TokenPrivate;
					break;
				case Access.Friend:
					result = TokenFriend;
					break;
				case Access.ProtFriend:
					result = TokenProtected + " " + TokenFriend;
					break;
			}

			return result;
		}

		private String PurifiedDocComment(String rawComment)
		{
			// Each matching line keeps only its text, while lines that do not match are left as
			// they are; line breaks are kept.
			String newComment = _regexp.Replace(rawComment,"${text}");
			return newComment;
		}

		private String ReplaceDocText(string currCodeComment, string modelComment)
		{
			// Rewrites the model's comment line by line, reusing the prefix of the matching code
			// line. Code "  ' a" with model "x\ny" gives "  ' x", CrLf, "  ' y".
			MatchCollection codeMatches	= _regexp.Matches(currCodeComment);
			MatchCollection modelMatches= Regex.Matches(modelComment,
														@"^(?<text>[^\r\n\u2028\u2029]*)",
														RegexOptions.Multiline);

			// Build the prefix list.
			ArrayList prefixList = new ArrayList();
			for (int i = 0; i < codeMatches.Count; i++)
				prefixList.Add(codeMatches[i].Groups["prefix"].Captures[0].Value);

			// Model lines beyond the code's lines reuse the last code prefix, or "' " when the
			// code had no comment lines.
			for (int i = codeMatches.Count; i < modelMatches.Count; i++)
				if (codeMatches.Count == 0)
					prefixList.Add("' ");
				else
					prefixList.Add(codeMatches[codeMatches.Count-1].Groups["prefix"].Captures[0].Value);

			// Smash the text together.
			string result = "";
			for (int i = 0; i < modelMatches.Count; i++)
			{
				result += prefixList[i] + modelMatches[i].Groups["text"].Captures[0].Value;
				if (i < (modelMatches.Count-1))
					result += CrLf;
			}

			return result;
		}
		#endregion
	}
}
