/*
 * Builds a model of Visual Basic source while a table-driven LR parser runs, by supplying the
 * semantic actions the parser base class calls on each reduction. The base class drives the parse
 * and calls reduce for every production. reduce reads the right-hand-side stack elements through
 * GetElement and works out their character offsets. It then builds CLOM language elements whose
 * writers record names, types and the source ranges needed to edit the text later, and passes
 * items, lists and string values upward in VBStackElement objects. Offsets are relative to the
 * start of the parse range and are turned into text references by OffsetToTextRef. The final
 * reduction copies the top-level items into the list exposed by ParsedItems.
 */
using System;
using System.Collections;
using System.Text;
using SSVParseLib;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser
{

//============================================================
//  class VBYacc  --  Parser Properties and Semantic Actions
//============================================================

internal partial class VBYacc : SSYacc
{
	/// <summary>
	/// Base of every text reference this parser produces: OffsetToTextRef adds stack offsets to its
	/// Begin, which is why the constructor insists that its Image and the lexed text have the same
	/// length.
	/// </summary>
	private TextRange _parseRange;
	private string _inputText;
	/// <summary>
	/// Receives the top-level elements only when the vbUserSource production is reduced;
	/// ParsedItems hands out this same list, so it is empty until the parse reaches that reduction.
	/// </summary>
	private ArrayList _items = new ArrayList();

#region Symbol Ordinal Constants
	/// <summary>
	/// Production ordinals: reduce switches on q_prod against these values, so each one has to
	/// equal the number the yacc table reports for its rule, or the wrong semantic action runs.
	/// </summary>
	private const int vbLineTerminatorBunchSingle = 1;
	private const int vbLineTerminatorBunchMultiple = 2;
	private const int vbLineEndNewline = 3;
	private const int vbLineEndColon = 4;
	private const int vbLineEndBoth = 5;
	private const int vbLineEndOptEmpty = 6;
	private const int vbLineEndOptPresent = 7;
	private const int vbLineEndNotBothNewline = 8;
	private const int vbLineEndNotBothColon = 9;
	/// <summary>
	/// Has no case in reduce: as a one-symbol production it falls to the default rule and passes
	/// the identifier element up unchanged, keeping its lexeme for GetElementValue.
	/// </summary>
	private const int vbQualifiedIdentifierSimple = 10;
	/// <summary>
	/// Handled in reduce by concatenating the text of the left part, the dot and the right part
	/// into StringValue.
	/// </summary>
	private const int vbQualifiedIdentifier = 11;
	private const int vbIdentifierOrPseudoKeyword = 12;
	private const int vbIdentifierOrPseudoKeywordBinary = 13;
	private const int vbIdentifierOrPseudoKeywordCompare = 14;
	private const int vbIdentifierOrPseudoKeywordExplicit = 15;
	private const int vbIdentifierOrPseudoKeywordOff = 16;
	private const int vbIdentifierOrPseudoKeywordStrict = 17;
	private const int vbIdentifierOrPseudoKeywordText = 18;
	/// <summary>
	/// The keyword-as-identifier ordinals from here through vbIdentifierOrKeywordXor have no case
	/// in reduce; each goes through the default rule, so the token element, with its lexeme, is
	/// what the enclosing production sees.
	/// </summary>
	private const int vbIdentifierOrKeyword = 19;
	private const int vbIdentifierOrKeywordAddHandler = 20;
	private const int vbIdentifierOrKeywordAddressOf = 21;
	private const int vbIdentifierOrKeywordAndAlso = 22;
	private const int vbIdentifierOrKeywordAlias = 23;
	private const int vbIdentifierOrKeywordAnd = 24;
	private const int vbIdentifierOrKeywordAnsi = 25;
	private const int vbIdentifierOrKeywordAs = 26;
	private const int vbIdentifierOrKeywordAssembly = 27;
	private const int vbIdentifierOrKeywordAuto = 28;
	private const int vbIdentifierOrKeywordBoolean = 29;
	private const int vbIdentifierOrKeywordByRef = 30;
	private const int vbIdentifierOrKeywordByte = 31;
	private const int vbIdentifierOrKeywordByVal = 32;
	private const int vbIdentifierOrKeywordCall = 33;
	private const int vbIdentifierOrKeywordCase = 34;
	private const int vbIdentifierOrKeywordCatch = 35;
	private const int vbIdentifierOrKeywordCBool = 36;
	private const int vbIdentifierOrKeywordCByte = 37;
	private const int vbIdentifierOrKeywordCChar = 38;
	private const int vbIdentifierOrKeywordCDate = 39;
	private const int vbIdentifierOrKeywordCDec = 40;
	private const int vbIdentifierOrKeywordCDbl = 41;
	private const int vbIdentifierOrKeywordChar = 42;
	private const int vbIdentifierOrKeywordCInt = 43;
	private const int vbIdentifierOrKeywordClass = 44;
	private const int vbIdentifierOrKeywordCLng = 45;
	private const int vbIdentifierOrKeywordCObj = 46;
	private const int vbIdentifierOrKeywordConst = 47;
	private const int vbIdentifierOrKeywordCShort = 48;
	private const int vbIdentifierOrKeywordCSng = 49;
	private const int vbIdentifierOrKeywordCStr = 50;
	private const int vbIdentifierOrKeywordCType = 51;
	private const int vbIdentifierOrKeywordDate = 52;
	private const int vbIdentifierOrKeywordDecimal = 53;
	private const int vbIdentifierOrKeywordDeclare = 54;
	private const int vbIdentifierOrKeywordDefault = 55;
	private const int vbIdentifierOrKeywordDelegate = 56;
	private const int vbIdentifierOrKeywordDim = 57;
	private const int vbIdentifierOrKeywordDirectCast = 58;
	private const int vbIdentifierOrKeywordDo = 59;
	private const int vbIdentifierOrKeywordDouble = 60;
	private const int vbIdentifierOrKeywordEach = 61;
	private const int vbIdentifierOrKeywordElse = 62;
	private const int vbIdentifierOrKeywordElseIf = 63;
	private const int vbIdentifierOrKeywordEnd = 64;
	private const int vbIdentifierOrKeywordEnum = 65;
	private const int vbIdentifierOrKeywordErase = 66;
	private const int vbIdentifierOrKeywordError = 67;
	private const int vbIdentifierOrKeywordEvent = 68;
	private const int vbIdentifierOrKeywordExit = 69;
	private const int vbIdentifierOrKeywordFalse = 70;
	private const int vbIdentifierOrKeywordFinally = 71;
	private const int vbIdentifierOrKeywordFor = 72;
	private const int vbIdentifierOrKeywordFriend = 73;
	private const int vbIdentifierOrKeywordFunction = 74;
	private const int vbIdentifierOrKeywordGet = 75;
	private const int vbIdentifierOrKeywordGetType = 76;
	private const int vbIdentifierOrKeywordGoTo = 77;
	private const int vbIdentifierOrKeywordHandles = 78;
	private const int vbIdentifierOrKeywordIf = 79;
	private const int vbIdentifierOrKeywordImplements = 80;
	private const int vbIdentifierOrKeywordImports = 81;
	private const int vbIdentifierOrKeywordIn = 82;
	private const int vbIdentifierOrKeywordInherits = 83;
	private const int vbIdentifierOrKeywordInteger = 84;
	private const int vbIdentifierOrKeywordInterface = 85;
	private const int vbIdentifierOrKeywordIs = 86;
	private const int vbIdentifierOrKeywordLet = 87;
	private const int vbIdentifierOrKeywordLib = 88;
	private const int vbIdentifierOrKeywordLike = 89;
	private const int vbIdentifierOrKeywordLong = 90;
	private const int vbIdentifierOrKeywordLoop = 91;
	private const int vbIdentifierOrKeywordMe = 92;
	private const int vbIdentifierOrKeywordMod = 93;
	private const int vbIdentifierOrKeywordModule = 94;
	private const int vbIdentifierOrKeywordMustInherit = 95;
	private const int vbIdentifierOrKeywordMustOverride = 96;
	private const int vbIdentifierOrKeywordMyBase = 97;
	private const int vbIdentifierOrKeywordMyClass = 98;
	private const int vbIdentifierOrKeywordNamespace = 99;
	private const int vbIdentifierOrKeywordNew = 100;
	private const int vbIdentifierOrKeywordNext = 101;
	private const int vbIdentifierOrKeywordNot = 102;
	private const int vbIdentifierOrKeywordNothing = 103;
	private const int vbIdentifierOrKeywordNotInheritable = 104;
	private const int vbIdentifierOrKeywordNotOverridable = 105;
	private const int vbIdentifierOrKeywordObject = 106;
	private const int vbIdentifierOrKeywordOn = 107;
	private const int vbIdentifierOrKeywordOption = 108;
	private const int vbIdentifierOrKeywordOptional = 109;
	private const int vbIdentifierOrKeywordOr = 110;
	private const int vbIdentifierOrKeywordOrElse = 111;
	private const int vbIdentifierOrKeywordOverloads = 112;
	private const int vbIdentifierOrKeywordOverridable = 113;
	private const int vbIdentifierOrKeywordOverrides = 114;
	private const int vbIdentifierOrKeywordParamArray = 115;
	private const int vbIdentifierOrKeywordPreserve = 116;
	private const int vbIdentifierOrKeywordPrivate = 117;
	private const int vbIdentifierOrKeywordProperty = 118;
	private const int vbIdentifierOrKeywordProtected = 119;
	private const int vbIdentifierOrKeywordPublic = 120;
	private const int vbIdentifierOrKeywordRaiseEvent = 121;
	private const int vbIdentifierOrKeywordReadOnly = 122;
	private const int vbIdentifierOrKeywordReDim = 123;
	private const int vbIdentifierOrKeywordRemoveHandler = 124;
	private const int vbIdentifierOrKeywordResume = 125;
	private const int vbIdentifierOrKeywordReturn = 126;
	private const int vbIdentifierOrKeywordSelect = 127;
	private const int vbIdentifierOrKeywordSet = 128;
	private const int vbIdentifierOrKeywordShadows = 129;
	private const int vbIdentifierOrKeywordShared = 130;
	private const int vbIdentifierOrKeywordShort = 131;
	/// <summary>
	/// Nullary productions such as this one, when they have no case, get a fresh element from the
	/// default rule whose offsets remain -1, so ElementRange later yields references built from
	/// TextRef.Nil.
	/// </summary>
	private const int vbIdentifierOrKeywordSingle = 132;
	private const int vbIdentifierOrKeywordStatic = 133;
	private const int vbIdentifierOrKeywordStep = 134;
	private const int vbIdentifierOrKeywordStop = 135;
	private const int vbIdentifierOrKeywordString = 136;
	private const int vbIdentifierOrKeywordStructure = 137;
	private const int vbIdentifierOrKeywordSub = 138;
	private const int vbIdentifierOrKeywordSyncLock = 139;
	/// <summary>
	/// The two file-attribute modifier productions have no case; the default rule keeps the keyword
	/// token element, which is what lets the FileAttribute action call lexeme().token() on element
	/// 0.
	/// </summary>
	private const int vbIdentifierOrKeywordThen = 140;
	private const int vbIdentifierOrKeywordThrow = 141;
	private const int vbIdentifierOrKeywordTo = 142;
	private const int vbIdentifierOrKeywordTrue = 143;
	/// <summary>
	/// Its action gives the marker the offsets 0 and 0, a real position at the start of the parse
	/// range.
	/// </summary>
	private const int vbIdentifierOrKeywordTry = 144;
	private const int vbIdentifierOrKeywordTypeOf = 145;
	private const int vbIdentifierOrKeywordUnicode = 146;
	private const int vbIdentifierOrKeywordUntil = 147;
	private const int vbIdentifierOrKeywordVariant = 148;
	private const int vbIdentifierOrKeywordWhen = 149;
	private const int vbIdentifierOrKeywordWhile = 150;
	private const int vbIdentifierOrKeywordWith = 151;
	private const int vbIdentifierOrKeywordWithEvents = 152;
	private const int vbIdentifierOrKeywordWriteOnly = 153;
	private const int vbIdentifierOrKeywordXor = 154;
	private const int vbAttributesEmpty = 155;
	private const int vbAttributes = 156;
	private const int vbFileAttributes = 157;
	private const int vbAttributeListSimple = 158;
	private const int vbAttributeList = 159;
	private const int vbFileAttributeListSimple = 160;
	private const int vbFileAttributeList = 161;
	private const int vbAttribute = 162;
	private const int vbFileAttributeModifierAssembly = 163;
	private const int vbFileAttributeModifierModule = 164;
	private const int vbFileAttribute = 165;
	private const int vbSource = 166;
	private const int vbBeginMarker = 167;
	private const int vbUserSource = 168;
	private const int vbOptionDirectiveListEmpty = 169;
	private const int vbOptionDirectiveList = 170;
	private const int vbImportsDirectiveListEmpty = 171;
	private const int vbImportsDirectiveList = 172;
	private const int vbFileAttributesOrDeclarationsEmpty = 173;
	private const int vbFileAttributesOrDeclarationAttribute = 174;
	private const int vbFileatributesOrDeclarationsDeclaration = 175;
	private const int vbOptionDirectiveExplicit = 176;
	private const int vbOptionDirectiveStrict = 177;
	private const int vbOptionDirectiveCompare = 178;
	private const int vbOnOffEmpty = 179;
	private const int vbOnOffOn = 180;
	private const int vbOnOffOff = 181;
	private const int vbCompareOptionBinary = 182;
	private const int vbCompareOptionText = 183;
	private const int vbImportsDirective = 184;
	private const int vbImportsClausesSimple = 185;
	private const int vbImportsClauses = 186;
	private const int vbImportsClauseAlias = 187;
	private const int vbImportsClauseNamespace = 188;
	private const int vbNamespaceDeclaration = 189;
	private const int vbNamespaceMemberDeclarationsEmpty = 190;
	private const int vbNamespaceMemberDeclaration = 191;
	private const int vbNamespaceMemberDeclarationNamespace = 192;
	private const int vbNamespaceMemberDeclarationType = 193;
	private const int vbTypeDeclarationModule = 194;
	private const int vbTypeDeclarationNonModule = 195;
	private const int vbNonModuleDeclarationEnum = 196;
	private const int vbNonModuleDeclarationStructure = 197;
	private const int vbNonModuleDeclarationInterface = 198;
	private const int vbNonModuleDeclarationClass = 199;
	private const int vbNonModuleDeclarationDelegate = 200;
	private const int vbTypeNameQualified = 201;
	private const int vbTypeNamePrimitive = 202;
	private const int vbTypeNameNonArray = 203;
	private const int vbTypeNameArray = 204;
	private const int vbBasicTypeNamePrimitive = 205;
	private const int vbBasicTypeNameArray = 206;
	private const int vbPrimitiveTypeNameObject = 207;
	private const int vbPrimitiveTypeNameString = 208;
	private const int vbPrimitiveTypeNameBoolean = 209;
	private const int vbPrimitiveTypeNameDate = 210;
	private const int vbPrimitiveTypeNameChar = 211;
	private const int vbPrimitiveTypeNameDecimal = 212;
	private const int vbPrimitiveTypeNameSingle = 213;
	private const int vbPrimitiveTypeNameDouble = 214;
	private const int vbPrimitiveTypeNameByte = 215;
	private const int vbPrimitiveTypeNameShort = 216;
	private const int vbPrimitiveTypeNameInteger = 217;
	private const int vbPrimitiveTypeNameLong = 218;
	private const int vbEnumDeclaration = 219;
	private const int vbEnumMemberDeclarationsEmpty = 220;
	private const int vbEnumMemberDeclarations = 221;
	private const int vbInitOptEmpty = 222;
	private const int vbInitOpt = 223;
	private const int vbStructureDeclaration = 224;
	private const int vbTypeImplementsClausesEmpty = 225;
	private const int vbTypeImplementsClauses = 226;
	private const int vbStructMemberDeclarationsEmpty = 227;
	private const int vbStructMemberDeclarations = 228;
	private const int vbStructMemberDeclarationNonModule = 229;
	private const int vbStructMemberDeclarationVariable = 230;
	private const int vbStructMemberDeclarationConstant = 231;
	private const int vbStructMemberDeclarationEvent = 232;
	private const int vbStructMemberDeclarationMethod = 233;
	private const int vbStructMemberDeclarationProperty = 234;
	private const int vbStructMemberDeclarationShared = 235;
	private const int vbClassDeclaration = 236;
	private const int vbClassBaseEmpty = 237;
	private const int vbClassBase = 238;
	private const int vbClassMemberDeclarationsEmpty = 239;
	private const int vbClassMemberDeclarations = 240;
	private const int vbClassMemberDeclarationNonModule = 241;
	private const int vbClassMemberDeclarationEvent = 242;
	private const int vbClassMemberDeclarationVariable = 243;
	private const int vbClassMemberDeclarationConstant = 244;
	private const int vbClassMemberDeclarationMethod = 245;
	private const int vbClassMemberDeclarationProperty = 246;
	private const int vbClassMemberDeclarationConstructor = 247;
	private const int vbModuleDeclaration = 248;
	private const int vbModuleMemberDeclarationsEmpty = 249;
	private const int vbModuleMemberDeclarations = 250;
	private const int vbModuleMemberDeclarationNonModule = 251;
	private const int vbModuleMemberDeclarationEvent = 252;
	private const int vbModuleMemberDeclarationVariable = 253;
	private const int vbModuleMemberDeclarationConstant = 254;
	private const int vbModuleMemberDeclarationMethod = 255;
	private const int vbModuleMemberDeclarationProperty = 256;
	private const int vbModuleMemberDeclarationShared = 257;
	private const int vbInterfaceDeclaration = 258;
	private const int vbInterfaceBasesEmpty = 259;
	private const int vbInterfaceBases = 260;
	private const int vbInterfaceMemberDeclarationsEmpty = 261;
	private const int vbInterfaceMemberDeclarations = 262;
	private const int vbInterfaceMemberDeclarationNonModule = 263;
	private const int vbInterfaceMemberDeclarationEvent = 264;
	private const int vbInterfaceMemberDeclarationMethod = 265;
	private const int vbInterfaceMemberDeclarationProperty = 266;
	private const int vbArrayTypeName = 267;
	private const int vbArrayTypeModifier = 268;
	private const int vbRankListEmpty = 269;
	private const int vbRankList = 270;
	private const int vbArrayNameModifiersEmpty = 271;
	private const int vbArrayNameModifiersType = 272;
	private const int vbArrayNameModifiersInit = 273;
	private const int vbDelegateTypeDeclaration = 274;
	private const int vbMethodMemberDeclarationRegular = 275;
	private const int vbMethodMemberDeclarationExternal = 276;
	private const int vbMethodInterfaceMemberDeclarationRegular = 277;
	private const int vbMethodInterfaceMemberDeclarationExternal = 278;
	private const int vbMethodDeclarationSub = 279;
	private const int vbMethodDeclarationFunction = 280;
	private const int vbMethodDeclarationNoBodySub = 281;
	private const int vbMethodDeclarationNoBodyFunction = 282;
	private const int vbSubDeclarationBody = 283;
	private const int vbSubDeclarationMustOverride = 284;
	private const int vbSubDeclarationNoBody = 285;
	private const int vbSubDeclarationCore = 286;
	private const int vbFunctionDeclarationBody = 287;
	private const int vbFunctionDeclarationMustOverride = 288;
	private const int vbFunctionDeclarationNoBody = 289;
	private const int vbFunctionDeclarationCore = 290;
	private const int vbReturnTypeEmpty = 291;
	private const int vbReturnType = 292;
	private const int vbHandlesOrImplementsEmpty = 293;
	private const int vbHandlesOrImplementsHandles = 294;
	private const int vbHandlesOrImplementsImplements = 295;
	private const int vbExternalMethodDeclaration = 296;
	private const int vbCharsetModifierEmpty = 297;
	private const int vbCharsetModifierAnsi = 298;
	private const int vbCharsetModifierUnicode = 299;
	private const int vbCharsetModifierAuto = 300;
	private const int vbSubOrFunctionSub = 301;
	private const int vbSubOrFunctionFunction = 302;
	private const int vbAliasClauseEmpty = 303;
	private const int vbAliasClause = 304;
	private const int vbFormalParameterListEmpty = 305;
	private const int vbFormalParameterListEmptyParens = 306;
	private const int vbFormalParameterList = 307;
	private const int vbFormalParametersSimple = 308;
	private const int vbFormalParameters = 309;
	private const int vbFormalParameter = 310;
	private const int vbParameterModifiersEmpty = 311;
	private const int vbParameterModifiers = 312;
	private const int vbParameterModifierByRef = 313;
	private const int vbParamaterModifierByVal = 314;
	private const int vbParameterModifierOptional = 315;
	private const int vbParameterModifierParamArray = 316;
	private const int vbAsTypeEmpty = 317;
	private const int vbAsType = 318;
	private const int vbImplementsClauseEmpty = 319;
	private const int vbImplementsClauseExists = 320;
	private const int vbImplementsClause = 321;
	private const int vbImplementsListSimple = 322;
	private const int vbImplementsList = 323;
	private const int vbInterfaceMemberSpecifierQualified = 324;
	private const int vbInterfaceMemberSpecifierBasicType = 325;
	private const int vbHandlesClause = 326;
	private const int vbEventHandlesListSimple = 327;
	private const int vbEventHandlesList = 328;
	private const int vbEventMemberSpecifierIdentifier = 329;
	private const int vbEventMemberSpecifierMyBase = 330;
	private const int vbDotIdentifierEmpty = 331;
	private const int vbDotIdentifier = 332;
	private const int vbConstructorMemberDeclaration = 333;
	private const int vbEventMemberDeclaration = 334;
	private const int vbParametersOrTypeParameters = 335;
	private const int vbParametersOrTypeType = 336;
	private const int vbConstantMemberDeclaration = 337;
	private const int vbConstantDeclaratorsOne = 338;
	private const int vbConstantDeclaratorsMany = 339;
	private const int vbConstantDeclarator = 340;
	private const int vbVariableMemberDeclaration = 341;
	private const int vbVariableDeclaratorsSimple = 342;
	private const int vbVariableDeclarators = 343;
	private const int vbVariableDeclarator = 344;
	private const int vbVariableTypeEmpty = 345;
	private const int vbVariableType = 346;
	private const int vbNewOptEmpty = 347;
	private const int vbNewOptPresent = 348;
	private const int vbVariableIdentifier = 349;
	private const int vbVariableInitializerOptEmpty = 350;
	private const int vbVariableInitializerOptPresent = 351;
	private const int vbArrayInitializationModifier = 352;
	private const int vbPropertyMemberDeclarationBody = 353;
	private const int vbPropertyMemberDeclarationMustOverride = 354;
	private const int vbPropertyInterfaceMemberDeclaration = 355;
	/// <summary>
	/// The declaration-modifier ordinals below are grouped by whether the modifier list may contain
	/// MustOverride or Dim; every handled case in this group just appends the new modifier to the
	/// list built so far.
	/// </summary>
	private const int vbPropertyDeclarationCore = 356;
	private const int vbPropertyAccessorDeclarationsGet = 357;
	private const int vbPropertyAccessorDeclarationsSet = 358;
	private const int vbPropertyAccessorDeclarationsGetSet = 359;
	private const int vbPropertyAccessorDeclarationsSetGet = 360;
	private const int vbPropertyGetDeclaration = 361;
	private const int vbPropertySetDeclaration = 362;
	private const int vbModifierPublic = 363;
	private const int vbModifierProtected = 364;
	private const int vbModifierFriend = 365;
	private const int vbModifierPrivate = 366;
	private const int vbModifierShadows = 367;
	private const int vbModifierMustInherit = 368;
	private const int vbModifierNotInheritable = 369;
	private const int vbModifierShared = 370;
	private const int vbModifierOverridable = 371;
	private const int vbModifierNotOverridable = 372;
	private const int vbModifierOverrides = 373;
	private const int vbModifierOverloads = 374;
	private const int vbModifierDefault = 375;
	private const int vbModifierReadOnly = 376;
	private const int vbModifierWriteOnly = 377;
	private const int vbModifierWithEvents = 378;
	private const int vbDeclModifiersNoMustOverrideStart = 379;
	private const int vbDeclModifiersNoMustOverrideContinue = 380;
	private const int vbDeclModifiersWithMustOverrideStart = 381;
	private const int vbDeclModifiersWithMustOverrideContinue = 382;
	private const int vbDeclModifiersNoMustOverride = 383;
	private const int vbDeclModifiersWithMustOverride = 384;
	private const int vbDeclModifiersWithDimStart = 385;
	private const int vbDeclModifiersWithDimContinue = 386;
	private const int vbDeclModifiersWithDimMustOverride = 387;
	private const int vbDeclModifiersOrDimModifiers = 388;
	private const int vbDeclModifiersOrDimDim = 389;
	private const int vbExpressionListOptEmpty = 390;
	private const int vbExpressionListOptPresent = 391;
	private const int vbExpressionListSimple = 392;
	private const int vbExpressionList = 393;
	private const int vbArgumentListEmpty = 394;
	private const int vbArgumentList = 395;
	private const int vbNonEmptyArgumentListOptEmpty = 396;
	private const int vbNonEmptyArgumentListOptPresent = 397;
	private const int vbArgumentExpressionListOptEmpty = 398;
	private const int vbArgumentExpressionListOptPresent = 399;
	private const int vbArgumentExpressionListSimple = 400;
	private const int vbArgumentExpressionList = 401;
	private const int vbArgumentExpression = 402;
	private const int vbArgumentExpressionNamed = 403;
	private const int vbTypeListSimple = 404;
	private const int vbTypeList = 405;
	private const int vbExpressionTokenIdentifier = 406;
	private const int vbExpressionTokenObject = 407;
	private const int vbExpressionTokenString = 408;
	private const int vbExpressionTokenBoolean = 409;
	private const int vbExpressionTokenDate = 410;
	private const int vbExpressionTokenChar = 411;
	private const int vbExpressionTokenDecimal = 412;
	private const int vbExpressionTokenSingle = 413;
	private const int vbExpressionTokenDouble = 414;
	private const int vbExpressionTokenByte = 415;
	private const int vbExpressionTokenShort = 416;
	private const int vbExpressionTokenInteger = 417;
	private const int vbExpressionTokenLong = 418;
	private const int vbExpressionTokenDot = 419;
	private const int vbExpressionTokenMe = 420;
	private const int vbExpressionTokenGetType = 421;
	private const int vbExpressionTokenTypeOf = 422;
	private const int vbExpressionTokenIs = 423;
	private const int vbExpressionTokenMyClass = 424;
	private const int vbExpressionTokenMyBase = 425;
	private const int vbExpressionTokenAddressOf = 426;
	private const int vbExpressionTokenBang = 427;
	private const int vbExpressionTokenNew = 428;
	private const int vbExpressionTokenDirectCast = 429;
	private const int vbExpressionTokenCType = 430;
	private const int vbExpressionTokenCBool = 431;
	private const int vbExpressionTokenCByte = 432;
	private const int vbExpressionTokenCChar = 433;
	private const int vbExpressionTokenCDate = 434;
	private const int vbExpressionTokenCDec = 435;
	private const int vbExpressionTokenCDbl = 436;
	private const int vbExpressionTokenCInt = 437;
	private const int vbExpressionTokenCLng = 438;
	private const int vbExpressionTokenCObj = 439;
	private const int vbExpressionTokenCShort = 440;
	private const int vbExpressionTokenCSng = 441;
	private const int vbExpressionTokenCStr = 442;
	private const int vbExpressionTokenPlus = 443;
	private const int vbExpressionTokenMinus = 444;
	private const int vbExpressionTokenNot = 445;
	private const int vbExpressionTokenStar = 446;
	private const int vbExpressionTokenSlash = 447;
	private const int vbExpressionTokenBackslash = 448;
	private const int vbExpressionTokenMod = 449;
	private const int vbExpressionTokenCaret = 450;
	private const int vbExpressionTokenEquals = 451;
	private const int vbExpressionTokenLess = 452;
	private const int vbExpressionTokenGreater = 453;
	private const int vbExpressionTokenLike = 454;
	private const int vbExpressionTokenAmpersand = 455;
	private const int vbExpressionTokenAnd = 456;
	private const int vbExpressionTokenOr = 457;
	private const int vbExpressionTokenXor = 458;
	private const int vbExpressionTokenAndAlson = 459;
	private const int vbExpressionTokenOrElse = 460;
	private const int vbExpressionTokenTrue = 461;
	private const int vbExpressionTokenFalse = 462;
	private const int vbExpressionTokenNumber = 463;
	private const int vbExpressionTokenStringLit = 464;
	private const int vbExpressionTokenDateLiteral = 465;
	private const int vbExpressionTokenNothing = 466;
	private const int vbExpressionInParens = 467;
	private const int vbExpressionInBraces = 468;
	private const int vbExpressionSimple = 469;
	private const int vbExpressionJustParens = 470;
	private const int vbExpressionContinue = 471;
	private const int vbExpressionContinueParens = 472;
	private const int vbStatementTokenExpression = 473;
	private const int vbStatementTokenNewline = 474;
	private const int vbStatementTokenComma = 475;
	private const int vbStatementTokenColon = 476;
	private const int vbStatementTokenDim = 477;
	private const int vbStatementTokenConst = 478;
	private const int vbStatementTokenAs = 479;
	private const int vbStatementTokenWith = 480;
	private const int vbStatementTokenSyncLock = 481;
	private const int vbStatementTokenRaiseEvent = 482;
	private const int vbStatementTokenAddHandler = 483;
	private const int vbStatementTokenRemoveHandler = 484;
	private const int vbStatementTokenCall = 485;
	private const int vbStatementTokenIf = 486;
	private const int vbStatementTokenThen = 487;
	private const int vbStatementTokenElseIf = 488;
	private const int vbStatementTokenElse = 489;
	private const int vbStatementTokenSelect = 490;
	private const int vbStatementTokenCase = 491;
	private const int vbStatementTokenTo = 492;
	private const int vbStatementTokenWhile = 493;
	private const int vbStatementTokenDo = 494;
	private const int vbStatementTokenLoop = 495;
	private const int vbStatementTokenUntil = 496;
	private const int vbStatementTokenFor = 497;
	private const int vbStatementTokenStep = 498;
	private const int vbStatementTokenNext = 499;
	private const int vbStatementTokenEach = 500;
	private const int vbStatementTokenIn = 501;
	private const int vbStatementTokenThrow = 502;
	private const int vbStatementTokenTry = 503;
	private const int vbStatementTokenFinally = 504;
	private const int vbStatementTokenCatch = 505;
	private const int vbStatementTokenWhen = 506;
	private const int vbStatementTokenError = 507;
	private const int vbStatementTokenOn = 508;
	private const int vbStatementTokenResume = 509;
	private const int vbStatementTokenGoTo = 510;
	private const int vbStatementTokenExit = 511;
	private const int vbStatementTokenSub = 512;
	private const int vbStatementTokenFunction = 513;
	private const int vbStatementTokenProperty = 514;
	private const int vbStatementTokenStop = 515;
	private const int vbStatementTokenReturn = 516;
	private const int vbStatementTokenReDim = 517;
	private const int vbStatementTokenPreserve = 518;
	private const int vbStatementTokenErase = 519;
	private const int vbStatementTokenEndWith = 520;
	private const int vbStatementTokenEndSyncLock = 521;
	private const int vbStatementTokenEndIf = 522;
	private const int vbStatementTokenEndSelect = 523;
	private const int vbStatementTokenEndWhile = 524;
	private const int vbStatementTokenEndTry = 525;
	private const int vbStatementTokenEndColon = 526;
	private const int vbBlockEmpty = 527;
	private const int vbBlock = 528;
	private const int vbBlockExpressionParens = 529;
	private const int vbBlockArrayTypeModifier = 530;
#endregion

#region Parser Public
	/// <summary>
	/// Creates the lexer over inputText and hands it and the yacc table to the base parser; the
	/// text is consumed from its start, so offset 0 of every token is the first character of
	/// parseRange.
	/// </summary>
	public VBYacc(VBYaccTable yaccTable,
		      		  VBLexTable lexTable,
		TextRange parseRange,
		  string inputText)
	  : base (yaccTable, new VBLex(lexTable, new SSLexStringConsumer(inputText)))
	{
		// Note that the given text may have preprocessor directives
		// replaced with whitespace - see below.
		if (inputText.Length != parseRange.Image.Length)
		{
			// Offsets come from inputText but are applied to parseRange, so any length change
			// would shift them; with a 100-character range and 98 characters of text, every range
			// after the change would point two characters off.
			throw new CodeServicesException(
				"Preprocessor output length different from original input!");
		}
			
		_parseRange = parseRange;
		// Kept so the text being parsed can be inspected, and a syntax error placed in it (ErrorPlace);
		// no range calculation reads it.
		_inputText = inputText; // DEBUG
	} 

	/// <summary>
	/// The returned collection is the live _items list, in the order the top-level reduction added
	/// its three groups.
	/// </summary>
	public ICollection ParsedItems
	{
		get { return _items; }
	}
	
	
#endregion
	
#region Parser Helpers
	// Converts an offset in _inputText into an impl-specific text ref
	private TextRef OffsetToTextRef(int offset)
	{
		// The following are special values that need to be preserved.
		if (offset == -1)
		{
			// -1 is the offset reduce leaves when no right-hand-side symbol carried a position;
			// mapping it to Nil keeps such elements from pointing one character before the parse
			// range.
			return TextRef.Nil;
		}
		
		//            v-begin
		// ... ... ... // ... ...
		//              ^offset
		//  This is an offset of 3 (zero-based obviously)
		return _parseRange.Begin + offset;
	}
   
	/// <summary>
	/// The index counts positions in the right-hand side of the production being reduced, with 0
	/// the leftmost symbol; GetDocumentationRange also passes negative indexes to look at stack
	/// entries before the production.
	/// </summary>
	private TextRange ElementRange(int stackOffset)
	{
		VBStackElement element = GetElement(stackOffset);
		// Each offset is converted separately, so an element with -1 offsets yields a range made
		// of two Nil references.
		return new TextRange(OffsetToTextRef(element.StartOffset),
		                     OffsetToTextRef(element.EndOffset));
	}
 
	/// <summary>
	/// Trims empty symbols from both ends before building the range. Example: for symbols 0 to 4
	/// where symbol 0 is an empty Attributes element with start -1 and symbol 4 has end -1, the
	/// loops stop at i = 1 and j = 3, and the range runs from the start of symbol 1 to the end of
	/// symbol 3.
	/// </summary>
	private TextRange ElementRange(int i, int j)
	{
		// Find the beginning of the first element with good range info
		while (i <= j && GetElement(i).StartOffset == -1)
		{
			i += 1;
		}
		
		// Find the end of the last element with good range info
		while (i <= j && GetElement(j).EndOffset == -1)
		{
			j -= 1;
		}
		
		// i passes j only when no symbol in the span has a start offset, or none of the remaining
		// ones has an end offset.
		if (i > j)
		{
			// All elements have bad range info ==> Return TextRange.Nil
			return TextRange.Nil;
		}
		else
		{
			// Some element has good range info
			return new TextRange(OffsetToTextRef(GetElement(i).StartOffset),
			                     OffsetToTextRef(GetElement(j).EndOffset));
		}
	}
	
	/// <summary>
	/// m_productionSize is the base class's count of right-hand-side symbols for the current
	/// reduction, so this spans the whole production the same way the bunchStart and bunchEnd scan
	/// in reduce does.
	/// </summary>
	private TextRange ProductionRange()
	{
		return ElementRange(0, this.m_productionSize - 1);
	}
	
	/// <summary>
	/// The cast relies on stackElement below, which makes every element the base parser creates a
	/// VBStackElement.
	/// </summary>
	private VBStackElement GetElement(int i)
	{
		return (VBStackElement)this.elementFromProduction(i);
	}
        
	/// <summary>
	/// Prefers a StringValue set by a semantic action, such as a built qualified name or the
	/// markers "handles", "implements" and "type", over the token text; a nonterminal carrying
	/// neither returns null.
	/// </summary>
	private string GetElementValue(int i)
	{
		VBStackElement e = GetElement(i);
        
		// Because markers live in StringValue, calling this on a marked list element returns the
		// marker, which the Event action relies on when it compares element 4 with "type".
		if (e.StringValue != null)
		{
			return e.StringValue;
		}
        
		SSLexLexeme o = e.lexeme();
		if (o != null)
		{
			// The lexeme holds a char array, so a new string is built from it on each call.
			return new string(o.lexeme());
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Call only after the writer's ElementRange is set, because the gap searched for a comment
	/// ends at that range's Begin. A comment above the element wins; the same-line comment is tried
	/// only when none was found and the writer supports it. SetDocSource is called in every case,
	/// with an empty string and a Nil range when nothing is found.
	/// </summary>
	private void ProcessDocComment(LangElement element)
	{
		ElementWriter writer = element.Writer as ElementWriter;
		
		// If the element has a doc comment above it (i.e. in the range between
		//  the end of the previous token and the start of the element), then
		// make the element own it.
		TextRange docCommentRange = GetDocumentationRange(element, writer);
		TextRange range = TextRange.Nil;
		
		string docComment = string.Empty;
		// The range is Nil when the stack walk failed, and its Image is empty when the element
		// starts right after the previous token; in both cases no text is extracted.
		if (!docCommentRange.Equals(TextRange.Nil) && docCommentRange.Image != null && docCommentRange.Image != string.Empty)
		{
			docComment = GetDocCommentText(docCommentRange, out range);
		}
		// Comparing with string.Empty works because docComment starts as string.Empty and keeps
		// that value unless the extraction above returns text.
		if (docComment == string.Empty && writer.SupportsSameLineComments)
		{
			// If there's no comment above the element then try to get a same line comment
			// i.e. one on the same line after the element.
			docComment = this.GetSameLineComment(writer, out range);
		}

		// Records the text and its location together, so the writer knows both what the comment
		// says and which characters it occupies.
		writer.SetDocSource(new TextInfo(docComment, range));
	}
	
	/// <summary>
	/// Used for enum members after the first, so the comment gap is measured from the end of the
	/// previous member rather than from the stack entry before the production; the fallback to a
	/// same-line comment is the same as in the single-element overload.
	/// </summary>
	private void ProcessDocComment(LangElement currElement, LangElement prevElement)
	{
		ElementWriter writer = currElement.Writer as ElementWriter;
	
		// If the element has a doc comment above it (i.e. in the range between
		//  the end of the previous token and the start of the element), then
		// make the element own it.
		TextRange docCommentRange = GetDocumentationRange(currElement, prevElement);
		TextRange range = TextRange.Nil;
		
		string docComment = string.Empty;
		if (!docCommentRange.Equals(TextRange.Nil) && docCommentRange.Image != null && docCommentRange.Image != string.Empty)
		{
			docComment = GetDocCommentText(docCommentRange, out range);
		}
		if (docComment == string.Empty && writer.SupportsSameLineComments)
		{
			// If there's no comment above the element then try to get a same line comment
			// i.e. one on the same line after the element.
			docComment = this.GetSameLineComment(writer, out range);
		}
		
		writer.SetDocSource(new TextInfo(docComment, range));
	}	

	/// <summary>
	/// Walks down the stack from index -1, the entry just before the current production, until it
	/// finds an entry with a start offset, and returns the span from that entry's end to the
	/// element's start. Empty nonterminals with offsets -1 are skipped, so the gap reaches back to
	/// the last real token.
	/// </summary>
	private TextRange GetDocumentationRange(LangElement element, ElementWriter writer)
	{
		TextRange docCommentRange = TextRange.Nil;

		// Running past the bottom of the stack throws inside GetElement; the catch reports it on
		// the element and returns the Nil range, which ProcessDocComment treats as having no
		// comment above.
		try
		{
			// Note: We use the adjacent token technique because the doc comments are not
			// being treated as tokens, so there is no other way to get hold of them.
			int tokenVal = -1;
			// The loop stops on the first range built from real references, since such a range no
			// longer equals TextRange.Nil.
			while (docCommentRange.Equals(TextRange.Nil))
			{
				VBStackElement val = GetElement(tokenVal);
				// The test is on the start offset but the range begins at the end offset, so the
				// gap starts after the whole previous element, not inside it.
				if (val.StartOffset != -1)
				{
					docCommentRange = new TextRange(
						this.OffsetToTextRef(val.EndOffset),
						writer.ElementRange.Begin);
				}
				// Steps one entry further down; the BeginMarker element, with offsets 0 and 0,
				// gives the walk a position at the start of the text.
				tokenVal -= 1;
			}
		}
		catch (System.Exception ex)
		{
			// Failures are reported on the element rather than thrown, so one bad lookup cannot
			// abort the parse.
			element.ReportBug("VBYacc.GetDocumentationRange: " + ex.Message);
		}

		return docCommentRange;
	}

	
	/// <summary>
	/// No stack walk is needed here: both writers already hold their element ranges, and the gap is
	/// the text between the previous element's end and the current element's start.
	/// </summary>
	private TextRange GetDocumentationRange(LangElement currElement, LangElement prevElement)
	{
		TextRange docCommentRange = TextRange.Nil;
		
		try
		{
			// Note: We use the adjacent token technique because the doc comments are not
			// being treated as tokens, so there is no other way to get hold of them.
			ElementWriter cw = currElement.Writer as ElementWriter;
			ElementWriter pw = prevElement.Writer as ElementWriter;
			// If either Writer is not an ElementWriter, the as casts give null and the dereference
			// throws, which the catch turns into a bug report on the current element.
			docCommentRange = new TextRange(pw.ElementRange.End, cw.ElementRange.Begin);
		}
		catch (System.Exception ex)
		{
			currElement.ReportBug("VBYacc.GetDocumentationRange: " + ex.Message);
		}
		
		return docCommentRange;
	}
#endregion

#region Semantic Actions
	/// <summary>
	/// Pairs the semantic value with its range. For "System . IO" the value is "System.IO", because
	/// the QualifiedIdentifier action joins token texts without spacing, while ImageAndLocation
	/// would return the spaced source text.
	/// </summary>
	private TextInfo ValueAndLocation(int i)
	{
		return new TextInfo(GetElementValue(i), ElementRange(i));
	}

	/// <summary>
	/// Takes the exact source characters covered by the element, which is how attributes,
	/// initializer expressions and implements specifiers keep their original spelling.
	/// </summary>
	private TextInfo ImageAndLocation(int i)
	{
		TextRange r = ElementRange(i);
		return new TextInfo(r.Image, r);
	}
	
	/// <summary>
	/// Useful when a span starts or ends with empty symbols, because ElementRange(i, j) trims those
	/// before building the range.
	/// </summary>
	private TextInfo ImageAndLocation(int i, int j)
	{
		// The range from symbols i ... j inclusive.
		TextRange r = ElementRange(i, j);
		return new TextInfo(r.Image, r);
	}

	/// <summary>
	/// Keeps only commas and parentheses, so the array shape stays but bounds and spacing are
	/// dropped. Examples: "(3, 4)" becomes "(,)", and "(10)()" becomes "()()".
	/// </summary>
	private string NormalizedArrayTypeModifier(string s)
	{
		StringBuilder sb = new StringBuilder();
		
		for (int i = 0; i < s.Length; i++)
		{
			char c = s[i];
			
			// Every other character, including digits, identifiers and spaces, is skipped.
			if (c.Equals(',') || c.Equals('(') || c.Equals(')'))
			{
			    sb.Append(c);
			}
		}
		
		return sb.ToString();
	}
	
	/// <summary>
	/// Rebuilds the first parenthesised group with trimmed bounds separated by ", " and appends
	/// whatever follows the first ')'. Example: "( 3 ,4 )()" gives bounds " 3 ,4 ", split into "3"
	/// and "4", and the result is "(3, 4)()". s must start with '(' and contain ')'; otherwise
	/// Substring throws.
	/// </summary>
	private string InitializerArrayBounds(string s)
	{
		int indexRightParen = s.IndexOf(')');
		string bounds = s.Substring (1, indexRightParen - 1);
		string[] boundList = bounds.Split(',');
		// A blank first bound, as in "()" or "(,)", means the group has no explicit sizes; null
		// tells the writer there are no bounds to record.
		if (boundList.Length == 0 || boundList[0].Trim().Equals(string.Empty))
		{
			return null;
		}
		
		StringBuilder sb = new StringBuilder();
		sb.Append('(');
		// Bounds after the first are not checked for being blank; each is trimmed and added as it
		// stands.
		foreach (String bound in boundList)
		{
			sb.Append(bound.Trim() );
			sb.Append(", ");
		}
		// Removes the ", " that follows the last bound before the closing parenthesis is appended.
		sb.Length -= 2;
		sb.Append(')');
		// Anything after the first group, such as a second "()" in a jagged declaration, is copied
		// unchanged.
		if (indexRightParen + 1 < s.Length)
		{
			sb.Append(s.Substring(indexRightParen + 1));
		}
		
		return sb.ToString();
	}
#endregion

	/// <summary>
	/// Called by the base parser for each reduction, with q_prod as the production ordinal and
	/// q_size as the number of right-hand-side symbols. It first finds the production's overall
	/// offsets, then runs the matching action to build the element that replaces those symbols,
	/// falls back to the default rule when no action produced one, and finally stamps the offsets
	/// onto the result.
	/// </summary>
	public override SSYaccStackElement reduce(int q_prod, int q_size)
	  {
		// When token or bug events are sent to the parser, we don't
		// want the range of the parse tables to fall "in the cracks".
		//  Therefore, for each production we want to find the first
		// symbol with positive starting offset and the last symbol with
		// positive ending offset.  Hence, to maximize coverage, text
		// ranges must be aligned according to the following rules:
		// 
		//   * Each member of the left-hand side inherits the start-
		//     ing offset value of the first (i.e. left-most) member
		//     of the right-hand side that has a positive value and
		//     also inherits the ending offset value of the last
		//     member of the right-hand side that has a positive value.
		//     
		// Also note that when a token rule has the nullary production,
		// it's starting and ending offsets are 0 and -1, respectively. 
		// By coincidence, this choice of offsets leads to ranges that are
		// unambiguously empty.[*] 
		// 
		// [*] Here's the rule - to determine whether a byte offset A falls
		// within a range [B, C], you apply the following test: A >= B && A <= C
		// Character ranges are inclusive - there is no way to distinguish &
		// empty range from one that covers one character by the three offsets
		// alone.  However, since the rule above yields end offset C = start offset
		// B - 1 for empty ranges, we can rewrite the test as 0 <= A - B <= C - B.
		// Note that end offsets are aligned with the left offset of the character
		// range that follows them and the right offset of the character range
		// that precedes them.  Therefore, the test simplifies further, to 0 <= A - B < 1.

		// Case by case, this algorithm is OK for working with parent-child relationships in the graph, 
		// but it actually breaks declarations in the text because it may include adjacent comments in 
		// the new range for this element. This will make documentation aggregation to, more specifically, 
		// the language element inaccurate.

		// For such cases, i.e. when we don't want the text range to include adjacent comments, we will
		// override it.

		int bunchStart = -1;
		// Both bounds stay -1 when no right-hand-side symbol has offsets; for a nullary production
		// q_size is 0, so neither scan below runs.
		int bunchEnd = -1;
		{
		  int i;
		  // Scans left to right for the first symbol whose start is known.
		  for (i = 0; i < q_size; i += 1)
		  {
			VBStackElement e = GetElement(i);
			if (e.StartOffset != -1)
			{
			bunchStart = e.StartOffset;
			break;
			}
		  }

		  // Scans right to left for the last symbol whose end is known; together the two scans
		  // give the same span as ProductionRange.
		  for (i = q_size - 1; i >= 0; i -= 1)
		  {
			VBStackElement e = GetElement(i);
			if (e.EndOffset != -1)
			{
			bunchEnd = e.EndOffset;
			break;
			}
		  }
		}

		// Implement default behavior - unit productions without a semantic
		// action propagate their sole child, all other productions without
		// an action get a fresh stack element.

		bool DefaultRule = true;

		// Result of the reduction; it stays null when the matching case builds nothing, and the
		// default rule after the switch then supplies it.
		VBStackElement yyEmpty = null;

		// All of these locals share the switch's scope, so their names are declared once here;
		// each case assigns what it uses before reading it, and nothing carries over from one
		// reduction to the next.
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.FileAttributeWriter roseTreeWriter;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangFileAttribute yyFileAttribute;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.OptionStatementWriter roseTreeWriter1;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangOptionStatement yyOptionDirectiveExplicit;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.OptionStatementWriter roseTreeWriter2;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangOptionStatement yyOptionDirectiveStrict;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.OptionStatementWriter roseTreeWriter3;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangOptionStatement yyOptionDirectiveCompare;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.UsingAliasWriter roseTreeWriter4;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangUsingAlias yyImportsClauseAlias;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.UsingStatementWriter roseTreeWriter5;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangUsingStatement yyImportsClauseNamespace;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.NamespaceWriter roseTreeWriter6;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangNamespace yyNamespaceDeclaration;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangElement yyType;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.EnumWriter roseTreeWriter7;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangEnum yyEnumDeclaration;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.EnumMemberWriter roseTreeWriter8;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangEnumMember yyEnumMemberDeclarations;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.StructWriter roseTreeWriter9;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangStruct yyStructureDeclaration;
		TextRef structBodyStart_;
		TextRef structBodyEnd_;
		TextRange theStructBody;
		ArrayList yyTypeImplementsClauses;
		LangElement yyStructMemberDeclarations;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.ClassWriter roseTreeWriter11;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangClass yyClassDeclaration;
		TextRef classBodyStart_;
		TextRef classBodyEnd_;
		TextRange theClassBody;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.BaseWriter roseTreeWriter12;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.ModuleWriter roseTreeWriter13;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangModule yyModuleDeclaration;
		TextRef moduleBodyStart_;
		TextRef moduleBodyEnd_;
		TextRange theModuleBody;
		LangElement yyModuleMemberDeclarations;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.InterfaceWriter roseTreeWriter14;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangInterface yyInterfaceDeclaration;
		TextRef interfaceBaseStart_;
		TextRef interfaceMemberStart_;
		TextRange theInterfaceBody;
		ArrayList yyInterfaceBases;
		LangElement yyInterfaceMemberDeclarations;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangMethod yyMethodMemberDeclarationRegular;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter16;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.DelegateWriter roseTreeWriter17;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangDelegate yyDelegateTypeDeclaration;
		TextRef methodBodyStart_;
		TextRef methodBodyEnd_;
		TextRange theMethodBody;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangMethod yyMethodDeclarationSub;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangMethod yyMethodDeclarationFunction;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter21;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter22;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter23;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter24;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter25;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter26;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter27;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter28;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter30;
		ArrayList yyHandlesClause;
		TextRef paramListEnd;
		ArrayList classic_paramList;
		TextRef paramListStart;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.ParameterWriter roseTreeWriter29;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangParameter yyFormalParameter;
		TextInfo classic_typeSource;
		string classic_suffix;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.MethodWriter roseTreeWriter31;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangMethod yyConstructorMemberDeclaration;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.EventWriter roseTreeWriter33;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangEvent yyEventMemberDeclaration;
		bool specialCaseForWriter;
		TextRange paramRange;
		TextRange maxParamsRange;
		int fieldIndex;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangField yyField;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.FieldWriter fieldWriter;
		LangField yyNextField;
		FieldWriter nextWriter;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangField yyVariableDeclarator;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.FieldWriter roseTreeWriter32;
		string variableType;
		string normalizedArrayTypeModifier;
		string initializerArrayBounds;
		TextInfo variableTypeAndLocation;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangProperty yyPropertyMemberDeclarationBody;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.PropertyWriter roseTreeWriter34;
		TextRef propertyBlockDeclarationBodyEnd;
		TextRef getSetDeclarationKeywordStart;
		TextRange theBody;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangProperty yyPropertyMemberDeclarationMustOverride;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangProperty yyPropertyInterfaceMemberDeclaration;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.PropertyWriter roseTreeWriter35;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangProperty yyPropertyDeclarationCore;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.PropertyWriter roseTreeWriter36;
		TextRef paramListDeclaration_end;
		ArrayList yyPropertyDeclarationParams;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.PropertyGetWriter roseTreeWriter37;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangPropertyGet yyPropertyGetDeclaration;
		TextRef getDeclarationStart;
		TextRef getDeclarationEnd;
		TextRange getBlockBody;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.PropertySetWriter roseTreeWriter38;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangPropertySet yyPropertySetDeclaration;
		TextRef setDeclarationStart;
		TextRef setDeclarationEnd;
		TextRange setBlockBody;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.BaseWriter roseTreeWriter40;
		Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers.ConstantWriter roseTreeWriter41;
		Privaro.CYSARIO.VSRTE.CodeServices.CLOM.LangConstant yyConstantDeclaratorsOne;
		TextInfo localTypeInfo;
		// Several cases reuse the left element of a list production and append to its List, so a
		// growing list is one VBStackElement carried through every reduction.
		switch (q_prod)
		{
			// The left part's StringValue was built by earlier reductions, so "A.B.C" is built as
			// ("A" + "." + "B"), then that value + "." + "C".
			case vbQualifiedIdentifier: {
			// QualifiedIdentifier ::= QualifiedIdentifier vbDot@Dot vbIdentifier@Right
			yyEmpty = new VBStackElement();
			yyEmpty.StringValue = (this.GetElementValue(0) + this.GetElementValue(1)) + this.GetElementValue(2);
			break;
			}

			// Passes the inner AttributeList up; the offsets are overwritten at the end of reduce,
			// so the reused element then spans the angle brackets as well.
			case vbAttributes: {
			// Attributes ::= vbLessThan@Left AttributeList vbGreaterThan@Right
			yyEmpty = this.GetElement(1);
			break;
			}

			case vbFileAttributes: {
			// FileAttributes ::= vbLessThan@Left FileAttributeList vbGreaterThan@Right
			yyEmpty = this.GetElement(1);
			break;
			}

			// Each attribute is kept as its raw source image and range, not parsed further.
			case vbAttributeListSimple: {
			// AttributeList ::= Attribute
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(this.ImageAndLocation(0));
			break;
			}

			// Appending to the left element keeps attributes in source order.
			case vbAttributeList: {
			// AttributeList ::= AttributeList vbComma Attribute
			yyEmpty = this.GetElement(0);
			yyEmpty.List.Add(this.ImageAndLocation(2));
			break;
			}

			// Unlike plain attributes, file attributes are stored as the LangFileAttribute objects
			// built by the FileAttribute action.
			case vbFileAttributeListSimple: {
			// FileAttributeList ::= FileAttribute
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(this.GetElement(0).Item);
			break;
			}

			case vbFileAttributeList: {
			// FileAttributeList ::= FileAttributeList vbComma FileAttribute
			yyEmpty = this.GetElement(0);
			yyEmpty.List.Add(this.GetElement(2).Item);
			break;
			}

			// Builds one assembly- or module-level attribute. Its name source is the image from
			// symbol 2 through symbol 3, and WhereModifier covers the modifier and the colon.
			case vbFileAttribute: {
			// FileAttribute ::= FileAttributeModifier vbColon QualifiedIdentifier vbLParen QualifiedIdentifier vbRParen 
			roseTreeWriter = new FileAttributeWriter();
			yyFileAttribute = new LangFileAttribute(ElementState.Normal, roseTreeWriter);

			roseTreeWriter.NameSource = ImageAndLocation(2, 3);
			roseTreeWriter.ElementRange = this.ProductionRange();
			roseTreeWriter.WhereModifier = ElementRange(0, 1);

			// Works because the modifier production has no action, so element 0 is still the
			// keyword token with its lexeme.
			yyFileAttribute.IsAssembly = (GetElement(0).lexeme().token() == VBLex.vbTokenAssembly);

			yyEmpty = new VBStackElement(yyFileAttribute);
			break;
			}

			// Only the directive's item is kept; the line terminator contributes nothing to the
			// list.
			case vbOptionDirectiveList: {
			// OptionDirectiveList ::= OptionDirectiveList OptionDirective LineTerminator
			yyEmpty = this.GetElement(0);
			yyEmpty.List.Add(this.GetElement(1).Item);
			break;
			}

			// AddRange flattens the clause list of the element at index 1, so the clauses of one
			// Imports line and those of later lines end up in a single file-level list.
			case vbImportsDirectiveList: {
			// ImportsDirectiveList ::= ImportsDirectiveList Source ImportsDirective
			yyEmpty = this.GetElement(0);
			yyEmpty.List.AddRange(this.GetElement(1).List);
			break;
			}

			// Merges the file attributes of one bracket group into the running list.
			case vbFileAttributesOrDeclarationAttribute: {
			// FileAttributesOrDeclarations ::= FileAttributesOrDeclarations FileAttributes
			yyEmpty = this.GetElement(0);
			yyEmpty.List.AddRange(this.GetElement(1).List);
			break;
			}

			// Appends the type's element itself, not a list.
			case vbFileatributesOrDeclarationsDeclaration: {
			// FileAttributesOrDeclarations ::= FileAttributesOrDeclarations Source TypeDeclaration
			yyEmpty = this.GetElement(0);
			LangElement type = this.GetElement(1).Item;
			yyEmpty.List.Add(type);
			break;
			}

			// NameSource is the keyword after Option, and Argument is the text of the On/Off
			// element; the three Option actions differ only in which keyword precedes that
			// argument.
			case vbOptionDirectiveExplicit: {
			// OptionDirective ::= vbOption@Left vbIdentifierOrPseudoKeywordExplicit@ExplicitDirectiveStart vbOnOff@Right
			roseTreeWriter1 = new OptionStatementWriter();
			yyOptionDirectiveExplicit = new LangOptionStatement(ElementState.Normal, roseTreeWriter1);

			roseTreeWriter1.ElementRange = this.ProductionRange();
			roseTreeWriter1.NameSource = ValueAndLocation(1);
			yyOptionDirectiveExplicit.Argument = GetElementValue(2);

			yyEmpty = new VBStackElement(yyOptionDirectiveExplicit);
			break;
			}

			// Same shape as the Explicit case, with the Strict keyword as the name.
			case vbOptionDirectiveStrict: {
			// OptionDirective ::= vbOption@Left vbIdentifierOrPseudoKeywordStrict@Dot vbOnOff@Right
			roseTreeWriter2 = new OptionStatementWriter();
			yyOptionDirectiveStrict = new LangOptionStatement(ElementState.Normal, roseTreeWriter2);

			roseTreeWriter2.ElementRange = this.ProductionRange();
			roseTreeWriter2.NameSource = ValueAndLocation(1);
			yyOptionDirectiveStrict.Argument = GetElementValue(2);

			yyEmpty = new VBStackElement(yyOptionDirectiveStrict);
			break;
			}

			// Same shape again; the argument is the Binary or Text compare option.
			case vbOptionDirectiveCompare: {
			// OptionDirective ::= vbOption@Left vbIdentifierOrPseudoKeywordCompare@CompareDirectiveStart vbCompareOption@Right
			roseTreeWriter3 = new OptionStatementWriter();
			yyOptionDirectiveCompare = new LangOptionStatement(ElementState.Normal, roseTreeWriter3);

			roseTreeWriter3.ElementRange = this.ProductionRange();
			roseTreeWriter3.NameSource = ValueAndLocation(1);
			yyOptionDirectiveCompare.Argument = GetElementValue(2);

			yyEmpty = new VBStackElement(yyOptionDirectiveCompare);
			break;
			}

			// Passes the clause list up; the final offset stamping makes it span from Imports
			// through the line terminator.
			case vbImportsDirective: {
			// ImportsDirective ::= vbImports@Left ImportsClauses LineTerminatorSingle@Right
			yyEmpty = GetElement(1);
			break;
			}

			// Starts a clause list holding the single clause's item.
			case vbImportsClausesSimple: {
			// ImportsClauses ::= ImportsClause
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(this.GetElement(0).Item);
			break;
			}

			// Appends in source order, so "Imports A, B" gives A before B.
			case vbImportsClauses: {
			// ImportsClauses ::= ImportsClauses vbComma ImportsClause
			yyEmpty = this.GetElement(0);
			yyEmpty.List.Add(this.GetElement(2).Item);
			break;
			}

			// NameSource takes the part before "=" and AliasSource the part after it; "Imports IO
			// = System.IO" gives NameSource "IO" and AliasSource "System.IO".
			case vbImportsClauseAlias: {
			// ImportsClause ::= QualifiedIdentifier vbAssign@Left QualifiedIdentifier@Right
			roseTreeWriter4 = new UsingAliasWriter();
			yyImportsClauseAlias = new LangUsingAlias(ElementState.Normal, roseTreeWriter4);

			roseTreeWriter4.ElementRange = this.ProductionRange();
			roseTreeWriter4.NameSource = ValueAndLocation(0);
			roseTreeWriter4.AliasSource = ValueAndLocation(2);

			yyEmpty = new VBStackElement(yyImportsClauseAlias);
			break;
			}

			// With one symbol, ElementRange(0) covers the same text as ProductionRange would.
			case vbImportsClauseNamespace: {
			// ImportsClause ::= QualifiedIdentifier@Namespace
			roseTreeWriter5 = new UsingStatementWriter();
			yyImportsClauseNamespace = new LangUsingStatement(ElementState.Normal, roseTreeWriter5);

			roseTreeWriter5.ElementRange = this.ElementRange(0);
			roseTreeWriter5.NameSource = ValueAndLocation(0);

			yyEmpty = new VBStackElement(yyImportsClauseNamespace);
			break;
			}
	
			// Member types come from the list at index 3, built by the member-declaration action
			// below; additions are anchored at the start of the End keyword.
			case vbNamespaceDeclaration: {
			// NamespaceDeclaration ::= vbNamespace vbQualifiedIdentifier@Name vbLineTerminatorBunchSingle vbNamespaceMemberDeclarations@members vbEnd@End vbNamespace 
			roseTreeWriter6 = new NamespaceWriter();
			yyNamespaceDeclaration = new LangNamespace(ElementState.Normal, roseTreeWriter6);

			// ElementRange has to be set before ProcessDocComment, which searches for a comment up
			// to this range's start.
			roseTreeWriter6.ElementRange = this.ProductionRange();
			roseTreeWriter6.NameSource = ValueAndLocation(1);
			yyNamespaceDeclaration.AddChildren(GetElement(3).List);
			// New members are inserted just before "End Namespace".
			roseTreeWriter6.SetAdditionLocations(ElementRange(4).Begin);
			// Doc comment handling. 
			this.ProcessDocComment(yyNamespaceDeclaration);

			yyEmpty = new VBStackElement(yyNamespaceDeclaration);
			break;
			}

			// Each reduction adds one type to the running list, in source order.
			case vbNamespaceMemberDeclaration: {
			// NamespaceMemberDeclaration ::= NamespaceMemberDeclaration Source TypeDeclaration
			yyEmpty = this.GetElement(0);
			yyType = GetElement(1).Item;
			yyEmpty.List.Add(yyType);
			break;
			}

			// Builds the enum and its members. Each writer property is set before
			// ProcessDocComment runs, because that call reads the element range.
			case vbEnumDeclaration: {
			// EnumDeclaration ::= Attributes ModifiersOptOnlyAbstract vbEnum vbIdentifier@TypeName DeclarationTypeOption LineTerminator EnumMemberDeclarations@Members vbEnd@End vbEnum
			roseTreeWriter7 = new EnumWriter();
			yyEnumDeclaration = new LangEnum(ElementState.Normal, roseTreeWriter7);

			roseTreeWriter7.ElementRange = this.ProductionRange();
			roseTreeWriter7.AttributesSource = this.GetElement(0).List;
			roseTreeWriter7.AttributesRange = this.ElementRange(0);
			roseTreeWriter7.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter7.NameSource = this.ValueAndLocation(3);

			// Optional type clauses use a two-slot list: index 0 is the range of the keyword or
			// operator, and index 1 the TextInfo of what follows; empty productions fill both
			// slots with Nil values so this cast never fails.
			roseTreeWriter7.SetTypeSource((TextInfo)GetElement(4).List[1], (TextRange)GetElement(4).List[0]);
			// Members were built one per reduction of EnumMemberDeclarations and arrive in source
			// order.
			yyEnumDeclaration.AddChildren(GetElement(6).List);
			// Establish the "additions location" for Adding sub-elements to the Enum declaration.
			roseTreeWriter7.SetAdditionLocations(ElementRange(7).Begin);

			// Doc comment handling. 
			this.ProcessDocComment(yyEnumDeclaration);

			yyEmpty = new VBStackElement(yyEnumDeclaration);
			break;
			}

			// Adds one enum member to the running list at index 0. The member's range covers
			// symbols 1 to 4 only, so it does not absorb the earlier members held by symbol 0.
			case vbEnumMemberDeclarations: {
			// EnumMemberDeclarations ::= EnumMemberDeclarations AttributesOpt@Atts IdentifierOrKeyword InitOpt@Init LineTerminatorOpt
			yyEmpty = this.GetElement(0);
			roseTreeWriter8 = new EnumMemberWriter();
			yyEnumMemberDeclarations = new LangEnumMember(ElementState.Normal, roseTreeWriter8);

			// Trimming inside ElementRange(1, 4) drops empty attributes and an empty initializer,
			// so a bare member's range is just its name and terminator.
			roseTreeWriter8.ElementRange = this.ElementRange(1, 4);
			roseTreeWriter8.AttributesSource = this.GetElement(1).List;
			roseTreeWriter8.AttributesRange = this.ElementRange(1);
			roseTreeWriter8.NameSource = this.ValueAndLocation(2);

			// Uses the InitOpt layout: index 1 is the value image and range, index 0 the range of
			// "=".
			roseTreeWriter8.SetInitialValueSource(
				(TextInfo)this.GetElement(3).List[1],
				(TextRange)this.GetElement(3).List[0]);

			// Doc comment handling. 
			if (yyEmpty.List.Count == 0)
			{
				// The first member has no earlier member, so its comment gap is found by walking
				// back down the stack.
				this.ProcessDocComment(yyEnumMemberDeclarations);
			}
			else
			{
				// Must run before the Add below, while the list's last entry is still the previous
				// member.
				this.ProcessDocComment(yyEnumMemberDeclarations, yyEmpty.List[yyEmpty.List.Count - 1] as LangElement);
			}

			yyEmpty.List.Add(yyEnumMemberDeclarations);
			break;
			}

			// Two Nil placeholders keep the layout used by vbInitOpt, so consumers can read
			// indexes 0 and 1 without checking for absence.
			case vbInitOptEmpty: {
			// Empty of -> InitOpt ::= (well, "nullary")
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(TextRange.Nil);
			yyEmpty.List.Add(new TextInfo(null, TextRange.Nil));
			break;
			}
	
			// Stores the range of "=" and the initializer's source image with its range.
			case vbInitOpt: {
			// InitOpt ::= vbAssign@Left Expression@Right
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(this.ElementRange(0));
			yyEmpty.List.Add(this.ImageAndLocation(1));
			break;
			}
			
			// Builds the structure. Children come from the lists at indexes 5 and 6, and the body
			// runs from the end of element 5 (or of element 4 when 5 is empty) to the start of
			// element 7.
			case vbStructureDeclaration: {
			// StructureDeclaration ::= Attributes ModifiersOptOnlyAccess vbStructure vbIdentifier@TypeName TypeImplementsClausesOpt@ImpClauses LineTerminator Source StructMemberDeclarations@Members Source vbEnd@BodyEnd vbStructure 
			roseTreeWriter9 = new StructWriter();
			yyStructureDeclaration = new LangStruct(ElementState.Normal, roseTreeWriter9);

			roseTreeWriter9.ElementRange = this.ProductionRange();
			roseTreeWriter9.AttributesSource = this.GetElement(0).List;
			roseTreeWriter9.AttributesRange = this.ElementRange(0);
			roseTreeWriter9.ModifiersSource = GetElement(1).List;
			roseTreeWriter9.NameSource = this.ValueAndLocation(3);

			// Both lists are attached in order, so implemented interfaces precede members among
			// the children.
			yyStructureDeclaration.AddChildren(GetElement(5).List);
			yyStructureDeclaration.AddChildren(GetElement(6).List);

			
			// The body starts after the implements clauses if present, otherwise
			// after the line terminator that precedes them.
			if (!ElementRange(5).IsNil())
			   structBodyStart_ = ElementRange(5).End;
			else
			   structBodyStart_ = ElementRange(4).End;
			// The body ends where element 7 begins, so the closing keyword is outside it.
			structBodyEnd_ = ElementRange(7).Begin;
			theStructBody = new TextRange(structBodyStart_, structBodyEnd_);
			// The body's source image is captured now, at parse time, together with its range.
			roseTreeWriter9.SetBodyTextSource(new TextInfo(theStructBody.Image, theStructBody) );
			// Both body bounds are passed as insertion points, one at the top of the body and one
			// at its end.
			roseTreeWriter9.SetAdditionLocations(structBodyStart_, structBodyEnd_);

			// Doc comment handling. 
			this.ProcessDocComment(yyStructureDeclaration);

			yyEmpty = new VBStackElement(yyStructureDeclaration);
			break;
			}

			// Marks the first implemented type with the range of the keyword before it and the
			// last with the line-terminator range, then merges the list into the running one. The
			// list is expected to be non-empty; the TypeList actions always put at least one
			// LangBase into it.
			case vbTypeImplementsClauses: {
			// TypeImplementsClausesOpt ::= TypeImplementsClausesOpt Source TypeImplementsClause
			yyTypeImplementsClauses = this.GetElement(2).List;

			((BaseWriter)((LangBase)yyTypeImplementsClauses[0]).Writer).WhereKeyword = ElementRange(1);
			((BaseWriter)((LangBase)yyTypeImplementsClauses[yyTypeImplementsClauses.Count - 1]).Writer).WhereEndLine = ElementRange(3);

			yyEmpty = GetElement(0);
			yyEmpty.List.AddRange(yyTypeImplementsClauses);
			break;
			}
	
			// A member declaration arrives either as a single Item or, with Item null, as a List;
			// for example "Dim a, b As Integer" yields one element whose List holds two
			// LangFields, and both are added.
			case vbStructMemberDeclarations: {
			// StructMemberDeclarations ::= StructMemberDeclarations Source StructMemberDeclarationNonModule
			yyEmpty = GetElement(0);
			yyStructMemberDeclarations = GetElement(1).Item;
			if (yyStructMemberDeclarations != null)  // Single parent
			{
				yyEmpty.List.Add(yyStructMemberDeclarations);
			}
			else  // Mulitple parents
			{
				// The loop casts each entry to LangElement, so the List must hold only elements,
				// as the field and constant declarations' lists do.
				foreach (LangElement element in GetElement(1).List)
				{
					yyEmpty.List.Add(element);
				}
			}
			break;
			}
	
			// Builds the class. BaseClass is null when there is no Inherits clause, because the
			// empty option has no action and the default rule gives a fresh element with no Item.
			case vbClassDeclaration: {
			// ClassDeclaration ::= Attributes ModifiersOptOnlyInheritance vbClass vbIdentifier@TypeName ClassBaseOpt@Base TypeImplementsClausesOpt@ImpClauses LineTerminator Source ClassMemberDeclarations@Members Source vbEnd@BodyEnd vbClass
			roseTreeWriter11 = new ClassWriter();
			yyClassDeclaration = new LangClass(ElementState.Normal, roseTreeWriter11);

			roseTreeWriter11.ElementRange = this.ProductionRange();
			roseTreeWriter11.AttributesSource = this.GetElement(0).List;
			roseTreeWriter11.AttributesRange = this.ElementRange(0);
			roseTreeWriter11.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter11.NameSource = this.ValueAndLocation(3);

			yyClassDeclaration.BaseClass = this.GetElement(5).Item as LangBase;
			yyClassDeclaration.AddChildren(this.GetElement(6).List);
			yyClassDeclaration.AddChildren(this.GetElement(7).List);

			// The body starts after the latest of elements 6, 5 and 4 that has a range, so an
			// empty implements or base clause does not leave a Nil start.
			if (!this.ElementRange(6).IsNil())
			  classBodyStart_ = this.ElementRange(6).End;
			else if (!this.ElementRange(5).IsNil())
			  classBodyStart_ = this.ElementRange(5).End;
			else
			  classBodyStart_ = this.ElementRange(4).End;
			classBodyEnd_ = this.ElementRange(8).Begin;
			theClassBody = new TextRange(classBodyStart_, classBodyEnd_);
			roseTreeWriter11.SetBodyTextSource(new TextInfo(theClassBody.Image, theClassBody) );

			// Passes three positions: the end of element 4, the body start and the body end,
			// giving the writer separate insertion points.
			roseTreeWriter11.SetAdditionLocations(ElementRange(4).End, classBodyStart_, classBodyEnd_);

			// Doc comment handling. 
			this.ProcessDocComment(yyClassDeclaration);

			yyEmpty = new VBStackElement(yyClassDeclaration);
			break;
			}
			// Builds the Inherits base: its range is only the identifier, while the keyword and
			// the line terminator are recorded separately.
			case vbClassBase: {
			// ClassBaseOpt ::= vbInherits@Left QualifiedIdentifier LineTerminator@Right
			roseTreeWriter12 = new BaseWriter();
			yyEmpty = new VBStackElement(new LangBase(ElementState.Normal, roseTreeWriter12));
			((LangBase)yyEmpty.Item).BaseKind = BaseKind.Inherits;
			roseTreeWriter12.NameSource = ValueAndLocation(1);
			roseTreeWriter12.ElementRange = ElementRange(1);
			roseTreeWriter12.WhereKeyword = ElementRange(0);
			roseTreeWriter12.WhereEndLine = ElementRange(2);
			break;
			}

			// Same single-item or list handling as the structure members.
			case vbClassMemberDeclarations: {
			// ClassMemberDeclarations ::= ClassMemberDeclarations Source ClassMemberDeclarationNonModule
			yyEmpty = GetElement(0);
			yyStructMemberDeclarations = GetElement(1).Item;
			if (yyStructMemberDeclarations != null)  // Single parent
			{
				yyEmpty.List.Add(yyStructMemberDeclarations);
			}
			else  // Mulitple parents
			{
				foreach (LangElement element in GetElement(1).List)
				{
					yyEmpty.List.Add(element);
				}
			}
			break;
			}

			// Modules have no base or implements section, so the body always starts right after
			// element 4 and new members go in just before element 6.
			case vbModuleDeclaration: {
			// ModuleDeclaration ::= Attributes Modifiers vbModule vbIdentifier@TypeName LineTerminator Source ModuleMemberDeclarations@Members Source vbEnd@BodyEnd vbModule
			roseTreeWriter13 = new ModuleWriter();
			yyModuleDeclaration = new LangModule(ElementState.Normal, roseTreeWriter13);

			roseTreeWriter13.ElementRange = this.ProductionRange();
			roseTreeWriter13.AttributesSource = this.GetElement(0).List;
			roseTreeWriter13.AttributesRange = this.ElementRange(0);
			roseTreeWriter13.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter13.NameSource = this.ValueAndLocation(3);
			yyModuleDeclaration.AddChildren(this.GetElement(5).List);
	  
			moduleBodyStart_ = this.ElementRange(4).End;
			moduleBodyEnd_ = this.ElementRange(6).Begin;
			theModuleBody = new TextRange(moduleBodyStart_, moduleBodyEnd_);
			roseTreeWriter13.SetBodyTextSource(new TextInfo(theModuleBody.Image, theModuleBody) );
			roseTreeWriter13.SetAdditionLocations(ElementRange(6).Begin);

			// Doc comment handling. 
			this.ProcessDocComment(yyModuleDeclaration);

			yyEmpty = new VBStackElement(yyModuleDeclaration);
			break;
			}

			// Same single-item or list handling as structure and class members.
			case vbModuleMemberDeclarations: {
			// ModuleMemberDeclarations ::= ModuleMemberDeclarations Source ModuleMemberDeclarationNonModule
			yyEmpty = GetElement(0);
			yyModuleMemberDeclarations = GetElement(1).Item;
			if (yyModuleMemberDeclarations != null)  // Single parent
			{
				yyEmpty.List.Add(yyModuleMemberDeclarations);
			}
			else  // Mulitple parents
			{
				foreach (LangElement element in GetElement(1).List)
				{
					yyEmpty.List.Add(element);
				}
			}
			break;
			}
	
			// Builds the interface. Two insertion points are kept: new bases go after the existing
			// bases (or after element 4), and new members go at the start of element 7; the
			// recorded body text is the span between those two points.
			case vbInterfaceDeclaration: {
			// InterfaceDeclaration ::= Attributes ModifiersOptOnlyInheritance vbInterface vbIdentifier@TypeName LineTerminator Source InterfaceBasesOpt@Bases InterfaceMemberDeclarations@Members Source vbEnd@MemberEnd vbInterface
			roseTreeWriter14 = new InterfaceWriter();
			yyInterfaceDeclaration = new LangInterface(ElementState.Normal, roseTreeWriter14);

			roseTreeWriter14.ElementRange = this.ProductionRange();
			roseTreeWriter14.AttributesSource = this.GetElement(0).List;
			roseTreeWriter14.AttributesRange = this.ElementRange(0);
			roseTreeWriter14.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter14.NameSource = this.ValueAndLocation(3);

			yyInterfaceDeclaration.AddChildren(this.GetElement(5).List);
			yyInterfaceDeclaration.AddChildren(this.GetElement(6).List);

			if (!ElementRange(5).IsNil())
			   interfaceBaseStart_ = ElementRange(5).End;
			else
			   interfaceBaseStart_ = ElementRange(4).End;
			interfaceMemberStart_ = ElementRange(7).Begin;
			theInterfaceBody = new TextRange(interfaceBaseStart_, interfaceMemberStart_);
			roseTreeWriter14.SetBodyTextSource(new TextInfo(theInterfaceBody.Image, theInterfaceBody) );
			roseTreeWriter14.SetBaseAdditionLocation(interfaceBaseStart_);
			roseTreeWriter14.SetMemberAdditionLocation(interfaceMemberStart_);

			// Doc comment handling. 
			this.ProcessDocComment(yyInterfaceDeclaration);

			yyEmpty = new VBStackElement(yyInterfaceDeclaration);
			break;
			}
			
			// Same marking as the type implements clauses: the first base gets the keyword range,
			// the last the line-terminator range.
			case vbInterfaceBases: {
			// InterfaceBasesOpt ::= InterfaceBasesOpt Source vbInherits@Left QualifiedIdentifier@Right LineTerminator
			yyInterfaceBases = this.GetElement(2).List;

			((BaseWriter)((LangBase)yyInterfaceBases[0]).Writer).WhereKeyword = ElementRange(1);
			((BaseWriter)((LangBase)yyInterfaceBases[yyInterfaceBases.Count - 1]).Writer).WhereEndLine = ElementRange(3);

			yyEmpty = GetElement(0);
			yyEmpty.List.AddRange(yyInterfaceBases);
			break;
			}

			// Interface members are added only as single Items; there is no branch for a list
			// here.
			case vbInterfaceMemberDeclarations: {
			// InterfaceMemberDeclarations ::= InterfaceMemberDeclarations Source InterfaceMemberDeclarationNonModule
			yyEmpty = GetElement(0);
			yyInterfaceMemberDeclarations = GetElement(1).Item;
			yyEmpty.List.Add(yyInterfaceMemberDeclarations);
			break;
			}
			
			// Joins the base type name and the shape, e.g. "Integer" + "(,)" gives "Integer(,)".
			case vbArrayTypeName: {
			// ArrayTypeName ::= BasicTypeName ArrayTypeModifier
			yyEmpty = new VBStackElement();
			yyEmpty.StringValue = GetElementValue(0) + GetElementValue(1);
			break;
			}

			// Joins the parenthesis tokens with the commas; an empty RankList gives "()" and two
			// commas give "(,,)".
			case vbArrayTypeModifier: {
			// ArrayTypeModifier ::= vbLParen RankList vbRParen
			yyEmpty = new VBStackElement();
			yyEmpty.StringValue = GetElementValue(0) + GetElementValue(1) + GetElementValue(2);
			break;
			}

			// A non-null empty StringValue makes GetElementValue return "" instead of falling back
			// to a lexeme the fresh element does not have.
			case vbRankListEmpty: {
			// Empty of -> RankList ::= (well, "nullary")
			yyEmpty = new VBStackElement();
			yyEmpty.StringValue = "";
			break;
			}

			// Each comma is appended to the running string, so "(,,)" takes two reductions of this
			// rule.
			case vbRankList: {
			// RankList ::= RankList vbComma
			yyEmpty = GetElement(0);
			yyEmpty.StringValue += GetElementValue(1);
			break;
			}
	
			// The method built by the Sub or Function core at element 3 is turned into a delegate:
			// its keyword, name, type and locations are copied onto a new DelegateWriter and its
			// parameters are attached to the delegate, while the LangMethod itself is not pushed.
			case vbDelegateTypeDeclaration: {
			// DelegateTypeDeclaration ::= Attributes Modifiers vbDelegate MethodDeclaration
			yyMethodMemberDeclarationRegular = GetElement(3).Item as LangMethod;
			roseTreeWriter16 = (yyMethodMemberDeclarationRegular.Writer as MethodWriter);
			roseTreeWriter17 = new DelegateWriter();

			yyDelegateTypeDeclaration = new LangDelegate(ElementState.Normal, roseTreeWriter17);
			yyDelegateTypeDeclaration.IsSub = yyMethodMemberDeclarationRegular.IsSub;
			roseTreeWriter17.ElementRange = this.ProductionRange();
			roseTreeWriter17.KeywordRange = roseTreeWriter16.KeywordRange;
			roseTreeWriter17.AttributesSource = this.GetElement(0).List;
			roseTreeWriter17.AttributesRange = this.ElementRange(0);
			roseTreeWriter17.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter17.NameSource = roseTreeWriter16.NameSource;

			// The method writer's type source and As location become the delegate's return type.
			roseTreeWriter17.SetTypeSource(roseTreeWriter16.TypeImpl.TypeSource, roseTreeWriter16.TypeImpl.WhereAs);

			roseTreeWriter17.SetTypeAdditionLocation(roseTreeWriter16.AddTypeWhere());
			
			// New delegate parameters go where the method's parameter list ends.
			roseTreeWriter17.SetAdditionLocations(roseTreeWriter16.WhereParametersEnd());
			
			yyDelegateTypeDeclaration.AddChildren(yyMethodMemberDeclarationRegular.Parameters);

			// Doc comment handling. 
			this.ProcessDocComment(yyDelegateTypeDeclaration);

			yyEmpty = new VBStackElement(yyDelegateTypeDeclaration);
			break;
			}

			// Finishes a Sub whose LangMethod was created by the core action. EndKeywordRange
			// covers the End and Sub tokens, and the body runs from the end of the first line
			// terminator to the start of End.
			case vbSubDeclarationBody: {
			// SubDeclarationBody ::= Attributes Modifiers SubDeclarationCore LineTerminator Statements@Body vbEnd vbSub LineTerminator
			yyMethodDeclarationSub = this.GetElement(2).Item as LangMethod;
			roseTreeWriter21 = yyMethodDeclarationSub.Writer as MethodWriter;

			yyMethodDeclarationSub.Kind = MethodKind.Regular;

			roseTreeWriter21.ElementRange = this.ProductionRange();
			roseTreeWriter21.EndKeywordRange = this.ElementRange(5, 6);
			roseTreeWriter21.AttributesSource = this.GetElement(0).List;
			roseTreeWriter21.AttributesRange = this.ElementRange(0);
			roseTreeWriter21.ModifiersSource = this.GetElement(1).List;

			methodBodyStart_ = this.ElementRange(3).End;
			methodBodyEnd_ = this.ElementRange(5).Begin;
			theMethodBody = new TextRange(methodBodyStart_, methodBodyEnd_);
			roseTreeWriter21.SetBodyTextSource(new TextInfo(theMethodBody.Image, theMethodBody) );

			// This range runs from the end of the signature to the end of the closing Sub,
			// covering the terminator, the statements and the End Sub line.
			roseTreeWriter21.SetNoMustOverrideBody(new TextRange(this.ElementRange(2).End, this.ElementRange(6).End) );

			// Doc comment handling. 
			this.ProcessDocComment(yyMethodDeclarationSub);

			yyEmpty = new VBStackElement(yyMethodDeclarationSub);
			break;
			}
	
			// No body exists here, so instead of body ranges it records an insertion point right
			// after element 3, together with the "End Sub" text that goes there.
			case vbSubDeclarationMustOverride: {
			// SubDeclarationMustOverride ::= SubDeclarationCore vbLineTerminatorBunchSingle
			yyMethodDeclarationSub = this.GetElement(2).Item as LangMethod;
			roseTreeWriter22 = yyMethodDeclarationSub.Writer as MethodWriter;

			yyMethodDeclarationSub.Kind = MethodKind.Regular;
 
			roseTreeWriter22.ElementRange = this.ProductionRange();
			roseTreeWriter22.AttributesSource = this.GetElement(0).List;
			roseTreeWriter22.AttributesRange = this.ElementRange(0);
			roseTreeWriter22.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter22.SetEndKeywordAdditionLocation(ElementRange(3).End, "End Sub");

			// Doc comment handling. 
			this.ProcessDocComment(yyMethodDeclarationSub);

			yyEmpty = new VBStackElement(yyMethodDeclarationSub);
			break;
			}
	
			// A declaration without a body only gets its range, attributes and modifiers.
			case vbSubDeclarationNoBody: {
			// SubDeclarationNoBody ::= SubDeclarationCore vbLineTerminatorBunchSingle
			yyMethodDeclarationSub = this.GetElement(2).Item as LangMethod;
			roseTreeWriter23 = yyMethodDeclarationSub.Writer as MethodWriter;
			yyMethodDeclarationSub.Kind = MethodKind.Regular;

			roseTreeWriter23.ElementRange = this.ProductionRange();
			roseTreeWriter23.AttributesSource = this.GetElement(0).List;
			roseTreeWriter23.AttributesRange = this.ElementRange(0);
			roseTreeWriter23.ModifiersSource = this.GetElement(1).List;

			// Doc comment handling. 
			this.ProcessDocComment(yyMethodDeclarationSub);

			yyEmpty = new VBStackElement(yyMethodDeclarationSub);
			break;
			}

			// Creates the LangMethod that the Sub declaration actions complete. The parameter list
			// element has the layout [range of "(", range of ")", parameters...]; an empty list
			// means no parentheses.
			case vbSubDeclarationCore: {
			// SubDeclarationCore ::= vbSub vbIdentifier@Name vbLParen FormalParameterList vbRParen 
			roseTreeWriter24 = new MethodWriter();
			yyMethodDeclarationSub = new LangMethod(ElementState.Normal, roseTreeWriter24);
 
			yyMethodDeclarationSub.IsSub = true;
			roseTreeWriter24.KeywordRange = ElementRange(0);
			roseTreeWriter24.NameSource = ValueAndLocation(1);

			paramListEnd = TextRef.Nil;
			if (GetElement(2).List.Count > 0) // Has parens due to list non-null
			{
				roseTreeWriter24.ParamListHasParentheses = true;
 
				// *** Temporary use of ValueAndLocation ***
				classic_paramList = GetElement(2).List;
				// Index 1 is the ")" range, so new parameters are inserted just before the closing
				// parenthesis.
				paramListStart = ((TextRange)classic_paramList[1]).Begin;
				roseTreeWriter24.SetAdditionLocations(paramListStart);
 
				// GetRange skips the two parenthesis ranges; with "()" alone Count is 2 and no
				// parameters are added.
				yyMethodDeclarationSub.AddChildren(classic_paramList.GetRange(2, classic_paramList.Count - 2));
				// paramListEnd is the anchor for the return type, the Handles keyword and the
				// implements range set below.
				paramListEnd = ElementRange(2).End;
			}
			else
			{
				// Without parentheses every insertion point is the end of the name.
				roseTreeWriter24.ParamListHasParentheses = false;
				roseTreeWriter24.SetAdditionLocations(ElementRange(1).End);
				paramListEnd = ElementRange(1).End;
			}

			// The method has no return type: insertions amounts to a null-range at the end of the parameter list.
			roseTreeWriter24.SetTypeAdditionLocation(paramListEnd);

			// The method has no handled Handled: insertions amounts to a null-range AFTER the (missing) return type.
			roseTreeWriter24.SetHandlesKeywordRange(new TextRange(paramListEnd, paramListEnd) );

			// The method has no implemented interfaces: insertions amounts to a null-range AFTER the (missing) handled Events.
			roseTreeWriter24.ImplementationsRange = new TextRange(paramListEnd, paramListEnd);

			// The StringValue set by the Handles or Implements action tells the two clause lists
			// apart; an empty clause leaves it null and the defaults above stand, and any other
			// value throws.
			if (GetElement(3).StringValue != null)    // Both are legal, but not both.
			{
				if (GetElement(3).StringValue.Equals("handles"))
				{
					// *** Temporary use of ValueAndLocation ***
					yyHandlesClause = GetElement(3).List;
					// The handles list is [Handles keyword range, event, comma range, event, ...];
					// for "Handles a.Click, b.Load" GetRange(1, 3) passes the two events with the
					// comma range between them.
					roseTreeWriter24.SetHandlesKeywordRange((TextRange)yyHandlesClause[0]);
					roseTreeWriter24.SetHandledEvents(yyHandlesClause.GetRange(1, yyHandlesClause.Count - 1));
				}
				else if (GetElement(3).StringValue.Equals("implements"))
				{
					// The implements list holds one source image and range per specifier.
					roseTreeWriter24.ImplementationsSource = GetElement(3).List;
					roseTreeWriter24.ImplementationsRange = this.ElementRange(3);
				}
				else
				{
				    throw new CodeServicesException("VBYacc.subDeclarationCore: Invalid state for handlesOrImplementsClause");
				}
			}

			yyEmpty = new VBStackElement(yyMethodDeclarationSub);
			break;
			}

			// Same completion as the Sub body case, with End Function as the closing keywords.
			case vbFunctionDeclarationBody: {
			// FunctionDeclarationBody ::= Attributes Modifiers FunctionDeclarationCore LineTerminator Statements@Body vbEnd vbFunction LineTerminator
			yyMethodDeclarationFunction = this.GetElement(2).Item as LangMethod;
			roseTreeWriter25 = yyMethodDeclarationFunction.Writer as MethodWriter;
			yyMethodDeclarationFunction.Kind = MethodKind.Regular;

			roseTreeWriter25.ElementRange = this.ProductionRange();
			roseTreeWriter25.EndKeywordRange = this.ElementRange(5, 6);
			roseTreeWriter25.AttributesSource = this.GetElement(0).List;
			roseTreeWriter25.AttributesRange = this.ElementRange(0);
			roseTreeWriter25.ModifiersSource = this.GetElement(1).List;

			methodBodyStart_ = this.ElementRange(3).End;
			methodBodyEnd_ = this.ElementRange(5).Begin;
			theMethodBody = new TextRange(methodBodyStart_, methodBodyEnd_);
			roseTreeWriter25.SetBodyTextSource(new TextInfo(theMethodBody.Image, theMethodBody) );

			roseTreeWriter25.SetNoMustOverrideBody(new TextRange(this.ElementRange(2).End, this.ElementRange(6).End) );

			// Doc comment handling. 
			this.ProcessDocComment(yyMethodDeclarationFunction);

			yyEmpty = new VBStackElement(yyMethodDeclarationFunction);
			break;
			}

			// The insertion point after element 3 is paired with the text "End Function".
			case vbFunctionDeclarationMustOverride: {
			// FunctionDeclarationMustOverride ::= FunctionDeclarationCore vbLineTerminatorBunchSingle
			yyMethodDeclarationFunction = this.GetElement(2).Item as LangMethod;
			roseTreeWriter26 = yyMethodDeclarationFunction.Writer as MethodWriter;
			yyMethodDeclarationFunction.Kind = MethodKind.Regular;

			roseTreeWriter26.ElementRange = this.ProductionRange();
			roseTreeWriter26.AttributesSource = this.GetElement(0).List;
			roseTreeWriter26.AttributesRange = this.ElementRange(0);
			roseTreeWriter26.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter26.SetEndKeywordAdditionLocation(ElementRange(3).End, "End Function");

			// Doc comment handling. 
			this.ProcessDocComment(yyMethodDeclarationFunction);

			yyEmpty = new VBStackElement(yyMethodDeclarationFunction);
			break;
			}
	
			// Function counterpart of the bodiless Sub case.
			case vbFunctionDeclarationNoBody: {
			// FunctionDeclarationNoBody ::= FunctionDeclarationCore@Function vbLineTerminatorBunchSingle
			yyMethodDeclarationFunction = this.GetElement(2).Item as LangMethod;
			roseTreeWriter27 = yyMethodDeclarationFunction.Writer as MethodWriter;
			yyMethodDeclarationFunction.Kind = MethodKind.Regular;

			roseTreeWriter27.ElementRange = this.ProductionRange();
			roseTreeWriter27.AttributesSource = this.GetElement(0).List;
			roseTreeWriter27.AttributesRange = this.ElementRange(0);
			roseTreeWriter27.ModifiersSource = this.GetElement(1).List;

			// Doc comment handling. 
			this.ProcessDocComment(yyMethodDeclarationFunction);

			yyEmpty = new VBStackElement(yyMethodDeclarationFunction);
			break;
			}

			// Creates the LangMethod for a Function. Unlike the Sub core, the type insertion point
			// is the end of ")" and a return type is read from element 3's four-slot ReturnType
			// list.
			case vbFunctionDeclarationCore: {
			// FunctionDeclarationCore ::= vbFunction vbIdentifier@Name vbLParen FormalParameterList vbRParen ReturnType@Return HandlesOrImplementsClause@Rest 
			roseTreeWriter28 = new MethodWriter();
			yyMethodDeclarationFunction = new LangMethod(ElementState.Normal, roseTreeWriter28);
 
			yyMethodDeclarationFunction.IsFunction = true;
			roseTreeWriter28.NameSource = ValueAndLocation(1);
			roseTreeWriter28.KeywordRange = ElementRange(0);

			// Param list handling
			if (GetElement(2).List.Count > 0) // Has parens due to list non-null
			{
				roseTreeWriter28.ParamListHasParentheses = true;
 
				// *** Temporary use of ValueAndLocation ***
				classic_paramList = GetElement(2).List;
				paramListStart = ((TextRange)classic_paramList[1]).Begin;
				roseTreeWriter28.SetAdditionLocations(paramListStart);
 
				yyMethodDeclarationFunction.AddChildren(classic_paramList.GetRange(2, classic_paramList.Count - 2));
 
				// The end of the ")" range is where an As clause would be inserted.
				paramListEnd = ((TextRange)classic_paramList[1]).End;
				roseTreeWriter28.SetTypeAdditionLocation(paramListEnd);
			}
			else
			{
				roseTreeWriter28.ParamListHasParentheses = false;
				roseTreeWriter28.SetAdditionLocations(ElementRange(1).End);
				roseTreeWriter28.SetTypeAdditionLocation(ElementRange(1).End);
			}

			// Slot 1 of the ReturnType list is the type's value and range, slot 0 the range of As.
			roseTreeWriter28.SetTypeSource((TextInfo)GetElement(3).List[1], (TextRange)GetElement(3).List[0]);

			// Runs only after the name and the type source are both set.
			roseTreeWriter28.FinalizeNameAndType();

			// Without an implements clause, an empty range is placed after the last part of the
			// signature. For "Function F() As Integer" it sits at the end of "As Integer"; with no
			// return type it follows the parameter list, or the name when there are no
			// parentheses.
			if (GetElement(4).StringValue != null && GetElement(4).StringValue.Equals("implements"))
			{
				roseTreeWriter28.ImplementationsSource = GetElement(4).List;
				roseTreeWriter28.ImplementationsRange = ElementRange(4);
			}
			else
			{
				if (ElementRange(3).Image == "")
				{
					if (GetElement(2).List.Count == 0)
						roseTreeWriter28.ImplementationsRange = new TextRange(ElementRange(1).End, ElementRange(1).End);
					else
						roseTreeWriter28.ImplementationsRange = new TextRange(ElementRange(2).End, ElementRange(2).End);
				}
				else
					roseTreeWriter28.ImplementationsRange = new TextRange(ElementRange(3).End, ElementRange(3).End);
			}

			yyEmpty = new VBStackElement(yyMethodDeclarationFunction);
			break;
			}

			// Four placeholders match the four slots written by vbReturnType, so SetTypeSource can
			// cast slots 0 and 1 without checking.
			case vbReturnTypeEmpty: {
			// Empty of -> ReturnType ::= (well, "nullary")
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(TextRange.Nil);
			yyEmpty.List.Add(new TextInfo(null, TextRange.Nil));
			yyEmpty.List.Add(TextRange.Nil);
			yyEmpty.List.Add(new ArrayList() );
			break;
			}
	
			// Slot order: [0] range of As, [1] value and range of element 2, [2] range of element
			// 1, [3] element 1's list.
			case vbReturnType: {
			// ReturnType ::= vbAs@Left ImplTypeQualifiedIdentifier|vbArrayTypeName@Typ|TextInfo vbArrayNameModifiersOpt@ArrayModifier|String@Mod|TextRange@Right 
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(ElementRange(0));
			yyEmpty.List.Add(ValueAndLocation(2));
			yyEmpty.List.Add(ElementRange(1));
			yyEmpty.List.Add(GetElement(1).List);
			break;
			}

			// Passes the implements list up unchanged, keeping its "implements" marker.
			case vbHandlesOrImplementsImplements: {
			// HandlesOrImplementsClauseOpt ::= ImplementsClause
			yyEmpty = this.GetElement(0);
			break;
			}
			
			// Builds a Declare method with Kind PInvoke. KeywordRange is element 4 and the name is
			// element 5; charset, library and alias come from the values of elements 3, 7 and 8.
			case vbExternalMethodDeclaration: {
			// ExternalMethodDeclaration ::= Modifiers vbDeclare CharsetModifier SubOrFunction vbIdentifier@Name vbLib vbStringLit@Lib AliasClauseOpt@Alias vbLParen ExtFormalParameterList vbRParen ReturnType@Return 
			roseTreeWriter30 = new MethodWriter();
			yyMethodDeclarationSub = new LangMethod(ElementState.Normal, roseTreeWriter30);

			roseTreeWriter30.ElementRange = this.ProductionRange(); 
			roseTreeWriter30.KeywordRange = this.ElementRange(4);
			yyMethodDeclarationSub.Kind = MethodKind.PInvoke;
			roseTreeWriter30.AttributesSource = this.GetElement(0).List;
			roseTreeWriter30.AttributesRange = this.ElementRange(0);
			roseTreeWriter30.ModifiersSource = this.GetElement(1).List;

			roseTreeWriter30.NameSource = this.ValueAndLocation(5);
			// *** Temporary use of ValueAndLocation ***
			classic_paramList = GetElement(9).List;
			// Same parenthesis layout as FormalParameterList: index 1 is the ")" range.
			if (classic_paramList.Count > 0) // Has parens due to list non-@null
			{
				roseTreeWriter30.ParamListHasParentheses = true;

				classic_paramList = GetElement(9).List;
				paramListStart = ((TextRange)classic_paramList[1]).Begin;
				roseTreeWriter30.SetAdditionLocations(paramListStart);

				yyMethodDeclarationSub.AddChildren(classic_paramList.GetRange(2, classic_paramList.Count - 2));

				classic_paramList = GetElement(9).List;
				roseTreeWriter30.SetTypeAdditionLocation(((TextRange)classic_paramList[1]).End);
			}
			else
			{
				roseTreeWriter30.ParamListHasParentheses = false;

				// Figure out the paramListEnd, either from the alias clause or from the library name - the alias may be absent.
				if (!this.ElementRange(8).IsNil())
				   paramListEnd = this.ElementRange(8).End;
				else
				   paramListEnd = this.ElementRange(7).End;

				roseTreeWriter30.SetAdditionLocations(paramListEnd);
				roseTreeWriter30.SetTypeAdditionLocation(paramListEnd);
			}

			// *** Temporary use of ValueAndLocation ***
			classic_paramList = GetElement(vbQualifiedIdentifierSimple).List;
			roseTreeWriter30.SetTypeSource((TextInfo)classic_paramList[1], (TextRange)classic_paramList[0]);
			roseTreeWriter30.FinalizeNameAndType();

			// Each of these is the text GetElementValue finds on the element.
			yyMethodDeclarationSub.CharSet = GetElementValue(3);
			yyMethodDeclarationSub.Library = GetElementValue(7);
			yyMethodDeclarationSub.Alias = GetElementValue(8);

			yyEmpty = new VBStackElement(yyMethodDeclarationSub);
			break;
			}
	
			// Passes up the string-literal element so its text is what GetElementValue(8) reads in
			// the Declare action; the final stamping widens its offsets to include Alias.
			case vbAliasClause: {
			// AliasClauseOpt ::= vbAlias@Left vbStringLit@Right
			yyEmpty = this.GetElement(1);
			break;
			}

			// Only the two parenthesis ranges, so Count is 2: callers take the parentheses branch
			// and GetRange(2, 0) adds no parameters.
			case vbFormalParameterListEmptyParens: {
			// ExtFormalParameterList ::= vbLParen vbRParen
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(ElementRange(0));
			yyEmpty.List.Add(ElementRange(1));
			break;
			}

			// Puts the parenthesis ranges first and the parameters after them, the layout every
			// parameter-list consumer reads.
			case vbFormalParameterList: {
			// FormalParameterList ::= vbLParen FormalParameters vbRParen
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(ElementRange(0));
			yyEmpty.List.Add(ElementRange(2));
			yyEmpty.List.AddRange(GetElement(1).List);
			break;
			}

			// Starts a parameter list with the single LangParameter.
			case vbFormalParametersSimple: {
			// FormalParameters ::= FormalParameter
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(this.GetElement(0).Item);
			break;
			}

			// Appends parameters in source order.
			case vbFormalParameters: {
			// FormalParameters ::= FormalParameters vbComma FormalParameter
			yyEmpty = this.GetElement(0);
			yyEmpty.List.Add(this.GetElement(2).Item);
			break;
			}
	
			// Builds one parameter with its modifiers, name, type and default value.
			case vbFormalParameter: {
			// FormalParameter ::= ParameterModifiersOpt@Modifiers vbIdentifier@Param vbIdentifierOrKeywordAs@As ImplTypeQualifiedIdentifier TypeArrayTypeNameSuffixOpt@Rest ArrayNameModifiersOpt@Suffix InitOpt@Init 
			roseTreeWriter29 = new ParameterWriter();
			yyFormalParameter = new LangParameter(ElementState.Normal, roseTreeWriter29);

			roseTreeWriter29.ElementRange = this.ProductionRange();
			// No support for parameter attributes - but we..
			roseTreeWriter29.AttributesSource = this.GetElement(0).List;
			roseTreeWriter29.AttributesRange = this.ElementRange(0);
			// ..do support (ordered) parameter modifiers.
			roseTreeWriter29.ModifiersSource = this.GetElement(1).List;

			roseTreeWriter29.NameSource = this.ValueAndLocation(2);
			// Slot 1 of the As list is the type; slot 0, the As range, is used in SetTypeSource
			// below.
			classic_typeSource = (TextInfo)this.GetElement(4).List[1];
			classic_suffix = this.ElementRange(3).Image;
			// A suffix from element 3 is applied to the type: "Integer" with "()" becomes
			// "Integer()", a type already ending in ")" is left alone, and a parameter without a
			// type becomes "Object()".
			if (classic_suffix != null)
			{
				if (!classic_typeSource.IsNil())
				{
				  if (!classic_typeSource.Name.EndsWith(")"))
				    classic_typeSource.Name += classic_suffix;
				}
				else
				  classic_typeSource.Name = "Object" + classic_suffix;
			}

			roseTreeWriter29.SetTypeSource(classic_typeSource, (TextRange)this.GetElement(4).List[0]);

			roseTreeWriter29.FinalizeNameAndType();
			// Uses the InitOpt layout: index 1 is the default value, index 0 the range of "=".
			roseTreeWriter29.SetInitialValueSource((TextInfo)this.GetElement(5).List[1], (TextRange)this.GetElement(5).List[0]);
			yyEmpty = new VBStackElement(yyFormalParameter);
			break;
			}

			// Appends each modifier's text and range, so "ByVal Optional" keeps that order.
			case vbParameterModifiers: {
			// ParameterModifiersOpt ::= ParameterModifiers ParameterModifier
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ValueAndLocation(1));
			break;
			}

			// Same two-slot Nil layout as the other empty optional clauses.
			case vbAsTypeEmpty: {
			// Empty of -> AsType ::= (well, "nullary")
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(TextRange.Nil);
			yyEmpty.List.Add(new TextInfo(null, TextRange.Nil));
			break;
			}

			// Records the range of As and the type's value and range.
			case vbAsType: {
			// AsType ::= vbIdentifierOrKeywordAs@Left ImplTypeQualifiedIdentifier
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(ElementRange(0));
			yyEmpty.List.Add(ValueAndLocation(1));
			break;
			}
			
			// Reuses the ImplementsList element and marks it; afterwards GetElementValue on this
			// element returns "implements".
			case vbImplementsClause: {
			// ImplementsClauseOpt ::= vbIdentifierOrKeywordImplements@Left ImplementsList@Right
			yyEmpty = GetElement(1);
			yyEmpty.StringValue = "implements";
			break;
			}

			// Each specifier is kept as its source image, so "IFoo.Bar" keeps its original
			// spelling.
			case vbImplementsListSimple: {
			// ImplementsList ::= InterfaceMemberSpecifier@Single
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(ImageAndLocation(0));
			break;
			}

			// Commas are not recorded in this list, only the specifiers.
			case vbImplementsList: {
			// ImplementsList ::= ImplementsList vbComma@Right InterfaceMemberSpecifier@Right
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ImageAndLocation(2));
			break;
			}

			// Builds the handles layout: the keyword range first, then the event list with its
			// comma ranges, marked "handles".
			case vbHandlesClause: {
			// HandlesClauseOpt ::= vbIdentifierOrKeywordHandles@Left EventHandlesList@Right
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(ElementRange(0));
			yyEmpty.List.AddRange(GetElement(1).List);
			yyEmpty.StringValue = "handles";
			break;
			}
	
			// Takes the single TextInfo built by the EventMemberSpecifier action.
			case vbEventHandlesListSimple: {
			// EventHandlesList ::= EventMemberSpecifier@Single
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(GetElement(0).List[0]);
			break;
			}
	
			// The comma range goes between two events, so events sit at the odd indexes once the
			// keyword range is prepended.
			case vbEventHandlesList: {
			// EventHandlesList ::= EventHandlesList vbComma@Right EventMemberSpecifier@Right
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ElementRange(1));
			yyEmpty.List.Add(GetElement(2).List[0]);
			break;
			}
			
			// Joins the parts into one name: "obj" + '.' + "Click" + "" gives "obj.Click", and
			// with a trailing ".x" it gives "obj.Click.x".
			case vbEventMemberSpecifierIdentifier: {
			// EventMemberSpecifier ::= vbIdentifierQualifier vbDot vbIdentifier DotIdentifierQualifierOpt@Right
			yyEmpty = new VBStackElement();
			String dottedName = (GetElementValue(0) + '.' + GetElementValue(2)) + GetElementValue(3);
			yyEmpty.List.Add(new TextInfo(dottedName, ElementRange(0, 3)));
			break;
			}
			
			// Same join, with the MyBase keyword's text as the first part.
			case vbEventMemberSpecifierMyBase: {
			// EventMemberSpecifier ::= vbIdentifierOrKeywordMyBase@MyBase vbDot@Left vbIdentifier DotIdentifierQualifierOpt@Right
			yyEmpty = new VBStackElement();
			String dottedName = (GetElementValue(0) + '.' + GetElementValue(2)) + GetElementValue(3);
			yyEmpty.List.Add(new TextInfo(dottedName, ElementRange(0, 3)));
			break;
			}

			// A non-null "" makes GetElementValue return an empty string, so the join adds
			// nothing.
			case vbDotIdentifierEmpty: {
			// Empty of -> DotIdentifierQualifierOpt ::= (well, "nullary")
			yyEmpty = new VBStackElement();
			yyEmpty.StringValue = "";
			break;
			}

			// The leading dot is added here, so callers append the value directly.
			case vbDotIdentifier: {
			// DotIdentifierQualifierOpt ::= vbDot@Left IdentifierOrKeyword@Right
			yyEmpty = new VBStackElement();
			yyEmpty.StringValue = "." + GetElementValue(1);
			break;
			}

			// Builds Sub New directly, since it has its own production rather than a Sub core. The
			// Kind is chosen after the modifiers are stored: Constructor_Static when IsStatic is
			// true, Constructor otherwise.
			case vbConstructorMemberDeclaration: {
			// ConstructorMemberDeclaration ::= Attributes Modifiers vbSub@Left vbIdentifierOrKeywordNew FormalParameterList LineTerminator Statements@Body vbEnd@EndKeywordLeft vbSub@EndKeywordRight LineTerminator
			roseTreeWriter31 = new MethodWriter();
			yyConstructorMemberDeclaration = new LangMethod(ElementState.Normal, roseTreeWriter31);

			yyConstructorMemberDeclaration.IsSub = true;

			roseTreeWriter31.ElementRange = this.ProductionRange();
			roseTreeWriter31.KeywordRange = this.ElementRange(2);
			// Covers the End and Sub tokens at indexes 7 and 8.
			roseTreeWriter31.EndKeywordRange = this.ElementRange(7, 8);
			roseTreeWriter31.AttributesSource = this.GetElement(0).List;
			roseTreeWriter31.AttributesRange = this.ElementRange(0);
			roseTreeWriter31.ModifiersSource = this.GetElement(1).List;
			yyConstructorMemberDeclaration.Kind = (yyConstructorMemberDeclaration.IsStatic) ? MethodKind.Constructor_Static : MethodKind.Constructor;

			roseTreeWriter31.NameSource = this.ValueAndLocation(3);

			// *** Temporary use of ValueAndLocation ***
			if (GetElement(4).List.Count > 0)   // Has parens due to list non-null
			  {
				roseTreeWriter31.ParamListHasParentheses = true;

				classic_paramList = GetElement(4).List;
				paramListStart = ((TextRange)classic_paramList[1]).Begin;
				roseTreeWriter31.SetAdditionLocations(paramListStart);

				yyConstructorMemberDeclaration.AddChildren(classic_paramList.GetRange(2, classic_paramList.Count - 2));
			  }
			else
			  {
				roseTreeWriter31.ParamListHasParentheses = false;
				roseTreeWriter31.SetAdditionLocations(ElementRange(3).End);
			  }

			// Calculate body range.
			paramListDeclaration_end = this.ElementRange(5).End;
			// The body runs from the end of the line terminator after the signature to the start
			// of End.
			methodBodyEnd_ = this.ElementRange(7).Begin;
			theMethodBody = new TextRange(paramListDeclaration_end, methodBodyEnd_);
			roseTreeWriter31.SetBodyTextSource(new TextInfo(theMethodBody.Image, theMethodBody) );

			roseTreeWriter31.SetNoMustOverrideBody(new TextRange(this.ElementRange(5).End, this.ElementRange(8).End) );

			// Doc comment handling. 
			this.ProcessDocComment(yyConstructorMemberDeclaration);

			yyEmpty = new VBStackElement(yyConstructorMemberDeclaration);
			break;
			}

			// Builds an event. Element 4 takes one of three shapes: an As type marked "type", a
			// parameter list with parenthesis ranges first, or empty.
			case vbEventMemberDeclaration: {
			// EventMemberDeclaration ::= Attributes Modifiers vbEvent@Left vbIdentifier@Variable ParametersOrTypeOpt@Meat ImplementsClauseOpt@Rest LineTerminator@Right
			roseTreeWriter33 = new EventWriter();
			yyEventMemberDeclaration = new LangEvent(ElementState.Normal, roseTreeWriter33);

			roseTreeWriter33.ElementRange = this.ProductionRange();
			roseTreeWriter33.AttributesSource = this.GetElement(0).List;
			roseTreeWriter33.AttributesRange = this.ElementRange(0);
			roseTreeWriter33.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter33.NameSource = this.ValueAndLocation(3);

			specialCaseForWriter = false;

			// GetElementValue returns the "type" marker here, because StringValue is checked
			// before any lexeme.
			if (GetElementValue(4) == "type")
			{
				roseTreeWriter33.SetTypeSource((TextInfo)GetElement(4).List[1], (TextRange)GetElement(4).List[0]);
			}
			else if (GetElement(4).List.Count > 0)    // Has parens due to list non-null
			{
				// *** Temporary use of ValueAndLocation ***
				classic_paramList = GetElement(4).List;
				paramListStart = ((TextRange)classic_paramList[1]).Begin;
				roseTreeWriter33.SetAdditionLocations(paramListStart);

				yyEventMemberDeclaration.AddChildren(classic_paramList.GetRange(2, classic_paramList.Count - 2));

				// Slots 0 and 1 are the "(" and ")" ranges; the paren range spans from the start
				// of "(" to the end of ")".
				paramRange = (TextRange)classic_paramList[0];
				maxParamsRange = (TextRange)classic_paramList[1];
				roseTreeWriter33.SetTypeAdditionLocation(maxParamsRange.End);
				roseTreeWriter33.SetParenRange(new TextRange(paramRange.Begin, maxParamsRange.End));
			}
			else
			{
				specialCaseForWriter = true;
			}

			// Without an implements clause, the empty range goes after the name when element 4 is
			// empty, and after element 4 otherwise.
			if (GetElement(5).StringValue != null && GetElement(5).StringValue.Equals("implements"))
			{
				roseTreeWriter33.ImplementationsSource = GetElement(5).List;
				roseTreeWriter33.ImplementationsRange = ElementRange(5);
			}
			else if (specialCaseForWriter)
			{
				roseTreeWriter33.ImplementationsRange = new TextRange(ElementRange(3).End, ElementRange(3).End);
			}
			else
			{
				roseTreeWriter33.ImplementationsRange = new TextRange(ElementRange(4).End, ElementRange(4).End);
			}

			// Doc comment handling. 
			this.ProcessDocComment(yyEventMemberDeclaration);

			yyEmpty = new VBStackElement(yyEventMemberDeclaration);
			break;
			}

			// Two-slot layout like AsType, plus the "type" marker that distinguishes it from a
			// parameter list.
			case vbParametersOrTypeType: {
			// ParametersOrTypeOpt ::= vbIdentifierOrKeywordAs@Left ImplTypeQualifiedIdentifier@Right
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(this.ElementRange(0));
			yyEmpty.List.Add(this.ValueAndLocation(1));

			// Marks the list as a type rather than a parameter list.
			yyEmpty.StringValue = "type";
			break;
			}
	
			// Every constant declared in one statement gets the same range, attributes, modifiers
			// and Const location; "Const a = 1, b = 2" yields two LangConstants sharing the whole
			// statement's range, each then searching the same gap for its doc comment.
			case vbConstantMemberDeclaration: {
			// ConstantMemberDeclaration ::= Attributes Modifiers DeclarationModifierWithConst@Mods ConstantDeclarators@these LineTerminator
			yyEmpty = GetElement(3);
			foreach (LangConstant constant in yyEmpty.List)
			{
				roseTreeWriter41 = constant.Writer as ConstantWriter;
				roseTreeWriter41.ElementRange = this.ProductionRange();
				roseTreeWriter41.AttributesSource = this.GetElement(0).List;
				roseTreeWriter41.AttributesRange = this.ElementRange(0);
				roseTreeWriter41.ModifiersSource = this.GetElement(1).List;
				roseTreeWriter41.WhereConst = ElementRange(2);

				// Doc comment handling. 
				this.ProcessDocComment(constant);
			}
			break;
			}
			// Gives each declared field the statement's range, attributes and modifiers, and
			// copies a missing type from the field that follows it.
			case vbVariableMemberDeclaration: {
			// VariableMemberDeclaration ::= Attributes Modifiers DeclarationModifierOrDimModifier@Mods VariableDeclarators LineTerminator
			yyEmpty = GetElement(2);
			
			// Walks backwards so that types propagate leftwards: in "a, b, c As Integer", c has a
			// type, b copies it, and then a copies b's. A forward pass would reach a before b had
			// a type.
			for (fieldIndex = yyEmpty.List.Count - 1; fieldIndex >= 0; fieldIndex--)
			{
				yyField = (LangField)yyEmpty.List[fieldIndex];
				fieldWriter = yyField.Writer as FieldWriter;
				fieldWriter.ElementRange = this.ProductionRange();
				fieldWriter.AttributesSource = this.GetElement(0).List;
				fieldWriter.AttributesRange = this.ElementRange(0);
				fieldWriter.ModifiersSource = this.GetElement(1).List;

				// we have to handle the case of "c1, c2 As Object" here
				if (fieldIndex < yyEmpty.List.Count - 1)
				{
					if (!fieldWriter.IsTypeDefined())
					{
						yyNextField = (LangField)yyEmpty.List[fieldIndex+1];
						nextWriter = yyNextField.Writer as FieldWriter;
						fieldWriter.SetTypeSource(nextWriter.GetTypeSource(), nextWriter.GetWhereAs());
					}
				}

				// Doc comment handling.
				this.ProcessDocComment(yyField);
			}
			break;
			}
		
			// Starts the field list with one LangField.
			case vbVariableDeclaratorsSimple: {
			// VariableDeclarators ::= VariableDeclarator
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(this.GetElement(0).Item);
			break;
			}

			// Appends fields in declaration order, which the backward walk above relies on.
			case vbVariableDeclarators: {
			// VariableDeclarators ::= VariableDeclarators vbComma VariableDeclarator
			yyEmpty = this.GetElement(0);
			yyEmpty.List.Add(this.GetElement(2).Item);
			break;
			}

			// Builds one field from the name, its optional array modifier, the optional As clause
			// and the optional initializer.
			case vbVariableDeclarator: {
			// VariableDeclarator ::= VariableIdentifier VariableTypeOpt@ :: VariableInitializerOpt@Right
			roseTreeWriter32 = new FieldWriter();
			yyVariableDeclarator = new LangField(ElementState.Normal, roseTreeWriter32);
			roseTreeWriter32.SetEndVariableDeclarator(this.ElementRange(0, 2).End);
			roseTreeWriter32.NameSource = (TextInfo)GetElement(0).List[0];
			// Slot 1 is the modifier's source image; for "x(3, 4)" the shape becomes "(,)" and the
			// bounds "(3, 4)".
			variableType = (string)GetElement(0).List[1];
			if (variableType != null)
			{
				normalizedArrayTypeModifier = NormalizedArrayTypeModifier(variableType);
				roseTreeWriter32.SetArrayTypeModifier(normalizedArrayTypeModifier);
				initializerArrayBounds = InitializerArrayBounds(variableType);
				roseTreeWriter32.SetInitializerArrayBounds(initializerArrayBounds);
			}
			

			variableTypeAndLocation = TextInfo.Nil;
			// The empty VariableType has two slots and vbVariableType has three (As range, New
			// range, type), so the count tells where the type is and whether a New range exists.
			if (GetElement(1).List.Count == 2)
				variableTypeAndLocation = (TextInfo)GetElement(1).List[1];
			else
			{
			   variableTypeAndLocation = (TextInfo)GetElement(1).List[2];
			   // This branch runs whenever an As clause is present, so the range passed is
			   // whatever the NewOpt element carries, including when no New was written.
			   roseTreeWriter32.SetNewRange((TextRange)GetElement(1).List[1]);
			}
			
			roseTreeWriter32.SetTypeSource(variableTypeAndLocation, (TextRange)GetElement(1).List[0]);

			roseTreeWriter32.SetInitialValueSource(
						   (TextInfo)GetElement(2).List[1],
						   (TextRange)GetElement(2).List[0]);

			// Called after name, type and initial value are set.
			roseTreeWriter32.FinalizeNameAndType();

			yyEmpty = new VBStackElement(yyVariableDeclarator);
			break;
			}

			// Two Nil slots; the count of 2 is what the declarator tests for.
			case vbVariableTypeEmpty: {
			// Empty of -> VariableType ::= (well, "nullary")
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(TextRange.Nil);
			yyEmpty.List.Add(new TextInfo(null, TextRange.Nil));
			break;
			}
			
			// Three slots: range of As, range of the New option, then the type's value and range.
			case vbVariableType: {
			// VariableType ::= vbAs@Left NewOpt TextInfo VariableArrayTypeNameOrImplTypeQualIdOpt@Right
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(ElementRange(0));
			yyEmpty.List.Add(ElementRange(1));
			yyEmpty.List.Add(ValueAndLocation(2));
			break;
			}
			
			// Slot 0 is the name with its range, slot 1 the raw source image of the array
			// modifiers.
			case vbVariableIdentifier: {
			// VariableIdentifier ::= IdentifierOrKeyword ArrayNameModifiersOpt
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(ValueAndLocation(0));
			yyEmpty.List.Add(ElementRange(1).Image);
			break;
			}
			
			// Same two-slot layout as InitOpt.
			case vbVariableInitializerOptEmpty: {
			// Empty of -> VariableInitializerOpt ::= (well, "nullary")
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(TextRange.Nil);
			yyEmpty.List.Add(new TextInfo(null, TextRange.Nil));
			break;
			}

			// The initializer is stored as its source image, so array initializers and expressions
			// are kept as written.
			case vbVariableInitializerOptPresent: {
			// VariableInitializerOpt ::= vbAssign@Left ArrayInitializationModifier|Expression@Right
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(this.ElementRange(0));
			yyEmpty.List.Add(this.ImageAndLocation(1));
			break;
			}
			
			// Completes a property created by the core action: accessors from element 3 become its
			// children, and new accessors go just before End.
			case vbPropertyMemberDeclarationBody: {
			// PropertyMemberDeclarationBody ::= Attributes Modifiers PropertyDeclarationCore PropertyAccessorDeclarations vbEnd vbProperty
			yyPropertyMemberDeclarationBody = GetElement(2).Item as LangProperty;
			roseTreeWriter34 = yyPropertyMemberDeclarationBody.Writer as PropertyWriter;

			roseTreeWriter34.ElementRange = this.ProductionRange();
			roseTreeWriter34.AttributesSource = this.GetElement(0).List;
			roseTreeWriter34.AttributesRange = this.ElementRange(0);
			roseTreeWriter34.ModifiersSource = this.GetElement(1).List;

			yyPropertyMemberDeclarationBody.AddChildren(this.GetElement(3).List);

			roseTreeWriter34.SetGetterSetterAdditionLocations(this.ElementRange(4).Begin);

			// The body text runs from the end of the signature to the start of End, so it covers
			// the Get and Set blocks.
			propertyBlockDeclarationBodyEnd = ElementRange(2).End;
			getSetDeclarationKeywordStart = ElementRange(4).Begin;
			theBody = new TextRange(propertyBlockDeclarationBodyEnd, getSetDeclarationKeywordStart);
			roseTreeWriter34.SetBodyTextSource(new TextInfo(theBody.Image, theBody) );

			// This is OK since this rule is for PropertyMemberDeclaration.
			roseTreeWriter34.SetNoMustOverrideBody(new TextRange(ElementRange(2).End, ElementRange(5).End) );
			
			// Doc comment handling. 
			this.ProcessDocComment(yyPropertyMemberDeclarationBody);

			yyEmpty = new VBStackElement(yyPropertyMemberDeclarationBody);
			break;
			}

			// With no accessor blocks, new accessors go right after the signature.
			case vbPropertyMemberDeclarationMustOverride: {
			// PropertyMemberDeclarationMustOverride ::= PropertyDeclarationCore LineTerminatorSingle
			yyPropertyMemberDeclarationMustOverride = GetElement(2).Item as LangProperty;
			roseTreeWriter34 = yyPropertyMemberDeclarationMustOverride.Writer as PropertyWriter;

			roseTreeWriter34.ElementRange = this.ProductionRange();
			roseTreeWriter34.AttributesSource = this.GetElement(0).List;
			roseTreeWriter34.AttributesRange = this.ElementRange(0);
			roseTreeWriter34.ModifiersSource = this.GetElement(1).List;
			roseTreeWriter34.SetGetterSetterAdditionLocations(this.ElementRange(2).End);

			// Doc comment handling. 
			this.ProcessDocComment(yyPropertyMemberDeclarationMustOverride);

			yyEmpty = new VBStackElement(yyPropertyMemberDeclarationMustOverride);
			break;
			}

			// Interface properties get no accessor insertion point, only range, attributes and
			// modifiers.
			case vbPropertyInterfaceMemberDeclaration: {
			// PropertyInterfaceMemberDeclaration ::= PropertyDeclarationCore LineTerminatorSingle
			yyPropertyInterfaceMemberDeclaration = GetElement(2).Item as LangProperty;
			roseTreeWriter35 = yyPropertyInterfaceMemberDeclaration.Writer as PropertyWriter;

			roseTreeWriter35.ElementRange = this.ProductionRange();
			roseTreeWriter35.AttributesSource = this.GetElement(0).List;
			roseTreeWriter35.AttributesRange = this.ElementRange(0);
			roseTreeWriter35.ModifiersSource = this.GetElement(1).List;

			// Doc comment handling. 
			this.ProcessDocComment(yyPropertyInterfaceMemberDeclaration);

			yyEmpty = new VBStackElement(yyPropertyInterfaceMemberDeclaration);
			break;
			}
	
			// Creates the LangProperty. paramListDeclaration_end tracks the last written part of
			// the signature, name, parameter list or As type, and is where an empty implements
			// range goes; for "Property P(i As Integer) As String" that is the end of "As String".
			case vbPropertyDeclarationCore: {
			// PropertyDeclarationCore ::= vbIdentifierOrKeywordProperty vbIdentifier@Name FormalParameterList AsType@Type ImplementsClauseOpt
			roseTreeWriter36 = new PropertyWriter();
			yyPropertyDeclarationCore = new LangProperty(ElementState.Normal, roseTreeWriter36);

			roseTreeWriter36.NameSource = ValueAndLocation(1);
			paramListDeclaration_end = TextRef.Nil;

			if (GetElement(2).List.Count > 0) // Has parens due to list non-null
			{
				roseTreeWriter36.ParamListHasParentheses = true;
				yyPropertyDeclarationParams = GetElement(2).List;
				paramListStart = ((TextRange)yyPropertyDeclarationParams[1]).Begin;
				roseTreeWriter36.SetParamAdditionLocation(paramListStart);
				// GetRange skips the two parenthesis ranges at the head of the list.
				yyPropertyDeclarationCore.AddChildren(yyPropertyDeclarationParams.GetRange(2, yyPropertyDeclarationParams.Count - 2));
				roseTreeWriter36.SetTypeAdditionLocation(((TextRange)yyPropertyDeclarationParams[1]).End);
				paramListDeclaration_end = ElementRange(2).End;
			}
			else
			{
			  	roseTreeWriter36.ParamListHasParentheses = false;
				roseTreeWriter36.SetParamAdditionLocation(ElementRange(1).End);
				roseTreeWriter36.SetTypeAdditionLocation(ElementRange(1).End);
				paramListDeclaration_end = ElementRange(1).End;
			}

			// Determine where the type information ends.
			if (!((TextRange)GetElement(3).List[0]).IsEmpty())
			{
				paramListDeclaration_end = ElementRange(3).End;
			}
			roseTreeWriter36.SetTypeSource((TextInfo)GetElement(3).List[1], (TextRange)GetElement(3).List[0]);

			// Called after the name and type are set.
			roseTreeWriter36.FinalizeNameAndType();

			// Finally add a location for the implements clause after whatever precedes it.
			if (GetElement(4).StringValue != null && GetElement(4).StringValue.Equals("implements"))
			{
				roseTreeWriter36.ImplementationsSource = GetElement(4).List;
				roseTreeWriter36.ImplementationsRange = ElementRange(4);
			}
			else
			{
				roseTreeWriter36.ImplementationsRange = new TextRange(paramListDeclaration_end, paramListDeclaration_end);
			}

			yyEmpty = new VBStackElement(yyPropertyDeclarationCore);
			break;
			}
			// The four accessor layouts each keep source order: Get alone, Set alone, Get then
			// Set, or Set then Get.
			case vbPropertyAccessorDeclarationsGet: {
			// PropertyAccessorDeclarations ::= PropertyGetDeclaration
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(GetElement(0).Item);
			break;
			}

			case vbPropertyAccessorDeclarationsSet: {
			// PropertyAccessorDeclarations ::= PropertySetDeclaration
		    	yyEmpty = new VBStackElement();
			yyEmpty.List.Add(GetElement(0).Item);
			break;
			}

			case vbPropertyAccessorDeclarationsGetSet: {
			// PropertyAccessorDeclarations ::= PropertyGetDeclaration PropertySetDeclaration
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(GetElement(0).Item);
			yyEmpty.List.Add(GetElement(1).Item);
			break;
			}

			case vbPropertyAccessorDeclarationsSetGet: {
			// PropertyAccessorDeclarations ::= PropertySetDeclaration PropertyGetDeclaration
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(GetElement(0).Item);
			yyEmpty.List.Add(GetElement(1).Item);
			break;
			}

			// Builds a Get block; its name source is the Get keyword itself, and its body runs
			// from the end of the first line terminator to the start of End.
			case vbPropertyGetDeclaration: {
			// PropertyGetDeclaration ::= Attributes vbGet LineTerminator Statements vbEnd vbGet LineTerminator
			roseTreeWriter37 = new PropertyGetWriter();
			yyPropertyGetDeclaration = new LangPropertyGet(ElementState.Normal, roseTreeWriter37);
			roseTreeWriter37.ElementRange = this.ProductionRange();
			roseTreeWriter37.AttributesSource = this.GetElement(0).List;
			roseTreeWriter37.AttributesRange = this.ElementRange(0);
			roseTreeWriter37.NameSource = this.ValueAndLocation(1);
			
			getDeclarationStart = this.ElementRange(2).End;
			getDeclarationEnd = this.ElementRange(4).Begin;
			getBlockBody = new TextRange(getDeclarationStart, getDeclarationEnd);
			roseTreeWriter37.SetBodyTextSource(new TextInfo(getBlockBody.Image, getBlockBody) );

			yyEmpty = new VBStackElement(yyPropertyGetDeclaration);
			break;
			}

			// Builds a Set block with optional parameters; its body runs from the end of element 3
			// to the start of End at element 5.
			case vbPropertySetDeclaration: {
			// PropertySetDeclaration ::= Attributes vbSet FormalParameterList LineTerminator Statements vbEnd vbSet LineTerminator
			roseTreeWriter38 = new PropertySetWriter();
			yyPropertySetDeclaration = new LangPropertySet(ElementState.Normal, roseTreeWriter38);

			roseTreeWriter38.ElementRange = this.ProductionRange();
			roseTreeWriter38.AttributesSource = this.GetElement(0).List;
			roseTreeWriter38.AttributesRange = this.ElementRange(0);
			roseTreeWriter38.NameSource = this.ValueAndLocation(1);
			
			// Same parenthesis layout as other parameter lists; without one, new parameters go
			// after the Set keyword.
			if (GetElement(2).List.Count > 0) // Has parens due to list non-null
			{
				roseTreeWriter38.ParamListHasParentheses = true;
				
				// *** Temporary use of ValueAndLocation ***
				classic_paramList = GetElement(2).List;
				paramListStart = ((TextRange)classic_paramList[1]).Begin;
				roseTreeWriter38.SetAdditionLocations(paramListStart);
				
				yyPropertySetDeclaration.AddChildren(classic_paramList.GetRange(2, classic_paramList.Count - 2));
			}
			else
			{
				roseTreeWriter38.ParamListHasParentheses = false;
				roseTreeWriter38.SetAdditionLocations(ElementRange(1).End);
			}

			setDeclarationStart = this.ElementRange(3).End;
			setDeclarationEnd = this.ElementRange(5).Begin;
			setBlockBody = new TextRange(setDeclarationStart, setDeclarationEnd);
			roseTreeWriter38.SetBodyTextSource(new TextInfo(setBlockBody.Image, setBlockBody) );

			yyEmpty = new VBStackElement(yyPropertySetDeclaration);
			break;
			}
			// Each modifier case appends the new modifier's text and range to the list carried by
			// element 0, keeping the order written in the source.
			case vbDeclModifiersNoMustOverrideContinue: {
			// DeclarationModifierPublicOrShadows ::= DeclarationModifierPublicOrShadows Modifier
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ValueAndLocation(1));
			break;
			}

			case vbDeclModifiersWithMustOverrideStart: {
			// DeclarationModifierPublicOrShadowsWithMustOverrideStart ::= DeclarationModifierPublicOrShadows vbModifierMustOverride
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ValueAndLocation(1));
			break;
			}

			case vbDeclModifiersWithMustOverrideContinue: {
			// DeclarationModifierPublicOrShadowsWithMustOverride ::= DeclarationModifierPublicOrShadows vbModifierMustOverride
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ValueAndLocation(1));
			break;
			}

			case vbDeclModifiersWithDimStart: {
			// DeclarationModifierPublicOrShadowsWithDimStart ::= Modifiers vbModifierDim
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ValueAndLocation(1));
			break;
			}

			case vbDeclModifiersWithDimContinue: {
			// DeclarationModifierPublicOrShadowsWithDim ::= Modifiers vbModifierDim
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ValueAndLocation(1));
			break;
			}

			case vbDeclModifiersWithDimMustOverride: {
			// DeclarationModifierPublicOrShadowsWithDimWithMustOverride ::= Modifiers vbModifierMustOverride
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(ValueAndLocation(1));
			break;
			}
			
			// Starts an implements list with one LangBase of kind Implements; the first base has
			// no WhereComma.
			case vbTypeListSimple: {
			// TypeList ::= BasicTypeName|LT@Left TextInfo|String|VBIdentifier|VBKeyword 
			roseTreeWriter40 = new BaseWriter();
			yyType = new LangBase(ElementState.Normal, roseTreeWriter40);
			((LangBase)yyType).BaseKind = BaseKind.Implements;

			roseTreeWriter40.NameSource = this.ValueAndLocation(0);
			roseTreeWriter40.ElementRange = this.ElementRange(0);

			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(yyType);
			break;
			}

			// Each later base records the range of the comma before it.
			case vbTypeList: {
			// TypeList ::= TypeList vbComma|Right BasicTypeName@Right TextInfo|String|VBIdentifier|VBKeyword 
			roseTreeWriter40 = new BaseWriter();
			yyType = new LangBase(ElementState.Normal, roseTreeWriter40);
			((LangBase)yyType).BaseKind = BaseKind.Implements;
			
			roseTreeWriter40.NameSource = ValueAndLocation(2);
			roseTreeWriter40.ElementRange = ElementRange(2);
          
			roseTreeWriter40.WhereComma = ElementRange(1);
          
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(yyType);
			break;
			}

			// End of semantic actions

			case vbLineTerminatorBunchMultiple: {
			// A bunch of line terminators ends where its first element ends.
			bunchEnd = GetElement(0).EndOffset;
			// yyEmpty stays null, so the default rule supplies the element and only the end offset
			// changes: the range stops after the first terminator, and later terminators in the
			// bunch fall outside it.
			break;
			}

			// Offsets 0 and 0 give a real position at the start of the text, so the backward walk
			// in GetDocumentationRange always finds an entry with a known start.
			case vbBeginMarker: {
			// BeginMarker ::=
			yyEmpty = new VBStackElement();
			bunchStart = bunchEnd = 0;
			break;
			}

			// yyEmpty stays null here, so the default rule builds the pushed element after the
			// three lists are copied.
			case vbUserSource: {
			// Compilation ::= BeginMarker UserSource
			this._items.AddRange(GetElement(0).List);     // Collect the attributes.	
			this._items.AddRange(GetElement(1).List);     // Collect the options.
			this._items.AddRange(GetElement(2).List);     // Collect the imports.
			break;
			}

			// Starts the constant list with one LangConstant.
			case vbConstantDeclaratorsOne: {
			// ConstantDeclarators ::= ConstantDeclarator
			yyEmpty = new VBStackElement();
			yyEmpty.List.Add(GetElement(0).Item);
			break;
			}

			// Appends constants in declaration order.
			case vbConstantDeclaratorsMany: {
			// ConstantDeclarators ::= ConstantDeclarators vbComma ConstantDeclarator
			yyEmpty = GetElement(0);
			yyEmpty.List.Add(GetElement(2).Item);
			break;
			}

			// Builds one constant; its value is the source image of element 3, paired with the
			// range of "=" at element 2.
			case vbConstantDeclarator: {
			// ConstantDeclarator ::= VariableIdentifier VariableTypeOpt vbAssign InitializerArrayBoundsOpt@Right FillInitializerOpt@Right
			roseTreeWriter41 = new ConstantWriter();
			yyConstantDeclaratorsOne = new LangConstant(ElementState.Normal, roseTreeWriter41);

			roseTreeWriter41.NameSource = ValueAndLocation(0);
			localTypeInfo = (TextInfo)GetElement(1).List[1];
			roseTreeWriter41.SetTypeSource(localTypeInfo, (TextRange)GetElement(1).List[0]);

			roseTreeWriter41.FinalizeNameAndType();
			roseTreeWriter41.SetInitialValueSource(ImageAndLocation(3), ElementRange(2) );

			yyEmpty = new VBStackElement(yyConstantDeclaratorsOne);
			break;
			}
	
			// Productions without a case reach the default rule below.
			default: {
			break;
			}
		}

		// A one-symbol production reuses its child, keeping Item, List, StringValue and lexeme;
		// any other production gets a fresh, empty element. DefaultRule is always true here.
		if (yyEmpty == null)
		  {
			if (q_size == 1 && DefaultRule != false)
			  yyEmpty = GetElement(0);
			else
			  yyEmpty = new VBStackElement();
		  }

		// Stamping overwrites the offsets of reused children too; an Attributes element that was
		// the inner list ends up spanning from "<" to ">".
		yyEmpty.StartOffset = bunchStart;
		yyEmpty.EndOffset = bunchEnd;

		return yyEmpty;
	  }
	  
	/// <summary>
	/// Factory the base parser uses for new stack entries; returning VBStackElement is what makes
	/// the cast in GetElement hold.
	/// </summary>
	public override SSYaccStackElement stackElement()
	  {
		return new VBStackElement();
	  }
}
}
