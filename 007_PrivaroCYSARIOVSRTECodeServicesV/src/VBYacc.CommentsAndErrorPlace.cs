using SSVParseLib;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser
{
	/// <summary>
	/// Where VBYacc finds an element's comment. The lexer drops comments, so they are read from the
	/// text between tokens: the comment lines right above an element, or a comment after it on its
	/// last line.
	/// </summary>
	internal partial class VBYacc
	{
		/// <summary>
		/// The comment lines that end on the line just above the element, within the gap between
		/// the token before the element and the element (which starts on a line of its own there):
		/// the run of lines, counted upwards, that hold only a ' or REM comment. The text is those
		/// lines as written, from the start of the first to the end of the last; "" and Nil when there
		/// is none.
		/// </summary>
		private string GetDocCommentText(TextRange gap, out TextRange range)
		{
			range = TextRange.Nil;
			string text = gap.Image;
			int lineEnd = text.LastIndexOf('\n');
			// Only blanks may stand before the element on its own line.
			if (lineEnd < 0 || text.Substring(lineEnd + 1).Trim().Length > 0)
				return string.Empty;

			int first = -1, last = -1;
			while (lineEnd >= 0)
			{
				int lineStart = lineEnd == 0 ? 0 : text.LastIndexOf('\n', lineEnd - 1) + 1;
				string line = text.Substring(lineStart, lineEnd - lineStart).TrimEnd('\r');
				if (!IsCommentLine(line))
					break;
				if (last < 0)
					last = lineStart + line.Length;
				first = lineStart;
				lineEnd = lineStart - 1;
			}
			if (first < 0)
				return string.Empty;
			range = new TextRange(gap.Begin + first, gap.Begin + last);
			return text.Substring(first, last - first);
		}

		/// <summary>
		/// A comment after the element on the last line it takes (its range ends with that line's
		/// break): from the ' outside any string literal to the end of the line; "" and Nil when
		/// there is none.
		/// </summary>
		private string GetSameLineComment(ElementWriter writer, out TextRange range)
		{
			range = TextRange.Nil;
			TextRange element = writer.ElementRange;
			string text = element.Image;
			if (text == null)
				return string.Empty;
			int end = text.Length;
			if (end > 0 && text[end - 1] == '\n')
				end--;
			if (end > 0 && text[end - 1] == '\r')
				end--;
			if (end == 0)
				return string.Empty;
			bool inString = false;
			for (int i = text.LastIndexOf('\n', end - 1) + 1; i < end; i++)
			{
				if (text[i] == '"')
					inString = !inString;
				else if (text[i] == '\'' && !inString)
				{
					range = new TextRange(element.Begin + i, element.Begin + end);
					return text.Substring(i, end - i);
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Where parse() stopped on a syntax error: the line and column (from 1) of the token it
		/// could not take, and that token.
		/// </summary>
		public string ErrorPlace
		{
			get
			{
				SSLexLexeme at = errorLexeme();
				if (at == null)
					return "at the end of the file";
				int lineStart = at.index() == 0 ? 0 : _inputText.LastIndexOf('\n', at.index() - 1) + 1;
				int line = 1;
				for (int i = 0; i < lineStart; i++)
					if (_inputText[i] == '\n')
						line++;
				string token = new string(at.lexeme()).Trim();
				return "at line " + line + ", column " + (at.index() - lineStart + 1) + (token.Length > 0 ? ": " + token : ": end of line");
			}
		}

		private static bool IsCommentLine(string line)
		{
			string s = line.TrimStart(' ', '\t');
			return s.StartsWith("'")
				|| (s.Length >= 3 && string.Compare(s, 0, "REM", 0, 3, true) == 0 && (s.Length == 3 || s[3] == ' ' || s[3] == '\t'));
		}
	}
}
