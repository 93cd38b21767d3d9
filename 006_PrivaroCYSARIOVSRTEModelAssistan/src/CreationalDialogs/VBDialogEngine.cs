namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System;
	using System.Windows.Forms;
	using RTE;
	using UML70INTERFACELib;

	/// <summary>
	/// Dialog engine for Visual Basic.
	/// </summary>
	internal class VBDialogEngine : DialogEngine
	{
		/// <summary>
		/// These labels must match, case included, the strings SetElementAccess compares against,
		/// or the choice falls through to Public.
		/// </summary>
		protected const String strFriend = "friend";
		protected const String strOptional = "Optional";
		protected const String strParamArray = "ParamArray";
		#region Constructor

		/// <summary>
		/// DialogEngine constructor.  Sets the member variables
		/// </summary>
		internal VBDialogEngine(Irte Rte) : base(Rte)
		{}
		#endregion

		#region Inherited member functions


		/// <summary>
		/// Sets the comboBox items
		/// </summary>
		/// <param name="comboBoxAccess">
		/// The ComboBox with the access controls
		/// </param>
		public override	void InitializeAccessControl (ComboBox comboBoxAccess)
		{
			comboBoxAccess.Items.Add("Public");
			comboBoxAccess.Items.Add("Protected");
			comboBoxAccess.Items.Add("Friend");
			comboBoxAccess.Items.Add("Protected Friend");
			comboBoxAccess.Items.Add("Private");

			// Index 0 makes Public the default, and DropDownList keeps the text limited to the
			// five entries above.
			comboBoxAccess.SelectedIndex = 0;
			comboBoxAccess.DropDownStyle = ComboBoxStyle.DropDownList;
		}


		/// <summary>
		/// No implementation needed since no raw type in the return value.
		/// </summary>
		/// <param name="comboBoxType">The ComboBox with the types</param>
		public override void InitializeTypeControl(ComboBox comboBoxType)
		{

		}


		/// <summary>
		/// Add parameters to a UML operation in the UML model.
		/// Note: This function will break
		/// the parameter into its three main components - parameter
		/// name, parameter modifier, and parameter type - and add them
		/// to an operation.
		/// </summary>
		/// 
		/// <param name="umlOperation">The operation to add the parameter to</param>
		/// <param name="enumParams">Enumeration of the parameters</param>
		/// 
		public override void AddParametersToOperation (IUMLOperation umlOperation,
		                                               System.Collections.IEnumerator enumParams)
		{
			if(null == umlOperation || null == enumParams)
			{
				return;
			}

			// Rewinds first so that an enumerator that has already been walked still yields every
			// parameter.
			enumParams.Reset();

			// Loop through each parameter
			while(enumParams.MoveNext())
			{
				bool bOptional = false;
				String strParamModifier = null;
				String strParamType = null;
				String strParamName = null;
				String strInitializer = null;

				String strParam = enumParams.Current.ToString();

				// Stops at the first line that fails to parse, and parameters already created stay
				// on the operation.
				if(! ParseParameter(strParam, ref strParamModifier, ref strParamName, ref strParamType, ref strInitializer, ref bOptional))
				{
					return;
				}

				IUMLParameter umlParameter = CreateParameter(umlOperation, strParamName);

				if(null == umlParameter)
				{
					return;
				}

				// Set the modifier (e.g. "ByVal" or "ByRef")
				this.SetParameterModifier(umlParameter, strParamModifier);

				// Set the type (e.g. "Integer" or "String")
				this.SetParameterType(umlParameter, strParamType);

				// Set optional and initial values in current parse
				if(bOptional)
				{
					// Only optional parameters carry an initial value, and strInitializer is null
					// for the others.
					SetParameterIsOptional(umlParameter, bOptional);
					SetParameterInitialValue(umlParameter, strInitializer);
				}
			}
		}

		/// <summary>
		/// Splits one listbox line into its parts. The accepted shapes are "Modifier Name As Type",
		/// e.g. "ByRef count As Integer", and "Optional Modifier Name As Type = Init", e.g.
		/// "Optional ByVal n As Short = 1", which gives modifier ByVal, name n, type Short and
		/// initializer 1. Returns false on null or malformed input, and values already set through
		/// the refs are not cleared.
		/// </summary>
		protected override bool ParseParameter(String strParam,
		                                    ref String strParamModifier,
		                                    ref String strParamName,
		                                    ref String strParamType,
		                                    ref String strInitializer,
		                                    ref bool bOptional)
		{

			if(null == strParam)
			{
				return false;
			}

			String str;
			int nBegin = 0;
			int nEnd = 0;
			try
			{
				nEnd = strParam.IndexOf(" ");
				if(nEnd < 0)
				{
					//must have something like "param modifier Type" or param  Type
					return false;
				}

				str = strParam.Substring(0, nEnd);
				if(str.Equals(strOptional))
				{
					bOptional = true;
					nBegin = nEnd + 1;
					nEnd = strParam.IndexOf(" ", nBegin);
					// If the second space is missing, IndexOf returns -1 and Substring throws, and
					// the catch below reports it and returns false.
					strParamModifier = strParam.Substring(nBegin, nEnd-nBegin);
				}
				else
				{
					strParamModifier = str;
				}

				nBegin = nEnd + 1;
				nEnd = strParam.IndexOf(" As ", nBegin);
				if(nEnd < 0)
				{
					return false;
				}
				strParamName = strParam.Substring(nBegin, nEnd-nBegin);
				// On a ParamArray line the two-word modifier is split, so the first token is ByVal
				// and the name begins with ParamArray. The modifier is replaced by the full form
				// that SetParameterModifier accepts.
				if(strParamName.StartsWith(strParamArray))
				{
					strParamModifier = "ByVal ParamArray";
					int ndx = strParamName.IndexOf(" ");
					if(ndx < 0)
					{
						return false;
					}
					strParamName = strParamName.Substring(ndx + 1);
				}

				//check if there is initializer in optional parameters
				if(bOptional)
				{
					// Adding 4 skips " As " and adding 3 below skips " = ", and an optional line
					// without " = " is rejected.
					nBegin = nEnd + 4;
					nEnd = strParam.IndexOf(" = ", nBegin);
					if(nEnd < 0)
					{
						return false;
					}
					strParamType = strParam.Substring(nBegin, nEnd - nBegin);
					strInitializer = strParam.Substring(nEnd + 3);

				}
				else
				{
					// Everything after " As " is taken as the type, spaces included.
					strParamType = strParam.Substring(nEnd + 4);

				}
			}
			catch(Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// Sets element's access control.
		/// <param name="umlElement">The UML element</param>
		/// <param name="strAccess">The access modifier</param>
		/// </summary>
		public override bool SetElementAccess(IUMLElement umlElement, String strAccess)
		{
			if(null == umlElement || null == strAccess)
			{
				return false;
			}

			try
			{
				// Determine the visibility
				UMLVisibilityKindType uvk = UMLVisibilityKindType.UMLVisibilityKindType_Public;
				// The comparisons are case-sensitive, and an unmatched string keeps the Public
				// default.
				if(strAccess.Equals("Public"))
				{
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Public;
				}
				else if(strAccess.Equals("Protected"))
				{
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Protected;
				}
				else if(strAccess.Equals("Friend"))
				{
					// Friend has no UML visibility of its own and is stored as Implementation.
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Implementation;
				}
				else if(strAccess.Equals("Protected Friend"))
				{
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Protected;
					// Protected Friend is represented by specifying
					// both the "protected" and "internal" modifiers
					SetRawModifier (umlElement, strProtected, true);
					SetRawModifier(umlElement, strInternal, true);
				}
				else if(strAccess.Equals("Private"))
				{
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Private;
				}

				// Only classifiers and attributes take a visibility here, and any other element
				// returns false, though for Protected Friend the raw modifiers above have already
				// been written.
				if(umlElement is IUMLClassifier)
				{
					// Set the access
					IUMLClassifier umlClass = (IUMLClassifier) umlElement;
					umlClass.Visibility = uvk;
				}
				else if(umlElement is IUMLAttribute)
				{
					// Set the access
					IUMLAttribute umlAttribute = (IUMLAttribute) umlElement;
					umlAttribute.Visibility = uvk;
				}
				else
				{
					return false;
				}
			}
			catch(Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}
			return true;
		}


		/// <summary>
		/// Creates a UML operation
		/// </summary>
		/// 
		/// <param name="umlClass">The operation's parent class</param>
		/// <param name="strName">The operation's name</param>
		/// <param name="strReturnType">The return type</param>
		/// <returns></returns>
		public override IUMLOperation CreateOperation(IUMLClassifier umlClass, String strName, String strReturnType)
		{
			if(null == umlClass || null == strName || null == strReturnType)
			{
				return null;
			}

			IUMLOperation umlOperation = CreateOperationElement((IUMLClass) umlClass, strName);
			if(null == umlOperation)
			{
				return null;
			}

			// If the operation has a return type create the corresponding return parameter
			if(strReturnType.Equals("None") || "" == strReturnType)
			{
				// A return type of "None" or empty means a Sub, so no return parameter is created.
				return umlOperation;
			}

			// Create the return type parameter
			CreateOperationReturnType(umlOperation, strReturnType);

			return umlOperation;
		}



		/// <summary>
		/// Checks if the passed identifier is a keyword of the language
		/// </summary>
		/// 
		/// <param name="strIdentifier">The identifier to check</param>
		/// 
		/// <returns>True if the identifier is a keyword; false otherwise</returns>
		public override bool IsLanguageKeyword(String strIdentifier)
		{
			// List of keywords
			String strKeywords = ";AddHandler;AddressOf;Alias;And;AndAlso;Ansi;As;Assembly;\r\n\t\t\t\t" + 
				";Auto;Boolean;ByRef;Byte;ByVal;Call;Case;Catch;CBool;CByte;\r\n\t\t\t\t" +
				";CChar;CDate;CDec;CDbl;Char;CInt;Class;CLng;CObj;Const;\r\n\t\t\t\t" +
				";CShort;CSng;CStr;CType;Date;Decimal;Declare;Default;Delegate;\r\n\t\t\t\t" +
				";Dim;DirectCast;Do;Double;Each;Else;ElseIf;End;Enum;Erase;\r\n\t\t\t\t" +
				";Error;Event;Exit;#ExternalSource;;False;Finally;For;Friend;\r\n\t\t\t\t" +
				";Function;Get;GetType;GoTo;Handles;If;Implements;Imports;In;\r\n\t\t\t\t" +
				";Inherits;Integer;Interface;Is;Let;Lib;Like;Long;Loop;Me;Mod;\r\n\t\t\t\t" +
				";Module;MustInherit;MustOverride;MyBase;MyClass;Namespace;New;\r\n\t\t\t\t" +
				";Next;Not;Nothing;NotInheritable;NotOverridable;Object;On;\r\n\t\t\t\t" +
				";Option;Optional;Or;OrElse;Overloads;Overridable;Overrides;\r\n\t\t\t\t" +
				";ParamArray;Preserve;Private;Property;Protected;Public;\r\n\t\t\t\t" +
				";RaiseEvent;ReadOnly;ReDim;#Region;;REM;RemoveHandler;Resume;\r\n\t\t\t\t" +
				";Return;Select;Set;Shadows;Shared;Short;Single;Static;Step;\r\n\t\t\t\t" +
				";Stop;String;Structure;Sub;SyncLock;Then;Throw;To;True;Try;\r\n\t\t\t\t" +
				";TypeOf;Unicode;Until;Variant;When;While;With;WithEvents;\r\n\t\t\t\t" +
				";WriteOnly;Xor;#Const;#ExternalSource;#If;Then;#Else;#Region;";

			// Each entry sits between semicolons, so wrapping the identifier the same way matches
			// whole keywords only, and "Integer" is found while "Int" is not. Both sides are
			// upper-cased, which makes the match case-insensitive.
			String strSearch = ";" + strIdentifier + ";";

			// Do a case-insensitive search. If found, need to return true
			if(-1 == strKeywords.ToUpper().IndexOf(strSearch.ToUpper()))
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// Appends the parameter types to the name of the VB property.
		/// </summary>
		/// <param name="strPropertyName">Name of property</param>
		/// <param name="enumParams">Enumeration of the parameters</param>
		public override void AddParametersToPropertyName(ref String strPropertyName, 
			System.Collections.IEnumerator enumParams)
		{
			if(null == strPropertyName || null == enumParams)
			{
				return;
			}
			String strParamsForName = null;

			// Loop through each parameter
			while(enumParams.MoveNext())
			{
				String strParam = null;
				String strParamForName = null;

				strParam = enumParams.Current.ToString();
				if(null == strParam)
				{
					return;
				}
				// Splitting on single spaces puts the type at index 3 for "ByVal x As Integer" and
				// at index 4 when Optional or ParamArray adds a token, as in "Optional ByRef x As
				// Long = 0".
				String[] strTokens = strParam.Split(new char [] {' '});
				if(null == strTokens)
				{
					return;
				}
				if (strTokens[0].Equals(strOptional) ||
					strTokens[1].Equals( strParamArray))
					strParamForName = strTokens[4];
				else
					strParamForName = strTokens[3];
				
				//add comma between params
				if(null == strParamsForName)
					strParamsForName += "(" + strParamForName ;
				else
					strParamsForName += "," + strParamForName ;


			}

			// This stays null when there are no parameters, and the name is then left unchanged.
			// Otherwise the first += onto null starts it with "(", so Integer and String
			// parameters turn "Item" into "Item(Integer,String)".
			if(null != strParamsForName)
			{
				//add closure
				strPropertyName += strParamsForName + ")";
			}
		}


		/// <summary>
		/// Sets the VB parameter kind
		/// </summary>
		/// 
		/// <param name="umlParameter">The parameter</param>
		/// <param name="strModifier">The modifier</param>
		/// 
		/// <returns>True if successfully set parameter</returns>
		public override bool SetParameterModifier(IUMLParameter umlParameter, String strModifier)
		{
			if(null == umlParameter || null == strModifier)
			{
				return false;
			}

			// Only the three modifiers offered by the parameter panel are accepted, and anything
			// else returns false without writing.
			String strValue = null;
			if(strModifier.Equals("ByVal"))
				strValue = "ByVal";
			else if(strModifier.Equals("ByRef"))
				strValue = "ByRef";
			else if(strModifier.Equals("ByVal ParamArray"))
				strValue = "ByVal ParamArray";
			else
				return false;

			// The kind is stored as the "VB Parameter Kind" property of the parameter.
			return(WriteProperty(umlParameter,
				"VB Parameter Kind", 
				strValue));
		}
		
		/// <summary>
		/// Set type of enumeration
		/// </summary>
		/// <param name="umlEnumeration">The enumeration in the UML model</param>
		/// <param name="strType">The type</param>
		/// <returns>True if ok</returns>
		public override bool SetEnumType(IUMLEnumeration umlEnumeration, String strType)
		{
			if(null == umlEnumeration || null == strType)
			{
				return false;
			}

			try
			{
				// Types that are not listed, including "unspecified", leave the enum base type as
				// Invalid.
				rteCSEnumType cSType = rteCSEnumType.rteCSEnumTypeInvalid;
				if(strType.Equals("Byte"))
					cSType = rteCSEnumType.rteCSEnumTypeByte;
				else if(strType.Equals("Short"))
					cSType = rteCSEnumType.rteCSEnumTypeInt16;
				else if(strType.Equals("Integer"))
					cSType = rteCSEnumType.rteCSEnumTypeInt32;
				else if(strType.Equals("Long"))
					cSType = rteCSEnumType.rteCSEnumTypeLong;
				else if(strType.Equals("unspecified"))
					cSType = rteCSEnumType.rteCSEnumTypeInvalid;

				Rte.Profile.Mapping.set_CSEnumType(umlEnumeration, cSType);
			}
			catch(Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}
			return true;
		}
		#endregion
	}
}
