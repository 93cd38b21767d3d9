// Stand-in for the parser-generator runtime (SSVParseLib) that 007 derives its lexers and parsers
// from; that runtime can't be had here. Written from 007's call sites: a table-driven longest-match
// lexer (this file and SSLex.cs) and an LALR(1) parser (SSYaccTable.cs, SSYacc.cs).
//
// How a lexer table declares its tokens: a class deriving from SSLexTable calls, in its constructor,
//   IgnoreCase = true;                        letters match in either case (VB)
//   Rule(state, pattern, token);              in lexer state `state`, text matching `pattern` is `token`
//   Rule(state, pattern, token, nextState);   ... and the lexer then moves to state `nextState`
// Token SSLexTable.Ignore drops the text (white space, comments) instead of handing it to the parser.
// States are small ints, 0 being the state the lexer starts in; the lexer class names them.
// Patterns: literal characters, '.' (any but a line break), classes [a-z0-9_] and [^"\r\n], ( ), |,
// *, +, ? and \ escapes (\t \r \n; any other escaped character stands for itself). A leading ^ makes
// a rule apply only at the start of a line. The lexer takes the longest match; on equal length the
// rule declared first wins. The automaton is built lazily, state by state, as the text needs it.
using System;
using System.Collections.Generic;
using System.Text;

namespace SSVParseLib
{
    public abstract class SSLexTable
    {
        /// <summary>Token of a rule whose text is dropped.</summary>
        public const int Ignore = int.MinValue;

        /// <summary>Token handed on for a character that no rule matches.</summary>
        internal const int NoMatch = -3;

        protected bool IgnoreCase { get; set; }

        internal sealed class LexRule
        {
            internal int State, Token, Next;
            internal bool AtLineStart;
            internal Node Start;
        }

        internal sealed class Node
        {
            internal int Id;
            internal CharSet Set;          // consumes a character of Set and goes to Out; else Out/Alt are free moves
            internal Node Out, Alt;
            internal int Accept = -1;      // index of the rule this node completes
        }

        internal sealed class CharSet
        {
            internal readonly List<char> Ranges = new List<char>();   // pairs lo, hi
            internal bool Negated;

            internal bool Has(char c)
            {
                bool found = false;
                for (int i = 0; i < Ranges.Count && !found; i += 2)
                    found = c >= Ranges[i] && c <= Ranges[i + 1];
                return found != Negated;
            }
        }

        /// <summary>A state of the automaton: the set of nodes reached so far.</summary>
        internal sealed class DState
        {
            internal Node[] Nodes;
            internal int Accept = -1;
            internal readonly DState[] Ascii = new DState[128];
            internal Dictionary<char, DState> Other;
        }

        private static readonly DState Dead = new DState();
        private readonly List<LexRule> m_rules = new List<LexRule>();
        private readonly Dictionary<string, DState> m_states = new Dictionary<string, DState>();
        private readonly Dictionary<int, DState> m_starts = new Dictionary<int, DState>();
        private int m_nodeCount;

        protected void Rule(int state, string pattern, int token)
        {
            Rule(state, pattern, token, state);
        }

        protected void Rule(int state, string pattern, int token, int nextState)
        {
            LexRule rule = new LexRule { State = state, Token = token, Next = nextState };
            int pos = 0;
            if (pattern.StartsWith("^"))
            {
                rule.AtLineStart = true;
                pos = 1;
            }
            Node[] frag = ParseAlt(pattern, ref pos);
            if (pos != pattern.Length)
                throw new ArgumentException("Bad lexer pattern at " + pos + ": " + pattern);
            frag[1].Accept = m_rules.Count;
            rule.Start = frag[0];
            m_rules.Add(rule);
        }

        internal LexRule RuleAt(int index)
        {
            return m_rules[index];
        }

        /// <summary>The automaton's start for a lexer state, at or away from the start of a line.</summary>
        internal DState Start(int state, bool atLineStart)
        {
            int key = state * 2 + (atLineStart ? 1 : 0);
            DState d;
            if (!m_starts.TryGetValue(key, out d))
            {
                List<Node> seeds = new List<Node>();
                foreach (LexRule rule in m_rules)
                    if (rule.State == state && (atLineStart || !rule.AtLineStart))
                        seeds.Add(rule.Start);
                d = Closure(seeds);
                m_starts[key] = d;
            }
            return d;
        }

        /// <summary>The state after reading c, or null where no rule can go on.</summary>
        internal DState Move(DState d, char c)
        {
            DState next;
            if (c < 128)
                next = d.Ascii[c];
            else if (d.Other == null || !d.Other.TryGetValue(c, out next))
                next = null;
            if (next == null)
            {
                List<Node> moved = new List<Node>();
                foreach (Node n in d.Nodes)
                    if (n.Set != null && Matches(n.Set, c))
                        moved.Add(n.Out);
                next = moved.Count == 0 ? Dead : Closure(moved);
                if (c < 128)
                    d.Ascii[c] = next;
                else
                    (d.Other ?? (d.Other = new Dictionary<char, DState>()))[c] = next;
            }
            return next == Dead ? null : next;
        }

