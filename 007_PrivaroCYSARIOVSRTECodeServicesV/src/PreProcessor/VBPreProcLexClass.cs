/*
 * Defines the numeric ids for Visual Basic preprocessor tokens and lexer expressions used with an
 * SSLex-based lexer, and turns a token id back into readable text. The constructor only hands the
 * lexing table and consumer to the base class. tokenToString repeats each token id as a literal
 * case value rather than using the constants, so a changed constant needs its case changed too to
 * stay in step.
 */
namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor
{
    using SSVParseLib;

    internal class VBPreProcLexClass : SSLex
    {
        /// <summary>
        /// Expression ids 0 to 3 are a separate numbering from token ids, which start at 0x36;
        /// tokenToString has no case for them, so passing one returns Token Not Found.
        /// </summary>
        public const int VBPreProcLexExprMain = 0;
        public const int VBPreProcLexExprPreProc = 3;
        public const int VBPreProcLexExprPreProcComment = 2;
        public const int VBPreProcLexExprSkip = 1;
        /// <summary>
        /// Token ids are listed in name order, not by value; in value order they run 0x36 to 0x3a,
        /// 0x40, 0x41 and 0x44 to 0x62, and no constant here uses 0x3b to 0x3f, 0x42 or 0x43.
        /// </summary>
        public const int VBPreProcLexTokenAmpersand = 0x4e;
        public const int VBPreProcLexTokenAnd = 0x58;
        public const int VBPreProcLexTokenAndAlso = 0x59;
        public const int VBPreProcLexTokenBackslash = 0x53;
        public const int VBPreProcLexTokenCaret = 0x54;
        public const int VBPreProcLexTokenCharLiteral = 0x4a;
        public const int VBPreProcLexTokenConst = 0x36;
        public const int VBPreProcLexTokenDateLiteral = 0x4b;
        public const int VBPreProcLexTokenElse = 0x38;
        public const int VBPreProcLexTokenElseIf = 0x39;
        public const int VBPreProcLexTokenEndIf = 0x3a;
        public const int VBPreProcLexTokenEqual = 0x56;
        public const int VBPreProcLexTokenFalse = 0x61;
        public const int VBPreProcLexTokenFloatLiteral1 = 0x47;
        public const int VBPreProcLexTokenFloatLiteral2 = 0x48;
        public const int VBPreProcLexTokenGreater = 0x57;
        public const int VBPreProcLexTokenHexLiteral = 0x45;
        public const int VBPreProcLexTokenIdentifier = 0x41;
        public const int VBPreProcLexTokenIf = 0x37;
        public const int VBPreProcLexTokenIntegerLiteral = 0x44;
        public const int VBPreProcLexTokenLess = 0x55;
        /// <summary>
        /// The lowercase name is kept as is, and tokenToString returns the same lowercase text.
        /// </summary>
        public const int VBPreProcLexTokenlineTerminator = 0x40;
        public const int VBPreProcLexTokenLParen = 0x4c;
        public const int VBPreProcLexTokenMinus = 0x51;
        /// <summary>
        /// Mod, OctalLiteral and Plus are written in decimal; 90, 70 and 80 equal 0x5a, 0x46 and
        /// 0x50 and fit the same sequence.
        /// </summary>
        public const int VBPreProcLexTokenMod = 90;
        public const int VBPreProcLexTokenNot = 0x5b;
        public const int VBPreProcLexTokenNothing = 0x62;
        public const int VBPreProcLexTokenOctalLiteral = 70;
        public const int VBPreProcLexTokenOr = 0x5c;
        public const int VBPreProcLexTokenOrElse = 0x5d;
        public const int VBPreProcLexTokenPlus = 80;
        public const int VBPreProcLexTokenRParen = 0x4d;
        public const int VBPreProcLexTokenSlash = 0x52;
        public const int VBPreProcLexTokenStar = 0x4f;
        public const int VBPreProcLexTokenStringLiteral = 0x49;
        public const int VBPreProcLexTokenThen = 0x5e;
        public const int VBPreProcLexTokenTrue = 0x60;
        public const int VBPreProcLexTokenXor = 0x5f;

        /// <summary>
        /// Does nothing beyond passing the table and consumer to SSLex.
        /// </summary>
        public VBPreProcLexClass(SSLexTable q_table, SSLexConsumer q_consumer) : base(q_table, q_consumer)
        {
        }

        /// <summary>
        /// Maps a token id to display text: directive tokens get a leading # (0x37 gives #If),
        /// operators and punctuation give their symbol, and keywords and literal kinds give their
        /// name.
        /// </summary>
        public string tokenToString(int q_token)
        {
            switch (q_token)
            {
                case 0x36:
                    return "#Const";

                case 0x37:
                    return "#If";

                case 0x38:
                    return "#Else";

                case 0x39:
                    return "#ElseIf";

                case 0x3a:
                    return "#EndIf";

                case 0x40:
                    return "lineTerminator";

                case 0x41:
                    return "Identifier";

                case 0x44:
                    return "IntegerLiteral";

                case 0x45:
                    return "HexLiteral";

                case 70:
                    return "OctalLiteral";

                case 0x47:
                    return "FloatLiteral1";

                case 0x48:
                    return "FloatLiteral2";

                case 0x49:
                    return "StringLiteral";

                case 0x4a:
                    return "CharLiteral";

                case 0x4b:
                    return "DateLiteral";

                case 0x4c:
                    return "(";

                case 0x4d:
                    return ")";

                case 0x4e:
                    return "&";

                case 0x4f:
                    return "*";

                case 80:
                    return "+";

                case 0x51:
                    return "-";

                case 0x52:
                    return @"/";

                case 0x53:
                    return @"\";

                case 0x54:
                    return "^";

                case 0x55:
                    return "<";

                case 0x56:
                    return "=";

                case 0x57:
                    return ">";

                case 0x58:
                    return "And";

                case 0x59:
                    return "AndAlso";

                case 90:
                    return "Mod";

                case 0x5b:
                    return "Not";

                case 0x5c:
                    return "Or";

                case 0x5d:
                    return "OrElse";

                case 0x5e:
                    return "Then";

                case 0x5f:
                    return "Xor";

                case 0x60:
                    return "True";

                case 0x61:
                    return "False";

                case 0x62:
                    return "Nothing";

                // The two negative ids are special values outside the token constants: -2 reads as
                // %error and -1 as eof.
                case -2:
                    return "%error";

                case -1:
                    return "eof";
            }
            // Any id without a case, such as the gap values 0x3b or 0x42 or an expression id,
            // falls through to this fixed text rather than throwing.
            return "Token Not Found";
        }
    }
}
