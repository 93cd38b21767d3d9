/*
 * Writes the Get accessor of a property in one of three ways. It emits the text the user fixed for
 * the owner, or it moves the existing source text by copying and then erasing it, or it builds
 * "Get", the body and "End Get" after any attributes. A new getter is placed at the insertion
 * point kept by the parent property's PropertyWriter. This means Owner must be set, and its parent
 * must be a LangProperty, before placement.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
    [Guid("95D46702-FEAC-4e2a-A4BC-8F17FB97FF02"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class PropertyGetWriter : ElementWriter, IPropertyGetWriter
    {
        #region Constructors

        public PropertyGetWriter(){}

        #endregion

        #region Public Properties
		 
        /// <summary>
        /// Hides the base Owner with a typed one and sets both, so base-class methods work on the
        /// same element.
        /// </summary>
        public new LangPropertyGet Owner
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
			// Replace returns the range of the new text, which is kept so the next edit finds the
			// current body.
			_bodyTextInfo.Where = TextManager.Replace(_bodyTextInfo.Where, bodyText);
        }

        public void SetBodyTextSource(TextInfo bodyTextInfo)
        {
			_bodyTextInfo = bodyTextInfo;
            Owner.BodyText = bodyTextInfo.Name;
        }

        public void GeneratePropertyGet(StringBuilder code)
        {
            string codeFz = Owner.GetUserSetImage();
            if (codeFz != null)
            {
                code.Append(codeFz);
                return;
            }

            // A moved element keeps its text: the old range is appended to the output and then
            // erased from its former place.
            if (HasMoved)
            {
                code.Append(ElementRange.Image);
                TextManager.Erase(ElementRange);
            }
            else
            {
                GenerateAttributes(code);
                // Nothing is inserted between the body and "End Get", so a body without a trailing
                // line break runs into it.
                code.Append("Get\r\n" + Owner.BodyText + "End Get\r\n");
            }
        }
		#endregion

		#region Protected Methods
		override protected TextRef AddMyselfWhere(ref System.String addBefore, ref System.String addAfter)
		{
			LangProperty langProperty = Owner.Parent as LangProperty;
			if (langProperty == null)
			{
				throw new CodeServicesException("InternalError: Parent is null or not LangProperty for LangPropertyGet");
			}

			PropertyWriter propertyWriter = (PropertyWriter) langProperty.Writer;
			return propertyWriter.AddGetterSetterWhere();
		}
		#endregion

        #region Member Variables

        TextInfo _bodyTextInfo;
        LangPropertyGet _owner = null;

        #endregion
    }
}
