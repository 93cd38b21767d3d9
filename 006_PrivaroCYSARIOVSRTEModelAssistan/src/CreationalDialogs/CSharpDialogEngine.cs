namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System;
	using System.Windows.Forms;
	using RTE;
	using UML70INTERFACELib;

	/// <summary>
	/// Dialog engine for C#.
	/// </summary>
	internal class CSharpDialogEngine : DialogEngine
	{
		#region Constructor

		/// <summary>
		/// DialogEngine constructor.  Sets the member variables
		/// </summary>
		internal CSharpDialogEngine(Irte Rte) : base(Rte)
		{}
		#endregion

		#region Inherited member functions

		/// <summary>
		/// Sets the comboBox items: the C# access modifiers, public first and by default.
		/// </summary>
		public override void InitializeAccessControl(ComboBox comboBoxAccess)
		{
			comboBoxAccess.Items.Add("public");
			comboBoxAccess.Items.Add("protected");
			comboBoxAccess.Items.Add("internal");
			comboBoxAccess.Items.Add("protected internal");
			comboBoxAccess.Items.Add("private");

			comboBoxAccess.SelectedIndex = 0;
			comboBoxAccess.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>
		/// Sets the comboBox items: the C# built-in types.
		/// </summary>
		public override void InitializeTypeControl(ComboBox comboBoxType)
		{
			comboBoxType.Items.AddRange(new object[] { "bool", "byte", "char", "decimal", "double", "float", "int", "long",
				"object", "sbyte", "string", "short", "uint", "ulong", "ushort" });
		}

		/// <summary>
		/// Adds the parameters, each one "[modifier] type name", to a UML operation.
		/// </summary>
		public override void AddParametersToOperation(IUMLOperation umlOperation, System.Collections.IEnumerator enumParams)
		{
			if (null == umlOperation || null == enumParams)
			{
				return;
			}

			enumParams.Reset();
			while (enumParams.MoveNext())
			{
				bool bOptional = false;
				String strParamModifier = null;
				String strParamType = null;
				String strParamName = null;
				String strInitializer = null;

				if (!ParseParameter(enumParams.Current.ToString(), ref strParamModifier, ref strParamName, ref strParamType, ref strInitializer, ref bOptional))
				{
					return;
				}

				IUMLParameter umlParameter = CreateParameter(umlOperation, strParamName);
				if (null == umlParameter)
				{
					return;
				}

				this.SetParameterModifier(umlParameter, strParamModifier);
				this.SetParameterType(umlParameter, strParamType);
			}
		}

		/// <summary>
		/// Splits one listbox line of the form "[ref|out|params] type name", e.g. "ref int count".
		/// Without a modifier the modifier is "". C# has no optional parameters or initializers.
		/// </summary>
		protected override bool ParseParameter(String strParam,
		                                       ref String strParamModifier,
		                                       ref String strParamName,
		                                       ref String strParamType,
		                                       ref String strInitializer,
		                                       ref bool bOptional)
		{
			if (null == strParam)
			{
				return false;
			}

			string strRest = strParam.Trim();
			strParamModifier = "";
			foreach (string strModifier in new string[] { "ref ", "out ", "params " })
			{
				if (strRest.StartsWith(strModifier))
				{
					strParamModifier = strModifier.Trim();
					strRest = strRest.Substring(strModifier.Length).Trim();
				}
			}

			// The name is the last word, the type all that comes before it.
			int nEnd = strRest.LastIndexOf(" ");
			if (nEnd <= 0)
			{
				return false;
			}
			strParamType = strRest.Substring(0, nEnd).Trim();
			strParamName = strRest.Substring(nEnd + 1);
			bOptional = false;
			return true;
		}

		/// <summary>
		/// Sets element's access control.
		/// </summary>
		public override bool SetElementAccess(IUMLElement umlElement, String strAccess)
		{
			if (null == umlElement || null == strAccess)
			{
				return false;
			}

			try
			{
				UMLVisibilityKindType uvk = UMLVisibilityKindType.UMLVisibilityKindType_Public;
				if (strAccess.Equals("protected"))
				{
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Protected;
				}
				else if (strAccess.Equals("internal"))
				{
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Implementation;
				}
				else if (strAccess.Equals("protected internal"))
				{
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Protected;
					SetRawModifier(umlElement, strProtected, true);
					SetRawModifier(umlElement, strInternal, true);
				}
				else if (strAccess.Equals("private"))
				{
					uvk = UMLVisibilityKindType.UMLVisibilityKindType_Private;
				}

				if (umlElement is IUMLClassifier)
				{
					((IUMLClassifier)umlElement).Visibility = uvk;
				}
				else if (umlElement is IUMLAttribute)
				{
					((IUMLAttribute)umlElement).Visibility = uvk;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Creates a UML operation, with a return parameter unless the return type is void.
		/// </summary>
		public override IUMLOperation CreateOperation(IUMLClassifier umlClass, String strName, String strReturnType)
		{
			if (null == umlClass || null == strName || null == strReturnType)
			{
				return null;
			}

			IUMLOperation umlOperation = CreateOperationElement((IUMLClass)umlClass, strName);
			if (null == umlOperation)
			{
				return null;
			}

			if (strReturnType.Equals("void") || "" == strReturnType)
			{
				return umlOperation;
			}

			CreateOperationReturnType(umlOperation, strReturnType);
			return umlOperation;
		}

		/// <summary>
		/// Checks if the passed identifier is a C# keyword (case-sensitive, as C# is), with the
		/// services' keyword list.
		/// </summary>
		public override bool IsLanguageKeyword(String strIdentifier)
		{
			return Privaro.CYSARIO.VSRTE.Services.Semantic.SemanticUtilities.IsCSharpKeyword(strIdentifier);
		}

		/// <summary>
		/// Appends the parameter types to the name of the property, as the VB engine does:
		/// "Item" with int and string parameters becomes "Item(int,string)".
		/// </summary>
		public override void AddParametersToPropertyName(ref String strPropertyName, System.Collections.IEnumerator enumParams)
		{
			if (null == strPropertyName || null == enumParams)
			{
				return;
			}
			String strParamsForName = null;
			while (enumParams.MoveNext())
			{
				String strModifier = null, strName = null, strType = null, strInitializer = null;
				bool bOptional = false;
				if (!ParseParameter(enumParams.Current.ToString(), ref strModifier, ref strName, ref strType, ref strInitializer, ref bOptional))
				{
					return;
				}
				strParamsForName = (null == strParamsForName ? "(" : strParamsForName + ",") + strType;
			}
			if (null != strParamsForName)
			{
				strPropertyName += strParamsForName + ")";
			}
		}

		/// <summary>
		/// Sets the C# parameter kind from the modifier ("", "ref", "out" or "params").
		/// </summary>
		public override bool SetParameterModifier(IUMLParameter umlParameter, String strModifier)
		{
			if (null == umlParameter || null == strModifier)
			{
				return false;
			}

			String strValue = null;
			if (strModifier.Equals(""))
				strValue = PIParameterKindNames.piCSharpParamKindDefault;
			else if (strModifier.Equals("ref"))
				strValue = PIParameterKindNames.piCSharpParamKindRef;
			else if (strModifier.Equals("out"))
				strValue = PIParameterKindNames.piCSharpParamKindOut;
			else if (strModifier.Equals("params"))
				strValue = PIParameterKindNames.piCSharpParamKindParams;
			else
				return false;

			return WriteProperty(umlParameter, PIParametersNames.piParameterKind, strValue);
		}

		/// <summary>
		/// Sets the underlying type of the enumeration ("unspecified", "byte" .. "ulong").
		/// </summary>
		public override bool SetEnumType(IUMLEnumeration umlEnumeration, String strType)
		{
			if (null == umlEnumeration || null == strType)
			{
				return false;
			}

			try
			{
				rteCSEnumType cSType = rteCSEnumType.rteCSEnumTypeUnspecified;
				switch (strType)
				{
					case "byte": cSType = rteCSEnumType.rteCSEnumTypeByte; break;
					case "sbyte": cSType = rteCSEnumType.rteCSEnumTypeSbyte; break;
					case "short": cSType = rteCSEnumType.rteCSEnumTypeShort; break;
					case "ushort": cSType = rteCSEnumType.rteCSEnumTypeUshort; break;
					case "int": cSType = rteCSEnumType.rteCSEnumTypeInt; break;
					case "uint": cSType = rteCSEnumType.rteCSEnumTypeUint; break;
					case "long": cSType = rteCSEnumType.rteCSEnumTypeLong; break;
					case "ulong": cSType = rteCSEnumType.rteCSEnumTypeUlong; break;
				}

				Rte.Profile.Mapping.set_CSEnumType(umlEnumeration, cSType);
			}
			catch (Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}
			return true;
		}
		#endregion
	}
}
