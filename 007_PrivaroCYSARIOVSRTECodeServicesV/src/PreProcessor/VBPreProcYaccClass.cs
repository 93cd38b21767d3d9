/*
 * Turns the reductions of a table-driven LR parser into a tree of preprocessor nodes for Visual
 * Basic conditional directives such as #Const, #If, #ElseIf, #Else and #End If. The SSYacc base
 * drives the parse and calls reduce with a production number. reduce reads the symbols on that
 * production's right side through GetElement and returns one new stack element, carrying either a
 * Node in Item or identifier text in StringValue. Literals and operators become Expr trees,
 * directives become If groups and constant declarations, lists grow in place, and the Start
 * production wraps everything in a SourceFile.
 */
namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor
{
    using System;
    using SSVParseLib;

    /// <summary>
    /// A parser for the VB preprocessor.
    /// </summary>
    internal class VBPreProcYaccClass : SSYacc
    {
        /// <summary>
        /// Production numbers that reduce matches against q_prod. They must agree with the
        /// numbering in the table given to the constructor, or a reduction would build the wrong
        /// node. Numbers 2 to 9, 11, 12, 20, 21, 23 and 27 have no case in reduce, so they fall
        /// through to the default element.
        /// </summary>
        public const int VBPreProcYaccProdID = 1;
        public const int VBPreProcYaccProdID_And = 2;
        public const int VBPreProcYaccProdID_AndAlso = 3;
        public const int VBPreProcYaccProdID_Mod = 4;
        public const int VBPreProcYaccProdID_Not = 5;
        public const int VBPreProcYaccProdID_Or = 6;
        public const int VBPreProcYaccProdID_OrElse = 7;
        public const int VBPreProcYaccProdID_Then = 8;
        public const int VBPreProcYaccProdID_Xor = 9;
        public const int VBPreProcYaccProdStart = 10;
        public const int VBPreProcYaccProdLineTerminatorOptEmpty = 11;
        public const int VBPreProcYaccProdLineTerminatorOpt = 12;
        public const int VBPreProcYaccProdConditionalElementsEmpty = 13;
        public const int VBPreProcYaccProdConditionalElements = 14;
        public const int VBPreProcYaccProdConditionalElementConstantDeclaration = 15;
        public const int VBPreProcYaccProdConditionalElementIfGroup = 16;
        public const int VBPreProcYaccProdConditionalConstantDeclaration = 17;
        public const int VBPreProcYaccProdConditionalIfGroup = 18;
        public const int VBPreProcYaccProdConditionalIfGroupDecl = 19;
        public const int VBPreProcYaccProdThenOptEmpty = 20;
        public const int VBPreProcYaccProdThenOpt = 21;
        public const int VBPreProcYaccProdConditionalEndIfGroup = 22;
        /// <summary>
        /// This production has no case in reduce, so its element carries no node, and the
        /// ConditionalElseIfGroups case creates the list when it finds none.
        /// </summary>
        public const int VBPreProcYaccProdConditionalElseIfGroupsEmpty = 23;
        public const int VBPreProcYaccProdConditionalElseIfGroups = 24;
        public const int VBPreProcYaccProdConditionalElseIfGroup = 25;
        public const int VBPreProcYaccProdConditionalElseIfGroupDecl = 26;
        /// <summary>
        /// This production has no case in reduce, so a block with no #Else passes a null ElseGroup
        /// to IfGroup.FinishInit.
        /// </summary>
        public const int VBPreProcYaccProdConditionalElseGroupEmpty = 27;
        public const int VBPreProcYaccProdConditionalElseGroup = 28;
        public const int VBPreProcYaccProdConditionalElseGroupDecl = 29;
        public const int VBPreProcYaccProdConstantExpressionLocalVariable = 30;
        public const int VBPreProcYaccProdConstantExpressionParenthesized = 31;
        public const int VBPreProcYaccProdConstantExpressionLiteral = 32;
        public const int VBPreProcYaccProdLiteralBooleanTrue = 33;
        public const int VBPreProcYaccProdLiteralBooleanFalse = 34;
        public const int VBPreProcYaccProdLiteralInteger = 35;
        public const int VBPreProcYaccProdLiteralHex = 36;
        public const int VBPreProcYaccProdLiteralOctal = 37;
        public const int VBPreProcYaccProdLiteralFloat1 = 38;
        public const int VBPreProcYaccProdLiteralFloat2 = 39;
        public const int VBPreProcYaccProdLiteralString = 40;
        public const int VBPreProcYaccProdLiteralChar = 41;
        public const int VBPreProcYaccProdLiteralDate = 42;
        public const int VBPreProcYaccProdLiteralNothing = 43;
        public const int VBPreProcYaccProdConstantExpressionBinaryOperator = 44;
        public const int VBPreProcYaccProdConstantExpressionUnaryOperator = 45;
        public const int VBPreProcYaccProdBinaryOperatorExpressionArithmetic = 46;
        public const int VBPreProcYaccProdBinaryOperatorExpressionRelational = 47;
        public const int VBPreProcYaccProdBinaryOperatorExpressionConcatenation = 48;
        public const int VBPreProcYaccProdBinaryOperatorExpressionLogical = 49;
        public const int VBPreProcYaccProdArithmeticOperatorExpressionPlus = 50;
        public const int VBPreProcYaccProdArithmeticOperatorExpressionMinus = 51;
        public const int VBPreProcYaccProdArithmeticOperatorExpressionTimes = 52;
        public const int VBPreProcYaccProdArithmeticOperatorExpressionDivRegular = 53;
        public const int VBPreProcYaccProdArithmeticOperatorExpressionDivInteger = 54;
        public const int VBPreProcYaccProdArithmeticOperatorExpressionMod = 55;
        public const int VBPreProcYaccProdArithmeticOperatorExpressionExp = 56;
        public const int VBPreProcYaccProdRelationalOperatorExpressionEQ = 57;
        public const int VBPreProcYaccProdRelationalOperatorExpressionNE = 58;
        public const int VBPreProcYaccProdRelationalOperatorExpressionLT = 59;
        public const int VBPreProcYaccProdRelationalOperatorExpressionGT = 60;
        public const int VBPreProcYaccProdRelationalOperatorExpressionLE = 61;
        public const int VBPreProcYaccProdRelationalOperatorExpressionGE = 62;
        public const int VBPreProcYaccProdConcatenationOperatorExpression = 63;
        public const int VBPreProcYaccProdLogicalOperatorExpressionAnd = 64;
        public const int VBPreProcYaccProdLogicalOperatorExpressionOr = 65;
        public const int VBPreProcYaccProdLogicalOperatorExpressionXor = 66;
        public const int VBPreProcYaccProdLogicalOperatorExpressionAndAlso = 67;
        public const int VBPreProcYaccProdLogicalOperatorExpressionOrElse = 68;
        public const int VBPreProcYaccProdUnaryOperatorExpressionPlus = 69;
        public const int VBPreProcYaccProdUnaryOperatorExpressionMinus = 70;
        public const int VBPreProcYaccProdUnaryOperatorExpressionNot = 71;

        /// <summary>
        /// Hands the parse table and lexer to SSYacc; this class adds only the reduction actions
        /// and the stack element type.
        /// </summary>
        public VBPreProcYaccClass(SSYaccTable q_table, SSLex q_lex)
            : base(q_table, q_lex)
        {
        }

        /// <summary>
        /// Returns symbol i of the production being reduced, counting from 0 on its right side as
        /// in the grammar comments in reduce. The result is cast to VBPreProcStackElement, and that
        /// cast relies on elements coming from the stackElement override below.
        /// </summary>
        private VBPreProcStackElement GetElement(int i)
        {
            return (VBPreProcStackElement)elementFromProduction(i);
        }

        /// <summary>
        /// Gives the text of symbol i. It returns StringValue when an earlier reduction set it, as
        /// the ID case does, otherwise a string built from the token's lexeme characters, or null
        /// when the element has neither. The literal cases use it for raw token text; for example,
        /// a hex token's characters go straight to Literal.Int.ParseHex.
        /// </summary>
        private string GetElementValue(int i)
        {
            VBPreProcStackElement elem = GetElement(i);

            // Checked first so that a value already placed in StringValue wins over any lexeme the
            // element still holds.
            if (elem.StringValue != null)
            {
                return elem.StringValue;
            }

            SSLexLexeme lexeme = elem.lexeme();

            if (lexeme != null)
            {
                return new string(lexeme.lexeme());
            }

            return null;
        }

        /// <summary>
        /// Called for each reduction with the production number q_prod and the right-side length
        /// q_size, and returns the element that replaces those symbols. Each case reads fixed
        /// positions taken from its grammar comment rather than using q_size.
        /// </summary>
        public override SSYaccStackElement reduce(int q_prod, int q_size)
        {
            switch (q_prod)
            {
            // Copies the identifier's text into StringValue rather than Item, because that is
            // where the ConstDecl and Constant cases read the name later.
            case VBPreProcYaccProdID:
                {
                    VBPreProcStackElement retElem = new VBPreProcStackElement();
                    retElem.StringValue = GetElementValue(0);
                    return retElem;
                }

            // Root of the parse: the directive list built by the ConditionalElements cases becomes
            // the SourceFile, and the optional trailing terminator at 1 adds nothing.
            case VBPreProcYaccProdStart: // Start ::= ConditionalElements(0) LineTerminatorOpt(1)
                {
                    CondElems condElems = (CondElems)GetElement(0).Item;
                    Node ret = new SourceFile(condElems);

                    return new VBPreProcStackElement(ret);
                }

            // Creates the list once, at the left end of each sequence; the left-recursive case
            // below then appends to this same object.
            case VBPreProcYaccProdConditionalElementsEmpty: // ConditionalElements ::=
                {
                    Node ret = new CondElems();
                    return new VBPreProcStackElement(ret);
                }

            // Appends to the existing list and passes that same instance up, so the order matches
            // the source. For three directives a, b and c, the list goes from [] to [a], then [a,
            // b], then [a, b, c], and it is one CondElems object throughout.
            case VBPreProcYaccProdConditionalElements: // ConditionalElements ::= ConditionalElements(0) ConditionalElement(1)
                {
                    CondElems condElems = (CondElems)GetElement(0).Item;
                    CondElem condElem = (CondElem)GetElement(1).Item;

                    condElems.Add(condElem);

                    return new VBPreProcStackElement(condElems);
                }

            // Single-child productions: the child's node is handed up unchanged in a fresh
            // element, so a ConstantExpression or ConditionalElement shares its child's node.
            case VBPreProcYaccProdConditionalElementConstantDeclaration: // ConditionalElement ::= ConditionalConstantDeclaration(0)
            case VBPreProcYaccProdConditionalElementIfGroup: // ConditionalElement ::= ConditionalIfGroup(0)
            case VBPreProcYaccProdConstantExpressionLiteral: // ConstantExpression ::= Literal(0)
            case VBPreProcYaccProdConstantExpressionBinaryOperator: // ConstantExpression ::= BinaryOperatorExpression(0)
            case VBPreProcYaccProdConstantExpressionUnaryOperator: // ConstantExpression ::= UnaryOperatorExpression(0)
            case VBPreProcYaccProdBinaryOperatorExpressionArithmetic: // BinaryOperatorExpression ::= ArithmeticOperatorExpression(0)
            case VBPreProcYaccProdBinaryOperatorExpressionRelational: // BinaryOperatorExpression ::= RelationalOperatorExpression(0)
            case VBPreProcYaccProdBinaryOperatorExpressionConcatenation: // BinaryOperatorExpression ::= ConcatenationOperatorExpression(0)
            case VBPreProcYaccProdBinaryOperatorExpressionLogical: // BinaryOperatorExpression ::= LogicalOperatorExpression(0)
                {
                    Node ret = GetElement(0).Item;

                    // A child with no node yields an empty element rather than one that wraps
                    // null.
                    return ret != null ? new VBPreProcStackElement(ret) : new VBPreProcStackElement();
                }

            // The parentheses at 0 and 2 produce no node, so grouping survives only in the shape
            // of the tree. For example, (1 + 2) * 3 yields Times(Plus(1, 2), 3).
            case VBPreProcYaccProdConstantExpressionParenthesized: // ConstantExpression ::= '(' ConstantExpression(1) ')'
                {
                    Node ret = GetElement(1).Item;

                    return ret != null ? new VBPreProcStackElement(ret) : new VBPreProcStackElement();
                }

            // Symbol 1 is the ID nonterminal, whose name sits in StringValue because of the ID
            // case; symbol 3 is the value expression.
            case VBPreProcYaccProdConditionalConstantDeclaration: // ConditionalConstantDeclaration: name at (1), ConstantExpression at (3)
                {
                    string name = GetElement(1).StringValue;
                    Expr value = (Expr)GetElement(3).Item;
                    return new VBPreProcStackElement(new ConstDecl(name, value));
                }

            // An identifier inside an expression becomes a Constant holding its name, which the
            // reduced ID symbol supplies through StringValue.
            case VBPreProcYaccProdConstantExpressionLocalVariable: // ConstantExpression ::= ID(0)
                {
                    return new VBPreProcStackElement(new Constant(GetElement(0).StringValue));
                }

            // Second step in building an #If block: the IfGroup created by the Decl case is
            // completed here with its body, #ElseIf list, #Else group and #End If. The Decl is
            // leftmost, so it is reduced first and the IfGroup exists before FinishInit runs. The
            // #ElseIf list or #Else group may be null when the block has none, because their empty
            // productions have no case.
            case VBPreProcYaccProdConditionalIfGroup: // ConditionalIfGroup ::= ConditionalIfGroupDecl(0) ConditionalElements(1) ConditionalElseIfGroups(2) ConditionalElseGroup(3) ConditionalEndIfGroup(4)
                {
                    IfGroup ifGroup = (IfGroup)GetElement(0).Item;
                    CondElems ifBody = (CondElems)GetElement(1).Item;
                    ElseIfGroups elseIfGroups = (ElseIfGroups)GetElement(2).Item;
                    ElseGroup elseGroup = (ElseGroup)GetElement(3).Item;
                    EndIfGroup endIfGroup = (EndIfGroup)GetElement(4).Item;

                    ifGroup.FinishInit(ifBody, elseIfGroups, elseGroup, endIfGroup);

                    return new VBPreProcStackElement(ifGroup);
                }

            // Creates the IfGroup with only its condition and a span from the start of symbol 0 to
            // the end of symbol 3. The ConditionalIfGroup case attaches the body later.
            case VBPreProcYaccProdConditionalIfGroupDecl: // ConditionalIfGroupDecl ::= '#' 'IF' ConstantExpression(1) ThenOpt LineTerminator
                {
                    Expr cond = (Expr)GetElement(1).Item;
                    return new VBPreProcStackElement(new IfGroup(cond, GetElement(0).StartOffset, GetElement(3).EndOffset));
                }

            // The EndIfGroup spans from the start of symbol 0 to the end of symbol 1.
            case VBPreProcYaccProdConditionalEndIfGroup: // ConditionalEndIfGroup ::= '#' 'END' 'IF' LineTerminator
                {
                    return new VBPreProcStackElement(new EndIfGroup(GetElement(0).StartOffset, GetElement(1).EndOffset));
                }

            // Left-recursive like ConditionalElements, but the empty production has no case, so
            // the first #ElseIf finds no list. The list is created here and then reused: two
            // #ElseIf lines give [e1] and then [e1, e2].
            case VBPreProcYaccProdConditionalElseIfGroups: // ConditionalElseIfGroups ::= ConditionalElseIfGroups(0) ConditionalElseIfGroup(1)
                {
                    ElseIfGroups retElseIfGroups;

                    if (GetElement(0).Item == null)
                    {
                        retElseIfGroups = new ElseIfGroups();
                    }
                    else
                    {
                        retElseIfGroups = (ElseIfGroups)GetElement(0).Item;
                    }

                    ElseIfGroup elseIfGroup = (ElseIfGroup)GetElement(1).Item;

                    retElseIfGroups.Add(elseIfGroup);

                    return new VBPreProcStackElement(retElseIfGroups);
                }

            // Completes the ElseIfGroup made by the Decl case with its body, using the same
            // two-step pattern as the #If block.
            case VBPreProcYaccProdConditionalElseIfGroup: // ConditionalElseIfGroup ::= ConditionalElseIfGroupDecl(0) ConditionalElements(1)
                {
                    ElseIfGroup elseIfGroup = (ElseIfGroup)GetElement(0).Item;
                    CondElems elseIfBody = (CondElems)GetElement(1).Item;

                    elseIfGroup.FinishInit(elseIfBody);

                    return new VBPreProcStackElement(elseIfGroup);
                }

            // Creates the ElseIfGroup with its condition and span; its body is still to come from
            // the case above.
            case VBPreProcYaccProdConditionalElseIfGroupDecl: // ConditionalElseIfGroupDecl ::= '#' 'ELSEIF' ConstantExpression(1) ThenOpt LineTerminator
                {
                    Expr cond = (Expr)GetElement(1).Item;
                    return new VBPreProcStackElement(new ElseIfGroup(cond, GetElement(0).StartOffset, GetElement(3).EndOffset));
                }

            // Attaches the #Else body to the ElseGroup created by the Decl case below.
            case VBPreProcYaccProdConditionalElseGroup: // ConditionalElseGroup ::= ConditionalElseGroupDecl ConditionalElements
                {
                    ElseGroup elseGroup = (ElseGroup)GetElement(0).Item;
                    CondElems body = (CondElems)GetElement(1).Item;

                    elseGroup.FinishInit(body);

                    return new VBPreProcStackElement(elseGroup);
                }

            // The span runs from the start of symbol 0 to the end of symbol 1.
            case VBPreProcYaccProdConditionalElseGroupDecl: // ConditionalElseGroupDecl ::= '#' 'ELSE' LineTerminator
                {
                    return new VBPreProcStackElement(new ElseGroup(GetElement(0).StartOffset, GetElement(1).EndOffset));
                }

            // Boolean literals are built from the production alone, and no token text is read.
            case VBPreProcYaccProdLiteralBooleanTrue: // Literal ::= BooleanLiteralTrue
                {
                    return new VBPreProcStackElement(new Literal.Bool(true));
                }

            case VBPreProcYaccProdLiteralBooleanFalse: // Literal ::= BooleanLiteralFalse
                {
                    return new VBPreProcStackElement(new Literal.Bool(false));
                }

            // The integer token's text goes to Literal.Int.ParseInt, which supplies the node
            // itself, so no node constructor is called here.
            case VBPreProcYaccProdLiteralInteger: // Literal ::= INTEGER_LITERAL
                {
                    return new VBPreProcStackElement(Literal.Int.ParseInt(GetElementValue(0)));
                }

            case VBPreProcYaccProdLiteralHex: // Literal ::= HEX_LITERAL
                {
                    return new VBPreProcStackElement(Literal.Int.ParseHex(GetElementValue(0)));
                }

            case VBPreProcYaccProdLiteralOctal: // Literal ::= OCTAL_LITERAL
                {
                    return new VBPreProcStackElement(Literal.Int.ParseOct(GetElementValue(0)));
                }

            // Both floating-point token forms go through the same Literal.Float.Parse, so they
            // yield the same kind of node.
            case VBPreProcYaccProdLiteralFloat1: // Literal ::= FLOATING_POINT_LITERAL1
                {
                    return new VBPreProcStackElement(Literal.Float.Parse(GetElementValue(0)));
                }

            case VBPreProcYaccProdLiteralFloat2: // Literal ::= FLOATING_POINT_LITERAL2
                {
                    return new VBPreProcStackElement(Literal.Float.Parse(GetElementValue(0)));
                }

            // String, char and date tokens likewise pass their raw text to their own Parse
            // methods, which build the node.
            case VBPreProcYaccProdLiteralString: // Literal ::= STRING_LITERAL
                {
                    return new VBPreProcStackElement(Literal.String.Parse(GetElementValue(0)));
                }

            case VBPreProcYaccProdLiteralChar: // Literal ::= CHAR_LITERAL
                {
                    return new VBPreProcStackElement(Literal.Char.Parse(GetElementValue(0)));
                }

            case VBPreProcYaccProdLiteralDate: // Literal ::= DATE_LITERAL
                {
                    return new VBPreProcStackElement(Literal.Date.Parse(GetElementValue(0)));
                }

            case VBPreProcYaccProdLiteralNothing: // Literal ::= 'Nothing'
                {
                    return new VBPreProcStackElement(new Literal.Null());
                }

            // Binary operators take their operands at 0 and 2; the operator token at 1 only
            // decides which node is built. Precedence and associativity are already settled by the
            // order of reductions, so each case just wraps two finished Expr trees.
            case VBPreProcYaccProdArithmeticOperatorExpressionPlus: // ArithmeticOperatorExpression ::= ConstantExpression(0) '+' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.Plus(oper1, oper2));
                }

            case VBPreProcYaccProdArithmeticOperatorExpressionMinus: // ArithmeticOperatorExpression ::= ConstantExpression(0) '-' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.Minus(oper1, oper2));
                }

            case VBPreProcYaccProdArithmeticOperatorExpressionTimes: // ArithmeticOperatorExpression ::= ConstantExpression(0) '*' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.Times(oper1, oper2));
                }

            case VBPreProcYaccProdArithmeticOperatorExpressionDivRegular: // ArithmeticOperatorExpression ::= ConstantExpression(0) '/' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.DivideRegular(oper1, oper2));
                }

            // The backslash builds DivideInteger, a separate node from the DivideRegular built for
            // '/'.
            case VBPreProcYaccProdArithmeticOperatorExpressionDivInteger: // ArithmeticOperatorExpression ::= ConstantExpression(0) '\\' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.DivideInteger(oper1, oper2));
                }

            case VBPreProcYaccProdArithmeticOperatorExpressionMod: // ArithmeticOperatorExpression ::= ConstantExpression(0) 'Mod' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.Mod(oper1, oper2));
                }

            case VBPreProcYaccProdArithmeticOperatorExpressionExp: // ArithmeticOperatorExpression ::= ConstantExpression(0) '^' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.Exp(oper1, oper2));
                }

            // The relational cases use the same operand layout; '=' here builds a BinaryOp.EQ
            // comparison node.
            case VBPreProcYaccProdRelationalOperatorExpressionEQ: // RelationalOperatorExpression ::= ConstantExpression(0) '=' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.EQ(oper1, oper2));
                }

            case VBPreProcYaccProdRelationalOperatorExpressionNE: // RelationalOperatorExpression ::= ConstantExpression(0) '<>' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.NE(oper1, oper2));
                }

            case VBPreProcYaccProdRelationalOperatorExpressionLT: // RelationalOperatorExpression ::= ConstantExpression(0) '<' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.LT(oper1, oper2));
                }

            case VBPreProcYaccProdRelationalOperatorExpressionGT: // RelationalOperatorExpression ::= ConstantExpression(0) '>' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.GT(oper1, oper2));
                }

            case VBPreProcYaccProdRelationalOperatorExpressionLE: // RelationalOperatorExpression ::= ConstantExpression(0) '<=' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.LE(oper1, oper2));
                }

            case VBPreProcYaccProdRelationalOperatorExpressionGE: // RelationalOperatorExpression ::= ConstantExpression(0) '>=' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.GE(oper1, oper2));
                }

            // '&' builds a Concat node, distinct from the Plus node built for '+'.
            case VBPreProcYaccProdConcatenationOperatorExpression: // ConcatenationOperatorExpression ::= ConstantExpression(0) '&' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.Concat(oper1, oper2));
                }

            // And and Or build nodes distinct from the AndAlso and OrElse nodes below; how they
            // differ when evaluated is up to the node classes.
            case VBPreProcYaccProdLogicalOperatorExpressionAnd: // LogicalOperatorExpression ::= ConstantExpression(0) 'And' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.And(oper1, oper2));
                }

            case VBPreProcYaccProdLogicalOperatorExpressionOr: // LogicalOperatorExpression ::= ConstantExpression(0) 'Or' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.Or(oper1, oper2));
                }

            case VBPreProcYaccProdLogicalOperatorExpressionXor: // LogicalOperatorExpression ::= ConstantExpression(0) 'Xor' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.Xor(oper1, oper2));
                }

            case VBPreProcYaccProdLogicalOperatorExpressionAndAlso: // LogicalOperatorExpression ::= ConstantExpression(0) 'AndAlso' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.AndAlso(oper1, oper2));
                }

            case VBPreProcYaccProdLogicalOperatorExpressionOrElse: // LogicalOperatorExpression ::= ConstantExpression(0) 'OrElse' ConstantExpression(2)
                {
                    Expr oper1 = (Expr)GetElement(0).Item;
                    Expr oper2 = (Expr)GetElement(2).Item;
                    return new VBPreProcStackElement(new BinaryOp.OrElse(oper1, oper2));
                }

            // Unary operators have their operand at 1, after the operator token at 0.
            case VBPreProcYaccProdUnaryOperatorExpressionPlus: // UnaryOperatorExpression ::= '+' ConstantExpression(1)
                {
                    Expr oper = (Expr)GetElement(1).Item;
                    return new VBPreProcStackElement(new UnaryOp.Plus(oper));
                }

            case VBPreProcYaccProdUnaryOperatorExpressionMinus: // UnaryOperatorExpression ::= '-' ConstantExpression(1)
                {
                    Expr oper = (Expr)GetElement(1).Item;
                    return new VBPreProcStackElement(new UnaryOp.Minus(oper));
                }

            case VBPreProcYaccProdUnaryOperatorExpressionNot: // UnaryOperatorExpression ::= 'Not' ConstantExpression(1)
                {
                    Expr oper = (Expr)GetElement(1).Item;
                    return new VBPreProcStackElement(new UnaryOp.Not(oper));
                }

            // Productions without a case, such as the optional-terminator, optional-Then and empty
            // else productions, get an element that carries no node.
            default:
                {
                    return new VBPreProcStackElement();
                }
            }
        }

        /// <summary>
        /// Supplies VBPreProcStackElement as the element type, so elements created through this
        /// override carry the Item and StringValue that GetElement's cast expects.
        /// </summary>
        public override SSYaccStackElement stackElement()
        {
            return new VBPreProcStackElement();
        }
    }
}
