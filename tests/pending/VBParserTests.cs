namespace Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text;
    using Privaro.CYSARIO.VSRTE.CodeServices;
    using Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser;
    using SSVParseLib;
    using Xunit;

    // The VB parser's preprocessing step (conditional compilation) and the parser runtime's rules
    // that it rests on: longest match, reduce order, the stack left of a production.
    public class VBParserTests
    {
        // Lines marked "off" must come out blank, every other line unchanged.
        private const string Nested =
            "#Const LEVEL = 2\n" +
            "Module M\n" +
            "#If DEBUG Then\n" +
            "    Sub Debugging()\n" +
            "#If LEVEL > 2 Then ' a comment on a directive\n" +
            "        Trace(3) ' off\n" +
            "#ElseIf LEVEL = 2 And Not UNDEFINED Then\n" +
            "        Trace(2)\n" +
            "#Else\n" +
            "        Trace(1) ' off\n" +
            "#End If\n" +
            "    End Sub\n" +
            "#ElseIf STAGE = \"dev\" Then\n" +
            "    Sub Dev() ' off\n" +
            "#If LEVEL = 2 Then ' off\n" +
            "    Sub Nested() ' off\n" +
            "#End If ' off\n" +
            "#Else\n" +
            "    Sub Release() ' off\n" +
            "#End If\n" +
            "End Module\n";

        [Fact]
        public void PreProcessBlanksTheInactiveBranchesAndKeepsEveryOffset()
        {
            string output = PreProcess(Nested, "STAGE=\"dev\"", out ParseResult result);

            Assert.True(result.IsInputValid, result.ErrorMessage);
            AssertBlanked(Nested, output);
        }

        [Fact]
        public void PreProcessTakesVBsRulesForUndefinedConstantsCaseLiteralsAndEmptyBranches()
        {
            string text =
                "#If Not UNDEFINED Then\nA\n#End If\n" +
                "#If debug Then\nB\n#End If\n" +
                "#If TRACE Then\n#Else\nC\n#End If\n" +
                "#If BARE AndAlso &H10 = 16 Then\nD\n#End If\n";

            string output = PreProcess(text, "STAGE=\"dev\", BARE", out ParseResult result);

            Assert.True(result.IsInputValid, result.ErrorMessage);
            Assert.Equal(text, output);
        }

        [Fact]
        public void PreProcessFailsOnAMalformedDirective()
        {
            PreProcess("Module M\n#If DEBUG = Then\nEnd Module\n#End If\n", "", out ParseResult result);

            Assert.False(result.IsInputValid);
        }

        [Fact]
        public void LexerTakesTheLongestMatchTheFirstRuleOnATieAndItsStates()
        {
            var parser = new TokenList("if iffy == = ' if == x\n#a line start rule\nx = #");

            Assert.True(parser.parse());
            Assert.Equal("If:if Id:iffy EqEq:== Eq:= Id:x", string.Join(" ", parser.Tokens));
        }

        [Fact]
        public void ParserReducesByPrecedenceBeforePoppingAndReadsLeftOfTheProduction()
        {
            var parser = new Calculator("1 - 2 * 3 - 4");

            Assert.False(parser.parse());
            Assert.Equal("1/| 2/- 3/* * - 4/- -", string.Join(" ", parser.Log));
            Assert.Equal(-9, ((Calculator.Element)parser.treeRoot()).Value);
            Assert.True(new Calculator("1 - * 2").parse());
        }

        [Fact]
        public void TablesTakeLalrLookaheads()
        {
            // Not SLR(1): FOLLOW(R) holds '=', which would clash with the shift after L.
            var table = new LalrTable();
            Assert.Empty(table.Conflicts);
            Assert.False(new SSYacc(table, new SSLex(new CalculatorLex(), new SSLexStringConsumer("* 1 = 1"))).parse());
        }

        private static string PreProcess(string text, string defineConstants, out ParseResult result)
        {
            var project = new Project();
            project.Properties["DefineDebug"] = true;
            project.Properties["DefineTrace"] = false;
            project.Properties["DefineConstants"] = defineConstants;
            var file = new SourceFile(text);
            project.AddChild(file);
            var output = new StringBuilder(text);
            MethodInfo preProcess = typeof(VBParser).GetMethod("PreProcess", BindingFlags.NonPublic | BindingFlags.Instance);
            result = (ParseResult)preProcess.Invoke(new VBParser(), new object[] { output, file });
            return output.ToString();
        }

        private static void AssertBlanked(string input, string output)
        {
            Assert.Equal(input.Length, output.Length);
            string[] inLines = input.Split('\n'), outLines = output.Split('\n');
            for (int i = 0; i < inLines.Length; i++)
            {
                if (inLines[i].EndsWith("' off"))
                    Assert.Equal(new string(' ', inLines[i].Length), outLines[i]);
                else
                    Assert.Equal(inLines[i], outLines[i]);
            }
        }

        private class Project : ProjectElement
        {
            public readonly Hashtable Properties = new Hashtable();
            public Project() : base(null, "App") { }
            public override string ModelProjectConfigurationName => "Debug";
            public override string RootNamespace => "App";
            public override string[] Imports => new string[0];
            public override Hashtable GetConfigurationProperties(string configurationName) => Properties;
        }

        private class SourceFile : SourceFileElement
        {
            private readonly TextManager _text;
            public SourceFile(string text) : base("Module1.vb") { _text = new TextManager(text); }
            public override TextManager TextManager => _text;
            public override void GenerateCode() { }
            public override void Flush() { }
        }

        // Tokens If, Id, Eq, EqEq; a comment state after "'"; a rule for lines starting with '#'.
        private class TokenLex : SSLexTable
        {
            public TokenLex()
            {
                Rule(0, "if", 10);
                Rule(0, "[a-z]+", 11);
                Rule(0, "=", 12);
                Rule(0, "==", 13);
                Rule(0, "[ \n]+", Ignore);
                Rule(0, "^#[^\n]*", Ignore);
                Rule(0, "'", Ignore, 1);
                Rule(1, "[^\n]+", Ignore);
                Rule(1, "\n", Ignore, 0);
            }
        }

        private class TokenYacc : SSYaccTable
        {
            public TokenYacc()
            {
                Token("If", 10);
                Token("Id", 11);
                Token("Eq", 12);
                Token("EqEq", 13);
                Prod(1, "List", "");
                Prod(2, "List", "List Tok");
                Prod(10, "Tok", "If");
                Prod(11, "Tok", "Id");
                Prod(12, "Tok", "Eq");
                Prod(13, "Tok", "EqEq");
            }
        }

        private class TokenList : SSYacc
        {
            public readonly List<string> Tokens = new List<string>();
            private static readonly string[] Names = { "If", "Id", "Eq", "EqEq" };
            public TokenList(string text) : base(new TokenYacc(), new SSLex(new TokenLex(), new SSLexStringConsumer(text))) { }

            public override SSYaccStackElement reduce(int q_prod, int q_size)
            {
                if (q_prod >= 10)
                    Tokens.Add(Names[q_prod - 10] + ":" + new string(elementFromProduction(0).lexeme().lexeme()));
                return base.reduce(q_prod, q_size);
            }
        }

        private class CalculatorLex : SSLexTable
        {
            public CalculatorLex()
            {
                Rule(0, "[0-9]+", 1);
                Rule(0, "-", 2);
                Rule(0, "\\*", 3);
                Rule(0, "=", 4);
                Rule(0, " +", Ignore);
            }
        }

        private class CalculatorYacc : SSYaccTable
        {
            public CalculatorYacc()
            {
                Token("Num", 1);
                Token("Minus", 2);
                Token("Star", 3);
                Left("Minus");
                Left("Star");
                Prod(1, "E", "E Minus E");
                Prod(2, "E", "E Star E");
                Prod(3, "E", "Num");
            }
        }

        // Logs each reduction: a number with the token left of it ("|" when there is none), or
        // the operator of the production; the value is computed from the production's elements.
        private class Calculator : SSYacc
        {
            public class Element : SSYaccStackElement
            {
                public int Value;
            }

            public readonly List<string> Log = new List<string>();
            public Calculator(string text) : base(new CalculatorYacc(), new SSLex(new CalculatorLex(), new SSLexStringConsumer(text))) { }

            public override SSYaccStackElement stackElement() => new Element();

            public override SSYaccStackElement reduce(int q_prod, int q_size)
            {
                Assert.Equal(q_size, m_productionSize);
                if (q_prod == 3)
                {
                    string left;
                    try { left = Text(-1); }
                    catch (ArgumentOutOfRangeException) { left = "|"; }
                    Log.Add(Text(0) + "/" + left);
                    return new Element { Value = int.Parse(Text(0)) };
                }
                Log.Add(Text(1));
                int a = Value(0), b = Value(2);
                return new Element { Value = q_prod == 1 ? a - b : a * b };
            }

            private string Text(int i) => new string(elementFromProduction(i).lexeme().lexeme());
            private int Value(int i) => ((Element)elementFromProduction(i)).Value;
        }

        // S ::= L = R | R;  L ::= * R | id;  R ::= L   (with '*' as Star, id as Num)
        private class LalrTable : SSYaccTable
        {
            public LalrTable()
            {
                Token("id", 1);
                Token("Star", 3);
                Token("Equal", 4);
                Prod(1, "S", "L Equal R");
                Prod(2, "S", "R");
                Prod(3, "L", "Star R");
                Prod(4, "L", "id");
                Prod(5, "R", "L");
            }
        }
    }
}
