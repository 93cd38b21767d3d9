// Stand-in for the parser-generator runtime's parse tables (SSVParseLib). Written from 007's call
// sites; builds an LALR(1) automaton from a grammar that the deriving table class declares.
//
// How a parser table declares its grammar: a class deriving from SSYaccTable calls, in its constructor,
//   Token("Name", code);            a terminal: the token code the lexer gives, under a name
//   Left("A B"); Right("C"); NonAssoc("D");
//                                   precedence levels, lowest first, as yacc's %left/%right/%nonassoc
//   Prod(number, "Lhs", "Sym1 Sym2 ...");
//                                   production `number` (the number reduce() receives): Lhs derives the
//                                   symbols, which elementFromProduction(0), (1), ... then read; "" is empty
//   Prod(number, "Lhs", "...", "D");  the same, with the precedence of D (yacc's %prec)
// The first production's left side is the start symbol. A symbol that is neither a token nor the left
// side of a production is an error. The automaton is built the first time a parser uses the table and
// kept for later parsers. A shift/reduce conflict is settled by precedence where both sides have one,
// else by shifting; a reduce/reduce conflict by the production declared first. Conflicts not settled
// by precedence are listed in Conflicts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SSVParseLib
{
    public abstract class SSYaccTable
    {
        internal const int AcceptAction = int.MaxValue;
        internal const int ErrorAction = int.MinValue;
        internal const int EndCode = -1;

        private sealed class ProdDecl
        {
            internal int Number;
            internal string Lhs, Prec;
            internal string[] Rhs;
        }

        private readonly Dictionary<string, int> m_tokens = new Dictionary<string, int>();
        private readonly Dictionary<string, int> m_level = new Dictionary<string, int>();
        private readonly Dictionary<string, char> m_assoc = new Dictionary<string, char>();
        private readonly List<ProdDecl> m_decls = new List<ProdDecl>();
        private readonly List<string> m_conflicts = new List<string>();
        private int m_levels;
        private bool m_built;

        // The built tables. Symbols 0..T-1 are terminals (0 is the end of input), T.. nonterminals.
        internal Dictionary<int, int> TerminalOf;
        internal int[] ProdNumber, ProdSize, ProdLhs;
        internal int[][] Action, Goto;

        protected void Token(string name, int code)
        {
            m_tokens[name] = code;
        }

        protected void Left(string names)
        {
            Level(names, 'L');
        }

        protected void Right(string names)
        {
            Level(names, 'R');
        }

        protected void NonAssoc(string names)
        {
            Level(names, 'N');
        }

        private void Level(string names, char assoc)
        {
            m_levels++;
            foreach (string name in Split(names))
            {
                m_level[name] = m_levels;
                m_assoc[name] = assoc;
            }
        }

        protected void Prod(int number, string lhs, string rhs)
        {
            Prod(number, lhs, rhs, null);
        }

        protected void Prod(int number, string lhs, string rhs, string prec)
        {
            m_decls.Add(new ProdDecl { Number = number, Lhs = lhs, Rhs = Split(rhs), Prec = prec });
        }

        private static string[] Split(string s)
        {
            return s.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>Conflicts that precedence did not settle, one line each.</summary>
        public string[] Conflicts
        {
            get
            {
                Build();
                return m_conflicts.ToArray();
            }
        }

        internal void Build()
        {
            lock (this)
            {
                if (!m_built)
                    BuildTables();
                m_built = true;
            }
        }

        private void BuildTables()
        {
            // Symbols
            List<string> names = new List<string> { "$end" };
            TerminalOf = new Dictionary<int, int> { { EndCode, 0 } };
            Dictionary<string, int> symbol = new Dictionary<string, int>();
            foreach (KeyValuePair<string, int> token in m_tokens)
            {
                symbol[token.Key] = names.Count;
                TerminalOf[token.Value] = names.Count;
                names.Add(token.Key);
            }
            int T = names.Count;
            foreach (ProdDecl decl in m_decls)
                if (!symbol.ContainsKey(decl.Lhs))
                {
                    symbol[decl.Lhs] = names.Count;
                    names.Add(decl.Lhs);
                }
            int accepted = names.Count;
            names.Add("$accept");
            int N = names.Count - T, W = (T + 63) / 64;

            // Productions; 0 is $accept ::= Start
            int P = m_decls.Count + 1;
            int[][] rhs = new int[P][];
            ProdNumber = new int[P];
            ProdLhs = new int[P];
            ProdSize = new int[P];
            int[] prodPrec = new int[P];
            rhs[0] = new[] { symbol[m_decls[0].Lhs] };
            ProdLhs[0] = accepted;
            for (int p = 1; p < P; p++)
            {
                ProdDecl decl = m_decls[p - 1];
                ProdNumber[p] = decl.Number;
                ProdLhs[p] = symbol[decl.Lhs];
                rhs[p] = decl.Rhs.Select(s =>
                {
                    int x;
                    if (!symbol.TryGetValue(s, out x))
                        throw new InvalidOperationException("Production " + decl.Number + ": unknown symbol " + s);
                    return x;
                }).ToArray();
                string prec = decl.Prec ?? decl.Rhs.LastOrDefault(s => symbol[s] < T && m_level.ContainsKey(s));
                prodPrec[p] = prec != null && m_level.ContainsKey(prec) ? m_level[prec] : 0;
            }
            for (int p = 0; p < P; p++)
                ProdSize[p] = rhs[p].Length;
            List<int>[] prodsOf = new List<int>[N];
            for (int i = 0; i < N; i++)
                prodsOf[i] = new List<int>();
            for (int p = 0; p < P; p++)
                prodsOf[ProdLhs[p] - T].Add(p);
            int[] termLevel = new int[T];
            char[] termAssoc = new char[T];
            for (int t = 1; t < T; t++)
                if (m_level.ContainsKey(names[t]))
                {
                    termLevel[t] = m_level[names[t]];
                    termAssoc[t] = m_assoc[names[t]];
                }

            // Nullable symbols and FIRST sets of nonterminals
            bool[] nullable = new bool[N];
            ulong[][] first = new ulong[N][];
            for (int i = 0; i < N; i++)
                first[i] = new ulong[W];
            for (bool changed = true; changed; )
            {
                changed = false;
                for (int p = 0; p < P; p++)
                {
                    int a = ProdLhs[p] - T;
                    bool allNullable = true;
                    foreach (int x in rhs[p])
                    {
                        if (x < T)
                            changed |= Add(first[a], x);
                        else
                            changed |= Union(first[a], first[x - T]);
                        if (x < T || !nullable[x - T])
                        {
                            allNullable = false;
                            break;
                        }
                    }
                    if (allNullable && !nullable[a])
                        nullable[a] = changed = true;
                }
            }

            // LR(0) states. An item is itemBase[p] + dot.
            int[] itemBase = new int[P + 1];
            for (int p = 0; p < P; p++)
                itemBase[p + 1] = itemBase[p] + ProdSize[p] + 1;
            int[] itemProd = new int[itemBase[P]];
            for (int p = 0; p < P; p++)
                for (int d = 0; d <= ProdSize[p]; d++)
                    itemProd[itemBase[p] + d] = p;

            List<int[]> items = new List<int[]>();
            List<Dictionary<int, int>> trans = new List<Dictionary<int, int>>();
            Dictionary<string, int> stateOf = new Dictionary<string, int>();
            List<int[]> kernels = new List<int[]> { new[] { 0 } };
            stateOf[Key(kernels[0])] = 0;
            int[] stamp = new int[N];
            for (int s = 0; s < kernels.Count; s++)
            {
                List<int> all = new List<int>(kernels[s]);
                for (int i = 0; i < all.Count; i++)
                {
                    int it = all[i], p = itemProd[it], d = it - itemBase[p];
                    if (d < ProdSize[p] && rhs[p][d] >= T && stamp[rhs[p][d] - T] != s + 1)
                    {
                        stamp[rhs[p][d] - T] = s + 1;
                        foreach (int q in prodsOf[rhs[p][d] - T])
                            all.Add(itemBase[q]);
                    }
                }
                items.Add(all.ToArray());
                Dictionary<int, List<int>> next = new Dictionary<int, List<int>>();
                foreach (int it in all)
                {
                    int p = itemProd[it], d = it - itemBase[p];
                    if (d == ProdSize[p])
                        continue;
                    List<int> k;
                    if (!next.TryGetValue(rhs[p][d], out k))
                        next[rhs[p][d]] = k = new List<int>();
                    k.Add(it + 1);
                }
                Dictionary<int, int> tr = new Dictionary<int, int>();
                foreach (KeyValuePair<int, List<int>> x in next)
                {
                    x.Value.Sort();
                    int[] kernel = x.Value.ToArray();
                    string key = Key(kernel);
                    int t;
                    if (!stateOf.TryGetValue(key, out t))
                    {
                        stateOf[key] = t = kernels.Count;
                        kernels.Add(kernel);
                    }
                    tr[x.Key] = t;
                }
                trans.Add(tr);
            }
            int S = kernels.Count;

            // LALR(1) lookaheads: one node per kernel item and one per (state, nonterminal) that
            // the state's closure expands; lookaheads flow along the edges until nothing changes.
            List<Dictionary<int, int>> nodeOf = new List<Dictionary<int, int>>();
            int nodes = 0;
            for (int s = 0; s < S; s++)
            {
                Dictionary<int, int> map = new Dictionary<int, int>();
                Dictionary<int, int> ntNode = new Dictionary<int, int>();
                int kernelCount = kernels[s].Length;
                for (int i = 0; i < items[s].Length; i++)
                {
                    int it = items[s][i];
                    if (i < kernelCount)
                        map[it] = nodes++;
                    else
                    {
                        int b = ProdLhs[itemProd[it]], n;
                        if (!ntNode.TryGetValue(b, out n))
                            ntNode[b] = n = nodes++;
                        map[it] = n;
                    }
                }
                nodeOf.Add(map);
            }
            ulong[][] la = new ulong[nodes][];
            List<int>[] edges = new List<int>[nodes];
            for (int n = 0; n < nodes; n++)
            {
                la[n] = new ulong[W];
                edges[n] = new List<int>();
            }
            Add(la[nodeOf[0][0]], 0);
            for (int s = 0; s < S; s++)
                foreach (int it in items[s])
                {
                    int p = itemProd[it], d = it - itemBase[p], from = nodeOf[s][it];
                    if (d == ProdSize[p])
                        continue;
                    int x = rhs[p][d];
                    edges[from].Add(nodeOf[trans[s][x]][it + 1]);
                    if (x < T)
                        continue;
                    int to = nodeOf[s][itemBase[prodsOf[x - T][0]]];
                    bool restNullable = true;
                    for (int j = d + 1; j < ProdSize[p] && restNullable; j++)
                    {
                        int y = rhs[p][j];
                        if (y < T)
                        {
                            Add(la[to], y);
                            restNullable = false;
                        }
                        else
                        {
                            Union(la[to], first[y - T]);
                            restNullable = nullable[y - T];
                        }
                    }
                    if (restNullable)
                        edges[from].Add(to);
                }
            Queue<int> work = new Queue<int>();
            bool[] queued = new bool[nodes];
            for (int n = 0; n < nodes; n++)
            {
                work.Enqueue(n);
                queued[n] = true;
            }
            while (work.Count > 0)
            {
                int u = work.Dequeue();
                queued[u] = false;
                foreach (int v in edges[u])
                    if (Union(la[v], la[u]) && !queued[v])
                    {
                        queued[v] = true;
                        work.Enqueue(v);
                    }
            }

            // Actions and gotos
            Action = new int[S][];
            Goto = new int[S][];
            for (int s = 0; s < S; s++)
            {
                int[] action = Action[s] = new int[T];
                int[] go = Goto[s] = new int[N];
                foreach (KeyValuePair<int, int> x in trans[s])
                {
                    if (x.Key < T)
                        action[x.Key] = x.Value + 1;
                    else
                        go[x.Key - T] = x.Value;
                }
                foreach (int it in items[s])
                {
                    int p = itemProd[it];
                    if (it - itemBase[p] != ProdSize[p])
                        continue;
                    if (p == 0)
                    {
                        action[0] = AcceptAction;
                        continue;
                    }
                    ulong[] look = la[nodeOf[s][it]];
                    for (int t = 0; t < T; t++)
                    {
                        if ((look[t >> 6] & (1UL << (t & 63))) == 0)
                            continue;
                        int cur = action[t];
                        if (cur == 0)
                            action[t] = -(p + 1);
                        else if (cur > 0 && cur != AcceptAction)
                        {
                            if (prodPrec[p] > 0 && termLevel[t] > 0)
                            {
                                if (prodPrec[p] > termLevel[t] || (prodPrec[p] == termLevel[t] && termAssoc[t] == 'L'))
                                    action[t] = -(p + 1);
                                else if (prodPrec[p] == termLevel[t] && termAssoc[t] == 'N')
                                    action[t] = ErrorAction;
                            }
                            else
                                m_conflicts.Add("state " + s + ": shift/reduce on " + names[t] + ", shift kept over production " + ProdNumber[p]);
                        }
                        else if (cur < 0 && cur != ErrorAction)
                        {
                            int q = -cur - 1;
                            m_conflicts.Add("state " + s + ": reduce/reduce on " + names[t] + " between productions " + ProdNumber[Math.Min(p, q)] + " (kept) and " + ProdNumber[Math.Max(p, q)]);
                            action[t] = -(Math.Min(p, q) + 1);
                        }
                    }
                }
            }
            for (int p = 0; p < P; p++)
                ProdLhs[p] -= T;
        }

        private static string Key(int[] kernel)
        {
            char[] key = new char[kernel.Length * 2];
            for (int i = 0; i < kernel.Length; i++)
            {
                key[2 * i] = (char)(kernel[i] & 0xFFFF);
                key[2 * i + 1] = (char)(kernel[i] >> 16);
            }
            return new string(key);
        }

        private static bool Add(ulong[] set, int t)
        {
            ulong bit = 1UL << (t & 63);
            if ((set[t >> 6] & bit) != 0)
                return false;
            set[t >> 6] |= bit;
            return true;
        }

        private static bool Union(ulong[] into, ulong[] from)
        {
            bool changed = false;
            for (int i = 0; i < into.Length; i++)
            {
                ulong merged = into[i] | from[i];
                if (merged != into[i])
                {
                    into[i] = merged;
                    changed = true;
                }
            }
            return changed;
        }
    }
}
