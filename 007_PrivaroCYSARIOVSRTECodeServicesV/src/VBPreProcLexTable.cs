/*
 * Builds the lexer table whose tokens feed the grammar in VBPreProcYaccTable. Each rule maps a
 * pattern, in one lexer state, to a token code or to Ignore, and may move the lexer to another
 * state. A directive line comes out as its keyword token, the tokens of its expression and a
 * closing line terminator. Every other line is read to its end without making a token, so the
 * parser sees only directives.
 */
using SSVParseLib;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser
{
    /// <summary>
    /// Token rules of the preprocessor's lexer. Only directive lines make tokens: in Main (the
    /// start of a line) a '#' directive leads into PreProc, which reads the directive up to its
    /// line terminator; any other line is passed over in Skip. A comment on a directive line is
    /// passed over in PreProcComment.
    /// </summary>
    internal class VBPreProcLexTable : SSLexTable
    {
        /// <summary>Comparison operators of two characters, in codes the lexer class leaves free.</summary>
        internal const int TokenNotEqual = 0x3b, TokenLessEqual = 0x3c, TokenGreaterEqual = 0x3d;

        public VBPreProcLexTable()
        {
            // A rule given no next state stays in its state, so the PreProc rules below keep
            // reading one directive until a line end moves the lexer back to Main.
            const int Main = VBPreProcLexClass.VBPreProcLexExprMain;
            const int Skip = VBPreProcLexClass.VBPreProcLexExprSkip;
            const int PreProc = VBPreProcLexClass.VBPreProcLexExprPreProc;
            const int Comment = VBPreProcLexClass.VBPreProcLexExprPreProcComment;
            const string LineEnd = @"(\r\n|\n|\r)";
            IgnoreCase = true;

            // Blanks may stand between '#' and the keyword, as in "#  If", and because case is
            // ignored "#if" matches too.
            Rule(Main, "#[ \t]*Const", VBPreProcLexClass.VBPreProcLexTokenConst, PreProc);
            Rule(Main, "#[ \t]*If", VBPreProcLexClass.VBPreProcLexTokenIf, PreProc);
            Rule(Main, "#[ \t]*Else", VBPreProcLexClass.VBPreProcLexTokenElse, PreProc);
            Rule(Main, "#[ \t]*(ElseIf|Else[ \t]+If)", VBPreProcLexClass.VBPreProcLexTokenElseIf, PreProc);
            // End and If need a blank or tab between them: "#End If" matches this rule, but
            // "#EndIf" does not.
            Rule(Main, "#[ \t]*End[ \t]+If", VBPreProcLexClass.VBPreProcLexTokenEndIf, PreProc);
            Rule(Main, "[ \t]+", Ignore);
            // Blank lines and the indentation before a '#' make no token and leave the lexer in
            // Main.
            Rule(Main, LineEnd, Ignore);
            Rule(Main, "#[ \t]*[a-z_][a-z0-9_]*", Ignore, Skip);      // #Region, #End Region, ...
            Rule(Main, "[^ \t\r\n]", Ignore, Skip);                   // a line of code
            Rule(Skip, "[^\r\n]+", Ignore);
            Rule(Skip, LineEnd, Ignore, Main);

            Rule(PreProc, "[ \t]+", Ignore);
            // This rule drops a '_' that follows a blank, together with its line end, without
            // leaving PreProc. No terminator is made there, so "#If A _" followed by "And B Then"
            // on the next line lexes as one directive.
            Rule(PreProc, "[ \t]+_[ \t]*" + LineEnd, Ignore);           // line continuation
            Rule(PreProc, LineEnd, VBPreProcLexClass.VBPreProcLexTokenlineTerminator, Main);
            // Comment still turns the line end into a terminator, so a directive followed by a
            // comment ends the same way as one without.
            Rule(PreProc, "'", Ignore, Comment);
            Rule(PreProc, "REM", Ignore, Comment);
            Rule(Comment, "[^\r\n]+", Ignore);
            Rule(Comment, LineEnd, VBPreProcLexClass.VBPreProcLexTokenlineTerminator, Main);

            Rule(PreProc, "And", VBPreProcLexClass.VBPreProcLexTokenAnd);
            Rule(PreProc, "AndAlso", VBPreProcLexClass.VBPreProcLexTokenAndAlso);
            Rule(PreProc, "Mod", VBPreProcLexClass.VBPreProcLexTokenMod);
            Rule(PreProc, "Not", VBPreProcLexClass.VBPreProcLexTokenNot);
            Rule(PreProc, "Or", VBPreProcLexClass.VBPreProcLexTokenOr);
            Rule(PreProc, "OrElse", VBPreProcLexClass.VBPreProcLexTokenOrElse);
            Rule(PreProc, "Then", VBPreProcLexClass.VBPreProcLexTokenThen);
            Rule(PreProc, "Xor", VBPreProcLexClass.VBPreProcLexTokenXor);
            Rule(PreProc, "True", VBPreProcLexClass.VBPreProcLexTokenTrue);
            Rule(PreProc, "False", VBPreProcLexClass.VBPreProcLexTokenFalse);
            Rule(PreProc, "Nothing", VBPreProcLexClass.VBPreProcLexTokenNothing);
            Rule(PreProc, "[a-z_][a-z0-9_]*", VBPreProcLexClass.VBPreProcLexTokenIdentifier);

            // Integers take an optional type suffix, as in "10L" or "&HFFUS". FloatLiteral1 has a
            // dot (".5", "1.5E3R"); FloatLiteral2 has none but needs an exponent or a float type
            // character ("1E3", "2R").
            const string IntSuffix = "(S|I|L|US|UI|UL|%|&)?";
            const string Exponent = "(E[+-]?[0-9]+)";
            Rule(PreProc, "[0-9]+" + IntSuffix, VBPreProcLexClass.VBPreProcLexTokenIntegerLiteral);
            Rule(PreProc, "&H[0-9a-f]+" + IntSuffix, VBPreProcLexClass.VBPreProcLexTokenHexLiteral);
            Rule(PreProc, "&O[0-7]+" + IntSuffix, VBPreProcLexClass.VBPreProcLexTokenOctalLiteral);
            Rule(PreProc, "[0-9]*\\.[0-9]+" + Exponent + "?[FRD@!#]?", VBPreProcLexClass.VBPreProcLexTokenFloatLiteral1);
            Rule(PreProc, "[0-9]+(" + Exponent + "[FRD@!#]?|[FRD@!#])", VBPreProcLexClass.VBPreProcLexTokenFloatLiteral2);
            // Doubled quotes stay inside a string, as in "a""b"; a char literal is one such
            // character followed by C, as in "x"C.
            Rule(PreProc, "\"([^\"\r\n]|\"\")*\"", VBPreProcLexClass.VBPreProcLexTokenStringLiteral);
            Rule(PreProc, "\"([^\"\r\n]|\"\")\"C", VBPreProcLexClass.VBPreProcLexTokenCharLiteral);
            Rule(PreProc, "#[^#\r\n]*#", VBPreProcLexClass.VBPreProcLexTokenDateLiteral);

            Rule(PreProc, "\\(", VBPreProcLexClass.VBPreProcLexTokenLParen);
            Rule(PreProc, "\\)", VBPreProcLexClass.VBPreProcLexTokenRParen);
            Rule(PreProc, "&", VBPreProcLexClass.VBPreProcLexTokenAmpersand);
            Rule(PreProc, "\\*", VBPreProcLexClass.VBPreProcLexTokenStar);
            Rule(PreProc, "\\+", VBPreProcLexClass.VBPreProcLexTokenPlus);
            Rule(PreProc, "-", VBPreProcLexClass.VBPreProcLexTokenMinus);
            Rule(PreProc, "/", VBPreProcLexClass.VBPreProcLexTokenSlash);
            Rule(PreProc, "\\\\", VBPreProcLexClass.VBPreProcLexTokenBackslash);
            Rule(PreProc, "\\^", VBPreProcLexClass.VBPreProcLexTokenCaret);
            Rule(PreProc, "<", VBPreProcLexClass.VBPreProcLexTokenLess);
            Rule(PreProc, "=", VBPreProcLexClass.VBPreProcLexTokenEqual);
            Rule(PreProc, ">", VBPreProcLexClass.VBPreProcLexTokenGreater);
            Rule(PreProc, "<>", TokenNotEqual);
            Rule(PreProc, "<=", TokenLessEqual);
            Rule(PreProc, ">=", TokenGreaterEqual);
        }
    }
}
