/*
 * Holds string constants for type names and keywords in two notations: fully qualified .NET type
 * names, C# keywords for built-in types, parameter passing, access and member modifiers, and the
 * matching Visual Basic keywords. A few further fixed names are also kept here. The class has no
 * fields or logic, so code elsewhere reads these constants directly through the class name.
 */
using System;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
    internal class Globals
    {
		/// <summary>
		/// Public constructor with an empty body; an instance carries no state because every member
		/// is const.
		/// </summary>
		public Globals()
		{
		}

		/// <summary>
		/// Fully qualified CLR names, in the form Type.FullName gives for these types, and each one
		/// is aliased by a C# keyword in the lowercase group below.
		/// </summary>
		internal const string strSystemBoolean		= "System.Boolean";
		internal const string strSystemByte			= "System.Byte";
		internal const string strSystemSByte		= "System.SByte";
		internal const string strSystemChar			= "System.Char";
		internal const string strSystemDecimal		= "System.Decimal";
		internal const string strSystemDouble		= "System.Double";
		internal const string strSystemSingle		= "System.Single";
		internal const string strSystemInt32		= "System.Int32";
		internal const string strSystemUInt32		= "System.UInt32";
		internal const string strSystemInt64		= "System.Int64";
		internal const string strSystemUInt64		= "System.UInt64";
		internal const string strSystemObject		= "System.Object";
		internal const string strSystemInt16		= "System.Int16";
		internal const string strSystemUInt16		= "System.UInt16";
		internal const string strSystemString		= "System.String";

		/// <summary>
		/// C# parameter-passing keywords; the Visual Basic equivalents are the ByVal/ByRef group
		/// further down.
		/// </summary>
		internal const string str_ref				= "ref";
		internal const string str_out				= "out";
		internal const string str_params			= "params";

		/// <summary>
		/// C# alias keywords, one for each System type above; for example, int maps to System.Int32
		/// and float to System.Single.
		/// </summary>
		internal const string str_bool				= "bool";
		internal const string str_byte				= "byte";
		internal const string str_char				= "char";
		internal const string str_decimal			= "decimal";
		internal const string str_double			= "double";
		internal const string str_float				= "float";
		internal const string str_int				= "int";
		internal const string str_long				= "long";
		internal const string str_object			= "object";
		internal const string str_sbyte				= "sbyte";
		internal const string str_string			= "string";
		internal const string str_short				= "short";
		internal const string str_uint				= "uint";
		internal const string str_ulong				= "ulong";
		internal const string str_ushort			= "ushort";

		/// <summary>
		/// C# access modifiers; the Visual Basic group below uses Friend where C# uses internal and
		/// Protected Friend for protected internal.
		/// </summary>
		internal const string str_public			= "public";
		internal const string str_protected			= "protected";
		internal const string str_internal			= "internal";
		internal const string str_protected_internal	= "protected internal";
		internal const string str_private			= "private";

		/// <summary>
		/// A C# params array corresponds to ByVal ParamArray, since Visual Basic ParamArray
		/// parameters are passed ByVal.
		/// </summary>
		internal const string strByVal				= "ByVal";
		internal const string strByRef				= "ByRef";
		internal const string strByValParamArray	= "ByVal ParamArray";

		/// <summary>
		/// Visual Basic type keywords; Date aliases System.DateTime, and this list has no unsigned
		/// or SByte entries.
		/// </summary>
		internal const string strBoolean			= "Boolean";
		internal const string strByte				= "Byte";
		internal const string strChar				= "Char";
		internal const string strDate				= "Date";
		internal const string strDecimal			= "Decimal";
		internal const string strDouble				= "Double";
		internal const string strInteger			= "Integer";
		internal const string strLong				= "Long";
		internal const string strObject				= "Object";
		internal const string strShort				= "Short";
		internal const string strSingle				= "Single";
		internal const string strString				= "String";

		internal const string strPublic				= "Public";
		internal const string strProtected			= "Protected";
		internal const string strFriend				= "Friend";
		internal const string strProtectedFriend	= "Protected Friend";
		internal const string strPrivate			= "Private";

		internal const string strDefault			= "Default";

		internal const string str_abstract			= "abstract";
		internal const string str_extern			= "extern";
		internal const string str_new				= "new";
		internal const string str_override			= "override";
		internal const string str_readonly			= "readonly";
		internal const string str_sealed			= "sealed";
		internal const string str_static			= "static";
		internal const string str_unsafe			= "unsafe";
		internal const string str_virtual			= "virtual";
		internal const string str_volatile			= "volatile";

		internal const string str_friend			= "friend";

		internal const string strOptional			= "Optional";
		internal const string strParamArray			= "ParamArray";
		internal const string strEventHandler		= "EventHandler";
		internal const string strNone				= "None";
		/// <summary>
		/// Invoke is the method on a delegate type whose signature defines the delegate's
		/// signature.
		/// </summary>
		internal const string strInvoke				= "Invoke";
		internal const string strProfileModel		= "ProfileModel";
		internal const string strWorkspaceModel		= "WorkspaceModel";
		/// <summary>
		/// System.MulticastDelegate is the base type of delegate types, and System.Enum is the base
		/// type of enums.
		/// </summary>
		internal const string strMulticastDelegate	= "System.MulticastDelegate";
		internal const string strSystemEnum			= "System.Enum";
		internal const string strUnspecified		= "unspecified";
	}
}
