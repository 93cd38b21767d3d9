// Stand-in for the parser-generator runtime's lexer (SSVParseLib); see SSLexTable.cs for the
// table format. Written from 007's call sites.
namespace SSVParseLib
{
    /// <summary>The text a lexer reads.</summary>
    public abstract class SSLexConsumer
    {
        internal abstract string Text { get; }
    }

    public class SSLexStringConsumer : SSLexConsumer
    {
        private readonly string m_text;

        public SSLexStringConsumer(string text)
        {
            m_text = text;
        }

        internal override string Text
        {
            get { return m_text; }
        }
    }

    /// <summary>One token: its code and where its text lies in the input.</summary>
    public class SSLexLexeme
    {
        private readonly string m_text;
        private readonly int m_index, m_length, m_token;

        internal SSLexLexeme(string text, int index, int length, int token)
        {
            m_text = text;
            m_index = index;
            m_length = length;
            m_token = token;
        }

        public int index()
        {
            return m_index;
        }

        public int length()
        {
            return m_length;
        }

        public int token()
        {
            return m_token;
        }

        public char[] lexeme()
        {
            return m_text.ToCharArray(m_index, m_length);
        }
    }

    /// <summary>
    /// Scans its consumer's text by its table: at each point the longest text that a rule of the
    /// current lexer state matches (the first such rule on a tie) makes one token, and the rule's
    /// next state becomes current. Ignored tokens are dropped; a character that no rule matches is
    /// handed on alone, under a code that no parser table knows.
    /// </summary>
    public class SSLex
    {
        private readonly SSLexTable m_table;
        private readonly string m_text;
        private int m_pos;
        private int m_state;

        public SSLex(SSLexTable q_table, SSLexConsumer q_consumer)
        {
            m_table = q_table;
            m_text = q_consumer.Text;
        }

        /// <summary>The next token, or null at the end of the text.</summary>
        internal SSLexLexeme next()
        {
            while (m_pos < m_text.Length)
            {
                char before = m_pos == 0 ? '\n' : m_text[m_pos - 1];
                SSLexTable.DState d = m_table.Start(m_state, before == '\n' || before == '\r');
                int rule = -1, length = 0;
                for (int i = m_pos; i < m_text.Length && (d = m_table.Move(d, m_text[i])) != null; i++)
                {
                    if (d.Accept >= 0)
                    {
                        rule = d.Accept;
                        length = i - m_pos + 1;
                    }
                }
                int start = m_pos;
                if (rule < 0)
                {
                    m_pos++;
                    return new SSLexLexeme(m_text, start, 1, SSLexTable.NoMatch);
                }
                SSLexTable.LexRule matched = m_table.RuleAt(rule);
                m_pos += length;
                m_state = matched.Next;
                if (matched.Token != SSLexTable.Ignore)
                    return new SSLexLexeme(m_text, start, length, matched.Token);
            }
            return null;
        }
    }
}
