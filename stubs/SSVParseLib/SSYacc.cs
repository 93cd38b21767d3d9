// Stand-in for the parser-generator runtime's parser (SSVParseLib); see SSYaccTable.cs for the
// table format. Written from 007's call sites.
using System;

namespace SSVParseLib
{
    /// <summary>One slot of the parse stack: a shifted token or the result of a reduction.</summary>
    public class SSYaccStackElement
    {
        private SSLexLexeme m_lexeme;

        public SSYaccStackElement()
        {
        }

        public virtual void setLexeme(SSLexLexeme q_lexeme)
        {
            m_lexeme = q_lexeme;
        }

        /// <summary>The token this element was shifted for; null for a reduction's element.</summary>
        public SSLexLexeme lexeme()
        {
            return m_lexeme;
        }
    }

    /// <summary>
    /// An LR parse driven by its table over the tokens of its lexer. A token is shifted as a fresh
    /// stackElement() given the lexeme. A production is reduced by calling reduce(number, size) while
    /// its symbols are still on the stack, where elementFromProduction(i) reads them (negative i
    /// reads the slots to their left); the symbols are then popped and reduce's element pushed.
    /// parse() stops at the first token the table has no action for and returns true; errorLexeme()
    /// then gives that token.
    /// </summary>
    public class SSYacc
    {
        private readonly SSYaccTable m_table;
        private readonly SSLex m_lex;
        private int[] m_states = new int[64];
        private SSYaccStackElement[] m_elements = new SSYaccStackElement[64];
        private int m_top;
        private SSYaccStackElement m_root;
        private SSLexLexeme m_errorLexeme;

        /// <summary>Number of right-hand-side symbols of the production being reduced.</summary>
        protected int m_productionSize;

        public SSYacc(SSYaccTable q_table, SSLex q_lex)
        {
            m_table = q_table;
            m_lex = q_lex;
            m_table.Build();
        }

        /// <summary>Parses the whole input; true when it stopped on a syntax error.</summary>
        public bool parse()
        {
            m_top = 0;
            m_states[0] = 0;
            m_elements[0] = null;
            m_errorLexeme = null;
            SSLexLexeme lexeme = m_lex.next();
            while (true)
            {
                int terminal;
                if (lexeme == null)
                    terminal = 0;
                else if (!m_table.TerminalOf.TryGetValue(lexeme.token(), out terminal))
                {
                    m_errorLexeme = lexeme;
                    return true;
                }
                int action = m_table.Action[m_states[m_top]][terminal];
                if (action == SSYaccTable.AcceptAction)
                {
                    m_root = m_elements[m_top];
                    return false;
                }
                if (action == 0 || action == SSYaccTable.ErrorAction)
                {
                    m_errorLexeme = lexeme;
                    return true;
                }
                if (action > 0)
                {
                    SSYaccStackElement element = stackElement();
                    element.setLexeme(lexeme);
                    Push(action - 1, element);
                    lexeme = m_lex.next();
                }
                else
                {
                    int p = -action - 1;
                    m_productionSize = m_table.ProdSize[p];
                    SSYaccStackElement element = reduce(m_table.ProdNumber[p], m_productionSize) ?? stackElement();
                    m_top -= m_productionSize;
                    Push(m_table.Goto[m_states[m_top]][m_table.ProdLhs[p]], element);
                }
            }
        }

        private void Push(int state, SSYaccStackElement element)
        {
            if (++m_top == m_states.Length)
            {
                Array.Resize(ref m_states, m_top * 2);
                Array.Resize(ref m_elements, m_top * 2);
            }
            m_states[m_top] = state;
            m_elements[m_top] = element;
        }

        /// <summary>
        /// Symbol i of the production being reduced, counted from 0; a negative i reaches the
        /// elements left of the production. Past either end of the stack it throws.
        /// </summary>
        public SSYaccStackElement elementFromProduction(int q_index)
        {
            int slot = m_top - m_productionSize + 1 + q_index;
            if (slot < 1 || slot > m_top)
                throw new ArgumentOutOfRangeException("q_index", q_index, "No parse stack element there");
            return m_elements[slot];
        }

        /// <summary>
        /// The token parse() stopped at on a syntax error; null when it stopped at the end of the
        /// input or did not stop on an error.
        /// </summary>
        public SSLexLexeme errorLexeme()
        {
            return m_errorLexeme;
        }

        /// <summary>The element of the start symbol, once parse() has succeeded.</summary>
        public SSYaccStackElement treeRoot()
        {
            return m_root;
        }

        /// <summary>Makes the element for production q_prod; the default is an empty element.</summary>
        public virtual SSYaccStackElement reduce(int q_prod, int q_size)
        {
            return stackElement();
        }

        /// <summary>Makes the element for a shifted token.</summary>
        public virtual SSYaccStackElement stackElement()
        {
            return new SSYaccStackElement();
        }
    }
}