        private bool Matches(CharSet set, char c)
        {
            return set.Has(c) || (IgnoreCase && (set.Has(char.ToLowerInvariant(c)) || set.Has(char.ToUpperInvariant(c))));
        }

        private DState Closure(List<Node> seeds)
        {
            HashSet<Node> seen = new HashSet<Node>();
            Stack<Node> todo = new Stack<Node>(seeds);
            List<Node> kept = new List<Node>();
            int accept = -1;
            while (todo.Count > 0)
            {
                Node n = todo.Pop();
                if (n == null || !seen.Add(n))
                    continue;
                if (n.Set != null)
                    kept.Add(n);
                else
                {
                    todo.Push(n.Out);
                    todo.Push(n.Alt);
                }
                if (n.Accept >= 0 && (accept < 0 || n.Accept < accept))
                    accept = n.Accept;
            }
            kept.Sort((a, b) => a.Id - b.Id);
            StringBuilder key = new StringBuilder(accept + ":");
            foreach (Node n in kept)
                key.Append(n.Id).Append(',');
            DState d;
            if (!m_states.TryGetValue(key.ToString(), out d))
            {
                d = new DState { Nodes = kept.ToArray(), Accept = accept };
                m_states[key.ToString()] = d;
            }
            return d;
        }

        #region Pattern to automaton: each fragment is {start, end}, end being a free node with no moves yet

        private Node NewNode()
        {
            return new Node { Id = m_nodeCount++ };
        }

        private Node[] ParseAlt(string p, ref int pos)
        {
            Node[] f = ParseSeq(p, ref pos);
            while (pos < p.Length && p[pos] == '|')
            {
                pos++;
                Node[] g = ParseSeq(p, ref pos);
                Node s = NewNode(), e = NewNode();
                s.Out = f[0];
                s.Alt = g[0];
                f[1].Out = e;
                g[1].Out = e;
                f = new[] { s, e };
            }
            return f;
        }

        private Node[] ParseSeq(string p, ref int pos)
        {
            Node first = NewNode();
            Node[] f = { first, first };
            while (pos < p.Length && p[pos] != '|' && p[pos] != ')')
            {
                Node[] g = ParseRepeat(p, ref pos);
                f[1].Out = g[0];
                f = new[] { f[0], g[1] };
            }
            return f;
        }

        private Node[] ParseRepeat(string p, ref int pos)
        {
            Node[] f = ParseAtom(p, ref pos);
            while (pos < p.Length && (p[pos] == '*' || p[pos] == '+' || p[pos] == '?'))
            {
                char op = p[pos++];
                Node s = NewNode(), e = NewNode();
                s.Out = f[0];
                if (op != '+')
                    s.Alt = e;
                f[1].Out = e;
                if (op != '?')
                    f[1].Alt = f[0];
                f = new[] { s, e };
            }
            return f;
        }

        private Node[] ParseAtom(string p, ref int pos)
        {
            CharSet set = new CharSet();
            char c = p[pos++];
            if (c == '(')
            {
                Node[] f = ParseAlt(p, ref pos);
                if (pos >= p.Length || p[pos++] != ')')
                    throw new ArgumentException("Missing ) in lexer pattern: " + p);
                return f;
            }
            if (c == '.')
            {
                set.Negated = true;
                set.Ranges.AddRange(new[] { '\n', '\n', '\r', '\r' });
            }
            else if (c == '[')
            {
                if (p[pos] == '^')
                {
                    set.Negated = true;
                    pos++;
                }
                do
                {
                    char lo = ClassChar(p, ref pos), hi = lo;
                    if (p[pos] == '-' && p[pos + 1] != ']')
                    {
                        pos++;
                        hi = ClassChar(p, ref pos);
                    }
                    set.Ranges.Add(lo);
                    set.Ranges.Add(hi);
                }
                while (p[pos] != ']');
                pos++;
            }
            else
            {
                if (c == '\\')
                    c = Escaped(p[pos++]);
                set.Ranges.Add(c);
                set.Ranges.Add(c);
            }
            Node s = NewNode(), e = NewNode();
            s.Set = set;
            s.Out = e;
            return new[] { s, e };
        }

        private static char ClassChar(string p, ref int pos)
        {
            char c = p[pos++];
            return c == '\\' ? Escaped(p[pos++]) : c;
        }

        private static char Escaped(char c)
        {
            return c == 't' ? '\t' : c == 'r' ? '\r' : c == 'n' ? '\n' : c;
        }

        #endregion
    }
}
