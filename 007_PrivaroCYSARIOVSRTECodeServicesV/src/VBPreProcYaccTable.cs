/*
 * Builds the preprocessor's parse table from the token codes of VBPreProcLexTable and the
 * production codes of VBPreProcYaccClass. Token binds each grammar name to a lexer code, Left and
 * Right set operator precedence and associativity, and Prod adds each rule under its production
 * code. The lexer makes no tokens for code lines, so the elements of a file, or of an #If block,
 * are only directives.
 */
using SSVParseLib;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor;
using L = Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor.VBPreProcLexClass;
using Y = Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor.VBPreProcYaccClass;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser
{
    /// <summary>
    /// Grammar of the preprocessor: a file is a list of #Const lines and #If blocks (with their
    /// #ElseIf, #Else and #End If lines) around the text between them. The right-hand sides put
    /// each symbol where VBPreProcYaccClass.reduce reads it; operators bind as in VB.
    /// </summary>
    internal class VBPreProcYaccTable : SSYaccTable
    {
        public VBPreProcYaccTable()
        {
            // Each grammar name is bound to the lexer's code for it. The three two-character
            // comparisons use the codes that VBPreProcLexTable declares, because the lexer class
            // has none for them.
            Token("Const", L.VBPreProcLexTokenConst);
            Token("If", L.VBPreProcLexTokenIf);
            Token("Else", L.VBPreProcLexTokenElse);
            Token("ElseIf", L.VBPreProcLexTokenElseIf);
            Token("EndIf", L.VBPreProcLexTokenEndIf);
            Token("lineTerminator", L.VBPreProcLexTokenlineTerminator);
            Token("Identifier", L.VBPreProcLexTokenIdentifier);
            Token("IntegerLiteral", L.VBPreProcLexTokenIntegerLiteral);
            Token("HexLiteral", L.VBPreProcLexTokenHexLiteral);
            Token("OctalLiteral", L.VBPreProcLexTokenOctalLiteral);
            Token("FloatLiteral1", L.VBPreProcLexTokenFloatLiteral1);
            Token("FloatLiteral2", L.VBPreProcLexTokenFloatLiteral2);
            Token("StringLiteral", L.VBPreProcLexTokenStringLiteral);
            Token("CharLiteral", L.VBPreProcLexTokenCharLiteral);
            Token("DateLiteral", L.VBPreProcLexTokenDateLiteral);
            Token("LParen", L.VBPreProcLexTokenLParen);
            Token("RParen", L.VBPreProcLexTokenRParen);
            Token("Ampersand", L.VBPreProcLexTokenAmpersand);
            Token("Star", L.VBPreProcLexTokenStar);
            Token("Plus", L.VBPreProcLexTokenPlus);
            Token("Minus", L.VBPreProcLexTokenMinus);
            Token("Slash", L.VBPreProcLexTokenSlash);
            Token("Backslash", L.VBPreProcLexTokenBackslash);
            Token("Caret", L.VBPreProcLexTokenCaret);
            Token("Less", L.VBPreProcLexTokenLess);
            Token("Equal", L.VBPreProcLexTokenEqual);
            Token("Greater", L.VBPreProcLexTokenGreater);
            Token("NotEqual", VBPreProcLexTable.TokenNotEqual);
            Token("LessEqual", VBPreProcLexTable.TokenLessEqual);
            Token("GreaterEqual", VBPreProcLexTable.TokenGreaterEqual);
            Token("And", L.VBPreProcLexTokenAnd);
            Token("AndAlso", L.VBPreProcLexTokenAndAlso);
            Token("Mod", L.VBPreProcLexTokenMod);
            Token("Not", L.VBPreProcLexTokenNot);
            Token("Or", L.VBPreProcLexTokenOr);
            Token("OrElse", L.VBPreProcLexTokenOrElse);
            Token("Then", L.VBPreProcLexTokenThen);
            Token("Xor", L.VBPreProcLexTokenXor);
            Token("True", L.VBPreProcLexTokenTrue);
            Token("False", L.VBPreProcLexTokenFalse);
            Token("Nothing", L.VBPreProcLexTokenNothing);

            // VB's operator precedence, lowest first. Sign is a name for the unary + and -.
            Left("Xor");
            // Each level binds tighter than the ones above it, so "A Or B And C" groups as "A Or
            // (B And C)". Left makes "8 - 3 - 2" group as "(8 - 3) - 2", which is 3.
            Left("Or OrElse");
            Left("And AndAlso");
            // Not sits above And but below the comparisons, so "Not A = B" groups as "Not (A = B)"
            // and "Not A And B" groups as "(Not A) And B".
            Right("Not");
            Left("Equal NotEqual Less Greater LessEqual GreaterEqual");
            Left("Ampersand");
            Left("Plus Minus");
            Left("Mod");
            Left("Backslash");
            Left("Star Slash");
            // Sign sits below Caret, so "-2 ^ 2" groups as "-(2 ^ 2)". Caret is left-associative,
            // so "2 ^ 3 ^ 2" groups as "(2 ^ 3) ^ 2".
            Right("Sign");
            Left("Caret");

            // A file is the element list with an optional line terminator after it. The list may
            // be empty, so a file with no directives at all parses as an empty list.
            Prod(Y.VBPreProcYaccProdStart, "Start", "ConditionalElements LineTerminatorOpt");
            Prod(Y.VBPreProcYaccProdID, "ID", "Identifier");
            // Each ID_ rule wraps one keyword token in a nonterminal of its own. The Then and
            // operator rules below use these nonterminals in the place of the keyword.
            Prod(Y.VBPreProcYaccProdID_And, "ID_And", "And");
            Prod(Y.VBPreProcYaccProdID_AndAlso, "ID_AndAlso", "AndAlso");
            Prod(Y.VBPreProcYaccProdID_Mod, "ID_Mod", "Mod");
            Prod(Y.VBPreProcYaccProdID_Not, "ID_Not", "Not");
            Prod(Y.VBPreProcYaccProdID_Or, "ID_Or", "Or");
            Prod(Y.VBPreProcYaccProdID_OrElse, "ID_OrElse", "OrElse");
            Prod(Y.VBPreProcYaccProdID_Then, "ID_Then", "Then");
            Prod(Y.VBPreProcYaccProdID_Xor, "ID_Xor", "Xor");
            Prod(Y.VBPreProcYaccProdLineTerminatorOptEmpty, "LineTerminatorOpt", "");
            Prod(Y.VBPreProcYaccProdLineTerminatorOpt, "LineTerminatorOpt", "lineTerminator");
            Prod(Y.VBPreProcYaccProdConditionalElementsEmpty, "ConditionalElements", "");
            // Left recursion adds each element to the list reduced so far, so the elements are
            // collected in file order.
            Prod(Y.VBPreProcYaccProdConditionalElements, "ConditionalElements", "ConditionalElements ConditionalElement");
            Prod(Y.VBPreProcYaccProdConditionalElementConstantDeclaration, "ConditionalElement", "ConditionalConstantDeclaration");
            Prod(Y.VBPreProcYaccProdConditionalElementIfGroup, "ConditionalElement", "ConditionalIfGroup");
            // A constant declaration looks like "#Const DEBUG = True" and ends at its line
            // terminator. Its name is an ID, which is an Identifier token only, so a word the
            // lexer reads as a keyword cannot be the name.
            Prod(Y.VBPreProcYaccProdConditionalConstantDeclaration, "ConditionalConstantDeclaration", "Const ID Equal ConstantExpression lineTerminator");
            // An #If group is made, in this order, of its header, the elements it guards, zero or
            // more #ElseIf groups, at most one #Else group and the #End If line. An #Else placed
            // before an #ElseIf does not fit this rule.
            Prod(Y.VBPreProcYaccProdConditionalIfGroup, "ConditionalIfGroup",
                "ConditionalIfGroupDecl ConditionalElements ConditionalElseIfGroups ConditionalElseGroup ConditionalEndIfGroup");
            // Then is optional, so "#If DEBUG" and "#If DEBUG Then" both reduce here; the header
            // still needs its own line terminator.
            Prod(Y.VBPreProcYaccProdConditionalIfGroupDecl, "ConditionalIfGroupDecl", "If ConstantExpression ThenOpt lineTerminator");
            Prod(Y.VBPreProcYaccProdThenOptEmpty, "ThenOpt", "");
            Prod(Y.VBPreProcYaccProdThenOpt, "ThenOpt", "ID_Then");
            Prod(Y.VBPreProcYaccProdConditionalEndIfGroup, "ConditionalEndIfGroup", "EndIf lineTerminator");
            // The empty alternatives let a block be just "#If A", its body and "#End If", with
            // both the #ElseIf list and the #Else group reduced to empty.
            Prod(Y.VBPreProcYaccProdConditionalElseIfGroupsEmpty, "ConditionalElseIfGroups", "");
            Prod(Y.VBPreProcYaccProdConditionalElseIfGroups, "ConditionalElseIfGroups", "ConditionalElseIfGroups ConditionalElseIfGroup");
            // An #ElseIf or #Else group is its header line followed by the elements it guards, and
            // those elements may hold nested #If groups.
            Prod(Y.VBPreProcYaccProdConditionalElseIfGroup, "ConditionalElseIfGroup", "ConditionalElseIfGroupDecl ConditionalElements");
            Prod(Y.VBPreProcYaccProdConditionalElseIfGroupDecl, "ConditionalElseIfGroupDecl", "ElseIf ConstantExpression ThenOpt lineTerminator");
            Prod(Y.VBPreProcYaccProdConditionalElseGroupEmpty, "ConditionalElseGroup", "");
            Prod(Y.VBPreProcYaccProdConditionalElseGroup, "ConditionalElseGroup", "ConditionalElseGroupDecl ConditionalElements");
            Prod(Y.VBPreProcYaccProdConditionalElseGroupDecl, "ConditionalElseGroupDecl", "Else lineTerminator");

            Prod(Y.VBPreProcYaccProdConstantExpressionLocalVariable, "ConstantExpression", "ID");
            Prod(Y.VBPreProcYaccProdConstantExpressionParenthesized, "ConstantExpression", "LParen ConstantExpression RParen");
            Prod(Y.VBPreProcYaccProdConstantExpressionLiteral, "ConstantExpression", "Literal");
            Prod(Y.VBPreProcYaccProdLiteralBooleanTrue, "Literal", "True");
            Prod(Y.VBPreProcYaccProdLiteralBooleanFalse, "Literal", "False");
            Prod(Y.VBPreProcYaccProdLiteralInteger, "Literal", "IntegerLiteral");
            Prod(Y.VBPreProcYaccProdLiteralHex, "Literal", "HexLiteral");
            Prod(Y.VBPreProcYaccProdLiteralOctal, "Literal", "OctalLiteral");
            Prod(Y.VBPreProcYaccProdLiteralFloat1, "Literal", "FloatLiteral1");
            Prod(Y.VBPreProcYaccProdLiteralFloat2, "Literal", "FloatLiteral2");
            Prod(Y.VBPreProcYaccProdLiteralString, "Literal", "StringLiteral");
            Prod(Y.VBPreProcYaccProdLiteralChar, "Literal", "CharLiteral");
            Prod(Y.VBPreProcYaccProdLiteralDate, "Literal", "DateLiteral");
            // Nothing is a literal alongside True and False. Each literal kind from the lexer has
            // its own rule, so each kind is reduced under a distinct production code.
            Prod(Y.VBPreProcYaccProdLiteralNothing, "Literal", "Nothing");
            // Operator expressions are split by kind (arithmetic, relational, concatenation and
            // logical), each kind a nonterminal that stands between ConstantExpression and the
            // operator rules.
            Prod(Y.VBPreProcYaccProdConstantExpressionBinaryOperator, "ConstantExpression", "BinaryOperatorExpression");
            Prod(Y.VBPreProcYaccProdConstantExpressionUnaryOperator, "ConstantExpression", "UnaryOperatorExpression");
            Prod(Y.VBPreProcYaccProdBinaryOperatorExpressionArithmetic, "BinaryOperatorExpression", "ArithmeticOperatorExpression");
            Prod(Y.VBPreProcYaccProdBinaryOperatorExpressionRelational, "BinaryOperatorExpression", "RelationalOperatorExpression");
            Prod(Y.VBPreProcYaccProdBinaryOperatorExpressionConcatenation, "BinaryOperatorExpression", "ConcatenationOperatorExpression");
            Prod(Y.VBPreProcYaccProdBinaryOperatorExpressionLogical, "BinaryOperatorExpression", "LogicalOperatorExpression");
            // Each binary rule is ambiguous on its own, as in "1 + 2 * 3"; the precedence levels
            // above settle that case as "1 + (2 * 3)".
            Prod(Y.VBPreProcYaccProdArithmeticOperatorExpressionPlus, "ArithmeticOperatorExpression", "ConstantExpression Plus ConstantExpression");
            Prod(Y.VBPreProcYaccProdArithmeticOperatorExpressionMinus, "ArithmeticOperatorExpression", "ConstantExpression Minus ConstantExpression");
            Prod(Y.VBPreProcYaccProdArithmeticOperatorExpressionTimes, "ArithmeticOperatorExpression", "ConstantExpression Star ConstantExpression");
            Prod(Y.VBPreProcYaccProdArithmeticOperatorExpressionDivRegular, "ArithmeticOperatorExpression", "ConstantExpression Slash ConstantExpression");
            Prod(Y.VBPreProcYaccProdArithmeticOperatorExpressionDivInteger, "ArithmeticOperatorExpression", "ConstantExpression Backslash ConstantExpression");
            // Mod is reached through ID_Mod, which is not a token, so the fourth argument names
            // the precedence level that the rule takes.
            Prod(Y.VBPreProcYaccProdArithmeticOperatorExpressionMod, "ArithmeticOperatorExpression", "ConstantExpression ID_Mod ConstantExpression", "Mod");
            Prod(Y.VBPreProcYaccProdArithmeticOperatorExpressionExp, "ArithmeticOperatorExpression", "ConstantExpression Caret ConstantExpression");
            // All six comparisons share one left-associative level, so "A = B = C" groups as "(A =
            // B) = C".
            Prod(Y.VBPreProcYaccProdRelationalOperatorExpressionEQ, "RelationalOperatorExpression", "ConstantExpression Equal ConstantExpression");
            Prod(Y.VBPreProcYaccProdRelationalOperatorExpressionNE, "RelationalOperatorExpression", "ConstantExpression NotEqual ConstantExpression");
            Prod(Y.VBPreProcYaccProdRelationalOperatorExpressionLT, "RelationalOperatorExpression", "ConstantExpression Less ConstantExpression");
            Prod(Y.VBPreProcYaccProdRelationalOperatorExpressionGT, "RelationalOperatorExpression", "ConstantExpression Greater ConstantExpression");
            Prod(Y.VBPreProcYaccProdRelationalOperatorExpressionLE, "RelationalOperatorExpression", "ConstantExpression LessEqual ConstantExpression");
            Prod(Y.VBPreProcYaccProdRelationalOperatorExpressionGE, "RelationalOperatorExpression", "ConstantExpression GreaterEqual ConstantExpression");
            // & binds looser than + and -, so "1 + 2 & 3" groups as "(1 + 2) & 3".
            Prod(Y.VBPreProcYaccProdConcatenationOperatorExpression, "ConcatenationOperatorExpression", "ConstantExpression Ampersand ConstantExpression");
            // Like the Mod rule, each logical rule names its own level, because its operator comes
            // through an ID_ nonterminal.
            Prod(Y.VBPreProcYaccProdLogicalOperatorExpressionAnd, "LogicalOperatorExpression", "ConstantExpression ID_And ConstantExpression", "And");
            Prod(Y.VBPreProcYaccProdLogicalOperatorExpressionOr, "LogicalOperatorExpression", "ConstantExpression ID_Or ConstantExpression", "Or");
            Prod(Y.VBPreProcYaccProdLogicalOperatorExpressionXor, "LogicalOperatorExpression", "ConstantExpression ID_Xor ConstantExpression", "Xor");
            Prod(Y.VBPreProcYaccProdLogicalOperatorExpressionAndAlso, "LogicalOperatorExpression", "ConstantExpression ID_AndAlso ConstantExpression", "AndAlso");
            Prod(Y.VBPreProcYaccProdLogicalOperatorExpressionOrElse, "LogicalOperatorExpression", "ConstantExpression ID_OrElse ConstantExpression", "OrElse");
            // The Plus and Minus tokens carry the binary level, so the unary rules take Sign's
            // level instead. That level binds tighter than * and /, so "-A * B" groups as "(-A) *
            // B".
            Prod(Y.VBPreProcYaccProdUnaryOperatorExpressionPlus, "UnaryOperatorExpression", "Plus ConstantExpression", "Sign");
            Prod(Y.VBPreProcYaccProdUnaryOperatorExpressionMinus, "UnaryOperatorExpression", "Minus ConstantExpression", "Sign");
            // Not also comes through ID_Not and takes its own right-associative level, so "Not Not
            // A" groups as "Not (Not A)".
            Prod(Y.VBPreProcYaccProdUnaryOperatorExpressionNot, "UnaryOperatorExpression", "ID_Not ConstantExpression", "Not");
        }
    }
}
