namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	using System;
	using System.Collections;
	using System.Text;
	using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

	/// <summary>
	/// The other half of ElementWriter: it writes an element created from the model into the file,
	/// and carries renames, documentation, attributes and modifiers into the text of an element
	/// that is in sync with the code.
	/// </summary>
	public abstract partial class ElementWriter
	{
		#region "Methods Related to Synchronization"
		/// <summary>
		/// Writes the code of an element created from the model, children included, at the place
		/// its parent gives for it. The element's range then covers that code.
		/// </summary>
		public void GenerateCode()
		{
			String addBefore = null;
			String addAfter = null;
			TextRef where = AddMyselfWhere(ref addBefore, ref addAfter);
			if (where.IsNil())
				throw new CodeWriterException("ElementWriter.GenerateCode(): Insertion point cannot be determined for " + Owner.Name);

			StringBuilder code = new StringBuilder();
			Owner.CodeString(code);
			// A plain insert pushes the parent's insertion point past the new text, so an element
			// created after this one in the same parent follows it.
			TextRef begin = TextManager.Insert(where, addBefore + code.ToString() + addAfter);
			begin = begin + (addBefore == null ? 0 : addBefore.Length);
			_elementRange = new TextRange(begin, begin + code.Length);
		}

		public void NameChanged(String oldName, String newName)
		{
			_nameRange = TextManager.Replace(_nameRange, newName);
		}

		/// <summary>
		/// Writes the model's documentation as the element's comment, each line keeping the prefix
		/// of the comment line it replaces. An element with no comment gets one on the lines above
		/// it; empty documentation empties the comment.
		/// </summary>
		public void SetDocumentation(String doc)
		{
			String text = (doc == null || doc == EmptyString) ? EmptyString : ReplaceDocText(_docInfo.Where.IsNil() ? EmptyString : _docInfo.Name, doc);
			if (!_docInfo.Where.IsNil())
				_docInfo = new TextInfo(text, TextManager.Replace(_docInfo.Where, text));
			else if (text != EmptyString)
			{
				// A plain insert leaves the element's range after the new comment lines.
				TextRef begin = TextManager.Insert(ElementRange.Begin, text + CrLf);
				_docInfo = new TextInfo(text, new TextRange(begin, begin + text.Length));
			}
		}

		/// <summary>
		/// Adds an attribute to the element's attribute block, "&lt;A, B&gt; ". In sync with the
		/// code the first attribute opens the block at the start of the declaration.
		/// </summary>
		public void AddAttribute(String attribute)
		{
			TextRange where = TextRange.Nil;
			if (Synching())
			{
				if (_attributes.Count == 0)
				{
					TextRange block = InsertAtBegin(TokenAttributesBegin + attribute + TokenAttributesEnd + Space);
					_attributeRange = new TextRange(block.Begin, block.End - Space.Length);
					where = new TextRange(block.Begin + TokenAttributesBegin.Length, _attributeRange.End - TokenAttributesEnd.Length);
				}
				else
				{
					TextRange comma = InsertInElement(((TextInfo)_attributes[_attributes.Count - 1]).Where.End, Comma);
					where = InsertInElement(comma.End, attribute);
				}
			}
			_attributes.Add(new TextInfo(attribute, where));
		}

		/// <summary>
		/// Adds a modifier keyword after the element's other modifiers. In sync with the code the
		/// first modifier goes at the start of the declaration, after its attributes if it has any.
		/// </summary>
		public void AddModifier(String modifier)
		{
			TextRange where = TextRange.Nil;
			if (Synching())
			{
				if (_modifiers.Count > 0)
				{
					TextRange space = InsertInElement(((TextInfo)_modifiers[_modifiers.Count - 1]).Where.End, Space);
					where = InsertInElement(space.End, modifier);
				}
				else if (_attributes.Count > 0)
				{
					TextRange space = InsertInElement(_attributeRange.End, Space);
					where = InsertInElement(space.End, modifier);
				}
				else
				{
					where = InsertAtBegin(modifier + Space);
					where = new TextRange(where.Begin, where.End - Space.Length);
				}
			}
			_modifiers.Add(new TextInfo(modifier, where));
		}
		#endregion

		#region "Internal Methods"
		protected void RemoveAttribute(TextInfo attributeInfo)
		{
			// The last attribute takes its whole block, brackets included, with it.
			if (Synching())
				_attributeRange = EraseListEntry(_attributes, attributeInfo, _attributeRange);
			_attributes.Remove(attributeInfo);
		}

		/// <summary>
		/// Inserts text at the start of the element, ahead of the ranges that start there (such as
		/// a parameter's name), and widens the element's range over it. Returns the new text's range.
		/// </summary>
		TextRange InsertAtBegin(String text)
		{
			TextRef begin = TextManager.Insert(ElementRange.Begin, text);
			_elementRange = new TextRange(begin, _elementRange.End);
			return new TextRange(begin, begin + text.Length);
		}

		/// <summary>
		/// Inserts text at where, leaving the positions recorded there in front of it. Where the
		/// element's text ends at that place, its range grows over the new text. Returns the range
		/// of the new text.
		/// </summary>
		internal TextRange InsertInElement(TextRef where, String text)
		{
			bool atEnd = !_elementRange.IsNil() && _elementRange.End.Equals(where);
			TextRef end = TextManager.InsertAndAdjust(where, text);
			if (atEnd)
				_elementRange = new TextRange(_elementRange.Begin, end);
			return new TextRange(where, end);
		}

		/// <summary>
		/// Erases an entry of a comma separated list in the text together with one comma: the one
		/// after it for the first entry, the one before it for any other. The only entry takes
		/// the whole clause with it, and the clause's range, now empty, is returned.
		/// </summary>
		internal TextRange EraseListEntry(ArrayList entries, TextInfo entry, TextRange clause)
		{
			int i = entries.IndexOf(entry);
			if (entries.Count == 1)
				return TextManager.Replace(clause, EmptyString);
			if (i == 0)
				TextManager.Erase(new TextRange(entry.Where.Begin, ((TextInfo)entries[1]).Where.Begin));
			else
				TextManager.Erase(new TextRange(((TextInfo)entries[i - 1]).Where.End, entry.Where.End));
			return clause;
		}

		/// <summary>
		/// Adds a member to an Implements list; in sync with the code the first one writes the
		/// clause at its recorded place.
		/// </summary>
		internal void AddImplementation(ArrayList implementations, ref TextRange implementationsRange, String implementation)
		{
			TextRange where = TextRange.Nil;
			if (Synching())
			{
				if (implementations.Count == 0)
				{
					TextRange keyword = InsertInElement(implementationsRange.End, " Implements ");
					where = InsertInElement(keyword.End, implementation);
					implementationsRange = new TextRange(keyword.Begin + 1, where.End);
				}
				else
				{
					TextRange comma = InsertInElement(((TextInfo)implementations[implementations.Count - 1]).Where.End, Comma);
					where = InsertInElement(comma.End, implementation);
					implementationsRange = new TextRange(implementationsRange.Begin, where.End);
				}
			}
			implementations.Add(new TextInfo(implementation, where));
		}

		internal void RemoveImplementation(ArrayList implementations, ref TextRange implementationsRange, TextInfo implementation)
		{
			if (Synching())
				implementationsRange = EraseListEntry(implementations, implementation, implementationsRange);
			implementations.Remove(implementation);
		}

		/// <summary>
		/// Carries a new initial value into the text: an element with none gets " = value" at addAt,
		/// an empty value is erased together with its "=", and any other value replaces the old.
		/// </summary>
		internal void SetInitialValueText(ref TextInfo initialValue, ref TextRange whereEquals, String value, TextRef addAt)
		{
			if (value == null || value == EmptyString)
			{
				if (!initialValue.Where.IsNil())
					TextManager.Erase(new TextRange(whereEquals.IsNil() ? initialValue.Where.Begin : whereEquals.Begin, initialValue.Where.End));
				whereEquals = TextRange.Nil;
				initialValue = new TextInfo(value, TextRange.Nil);
			}
			else if (initialValue.Where.IsNil())
			{
				// The "=" range starts after the space, away from the end of what comes before it,
				// which a replace of that text would carry along.
				whereEquals = InsertInElement(addAt, " = ");
				whereEquals = new TextRange(whereEquals.Begin + 1, whereEquals.End);
				initialValue = new TextInfo(value, InsertInElement(whereEquals.End, value));
			}
			else
				initialValue = new TextInfo(value, TextManager.Replace(initialValue.Where, value));
		}
		#endregion
	}
}
