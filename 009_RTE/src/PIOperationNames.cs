using System;
using System.Runtime.InteropServices;

namespace RTE
{
/// <summary>
/// Contains string constants for all predefined corresponding part identifiers.
/// RTEPartIdentifier objects can be created with these strings for use with
/// RTERoseElement.GetXXXCorrespodingPartIdentifier methods.
/// </summary> 
public abstract class PIOperationNames
{
		/// <summary>
		/// Each value here is a const, so the C# compiler copies it into every calling assembly.
		/// Changing a value only reaches callers that are rebuilt against this file.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationName	= "Operation Name";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationIsAbstract = "OperationIsAbstract";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationIsSealed = "OperationIsSealed";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationIsNew = "OperationIsNew";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationIsOverride = "OperationIsOverride";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationIsVirtual = "OperationIsVirtual";
		/// <summary>
		/// The same value may appear in more than one class, for example "PropertyAccessors" and
		/// "Operation Attributes". Each class is a separate namespace of identifiers.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationAttributes = "Operation Attributes";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationIsStatic = "OperationIsStatic";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationReturnType = "Operation Return Type";
		/// <summary>
		/// Unlike its neighbours, this value carries no "Operation" prefix. A caller that composes
		/// or parses these strings must not assume the prefix is present.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piOperationInitializer = "Initializer";
		/// <summary>
		/// The piCSharp members apply to C# source and the piVB members to VB .NET source. The
		/// unprefixed members are shared by both languages.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpOperationIsExternal = "OperationIsExternal";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpOperationIsUnsafe = "OperationIsUnsafe";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpOperationAccess = "Operation Access";
		/// <summary>
		/// VB .NET only. A VB method can list the interface members it implements; this identifier
		/// names that part.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBOperationImplements = "Operation Implements";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBOperationHandles = "Operation Handles";

}

/// <summary>
/// Contains string constants for all predefined part kind names.
/// RTEPartIdentifier objects can be created with these strings for use with
/// RTERoseElement.GetXXXCorrespodingPartIdentifier methods.
/// </summary>
public abstract class PIParameterKindNames
{
		/// <summary>
		/// C# parameter modes. The value for an ordinary by-value parameter is "Value", not a
		/// keyword. Only "params" is spelled as the C# keyword itself, in lower case.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpParamKindDefault = "Value";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpParamKindRef = "Reference";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpParamKindOut = "Out";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpParamKindParams = "params";
		/// <summary>
		/// VB parameter modes. "ByVal ParamArray" is a single value made of two words separated by
		/// one space. Any code that compares against it must match the whole string, space
		/// included.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBParamKindByRef = "ByRef";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBParamKindByVal = "ByVal";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBParamKindByValParamArray = "ByVal ParamArray";
}

/// <summary>
/// Contains string constants for all predefined corresponding part identifiers.
/// RTEPartIdentifier objects can be created with these strings for use with
/// RTERoseElement.GetXXXCorrespodingPartIdentifier methods.
/// </summary>
public abstract class PIParametersNames
{
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piParameterName = "Parameter Name";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piParameterType = "Parameter Type";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piParameterKind = "Parameter Kind";
		/// <summary>
		/// These are kept alongside piParameterKind. Callers may therefore ask about ref or out
		/// status as separate flags rather than reading the kind string.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piParameterIsRef = "Parameter Is Ref";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piParameterIsOut = "Parameter Is Out";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piParameterAttributes = "Parameter Attributes";
}

/// <summary>
/// Contains string constants for all predefined corresponding part identifiers.
/// RTEPartIdentifier objects can be created with these strings for use with
/// RTERoseElement.GetXXXCorrespodingPartIdentifier methods.
/// </summary>
public abstract class PIPropertyNames
{
		/// <summary>
		/// Property part identifiers. Most values have no spaces, while piHasGetOnly and the values
		/// after it do. The exact spelling of each value is what the identifier is built from.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyAccessors = "PropertyAccessors";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyIsVirtual = "PropertyIsVirtual";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyIsAbstract = "PropertyIsAbstract";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyIsSealed = "PropertyIsSealed";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyIsOverride = "PropertyIsOverride";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyIsStatic = "PropertyIsStatic";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyIsNew = "PropertyIsNew";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpPropertyAccess = "PropertyAccess";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piCSharpPropertyIsExtern = "PropertyIsExtern";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBPropertyIsDefault = "PropertyIsDefault";
		/// <summary>
		/// These three values describe which accessors a property has. They are values the accessor
		/// part can take, not part names like the members above them.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piHasGetOnly = "Get only";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piHasSetOnly = "Set only";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piHasGetAndSet = "Get and Set";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBPropertyImplements = "Property Implements";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyAssocField = "PropertyAssocField";


}

/// <summary>
/// Contains string constants for all predefined stereotypes.
/// RTEStereotypeIdentifier objects can be created with these strings for use with RTERoseElement.GetStereotypeID.
/// </summary>
public abstract class PIStereotypesNames
{
		/// <summary>
		/// Stereotype names are mostly lower case, but "Associated Field" is capitalised and
		/// contains a space. Keep each exact spelling when building a stereotype identifier.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piNoneStereotype = "none";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piEventStereotype = "event";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piDelegateStereotype = "delegate";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piPropertyStereotype = "property";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piStructStereotype = "struct";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piAssociatedFieldStereotype = "Associated Field";
		/// <summary>
		/// Stereotypes for accessor bodies: get and set belong to properties, add and remove to
		/// events.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piGetStereotype = "get";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piSetStereotype = "set";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piAddStereotype = "add";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piRemoveStereotype = "remove";
}

/// <summary>
/// Contains string constants for all predefined corresponding part identifiers.
/// RTEPartIdentifier objects can be created with these strings for use with
/// RTERoseElement.GetXXXCorrespodingPartIdentifier methods.
/// </summary>
public abstract class PIUmlNames
{
		/// <summary>
		/// Language-neutral UML counterparts of the name, access, static and attribute parts
		/// defined in the language-specific classes above.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piUMLName = "UML Name";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piUMLAccess = "UML Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piUMLIsStatic = "UML Is Static";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piUMLAttributes = "UML Attributes";
}

/// <summary>
/// Contains string constants for all predefined corresponding part identifiers.
/// RTEPartIdentifier objects can be created with these strings for use with
/// RTERoseElement.GetXXXCorrespodingPartIdentifier methods.
/// </summary>
public abstract class PIVBSpecificProperties
{
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBAttributeAccess = "VB Attribute Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBAssociationAccess = "VB Association Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBClassAccess = "VB Class Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBPropertyAccess = "VB PropertyAccess";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBEventAccess = "VB Event Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBInterfaceAccess = "VB Interface Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBOperationAccess = "VB Operation Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBParameterAccess = "VB Parameter Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBEnumerationAccess = "VB Enumeration Access";
		/// <summary>
		/// "VB Param InitialValue" abbreviates "Parameter", unlike the other values in this class.
		/// The exact string is what callers must match.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBParameterKind = "VB Parameter Kind";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBUMLAccess = "VB UML Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBAttributeIsNew = "VB Attribute IsNew";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBAssociationIsNew = "VB Association IsNew";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBParameterIsOptional = "VB Parameter IsOptional";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string piVBParameterInitialValue = "VB Param InitialValue";
}


}
