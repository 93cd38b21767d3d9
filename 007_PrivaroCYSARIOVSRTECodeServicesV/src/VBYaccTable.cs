/*
 * Builds the VB parser's tables in the constructor, from the Grammar text and from reflection over
 * VBLex and VBYacc. Token codes come from VBLex's vbToken constants and are registered under their
 * suffix, which is how the grammar text names terminals. Each grammar line becomes one Prod call,
 * numbered by the VBYacc constant it names. The Families table then adds the one-token productions
 * the text leaves out. Precedence is set last, so that an expression, and a '(' after it, keep
 * going rather than ending a statement token or an empty rank list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SSVParseLib;
namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser {
/// <summary>
/// The VB grammar, as data for the parser runtime. Terminals are VBLex's token codes, named as
/// VBLex names them without the "vbToken" prefix. Each production is named by the VBYacc constant
/// that numbers it, and its right-hand side puts each symbol where VBYacc's semantic action for that
/// number reads it (GetElement(i), ElementRange(i, j), ...).
/// Declarations are read as they are; method, property and accessor bodies are read as a run of
/// tokens (Block) that ends at the matching "End Sub", "End Function", "End Get", ... line.
/// </summary>
internal class VBYaccTable: SSYaccTable {

	// One production a line: the VBYacc constant (or a number past VBYacc's, for a production with
	// no action), the left side, '=', the right side (nothing for an empty one), and "%prec X" to
	// give it the precedence of X.
	private const string Grammar = @"
	// A file: any leading blank or comment lines, the begin marker (an empty symbol at offset 0, where
	// the search for the first declaration's comment stops), then options, imports and declarations.
	vbSource                                  Source = LineEndOpt BeginMarker UserSource
	vbBeginMarker                             BeginMarker =
	vbUserSource                              UserSource = OptionDirectiveList ImportsDirectiveList FileAttributesOrDeclarations

	// Line ends. A bunch of line terminators (blank and comment lines give one each) counts as
	// ending where its first one ends, so the comment lines after it fall into the gap before the
	// next declaration. A line that a Block follows ends with one terminator; the Block takes the rest.
	vbLineTerminatorBunchSingle               LineTerminatorBunch = LineTerminator
	vbLineTerminatorBunchMultiple             LineTerminatorBunch = LineTerminatorBunch LineTerminator
	vbLineEndNewline                          LineEnd = LineTerminatorBunch
	vbLineEndColon                            LineEnd = Colon
	vbLineEndBoth                             LineEnd = Colon LineTerminatorBunch
	vbLineEndOptEmpty                         LineEndOpt =
	vbLineEndOptPresent                       LineEndOpt = LineEnd
	vbLineEndNotBothNewline                   LineEndNotBoth = LineTerminator
	vbLineEndNotBothColon                     LineEndNotBoth = Colon

	// Names. After a '.' the lexer reads any word as an identifier.
	vbQualifiedIdentifierSimple               QualifiedIdentifier = IdentifierOrPseudoKeyword
	vbQualifiedIdentifier                     QualifiedIdentifier = QualifiedIdentifier Dot IdentifierOrKeyword
	vbIdentifierOrPseudoKeyword               IdentifierOrPseudoKeyword = Identifier
	vbIdentifierOrKeyword                     IdentifierOrKeyword = IdentifierOrPseudoKeyword
	// vbIdentifierOrPseudoKeyword<T>: IdentifierOrPseudoKeyword = T, and vbIdentifierOrKeyword<T>:
	// IdentifierOrKeyword = T, for each token T (see the families below)

	// Attributes
	vbAttributesEmpty                         Attributes =
	vbAttributes                              Attributes = Less AttributeList Greater
	vbFileAttributes                          FileAttributes = Less FileAttributeList Greater LineEnd
	vbAttributeListSimple                     AttributeList = Attribute
	vbAttributeList                           AttributeList = AttributeList Comma Attribute
	vbFileAttributeListSimple                 FileAttributeList = FileAttribute
	vbFileAttributeList                       FileAttributeList = FileAttributeList Comma FileAttribute
	vbAttribute                               Attribute = QualifiedIdentifier NonEmptyArgumentListOpt
	vbFileAttribute                           FileAttribute = FileAttributeModifier Colon QualifiedIdentifier NonEmptyArgumentListOpt

	// Options, imports, and what a file or namespace holds
	vbOptionDirectiveListEmpty                OptionDirectiveList =
	vbOptionDirectiveList                     OptionDirectiveList = OptionDirectiveList OptionDirective LineEnd
	vbImportsDirectiveListEmpty               ImportsDirectiveList =
	vbImportsDirectiveList                    ImportsDirectiveList = ImportsDirectiveList ImportsDirective
	vbFileAttributesOrDeclarationsEmpty       FileAttributesOrDeclarations =
	vbFileAttributesOrDeclarationAttribute    FileAttributesOrDeclarations = FileAttributesOrDeclarations FileAttributes
	vbFileatributesOrDeclarationsDeclaration  FileAttributesOrDeclarations = FileAttributesOrDeclarations NamespaceMemberDeclaration
	vbOptionDirectiveExplicit                 OptionDirective = Option Explicit OnOff
	vbOptionDirectiveStrict                   OptionDirective = Option Strict OnOff
	vbOptionDirectiveCompare                  OptionDirective = Option Compare CompareOption
	vbOnOffEmpty                              OnOff =
	vbImportsDirective                        ImportsDirective = Imports ImportsClauses LineEnd
	vbImportsClausesSimple                    ImportsClauses = ImportsClause
	vbImportsClauses                          ImportsClauses = ImportsClauses Comma ImportsClause
	vbImportsClauseAlias                      ImportsClause = QualifiedIdentifier Equal QualifiedIdentifier
	vbImportsClauseNamespace                  ImportsClause = QualifiedIdentifier
	vbNamespaceDeclaration                    NamespaceDeclaration = Namespace QualifiedIdentifier LineEnd NamespaceMemberDeclarations End Namespace LineEndOpt
	vbNamespaceMemberDeclarationsEmpty        NamespaceMemberDeclarations =
	vbNamespaceMemberDeclaration              NamespaceMemberDeclarations = NamespaceMemberDeclarations NamespaceMemberDeclaration
	vbNamespaceMemberDeclarationNamespace     NamespaceMemberDeclaration = NamespaceDeclaration
	vbNamespaceMemberDeclarationType          NamespaceMemberDeclaration = TypeDeclaration
	vbTypeDeclarationModule                   TypeDeclaration = ModuleDeclaration
	vbTypeDeclarationNonModule                TypeDeclaration = NonModuleDeclaration
	vbNonModuleDeclarationEnum                NonModuleDeclaration = EnumDeclaration
	vbNonModuleDeclarationStructure           NonModuleDeclaration = StructureDeclaration
	vbNonModuleDeclarationInterface           NonModuleDeclaration = InterfaceDeclaration
	vbNonModuleDeclarationClass               NonModuleDeclaration = ClassDeclaration
	vbNonModuleDeclarationDelegate            NonModuleDeclaration = DelegateTypeDeclaration

	// Type names. A type followed by '(' is an array type when a rank list follows ('()', '(,)'),
	// and a New's constructor arguments otherwise (VariableType).
	vbTypeNameQualified                       NonArrayTypeName = QualifiedIdentifier
	vbTypeNamePrimitive                       NonArrayTypeName = PrimitiveTypeName
	vbTypeNameNonArray                        TypeName = NonArrayTypeName
	vbTypeNameArray                           TypeName = ArrayTypeName
	vbBasicTypeNamePrimitive                  BasicTypeName = NonArrayTypeName
	vbBasicTypeNameArray                      BasicTypeName = ArrayTypeName
	vbArrayTypeName                           ArrayTypeName = TypeName ArrayTypeModifier
	vbArrayTypeModifier                       ArrayTypeModifier = LParen RankList RParen
	vbRankListEmpty                           RankList = %prec TokenRunEnd
	vbRankList                                RankList = RankList Comma

	// Types
	vbEnumDeclaration                         EnumDeclaration = Attributes Modifiers Enum IdentifierOrPseudoKeyword AsType LineEnd EnumMemberDeclarations End Enum LineEndOpt
	vbEnumMemberDeclarationsEmpty             EnumMemberDeclarations =
	vbEnumMemberDeclarations                  EnumMemberDeclarations = EnumMemberDeclarations Attributes IdentifierOrPseudoKeyword InitOpt LineEnd
	vbInitOptEmpty                            InitOpt =
	vbInitOpt                                 InitOpt = Equal Expression
	vbStructureDeclaration                    StructureDeclaration = Attributes Modifiers Structure IdentifierOrPseudoKeyword LineEnd TypeImplementsClauses StructMemberDeclarations End Structure LineEndOpt
	vbTypeImplementsClausesEmpty              TypeImplementsClauses =
	vbTypeImplementsClauses                   TypeImplementsClauses = TypeImplementsClauses Implements TypeList LineEnd
	vbStructMemberDeclarationsEmpty           StructMemberDeclarations =
	vbStructMemberDeclarations                StructMemberDeclarations = StructMemberDeclarations StructMemberDeclaration
	vbStructMemberDeclarationNonModule        StructMemberDeclaration = NonModuleDeclaration
	vbStructMemberDeclarationVariable         StructMemberDeclaration = VariableMemberDeclaration
	vbStructMemberDeclarationConstant         StructMemberDeclaration = ConstantMemberDeclaration
	vbStructMemberDeclarationEvent            StructMemberDeclaration = EventMemberDeclaration
	vbStructMemberDeclarationMethod           StructMemberDeclaration = MethodMemberDeclaration
	vbStructMemberDeclarationProperty         StructMemberDeclaration = PropertyMemberDeclaration
	vbStructMemberDeclarationShared           StructMemberDeclaration = ConstructorMemberDeclaration
	vbClassDeclaration                        ClassDeclaration = Attributes Modifiers Class IdentifierOrPseudoKeyword LineEnd ClassBase TypeImplementsClauses ClassMemberDeclarations End Class LineEndOpt
	vbClassBaseEmpty                          ClassBase =
	vbClassBase                               ClassBase = Inherits QualifiedIdentifier LineEnd
	vbClassMemberDeclarationsEmpty            ClassMemberDeclarations =
	vbClassMemberDeclarations                 ClassMemberDeclarations = ClassMemberDeclarations ClassMemberDeclaration
	vbClassMemberDeclarationNonModule         ClassMemberDeclaration = NonModuleDeclaration
	vbClassMemberDeclarationEvent             ClassMemberDeclaration = EventMemberDeclaration
	vbClassMemberDeclarationVariable          ClassMemberDeclaration = VariableMemberDeclaration
	vbClassMemberDeclarationConstant          ClassMemberDeclaration = ConstantMemberDeclaration
	vbClassMemberDeclarationMethod            ClassMemberDeclaration = MethodMemberDeclaration
	vbClassMemberDeclarationProperty          ClassMemberDeclaration = PropertyMemberDeclaration
	vbClassMemberDeclarationConstructor       ClassMemberDeclaration = ConstructorMemberDeclaration
	vbModuleDeclaration                       ModuleDeclaration = Attributes Modifiers Module IdentifierOrPseudoKeyword LineEnd ModuleMemberDeclarations End Module LineEndOpt
	vbModuleMemberDeclarationsEmpty           ModuleMemberDeclarations =
	vbModuleMemberDeclarations                ModuleMemberDeclarations = ModuleMemberDeclarations ModuleMemberDeclaration
	vbModuleMemberDeclarationNonModule        ModuleMemberDeclaration = NonModuleDeclaration
	vbModuleMemberDeclarationEvent            ModuleMemberDeclaration = EventMemberDeclaration
	vbModuleMemberDeclarationVariable         ModuleMemberDeclaration = VariableMemberDeclaration
	vbModuleMemberDeclarationConstant         ModuleMemberDeclaration = ConstantMemberDeclaration
	vbModuleMemberDeclarationMethod           ModuleMemberDeclaration = MethodMemberDeclaration
	vbModuleMemberDeclarationProperty         ModuleMemberDeclaration = PropertyMemberDeclaration
	vbModuleMemberDeclarationShared           ModuleMemberDeclaration = ConstructorMemberDeclaration
	vbInterfaceDeclaration                    InterfaceDeclaration = Attributes Modifiers Interface IdentifierOrPseudoKeyword LineEnd InterfaceBases InterfaceMemberDeclarations End Interface LineEndOpt
	vbInterfaceBasesEmpty                     InterfaceBases =
	vbInterfaceBases                          InterfaceBases = InterfaceBases Inherits TypeList LineEnd
	vbInterfaceMemberDeclarationsEmpty        InterfaceMemberDeclarations =
	vbInterfaceMemberDeclarations             InterfaceMemberDeclarations = InterfaceMemberDeclarations InterfaceMemberDeclaration
	vbInterfaceMemberDeclarationNonModule     InterfaceMemberDeclaration = NonModuleDeclaration
	vbInterfaceMemberDeclarationEvent         InterfaceMemberDeclaration = EventMemberDeclaration
	vbInterfaceMemberDeclarationMethod        InterfaceMemberDeclaration = InterfaceMethodMemberDeclaration
	vbInterfaceMemberDeclarationProperty      InterfaceMemberDeclaration = PropertyInterfaceMemberDeclaration
	vbArrayNameModifiersEmpty                 ArrayNameModifiers =
	vbArrayNameModifiersType                  ArrayNameModifiers = ArrayTypeModifier ArrayNameModifiers
	vbArrayNameModifiersInit                  ArrayNameModifiers = ArrayInitializationModifier
	vbDelegateTypeDeclaration                 DelegateTypeDeclaration = Attributes Modifiers Delegate MethodDeclarationNoBody

	// Methods. Modifiers that include MustOverride take a declaration without a body.
	vbMethodMemberDeclarationRegular          MethodMemberDeclaration = MethodDeclaration
	vbMethodMemberDeclarationExternal         MethodMemberDeclaration = ExternalMethodDeclaration
	vbMethodInterfaceMemberDeclarationRegular InterfaceMethodMemberDeclaration = MethodDeclarationNoBody
	vbMethodInterfaceMemberDeclarationExternal InterfaceMethodMemberDeclaration = ExternalMethodDeclaration
	vbMethodDeclarationSub                    MethodDeclaration = SubDeclaration
	vbMethodDeclarationFunction               MethodDeclaration = FunctionDeclaration
	vbMethodDeclarationNoBodySub              MethodDeclarationNoBody = SubDeclarationNoBody
	vbMethodDeclarationNoBodyFunction         MethodDeclarationNoBody = FunctionDeclarationNoBody
	vbSubDeclarationBody                      SubDeclaration = Attributes ModifiersNoMustOverride SubDeclarationCore LineEndNotBoth Block End Sub LineEnd
	vbSubDeclarationMustOverride              SubDeclaration = Attributes ModifiersWithMustOverride SubDeclarationCore LineEnd
	vbSubDeclarationNoBody                    SubDeclarationNoBody = Attributes ModifiersNoMustOverride SubDeclarationCore LineEnd
	vbSubDeclarationCore                      SubDeclarationCore = Sub IdentifierOrPseudoKeyword FormalParameterList HandlesOrImplements
	vbFunctionDeclarationBody                 FunctionDeclaration = Attributes ModifiersNoMustOverride FunctionDeclarationCore LineEndNotBoth Block End Function LineEnd
	vbFunctionDeclarationMustOverride         FunctionDeclaration = Attributes ModifiersWithMustOverride FunctionDeclarationCore LineEnd
	vbFunctionDeclarationNoBody               FunctionDeclarationNoBody = Attributes ModifiersNoMustOverride FunctionDeclarationCore LineEnd
	vbFunctionDeclarationCore                 FunctionDeclarationCore = Function IdentifierOrPseudoKeyword FormalParameterList ReturnType HandlesOrImplements
	vbReturnTypeEmpty                         ReturnType =
	vbReturnType                              ReturnType = As Attributes TypeName
	vbHandlesOrImplementsEmpty                HandlesOrImplements =
	vbHandlesOrImplementsHandles              HandlesOrImplements = HandlesClause
	vbHandlesOrImplementsImplements           HandlesOrImplements = ImplementsClause
	vbExternalMethodDeclaration               ExternalMethodDeclaration = Attributes Modifiers Declare CharsetModifier SubOrFunction IdentifierOrPseudoKeyword Lib StringLiteral AliasClause FormalParameterList ReturnType LineEnd
	vbCharsetModifierEmpty                    CharsetModifier =
	vbAliasClauseEmpty                        AliasClause =
	vbAliasClause                             AliasClause = Alias StringLiteral
	vbFormalParameterListEmpty                FormalParameterList =
	vbFormalParameterListEmptyParens          FormalParameterList = LParen RParen
	vbFormalParameterList                     FormalParameterList = LParen FormalParameters RParen
	vbFormalParametersSimple                  FormalParameters = FormalParameter
	vbFormalParameters                        FormalParameters = FormalParameters Comma FormalParameter
	vbFormalParameter                         FormalParameter = Attributes ParameterModifiers IdentifierOrPseudoKeyword ArrayNameModifiers AsType InitOpt
	vbParameterModifiersEmpty                 ParameterModifiers =
	vbParameterModifiers                      ParameterModifiers = ParameterModifiers ParameterModifier
	vbParamaterModifierByVal                  ParameterModifier = ByVal
	vbAsTypeEmpty                             AsType =
	vbAsType                                  AsType = As TypeName
	vbImplementsClauseEmpty                   ImplementsClauseOpt =
	vbImplementsClauseExists                  ImplementsClauseOpt = ImplementsClause
	vbImplementsClause                        ImplementsClause = Implements ImplementsList
	vbImplementsListSimple                    ImplementsList = InterfaceMemberSpecifier
	vbImplementsList                          ImplementsList = ImplementsList Comma InterfaceMemberSpecifier
	vbInterfaceMemberSpecifierQualified       InterfaceMemberSpecifier = QualifiedIdentifier
	vbInterfaceMemberSpecifierBasicType       InterfaceMemberSpecifier = PrimitiveTypeName Dot IdentifierOrKeyword
	vbHandlesClause                           HandlesClause = Handles EventHandlesList
	vbEventHandlesListSimple                  EventHandlesList = EventMemberSpecifier
	vbEventHandlesList                        EventHandlesList = EventHandlesList Comma EventMemberSpecifier
	vbEventMemberSpecifierIdentifier          EventMemberSpecifier = IdentifierOrPseudoKeyword Dot IdentifierOrKeyword DotIdentifierOpt
	vbEventMemberSpecifierMyBase              EventMemberSpecifier = MyBase Dot IdentifierOrKeyword DotIdentifierOpt
	vbDotIdentifierEmpty                      DotIdentifierOpt =
	vbDotIdentifier                           DotIdentifierOpt = Dot IdentifierOrKeyword
	vbConstructorMemberDeclaration            ConstructorMemberDeclaration = Attributes ModifiersNoMustOverride Sub New FormalParameterList LineEndNotBoth Block End Sub LineEnd

	// Events, constants, fields, properties
	vbEventMemberDeclaration                  EventMemberDeclaration = Attributes Modifiers Event IdentifierOrPseudoKeyword ParametersOrType ImplementsClauseOpt LineEnd
	vbParametersOrTypeParameters              ParametersOrType = FormalParameterList
	vbParametersOrTypeType                    ParametersOrType = As TypeName
	vbConstantMemberDeclaration               ConstantMemberDeclaration = Attributes Modifiers Const ConstantDeclarators LineEnd
	vbConstantDeclaratorsOne                  ConstantDeclarators = ConstantDeclarator
	vbConstantDeclaratorsMany                 ConstantDeclarators = ConstantDeclarators Comma ConstantDeclarator
	vbConstantDeclarator                      ConstantDeclarator = IdentifierOrPseudoKeyword AsType Equal Expression
	vbVariableMemberDeclaration               VariableMemberDeclaration = Attributes ModifiersOrDim VariableDeclarators LineEnd
	vbVariableDeclaratorsSimple               VariableDeclarators = VariableDeclarator
	vbVariableDeclarators                     VariableDeclarators = VariableDeclarators Comma VariableDeclarator
	vbVariableDeclarator                      VariableDeclarator = VariableIdentifier VariableType VariableInitializerOpt
	vbVariableTypeEmpty                       VariableType =
	vbVariableType                            VariableType = As NewOpt TypeName ArgumentList
	vbNewOptEmpty                             NewOpt =
	vbNewOptPresent                           NewOpt = New
	vbVariableIdentifier                      VariableIdentifier = IdentifierOrPseudoKeyword ArrayNameModifiers
	vbVariableInitializerOptEmpty             VariableInitializerOpt =
	vbVariableInitializerOptPresent           VariableInitializerOpt = Equal Expression
	vbArrayInitializationModifier             ArrayInitializationModifier = LParen ExpressionList RParen
	vbPropertyMemberDeclarationBody           PropertyMemberDeclaration = Attributes ModifiersNoMustOverride PropertyDeclarationCore PropertyAccessorDeclarations End Property LineEnd
	vbPropertyMemberDeclarationMustOverride   PropertyMemberDeclaration = Attributes ModifiersWithMustOverride PropertyDeclarationCore
	vbPropertyInterfaceMemberDeclaration      PropertyInterfaceMemberDeclaration = Attributes ModifiersNoMustOverride PropertyDeclarationCore
	vbPropertyDeclarationCore                 PropertyDeclarationCore = Property IdentifierOrPseudoKeyword FormalParameterList AsType ImplementsClauseOpt LineEnd
	vbPropertyAccessorDeclarationsGet         PropertyAccessorDeclarations = PropertyGetDeclaration
	vbPropertyAccessorDeclarationsSet         PropertyAccessorDeclarations = PropertySetDeclaration
	vbPropertyAccessorDeclarationsGetSet      PropertyAccessorDeclarations = PropertyGetDeclaration PropertySetDeclaration
	vbPropertyAccessorDeclarationsSetGet      PropertyAccessorDeclarations = PropertySetDeclaration PropertyGetDeclaration
	vbPropertyGetDeclaration                  PropertyGetDeclaration = Attributes Get LineEndNotBoth Block End Get LineEnd
	vbPropertySetDeclaration                  PropertySetDeclaration = Attributes Set FormalParameterList LineEndNotBoth Block End Set LineEnd

	// Modifiers, collected in source order (each Start is empty or adds the keyword it names)
	vbDeclModifiersNoMustOverrideStart        ModifiersNoMustOverride =
	vbDeclModifiersNoMustOverrideContinue     ModifiersNoMustOverride = ModifiersNoMustOverride Modifier
	vbDeclModifiersWithMustOverrideStart      ModifiersWithMustOverride = ModifiersNoMustOverride MustOverride
	vbDeclModifiersWithMustOverrideContinue   ModifiersWithMustOverride = ModifiersWithMustOverride Modifier
	vbDeclModifiersNoMustOverride             Modifiers = ModifiersNoMustOverride
	vbDeclModifiersWithMustOverride           Modifiers = ModifiersWithMustOverride
	vbDeclModifiersWithDimStart               ModifiersWithDim = ModifiersNoMustOverride Dim
	vbDeclModifiersWithDimContinue            ModifiersWithDim = ModifiersWithDim Modifier
	vbDeclModifiersWithDimMustOverride        ModifiersWithDim = ModifiersWithDim MustOverride
	vbDeclModifiersOrDimModifiers             ModifiersOrDim = Modifiers
	vbDeclModifiersOrDimDim                   ModifiersOrDim = ModifiersWithDim

	// Expressions: a run of expression tokens and bracketed lists, kept as their text
	vbExpressionListOptEmpty                  ExpressionListOpt =
	vbExpressionListOptPresent                ExpressionListOpt = ExpressionList
	vbExpressionListSimple                    ExpressionList = Expression
	vbExpressionList                          ExpressionList = ExpressionList Comma Expression
	vbArgumentListEmpty                       ArgumentList =
	vbArgumentList                            ArgumentList = LParen ArgumentExpressionList RParen
	vbNonEmptyArgumentListOptEmpty            NonEmptyArgumentListOpt =
	vbNonEmptyArgumentListOptPresent          NonEmptyArgumentListOpt = LParen ArgumentExpressionListOpt RParen
	vbArgumentExpressionListOptEmpty          ArgumentExpressionListOpt =
	vbArgumentExpressionListOptPresent        ArgumentExpressionListOpt = ArgumentExpressionList
	vbArgumentExpressionListSimple            ArgumentExpressionList = ArgumentExpression
	vbArgumentExpressionList                  ArgumentExpressionList = ArgumentExpressionList Comma ArgumentExpression
	vbArgumentExpression                      ArgumentExpression = Expression
	vbArgumentExpressionNamed                 ArgumentExpression = IdentifierOrPseudoKeyword Colon Equal Expression
	vbTypeListSimple                          TypeList = BasicTypeName
	vbTypeList                                TypeList = TypeList Comma BasicTypeName
	vbExpressionTokenIdentifier               ExpressionToken = IdentifierOrPseudoKeyword
	vbExpressionTokenEquals                   ExpressionToken = Equal
	vbExpressionTokenAndAlson                 ExpressionToken = AndAlso
	vbExpressionTokenStringLit                ExpressionToken = StringLiteral
	vbExpressionInParens                      Expression = LParen ArgumentExpressionList RParen
	vbExpressionInBraces                      Expression = LBrace ExpressionListOpt RBrace
	vbExpressionSimple                        Expression = ExpressionToken
	vbExpressionJustParens                    Expression = Expression LParen RParen
	vbExpressionContinue                      Expression = Expression ExpressionToken
	vbExpressionContinueParens                Expression = Expression LParen ArgumentExpressionList RParen
	// An array's elements after its New, as in ""New Integer() {1, 2}""; VBYacc has no number for it.
	531                                       Expression = Expression LBrace ExpressionListOpt RBrace

	// Bodies: a run of statement tokens. An expression runs as far as it can, and '(' after one
	// goes on with it (TokenRunEnd is lower than every token that can go on with an expression).
	vbStatementTokenExpression                StatementToken = Expression %prec TokenRunEnd
	vbStatementTokenNewline                   StatementToken = LineTerminator
	vbStatementTokenEndWith                   StatementToken = End With
	vbStatementTokenEndSyncLock               StatementToken = End SyncLock
	vbStatementTokenEndIf                     StatementToken = End If
	vbStatementTokenEndSelect                 StatementToken = End Select
	vbStatementTokenEndWhile                  StatementToken = End While
	vbStatementTokenEndTry                    StatementToken = End Try
	vbStatementTokenEndColon                  StatementToken = End LineEndNotBoth
	vbBlockEmpty                              Block =
	vbBlock                                   Block = Block StatementToken
	vbBlockExpressionParens                   Block = Block Expression ArrayTypeModifier
	vbBlockArrayTypeModifier                  Block = Block ArrayTypeModifier
";

	// Constants named <prefix><T>, T a token, that give the production Lhs = T.
	private static readonly string[,] Families = {
		{ "vbIdentifierOrPseudoKeyword", "IdentifierOrPseudoKeyword" },
		{ "vbIdentifierOrKeyword", "IdentifierOrKeyword" },
		{ "vbFileAttributeModifier", "FileAttributeModifier" },
		{ "vbOnOff", "OnOff" },
		{ "vbCompareOption", "CompareOption" },
		{ "vbPrimitiveTypeName", "PrimitiveTypeName" },
		{ "vbCharsetModifier", "CharsetModifier" },
		{ "vbSubOrFunction", "SubOrFunction" },
		{ "vbParameterModifier", "ParameterModifier" },
		{ "vbModifier", "Modifier" },
		{ "vbExpressionToken", "ExpressionToken" },
		{ "vbStatementToken", "StatementToken" },
	};

	/// <summary>
	/// The work runs in a fixed order: terminals, then the productions written in Grammar, then the
	/// family productions, then precedence. The family pass depends on the names collected while
	/// Grammar is read, so it has to run after that loop. The precedence list depends on the tokens
	/// the family pass finds, so it comes last.
	/// </summary>
	public VBYaccTable()
	{
		// Maps each terminal name to its VBLex code. The key is the field name with the vbToken
		// prefix cut off, so a field vbTokenLParen gives the key LParen, the same word the grammar
		// text uses. The family pass later checks keys here to tell whether a constant's suffix
		// names a token.
		Dictionary<string, int> tokens = new Dictionary<string, int>();
		// Only public static fields whose names begin with vbToken are read. The cast unboxes the
		// value, so each such field has to hold an int, or the constructor throws
		// InvalidCastException.
		foreach (FieldInfo field in typeof(VBLex).GetFields(BindingFlags.Public | BindingFlags.Static))
			if (field.Name.StartsWith("vbToken"))
				tokens[field.Name.Substring("vbToken".Length)] = (int)field.GetValue(null);
		// Every terminal is handed to Token before any production is declared, so every terminal
		// name is registered ahead of the productions that use it on their right sides.
		foreach (KeyValuePair<string, int> token in tokens)
			Token(token.Key, token.Value);

		// Maps each VBYacc constant name to its value, which serves as the production number. It
		// holds every constant of that class, not only production numbers. Only names that start a
		// grammar line or match a family prefix are ever looked up.
		Dictionary<string, int> numbers = new Dictionary<string, int>();
		// VBYacc's constants are read as non-public static fields. IsLiteral keeps only
		// compile-time constants, and GetRawConstantValue reads their values without needing an
		// instance.
		foreach (FieldInfo field in typeof(VBYacc).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
			if (field.IsLiteral)
				numbers[field.Name] = (int)field.GetRawConstantValue();

		// Collects the first word of every grammar line, so the family pass does not add a second
		// production for a constant the text already defines. For example,
		// vbExpressionTokenIdentifier starts with the vbExpressionToken prefix but is written out
		// in Grammar, so the family pass skips it.
		HashSet<string> declared = new HashSet<string>();
		// Splitting on '\n' alone leaves a trailing '\r' on each line when the text has Windows
		// line ends; the Trim below removes it, along with the leading tab.
		foreach (string raw in Grammar.Split('\n'))
		{
			string line = raw.Trim();
			// Skips blank lines and the '//' comment lines inside Grammar. The trim matters here:
			// without it, the leading tab would hide the '//', and the comment would be read as a
			// production.
			if (line.Length == 0 || line.StartsWith("//"))
				continue;
			// The first '=' splits a line into its head and its right side. Right sides name the
			// equals token with the word Equal, never the character, so the first '=' is the one
			// after the left side. A line without '=' would give -1, and Substring would throw
			// ArgumentOutOfRangeException.
			int eq = line.IndexOf('=');
			// The head splits into two words: the constant name (or a bare number) and the left
			// side. For "vbInitOpt InitOpt = Equal Expression", head holds vbInitOpt and InitOpt,
			// and the right side is " Equal Expression". An empty production such as
			// "vbBeginMarker BeginMarker =" leaves an empty right side.
			string[] head = line.Substring(0, eq).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			// prec stays null unless the line carries a %prec clause; a null prec gives the
			// production no precedence override.
			string rhs = line.Substring(eq + 1), prec = null;
			// For "vbRankListEmpty RankList = %prec TokenRunEnd", p is found. prec becomes
			// TokenRunEnd and the right side is cut to the whitespace before the clause, so the
			// production stays empty but takes TokenRunEnd's precedence.
			int p = rhs.IndexOf("%prec");
			if (p >= 0)
			{
				// Trimmed, so " TokenRunEnd" is passed on as TokenRunEnd with no surrounding
				// spaces.
				prec = rhs.Substring(p + "%prec".Length).Trim();
				// Cutting the right side at %prec keeps the clause's words from being read as
				// symbols of the production.
				rhs = rhs.Substring(0, p);
			}
			int number;
			// A head that parses as an integer is used as the production number itself, as for the
			// production numbered 531, which has no VBYacc constant. Any other head must be a
			// VBYacc constant name; a missing one makes the dictionary indexer throw
			// KeyNotFoundException.
			Prod(int.TryParse(head[0], out number) ? number : numbers[head[0]], head[1], rhs, prec);
			// Recording the head, numeric or not, is what keeps the family pass below from
			// duplicating this production.
			declared.Add(head[0]);
		}
		// Collects the tokens that the family pass turns into IdentifierOrPseudoKeyword or
		// ExpressionToken productions. These are tokens that can start or continue an expression,
		// and they join the Left precedence list at the end.
		List<string> startTokens = new List<string>();
		// For each family, every VBYacc constant is tried against that family's prefix. The added
		// productions therefore follow the order of Families, and within a family the dictionary's
		// enumeration order.
		for (int f = 0; f < Families.GetLength(0); f++)
			foreach (KeyValuePair<string, int> constant in numbers)
			{
				// t is the part of the name after the prefix; for a constant named
				// vbModifierPublic it is Public. Math.Min keeps Substring in range when a
				// constant's name is shorter than the prefix. t is computed before the prefix
				// test, so it means nothing until that test passes.
				string prefix = Families[f, 0], t = constant.Key.Substring(Math.Min(prefix.Length, constant.Key.Length));
				// A constant gets a production only if it has the prefix, no grammar line used it,
				// and its suffix names a VBLex token. The token check also drops constants that
				// share the prefix but whose remaining word is not a token name.
				if (constant.Key.StartsWith(prefix) && !declared.Contains(constant.Key) && tokens.ContainsKey(t))
				{
					// Adds the production Lhs = T under the constant's own number, with T as the
					// whole right side and no %prec clause.
					Prod(constant.Value, Families[f, 1], t);
					// Only these two families feed the precedence list. Tokens reached through the
					// other families, such as Modifier or StatementToken, get no precedence here.
					if (Families[f, 1] == "IdentifierOrPseudoKeyword" || Families[f, 1] == "ExpressionToken")
						startTokens.Add(t);
				}
			}

		// An expression token after an expression goes on with it, as do '(' (call, index or array
		// type) and '{' (elements), and a ')' right after '(' closes an empty argument list rather
		// than a rank.
		NonAssoc("TokenRunEnd");
		// Settles the grammar's shift/reduce choices by precedence. Reducing StatementToken =
		// Expression, or an empty RankList, carries TokenRunEnd, while each token listed here can
		// follow and extend those. The grammar's own comment puts TokenRunEnd below every such
		// token, so the parser shifts. Trace "x()" inside a Block. After x, '(' is shifted rather
		// than ending the statement token. After '(', ')' is shifted rather than reducing an empty
		// RankList, so the pair closes an empty argument list through Expression = Expression
		// LParen RParen.
		Left("Identifier Equal AndAlso StringLiteral LParen RParen LBrace " + string.Join(" ", startTokens.ToArray()));
	}
}
}
