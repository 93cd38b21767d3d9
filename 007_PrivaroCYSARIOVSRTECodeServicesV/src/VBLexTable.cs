using SSVParseLib;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser
{
    /// <summary>
    /// Token rules of the VB lexer, in VBLex's token codes. Comments, white space, line
    /// continuations and preprocessor lines (which the preprocessor has already applied) make no
    /// tokens; each line break is a LineTerminator. After a '.' (vbExprAfterDot) a keyword is read
    /// as an identifier, as in "Me.Text" or "x.End".
    /// </summary>
    internal class VBLexTable : SSLexTable
    {
        public VBLexTable()
        {
            IgnoreCase = true;
            Rule(VBLex.vbExprComment, @"[^\r\n]+", Ignore);
            Rule(VBLex.vbExprComment, @"\r\n|\n|\r", VBLex.vbTokenLineTerminator, VBLex.vbExprMain);

            // Keywords come before identifiers, so a word spelled as a keyword is the keyword, and
            // they are spelled as VBLex.tokenToString names them.
            VBLex names = new VBLex(this, new SSLexStringConsumer(""));
            for (int code = VBLex.vbTokenAddHandler; code <= VBLex.vbTokenXor; code++)
                Rule(VBLex.vbExprMain, names.tokenToString(code), code);

            Rules(VBLex.vbExprMain);
            Rules(VBLex.vbExprAfterDot);
        }

        private void Rules(int state)
        {
            const int Main = VBLex.vbExprMain;
            const string LineEnd = @"(\r\n|\n|\r)";
            const string TypeChar = "[%&@#$]?";
            const string NumberSuffix = "(S|I|L|US|UI|UL|F|R|D|@|!|#|%|&)?";

            Rule(state, @"^[ \t]*#[^\r\n]*", Ignore);                  // #If, #Region, ... lines
            Rule(state, @"[ \t]+", Ignore);
            Rule(state, @"[ \t]+_[ \t]*" + LineEnd, Ignore);           // line continuation
            Rule(state, LineEnd, VBLex.vbTokenLineTerminator, Main);
            Rule(state, "'", Ignore, VBLex.vbExprComment);
            if (state == Main)
                Rule(state, "REM", Ignore, VBLex.vbExprComment);

            Rule(state, "[a-z_][a-z0-9_]*" + TypeChar, VBLex.vbTokenIdentifier, Main);
            Rule(state, @"\[[^\]\r\n]+\]", VBLex.vbTokenIdentifier, Main);
            Rule(state, "[0-9]+" + NumberSuffix, VBLex.vbTokenNumber, Main);
            Rule(state, "&H[0-9a-f]+" + NumberSuffix, VBLex.vbTokenNumber, Main);
            Rule(state, "&O[0-7]+" + NumberSuffix, VBLex.vbTokenNumber, Main);
            Rule(state, @"[0-9]*\.[0-9]+(E[+-]?[0-9]+)?" + NumberSuffix, VBLex.vbTokenNumber, Main);
            Rule(state, "[0-9]+E[+-]?[0-9]+" + NumberSuffix, VBLex.vbTokenNumber, Main);
            Rule(state, "\"([^\"\r\n]|\"\")*\"C?", VBLex.vbTokenStringLiteral, Main);
            Rule(state, @"#[^#\r\n]*#", VBLex.vbTokenDateLiteral, Main);

            Rule(state, @"\{", VBLex.vbTokenLBrace, Main);
            Rule(state, @"\}", VBLex.vbTokenRBrace, Main);
            Rule(state, @"\(", VBLex.vbTokenLParen, Main);
            Rule(state, @"\)", VBLex.vbTokenRParen, Main);
            Rule(state, "!", VBLex.vbTokenBang, Main);
            Rule(state, ",", VBLex.vbTokenComma, Main);
            Rule(state, @"\.", VBLex.vbTokenDot, VBLex.vbExprAfterDot);
            Rule(state, ":", VBLex.vbTokenColon, Main);
            Rule(state, "&", VBLex.vbTokenAmpersand, Main);
            Rule(state, @"\*", VBLex.vbTokenStar, Main);
            Rule(state, @"\+", VBLex.vbTokenPlus, Main);
            Rule(state, "-", VBLex.vbTokenMinus, Main);
            Rule(state, "/", VBLex.vbTokenSlash, Main);
            Rule(state, @"\\", VBLex.vbTokenBackslash, Main);
            Rule(state, @"\^", VBLex.vbTokenCaret, Main);
            Rule(state, "<", VBLex.vbTokenLess, Main);
            Rule(state, "=", VBLex.vbTokenEqual, Main);
            Rule(state, ">", VBLex.vbTokenGreater, Main);
        }
    }
}
