using System;
using SSVParseLib;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor
{
	/// <summary>
	/// Stack Elements
	/// </summary>		 
	public class	VBPreProcStackElement:SSYaccStackElement
	{
		/// <summary>
		/// The _start offset
		/// </summary>
		private int _startOffset = -1;
		/// <summary>
		/// The _end offset
		/// </summary>
		private int _endOffset = -1;
		/// <summary>
		/// The _string value
		/// </summary>
		private string _stringValue = null;
		/// <summary>
		/// The _item
		/// </summary>
		private Node _item = null;

		/// <summary>
		/// Marks an offset with no source position; both offset fields start at this value.
		/// </summary>
		public const int NoSource = -1;

		/// <summary>
		/// new the specified VBPreProcStackElement
		/// </summary>		 
		public VBPreProcStackElement()
		{
		}

		/// <summary>
		/// new the specified VBPreProcStackElement
		/// </summary>		 
		public VBPreProcStackElement(Node item)
		{
			_item = item;
		}
		/// <summary>
		/// Gets or sets the Start Offset value.
		/// </summary>
		/// <value>The Start Offset.</value>
		public int StartOffset
		{
			get
			{
				return _startOffset;
			}
			set
			{
				_startOffset = value;
			}
		}
		/// <summary>
		/// Gets or sets the End Offset value.
		/// </summary>
		/// <value>The End Offset.</value>
		public int EndOffset
		{
			get
			{
				return _endOffset;
			}
			set
			{
				_endOffset = value;
			}
		}
		/// <summary>
		/// Gets or sets the String Value value.
		/// </summary>
		/// <value>The String Value.</value>
		public string StringValue
		{
			get
			{
				return _stringValue;
			}
			set
			{
				_stringValue = value;
			}
		}
		/// <summary>
		/// Gets or sets the Item value.
		/// </summary>
		/// <value>The Item.</value>
		public Node Item
		{
			get
			{
				return _item;
			}
			set
			{
				_item = value;
			}
		}

		/// <summary>
		/// Sets the lexeme and records its start and end offsets.
		/// </summary>
		/// <param name="lex">parameter</param>
		public override void setLexeme(SSLexLexeme lex)
		{
			base.setLexeme(lex);
			// Offsets are captured here so every element built from a lexeme carries its source
			// span; elements built only from a Node keep -1 until set.
			_startOffset = lex.index();
			// End offset is inclusive: the index of the last character, not one past it. A lexeme
			// at index 10 with length 4 gives start 10 and end 13.
			_endOffset = lex.index()+lex.length()-1;
		}

		/// <summary>
		/// ToString
		/// </summary>		 
		public override string ToString()
		{ 
			// Item is null for elements made by the default constructor, so the text falls back to
			// a placeholder type name.
			if (Item == null)
			{
				return "[StackElement: ?] " + _stringValue;
			}
			else
			{
				return "[StackElement: " + Item.GetType().Name + "] " + _stringValue;
			}
		}
	}
}
