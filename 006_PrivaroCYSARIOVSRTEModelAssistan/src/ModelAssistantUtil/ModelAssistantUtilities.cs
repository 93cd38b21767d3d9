/*
 * Checks names typed for model elements. CheckName accepts identifiers, or with type 1 also
 * operator names, by running a shared regular-expression object over the name and accepting it
 * only if nothing is left. Failures are reported through a static ReportManager and turn into
 * false.
 */
namespace Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil
{	
	using System;

	/// <summary> Summary description for ModelAssistantUtilities.</summary>
	[System.Runtime.InteropServices.Guid("31E3047D-B85B-40c1-9D1C-F931D44A3D9D"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)] 
	public class ModelAssistantUtilities 
	{
		#region Constructors
		/// <summary>
		/// The static reporter used by the static methods is set only here, so it stays null until
		/// some instance has been constructed.
		/// </summary>
		public ModelAssistantUtilities() : base()
		{	
			m_Reporter = new ReportManager();
		}
		#endregion //Constructors
		#region Public Methods
		public const string OPERATOR_KEYWORD = "operator";
		public const int OPERATOR_TYPE = 1;
		static private ReportManager m_Reporter;

		public static bool CheckName(string sName)
		{ // See BR87024
			return IsIdentifier(sName);
		}

		/// <summary>
		/// iType 0 checks an identifier, 1 (OPERATOR_TYPE) accepts an operator or an identifier,
		/// and any other value yields false.
		/// </summary>
		public static bool CheckName(string sName, int iType)
		{
			if (iType == 0)	//identifer
				return IsIdentifier(sName);
			else if (iType == 1) //operator
				return IsOperator(sName) || IsIdentifier(sName);
			else
				return false;
		}
		#endregion //Public Methods
		#region Private Methods

		private static bool IsIdentifier(string sName)
		{
			try
			{
				if (sName.Length > 0)
				{
					if (IsValidName(sName))
						return true;
					else
						return false;
				}
				else
					return false;
			}
			catch (Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}
		}

		/// <summary>
		/// Shared by IsValidName and IsOperator; each of them sets Pattern before every Replace.
		/// </summary>
		static Privaro.CYSARIO.VSRTE.Services.Utils.RteRegExp lREName = null; // reg expression

		private static bool IsValidName(string sName)
		{
			try
			{
				if (lREName==null)
					lREName = new Privaro.CYSARIO.VSRTE.Services.Utils.RteRegExp();
		
				//Lets do a pattern of names first. 
				string lpoLetter = "A-Z_a-zÀ-ÖØ-öø-ÿĀ-\u1FFF\u3040-\u318F\u3300-\u337F\u3400-\u3D2D\u4E00-\u9FFF\uF900-\uFAFF";
				//poLetter characters must be first to be correct. 

				string lpoLetters = lpoLetter + @"\p{Lu}\p{Ll}\p{Lt}\p{Lm}\p{Lo}\p{Nl}";
				string lpoDigit = @"\p{Nd}";
				string lpoCombining = @"\p{Pc}";
				string lpoMiscIdent = ".";
				string lpoRest = lpoLetters + lpoDigit + lpoCombining + lpoMiscIdent;
				string lpoFirstLetter = lpoLetters + lpoCombining;
				// A name is one first character, a letter or connector, followed by any letters,
				// digits, connectors or dots. The name passes only if deleting all matches leaves
				// an empty string.
				string lpoName = "[" + lpoFirstLetter + "][" + lpoRest + "]*";

				lREName.Pattern = lpoName;
				string lResult = lREName.Replace(sName, "");
				if (lResult == "")
					return true;
				else
					return false;
			}
			catch (Exception ex)
			{
				m_Reporter.Exception(ex);
				return false;
			}
		}

		private static bool IsOperator(string sName)
		{
			bool bIsOperator = false;
			if (sName.Length > 0)
			{
				if (lREName==null)
					lREName = new Privaro.CYSARIO.VSRTE.Services.Utils.RteRegExp();

				// Only names starting with the keyword are checked. Once the keyword's letters are
				// stripped, the rest must begin with a space. Then spaces and operator symbols are
				// stripped, and an empty remainder means an operator.
				if (sName.StartsWith(OPERATOR_KEYWORD))
				{
					lREName.Pattern = "[" + OPERATOR_KEYWORD + "]";
					string lResult = lREName.Replace(sName, "");
					if(lResult.StartsWith(" "))
					{
						lREName.Pattern = "[ ]";
						lResult = lREName.Replace(lResult, "");
						lREName.Pattern = "[!%&*+--/<->^_|~]";
						lResult = lREName.Replace(lResult, "");
						if (lResult == "")
							bIsOperator = true;
					}
				}				
			}
			return bIsOperator;
		}
		#endregion //Private Methods
	}
}
