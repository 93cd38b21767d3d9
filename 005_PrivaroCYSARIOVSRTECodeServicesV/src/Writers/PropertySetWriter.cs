/*
 * Writes the Set accessor of a property and edits its parameter list in the source. Generation
 * follows the same three cases as the getter. It adds a parenthesised, comma-separated parameter
 * list after "Set" when there are parameters. New parameters go to the position given through
 * SetAdditionLocations, and removed ones take a separating comma with them. The setter's own
 * placement comes from the parent PropertyWriter.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;


namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
    [Guid("1730175D-B543-45dc-8A16-21FD98E8D1B7"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class PropertySetWriter : ElementWriter, IPropertySetWriter
    {
        #region Constructors

        public PropertySetWriter(){}

        #endregion

        #region Public Properties
		 
        public new LangPropertySet Owner
        {
            set
            {
                _owner = value;
				base.Owner = value;
            }
            get
            {
                return _owner;
            }
        }
        #endregion

        #region Public Methods

        public void SetBodyText(string bodyText)
        {
			_bodyTextInfo.Where = TextManager.Replace(_bodyTextInfo.Where, bodyText);
        }

        public void SetBodyTextSource(TextInfo bodyTextInfo)
        {
			_bodyTextInfo = bodyTextInfo;
            Owner.BodyText = bodyTextInfo.Name;
        }

        public void GeneratePropertySet(StringBuilder code)
        {
            string codeFz = Owner.GetUserSetImage();
            if (codeFz != null)
            {
                code.Append(codeFz);
                return;
            }

            if (HasMoved)
            {
                code.Append(ElementRange.Image);
                TextManager.Erase(ElementRange);
            }
            else
            {
                // Attributes come before the "Set" keyword. The body follows the line break, and
                // "End Set" closes it with nothing added in between.
                GenerateAttributes(code);
                code.Append("Set");

                // Generate parameter list
                StructuralElements parameters = Owner.Parameters;
                // With no parameters the parentheses are left out, giving "Set" followed directly
                // by the line break.
                if (parameters.Count > 0)
                {
                    code.Append( "(");

                    // The flag puts Comma before every parameter but the first, so two parameters
                    // give exactly one Comma between their texts.
                    bool isFirst = true;
                    foreach (LangParameter lp in parameters)
                    {
                        if (!isFirst)
                        {
                            code.Append(Comma);
                        }
                        isFirst = false;
                        
                        lp.CodeString(code);
                    }
                    code.Append( ")");
                }

                code.Append(CrLf + Owner.BodyText + "End Set\r\n");
            }
        }

        /// <summary>
        /// The parameter range is erased first, then the scan goes forward from its start to the
        /// first comma before ')' and erases that one character. For a last parameter no comma
        /// follows, so the comma after the previous parameter is erased instead.
        /// </summary>
        public void RemoveParameter(LangParameter parameter)
        {
            try
            {
                CheckState(ElementState.SyncWithCode);
                ParameterWriter paramWriter = (ParameterWriter)parameter.Writer;
                TextRange range = paramWriter.ElementRange;
                // The start is taken before erasing, because the comma scan runs forward from
                // there.
                TextRef where = range.Begin;
                TextManager.Erase(paramWriter.ElementRange);

                // Now get the comma between the params
                bool removedComma = false;
                for (; where.getChar() != ')'; where++)
                {
                    char ch = where.getChar();
                    if (ch == ',')
                    {
                        // The range spans from the comma to the next position, so only the comma
                        // character is erased.
                        TextManager.Erase(new TextRange(where, (++where)));
                        removedComma = true;
                        break;
                    }
                }

                // A last parameter has no comma after it, so the comma after the previous parameter goes.
                if (!removedComma)
                {
                    // The scan position, now at ')', is passed on together with the current
                    // parameter list.
                    EraseCommaBeforeLastParameter(Owner.Parameters, parameter, where);
                }
            }
            catch (Exception e)
            {
                // The failure is reported to the owner first, then rethrown with the original
                // exception kept as the inner exception.
                Owner.ReportBug("MethodWriter.RemoveParamter(): Unexpected exception removing " + parameter.Name + " Exception Message: " + e.Message);
                throw new System.ApplicationException("MethodWriter.RemoveParamter(): Unexpected exception removing " + parameter.Name ,e);
            }
        }

        /// <summary>
        /// Must be called before any parameter is added, since AddChildWhere throws while this
        /// position is still Nil.
        /// </summary>
        public void SetAdditionLocations(TextRef addParameter)
        {
            _whereAddParameter = addParameter;
        }
        #endregion

        #region Protected Methods

        protected override TextRef AddChildWhere(LangElement child, ref System.String addBefore,
                                                 ref System.String addAfter)
        {
            addBefore = "";
            addAfter = "";

            if (_whereAddParameter.IsNil())
            {
                Owner.ReportBug("Insertion point for parameters cannot be determined for method " + Owner.Name);
                throw new CodeWriterException("Insertion point for parameters cannot be determined for method " + Owner.Name);
            }
            // With parameters a and b and child b, Count is 2 and b is not Parameters[0], so Comma
            // goes before it. The first or only parameter gets nothing before it.
            if (Owner.Parameters.Count > 1)
            {
                LangParameter param = (LangParameter) child;
                LangParameter first = (LangParameter) Owner.Parameters[0];
                if ((!param.Equals(first)))
                {
                    addBefore = Comma;
                }
            }
            return _whereAddParameter;
        }
		
		override protected TextRef AddMyselfWhere(ref System.String addBefore, ref System.String addAfter)
		{
			// The setter goes where the parent property adds its accessors, which requires the
			// parent to be a LangProperty.
			LangProperty langProperty = Owner.Parent as LangProperty;
			if (langProperty == null)
			{
				throw new CodeServicesException("InternalError: Parent of LangPropertySet is not LangProperty or is null.");
			}

			PropertyWriter propertyWriter = (PropertyWriter) langProperty.Writer;
			return propertyWriter.AddGetterSetterWhere();
		}
		#endregion

        #region Member Variables

		public bool ParamListHasParentheses
		{
            set{_paramListHasParentheses = value;}
            get{return _paramListHasParentheses;}
		}

        TextInfo _bodyTextInfo;
        LangPropertySet _owner = null;
        TextRef _whereAddParameter = TextRef.Nil;
        /// <summary>
        /// Defaults to true and is only stored and returned here.
        /// </summary>
        bool _paramListHasParentheses = true;
   
        #endregion


    }
}
