/*
 * Defines a Visual Basic lexer type that derives from SSLex and passes its table and consumer
 * straight to the base constructor. It adds integer token codes and one method that turns a code
 * back into readable text. The codes come in two blocks: literal and punctuation kinds from 52 to
 * 78, and keyword kinds from 81 to 221. Three separate state constants start at 0. tokenToString
 * reads only these constants and no instance state, so its result depends on the argument alone
 * and is the same on any instance. Codes it does not list trip a debug assertion and produce a
 * fallback string.
 */
using System;
using System.Diagnostics;

using SSVParseLib;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser
{
    /// <summary>
    /// Holds no fields of its own, so two instances differ only in the table and consumer given to
    /// the base. The constants below are public and const, which lets code elsewhere in the
    /// assembly use them in its own switch labels or comparisons without needing an instance.
    /// </summary>
    internal class VBLex: SSLex
    {
        // Constructor
        public VBLex(
            SSLexTable q_table, 
            SSLexConsumer q_consumer
            )
            :
            base(q_table,q_consumer)
        {
        }

        //*************************************************************
        // Method: tokenToString
        // Descr:  Returns the string representation of the integer code of the given token a given token
        // Notes:  None
        // Params: q_token: The token that is to be converted to its string representation in VB. 
        // Return: A string representing a meaningful name for q_token
        //*************************************************************
        public string tokenToString(int q_token)
        {
            // Every branch of the switch below, including default, assigns this local. C# definite
            // assignment therefore lets the single return at the end compile. A new case that
            // forgets to assign it makes the return fail to compile.
            string l_retVal;

            // Each case label refers to a named constant rather than a literal, so renumbering a
            // constant moves its case along with it. If two constants were ever given the same
            // value, the switch would stop compiling because of duplicate case labels, so the
            // compiler keeps the token codes unique. For example, tokenToString(77) matches
            // vbTokenEqual and returns "=", and tokenToString(143) matches vbTokenIf and returns
            // "If".
            switch(q_token)
            {
                // The first five cases return the name of a token kind rather than any scanned
                // text. An identifier such as Foo gives "Identifier", not "Foo". The method only
                // receives an int, so it has no access to the matched characters, and a caller
                // that needs them must get them some other way.
                case vbTokenIdentifier:
                    l_retVal = "Identifier";
                    break;
                // Gives "LineTerminator" as a word for code 57. The codes between
                // vbTokenIdentifier (52) and this one, 53 to 56, have no constant and no case, so
                // they fall through to default.
                case vbTokenLineTerminator:
                    l_retVal = "LineTerminator";
                    break;
                // Number (58), StringLiteral (59) and DateLiteral (60) are also kind names. Two
                // different numeric literals both map to "Number", so the result cannot tell them
                // apart.
                case vbTokenNumber:
                    l_retVal = "Number";
                    break;
                case vbTokenStringLiteral:
                    l_retVal = "StringLiteral";
                    break;
                case vbTokenDateLiteral:
                    l_retVal = "DateLiteral";
                    break;
                // From here through vbTokenGreater, each punctuation code returns its own single
                // character, for example 61 gives "{" and 64 gives ")". The one exception is
                // Backslash, below. No case in this method returns a text longer than one
                // character for a punctuation code.
                case vbTokenLBrace:
                    l_retVal = "{";
                    break;
                case vbTokenRBrace:
                    l_retVal = "}";
                    break;
                case vbTokenLParen:
                    l_retVal = "(";
                    break;
                case vbTokenRParen:
                    l_retVal = ")";
                    break;
                case vbTokenBang:
                    l_retVal = "!";
                    break;
                case vbTokenComma:
                    l_retVal = ",";
                    break;
                case vbTokenDot:
                    l_retVal = ".";
                    break;
                case vbTokenColon:
                    l_retVal = ":";
                    break;
                case vbTokenAmpersand:
                    l_retVal = "&";
                    break;
                case vbTokenStar:
                    l_retVal = "*";
                    break;
                case vbTokenPlus:
                    l_retVal = "+";
                    break;
                case vbTokenMinus:
                    l_retVal = "-";
                    break;
                case vbTokenSlash:
                    l_retVal = "/";
                    break;
                // Unlike its neighbours, code 74 returns the word "Backslash" and not the
                // one-character symbol. A caller that compares these results against symbols would
                // not get a match for this code.
                case vbTokenBackslash:
                    l_retVal = "Backslash";
                    break;
                case vbTokenCaret:
                    l_retVal = "^";
                    break;
                // Less (76), Equal (77) and Greater (78) each have their own code and return
                // single characters. No code in this table returns a combined text such as "<=" or
                // "<>".
                case vbTokenLess:
                    l_retVal = "<";
                    break;
                case vbTokenEqual:
                    l_retVal = "=";
                    break;
                case vbTokenGreater:
                    l_retVal = ">";
                    break;
                // Starts the keyword block at 81. Each code returns the keyword spelled with the
                // fixed casing written here, for example 81 gives "AddHandler". The argument
                // carries no source text, so the casing used in the scanned source cannot affect
                // the result.
                case vbTokenAddHandler:
                    l_retVal = "AddHandler";
                    break;
                case vbTokenAddressOf:
                    l_retVal = "AddressOf";
                    break;
                // The cases follow the numeric order of the constants, not alphabetical order, so
                // AndAlso (83) comes before Alias (84). The order of case labels has no effect on
                // which branch runs, so new cases can be placed anywhere in the switch as long as
                // their constants stay unique.
                case vbTokenAndAlso:
                    l_retVal = "AndAlso";
                    break;
                case vbTokenAlias:
                    l_retVal = "Alias";
                    break;
                case vbTokenAnd:
                    l_retVal = "And";
                    break;
                case vbTokenAnsi:
                    l_retVal = "Ansi";
                    break;
                case vbTokenAs:
                    l_retVal = "As";
                    break;
                case vbTokenAssembly:
                    l_retVal = "Assembly";
                    break;
                case vbTokenAuto:
                    l_retVal = "Auto";
                    break;
                case vbTokenBinary:
                    l_retVal = "Binary";
                    break;
                case vbTokenBoolean:
                    l_retVal = "Boolean";
                    break;
                case vbTokenByRef:
                    l_retVal = "ByRef";
                    break;
                case vbTokenByte:
                    l_retVal = "Byte";
                    break;
                case vbTokenByVal:
                    l_retVal = "ByVal";
                    break;
                case vbTokenCall:
                    l_retVal = "Call";
                    break;
                case vbTokenCase:
                    l_retVal = "Case";
                    break;
                case vbTokenCatch:
                    l_retVal = "Catch";
                    break;
                // The run from CBool (98) to CType (114) is interleaved with other keywords such
                // as Char (104), Class (106) and Compare (109). A contiguous numeric range
                // therefore cannot be used to test for this group.
                case vbTokenCBool:
                    l_retVal = "CBool";
                    break;
                case vbTokenCByte:
                    l_retVal = "CByte";
                    break;
                case vbTokenCChar:
                    l_retVal = "CChar";
                    break;
                case vbTokenCDate:
                    l_retVal = "CDate";
                    break;
                case vbTokenCDec:
                    l_retVal = "CDec";
                    break;
                case vbTokenCDbl:
                    l_retVal = "CDbl";
                    break;
                case vbTokenChar:
                    l_retVal = "Char";
                    break;
                case vbTokenCInt:
                    l_retVal = "CInt";
                    break;
                case vbTokenClass:
                    l_retVal = "Class";
                    break;
                case vbTokenCLng:
                    l_retVal = "CLng";
                    break;
                case vbTokenCObj:
                    l_retVal = "CObj";
                    break;
                case vbTokenCompare:
                    l_retVal = "Compare";
                    break;
                case vbTokenConst:
                    l_retVal = "Const";
                    break;
                case vbTokenCShort:
                    l_retVal = "CShort";
                    break;
                case vbTokenCSng:
                    l_retVal = "CSng";
                    break;
                case vbTokenCStr:
                    l_retVal = "CStr";
                    break;
                case vbTokenCType:
                    l_retVal = "CType";
                    break;
                case vbTokenDate:
                    l_retVal = "Date";
                    break;
                case vbTokenDecimal:
                    l_retVal = "Decimal";
                    break;
                case vbTokenDeclare:
                    l_retVal = "Declare";
                    break;
                case vbTokenDefault:
                    l_retVal = "Default";
                    break;
                case vbTokenDelegate:
                    l_retVal = "Delegate";
                    break;
                case vbTokenDim:
                    l_retVal = "Dim";
                    break;
                // DirectCast has code 121, and its result keeps the internal capital C. Like every
                // keyword case, it returns one fixed literal and does no formatting.
                case vbTokenDirectCast:
                    l_retVal = "DirectCast";
                    break;
                case vbTokenDo:
                    l_retVal = "Do";
                    break;
                case vbTokenDouble:
                    l_retVal = "Double";
                    break;
                case vbTokenEach:
                    l_retVal = "Each";
                    break;
                case vbTokenElse:
                    l_retVal = "Else";
                    break;
                case vbTokenElseIf:
                    l_retVal = "ElseIf";
                    break;
                case vbTokenEnd:
                    l_retVal = "End";
                    break;
                case vbTokenEnum:
                    l_retVal = "Enum";
                    break;
                case vbTokenErase:
                    l_retVal = "Erase";
                    break;
                // The keyword Error has code 130 and returns "Error". This is unrelated to the -2
                // case further down, which returns "%error". Code that inspects these strings must
                // keep the two apart, because only the percent sign and the casing distinguish
                // them.
                case vbTokenError:
                    l_retVal = "Error";
                    break;
                case vbTokenEvent:
                    l_retVal = "Event";
                    break;
                case vbTokenExit:
                    l_retVal = "Exit";
                    break;
                case vbTokenExplicit:
                    l_retVal = "Explicit";
                    break;
                case vbTokenFalse:
                    l_retVal = "False";
                    break;
                case vbTokenFinally:
                    l_retVal = "Finally";
                    break;
                case vbTokenFor:
                    l_retVal = "For";
                    break;
                case vbTokenFriend:
                    l_retVal = "Friend";
                    break;
                case vbTokenFunction:
                    l_retVal = "Function";
                    break;
                case vbTokenGet:
                    // Get (139) and GetType (140) are separate codes with separate results. The
                    // method maps whole codes, so it has no shared-prefix matching that could
                    // confuse the two.
                    l_retVal = "Get";
                    break;
                case vbTokenGetType:
                    l_retVal = "GetType";
                    break;
                case vbTokenGoTo:
                    l_retVal = "GoTo";
                    break;
                case vbTokenHandles:
                    l_retVal = "Handles";
                    break;
                case vbTokenIf:
                    l_retVal = "If";
                    break;
                case vbTokenImplements:
                    l_retVal = "Implements";
                    break;
                case vbTokenImports:
                    l_retVal = "Imports";
                    break;
                case vbTokenIn:
                    l_retVal = "In";
                    break;
                case vbTokenInherits:
                    l_retVal = "Inherits";
                    break;
                case vbTokenInteger:
                    l_retVal = "Integer";
                    break;
                case vbTokenInterface:
                    l_retVal = "Interface";
                    break;
                case vbTokenIs:
                    l_retVal = "Is";
                    break;
                case vbTokenLet:
                    l_retVal = "Let";
                    break;
                case vbTokenLib:
                    l_retVal = "Lib";
                    break;
                case vbTokenLike:
                    l_retVal = "Like";
                    break;
                case vbTokenLong:
                    l_retVal = "Long";
                    break;
                case vbTokenLoop:
                    l_retVal = "Loop";
                    break;
                case vbTokenMe:
                    l_retVal = "Me";
                    break;
                case vbTokenMod:
                    l_retVal = "Mod";
                    break;
                case vbTokenModule:
                    l_retVal = "Module";
                    break;
                case vbTokenMustInherit:
                    l_retVal = "MustInherit";
                    break;
                case vbTokenMustOverride:
                    l_retVal = "MustOverride";
                    break;
                case vbTokenMyBase:
                    l_retVal = "MyBase";
                    break;
                case vbTokenMyClass:
                    l_retVal = "MyClass";
                    break;
                case vbTokenNamespace:
                    l_retVal = "Namespace";
                    break;
                case vbTokenNew:
                    l_retVal = "New";
                    break;
                case vbTokenNext:
                    l_retVal = "Next";
                    break;
                case vbTokenNot:
                    l_retVal = "Not";
                    break;
                case vbTokenNothing:
                    l_retVal = "Nothing";
                    break;
                case vbTokenNotInheritable:
                    l_retVal = "NotInheritable";
                    break;
                case vbTokenNotOverridable:
                    l_retVal = "NotOverridable";
                    break;
                case vbTokenObject:
                    l_retVal = "Object";
                    break;
                case vbTokenOff:
                    l_retVal = "Off";
                    break;
                // Off (171), On (172) and Option (173) are adjacent codes, and each returns its
                // own word. Changing one constant does not shift the others, because every value
                // is written out explicitly.
                case vbTokenOn:
                    l_retVal = "On";
                    break;
                case vbTokenOption:
                    l_retVal = "Option";
                    break;
                case vbTokenOptional:
                    l_retVal = "Optional";
                    break;
                case vbTokenOr:
                    l_retVal = "Or";
                    break;
                case vbTokenOrElse:
                    l_retVal = "OrElse";
                    break;
                case vbTokenOverloads:
                    l_retVal = "Overloads";
                    break;
                case vbTokenOverridable:
                    l_retVal = "Overridable";
                    break;
                case vbTokenOverrides:
                    l_retVal = "Overrides";
                    break;
                case vbTokenParamArray:
                    l_retVal = "ParamArray";
                    break;
                case vbTokenPreserve:
                    l_retVal = "Preserve";
                    break;
                case vbTokenPrivate:
                    l_retVal = "Private";
                    break;
                case vbTokenProperty:
                    l_retVal = "Property";
                    break;
                case vbTokenProtected:
                    l_retVal = "Protected";
                    break;
                case vbTokenPublic:
                    l_retVal = "Public";
                    break;
                case vbTokenRaiseEvent:
                    l_retVal = "RaiseEvent";
                    break;
                case vbTokenReadOnly:
                    l_retVal = "ReadOnly";
                    break;
                case vbTokenReDim:
                    l_retVal = "ReDim";
                    break;
                case vbTokenRemoveHandler:
                    l_retVal = "RemoveHandler";
                    break;
                case vbTokenResume:
                    l_retVal = "Resume";
                    break;
                case vbTokenReturn:
                    l_retVal = "Return";
                    break;
                case vbTokenSelect:
                    l_retVal = "Select";
                    break;
                case vbTokenSet:
                    l_retVal = "Set";
                    break;
                case vbTokenShadows:
                    l_retVal = "Shadows";
                    break;
                case vbTokenShared:
                    l_retVal = "Shared";
                    break;
                case vbTokenShort:
                    l_retVal = "Short";
                    break;
                case vbTokenSingle:
                    l_retVal = "Single";
                    break;
                case vbTokenStatic:
                    l_retVal = "Static";
                    break;
                case vbTokenStep:
                    l_retVal = "Step";
                    break;
                case vbTokenStop:
                    l_retVal = "Stop";
                    break;
                case vbTokenStrict:
                    l_retVal = "Strict";
                    break;
                case vbTokenString:
                    l_retVal = "String";
                    break;
                case vbTokenStructure:
                    l_retVal = "Structure";
                    break;
                case vbTokenSub:
                    l_retVal = "Sub";
                    break;
                case vbTokenSyncLock:
                    l_retVal = "SyncLock";
                    break;
                // Text has code 206. Like every other keyword here, its string is returned
                // unchanged and regardless of any lexer state, because the method reads only its
                // argument.
                case vbTokenText:
                    l_retVal = "Text";
                    break;
                case vbTokenThen:
                    l_retVal = "Then";
                    break;
                case vbTokenThrow:
                    l_retVal = "Throw";
                    break;
                case vbTokenTo:
                    l_retVal = "To";
                    break;
                case vbTokenTrue:
                    l_retVal = "True";
                    break;
                case vbTokenTry:
                    l_retVal = "Try";
                    break;
                case vbTokenTypeOf:
                    l_retVal = "TypeOf";
                    break;
                case vbTokenUnicode:
                    l_retVal = "Unicode";
                    break;
                case vbTokenUntil:
                    l_retVal = "Until";
                    break;
                case vbTokenVariant:
                    l_retVal = "Variant";
                    break;
                case vbTokenWhen:
                    l_retVal = "When";
                    break;
                case vbTokenWhile:
                    l_retVal = "While";
                    break;
                case vbTokenWith:
                    l_retVal = "With";
                    break;
                case vbTokenWithEvents:
                    l_retVal = "WithEvents";
                    break;
                case vbTokenWriteOnly:
                    l_retVal = "WriteOnly";
                    break;
                // Xor (221) is the highest code in the switch. Any larger value, such as 222,
                // matches no case and goes to default.
                case vbTokenXor:
                    l_retVal = "Xor";
                    break;

                // The two negative codes are matched as bare literals rather than named constants.
                // They sit below both constant blocks and the 0-based state constants, so they
                // cannot collide with any named code. Code -2 returns "%error", whose leading
                // percent sign makes it differ from every keyword and symbol result.
                case -2:
                    l_retVal = "%error";
                    break;
                // Code -1 returns the lowercase "eof". This lies outside the capitalised naming
                // used for the keyword results, so a caller can tell it apart by its text.
                case -1:
                    l_retVal = "eof";
                    break;
                // Catches every int not named above. This includes the gaps 53 to 56, 79 and 80,
                // everything from 0 to 51, values above 221, and negative values other than -1 and
                // -2. For example, tokenToString(79) and tokenToString(vbExprComment), which is 1,
                // both land here.
                default:

                    // Debug.Assert(false) fails unconditionally when DEBUG is defined and reports
                    // through the Debug listeners. When DEBUG is not defined, the call is omitted,
                    // and the method returns the fallback string without any signal. An unknown
                    // code is therefore only noticed in debug runs.
                    Debug.Assert(false);
                    // The fallback text contains spaces, so it cannot equal any keyword, symbol,
                    // kind name, "eof" or "%error" result above. A caller can detect an unmapped
                    // code by comparing against this exact string.
                    l_retVal = "Token Not Found";
                    break;
            }
            
            // The method has a single exit point. Every path, including the assertion path,
            // reaches this return with l_retVal set, and the method never returns null.
            return l_retVal;
        }
        #region lexer_enums

        /// <summary>
        /// These three values share the int type with the token codes but start at 0, below the
        /// first token code. tokenToString never refers to them. Passing one of them by mistake
        /// hits the default branch: vbExprAfterDot is 2, which matches no case, so the result is
        /// "Token Not Found" after an assertion failure in debug runs.
        /// </summary>
        public const int
            vbExprMain = 0,
            vbExprComment = 1,
            vbExprAfterDot = 2;

        /// <summary>
        /// The values are declared const because C# case labels require compile-time constants;
        /// readonly fields could not be used in the switch above. tokenToString is only correct
        /// while these numbers match the codes the lexer reports. Codes 53 to 56 are left
        /// unassigned between Identifier and LineTerminator.
        /// </summary>
        public const int
            vbTokenIdentifier          = 52,
            vbTokenLineTerminator      = 57,
            vbTokenNumber              = 58,
            vbTokenStringLiteral       = 59,
            vbTokenDateLiteral         = 60,
            vbTokenLBrace              = 61,
            vbTokenRBrace              = 62,
            vbTokenLParen              = 63,
            vbTokenRParen              = 64,
            vbTokenBang                = 65,
            vbTokenComma               = 66,
            vbTokenDot                 = 67,
            vbTokenColon               = 68,
            vbTokenAmpersand           = 69,
            vbTokenStar                = 70,
            vbTokenPlus                = 71,
            vbTokenMinus               = 72,
            vbTokenSlash               = 73,
            vbTokenBackslash           = 74,
            vbTokenCaret               = 75,
            vbTokenLess                = 76,
            vbTokenEqual               = 77,
            vbTokenGreater             = 78;

        /// <summary>
        /// The keyword block runs without gaps from 81 to 221, which is 141 codes. Codes 79 and 80
        /// between the two blocks have no constant, so they also fall to the default branch. A new
        /// keyword needs both a constant here and a matching case in tokenToString; if the case is
        /// missing, the code reaches the default assertion.
        /// </summary>
        public const int
            vbTokenAddHandler          = 81,
            vbTokenAddressOf           = 82,
            vbTokenAndAlso             = 83,
            vbTokenAlias               = 84,
            vbTokenAnd                 = 85,
            vbTokenAnsi                = 86,
            vbTokenAs                  = 87,
            vbTokenAssembly            = 88,
            vbTokenAuto                = 89,
            vbTokenBinary              = 90,
            vbTokenBoolean             = 91,
            vbTokenByRef               = 92,
            vbTokenByte                = 93,
            vbTokenByVal               = 94,
            vbTokenCall                = 95,
            vbTokenCase                = 96,
            vbTokenCatch               = 97,
            vbTokenCBool               = 98,
            vbTokenCByte               = 99,
            vbTokenCChar               = 100,
            vbTokenCDate               = 101,
            vbTokenCDec                = 102,
            vbTokenCDbl                = 103,
            vbTokenChar                = 104,
            vbTokenCInt                = 105,
            vbTokenClass               = 106,
            vbTokenCLng                = 107,
            vbTokenCObj                = 108,
            vbTokenCompare             = 109,
            vbTokenConst               = 110,
            vbTokenCShort              = 111,
            vbTokenCSng                = 112,
            vbTokenCStr                = 113,
            vbTokenCType               = 114,
            vbTokenDate                = 115,
            vbTokenDecimal             = 116,
            vbTokenDeclare             = 117,
            vbTokenDefault             = 118,
            vbTokenDelegate            = 119,
            vbTokenDim                 = 120,
            vbTokenDirectCast          = 121,
            vbTokenDo                  = 122,
            vbTokenDouble              = 123,
            vbTokenEach                = 124,
            vbTokenElse                = 125,
            vbTokenElseIf              = 126,
            vbTokenEnd                 = 127,
            vbTokenEnum                = 128,
            vbTokenErase               = 129,
            vbTokenError               = 130,
            vbTokenEvent               = 131,
            vbTokenExit                = 132,
            vbTokenExplicit            = 133,
            vbTokenFalse               = 134,
            vbTokenFinally             = 135,
            vbTokenFor                 = 136,
            vbTokenFriend              = 137,
            vbTokenFunction            = 138,
            vbTokenGet                 = 139,
            vbTokenGetType             = 140,
            vbTokenGoTo                = 141,
            vbTokenHandles             = 142,
            vbTokenIf                  = 143,
            vbTokenImplements          = 144,
            vbTokenImports             = 145,
            vbTokenIn                  = 146,
            vbTokenInherits            = 147,
            vbTokenInteger             = 148,
            vbTokenInterface           = 149,
            vbTokenIs                  = 150,
            vbTokenLet                 = 151,
            vbTokenLib                 = 152,
            vbTokenLike                = 153,
            vbTokenLong                = 154,
            vbTokenLoop                = 155,
            vbTokenMe                  = 156,
            vbTokenMod                 = 157,
            vbTokenModule              = 158,
            vbTokenMustInherit         = 159,
            vbTokenMustOverride        = 160,
            vbTokenMyBase              = 161,
            vbTokenMyClass             = 162,
            vbTokenNamespace           = 163,
            vbTokenNew                 = 164,
            vbTokenNext                = 165,
            vbTokenNot                 = 166,
            vbTokenNothing             = 167,
            vbTokenNotInheritable      = 168,
            vbTokenNotOverridable      = 169,
            vbTokenObject              = 170,
            vbTokenOff                 = 171,
            vbTokenOn                  = 172,
            vbTokenOption              = 173,
            vbTokenOptional            = 174,
            vbTokenOr                  = 175,
            vbTokenOrElse              = 176,
            vbTokenOverloads           = 177,
            vbTokenOverridable         = 178,
            vbTokenOverrides           = 179,
            vbTokenParamArray          = 180,
            vbTokenPreserve            = 181,
            vbTokenPrivate             = 182,
            vbTokenProperty            = 183,
            vbTokenProtected           = 184,
            vbTokenPublic              = 185,
            vbTokenRaiseEvent          = 186,
            vbTokenReadOnly            = 187,
            vbTokenReDim               = 188,
            vbTokenRemoveHandler       = 189,
            vbTokenResume              = 190,
            vbTokenReturn              = 191,
            vbTokenSelect              = 192,
            vbTokenSet                 = 193,
            vbTokenShadows             = 194,
            vbTokenShared              = 195,
            vbTokenShort               = 196,
            vbTokenSingle              = 197,
            vbTokenStatic              = 198,
            vbTokenStep                = 199,
            vbTokenStop                = 200,
            vbTokenStrict              = 201,
            vbTokenString              = 202,
            vbTokenStructure           = 203,
            vbTokenSub                 = 204,
            vbTokenSyncLock            = 205,
            vbTokenText                = 206,
            vbTokenThen                = 207,
            vbTokenThrow               = 208,
            vbTokenTo                  = 209,
            vbTokenTrue                = 210,
            vbTokenTry                 = 211,
            vbTokenTypeOf              = 212,
            vbTokenUnicode             = 213,
            vbTokenUntil               = 214,
            vbTokenVariant             = 215,
            vbTokenWhen                = 216,
            vbTokenWhile               = 217,
            vbTokenWith                = 218,
            vbTokenWithEvents          = 219,
            vbTokenWriteOnly           = 220,
            vbTokenXor                 = 221;
        #endregion
    }
}
