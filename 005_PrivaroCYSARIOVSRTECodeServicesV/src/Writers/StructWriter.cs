/*
 * Writes a Visual Basic Structure and edits it in the source. GenerateStruct emits the header, one
 * "Implements" line per base interface, and the body text. It then writes each child that is not a
 * base interface and ends with "End Structure". Added children go to one of two insertion points
 * set by SetAdditionLocations: base interfaces get "Implements " before them and a line break
 * after, and other members go to the member position. RemoveBaseInterface adjusts the keyword and
 * comma ranges held by each interface's BaseWriter so the remaining list stays well formed.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
    [Guid("4452F222-4256-447f-846E-574C204EB274"), ClassInterface(ClassInterfaceType.AutoDual)]    
    public class StructWriter : ElementWriter, IStructWriter
    {
        #region Constructors
        public StructWriter(){}
        #endregion

        #region Public Properties

        public new LangStruct Owner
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
            // A null body means refresh: the cached body is reread from its source range and
            // pushed to the owner. A failure there is reported, not thrown. Any other value
            // replaces the source text.
            if (bodyText == null)
            {
                try
                {
                    _bodyTextInfo.Name = _bodyTextInfo.Where.Image;
                    Owner.BodyText = _bodyTextInfo.Name;
                }
                catch(Exception e)
                {
                    Owner.ReportBug("ClassifierWriter.SetBodyText: Failed to refresh body text due to " + e.Message );
                }
            }
            else
            {
				_bodyTextInfo.Where = TextManager.Replace(_bodyTextInfo.Where, bodyText);
            }
        }

        public void SetBodyTextSource(TextInfo bodyTextInfo)
        {
			_bodyTextInfo = bodyTextInfo;
            Owner.BodyText = bodyTextInfo.Name;
        }

        public void GenerateStruct(StringBuilder code)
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
                GenerateAttributes(code);
                GenerateModifiers(code);
                
                code.Append("Structure " + Owner.Name + CrLf);

                // Base interfaces are written here, so the children loop below skips LangBase
                // items to avoid writing them twice.
                foreach (LangBase lb in Owner.BaseInterfaces)
                {
                    code.Append("Implements ").Append(lb.Name).Append(CrLf);
                }

                AppendBodyText(code, Owner.BodyText);

			    foreach (LangElement element in Owner.GetChildren())
			    {
				    if (!(element is LangBase))
				    {
					    element.CodeString(code);
				    }
			    }

				code.Append("End Structure\r\n");
            }
        }

        public void RemoveBaseInterface(LangBase baseInterface)
        {
            BaseWriter info = baseInterface.Writer as BaseWriter;
            // For "Implements IA, IB", removing IA erases "IA" and the comma stored with IB, and
            // IB's writer takes over the "Implements" keyword range. An interface that is both
            // first and last is erased from its keyword to its line end.
            if (info.IsFirst)
            {
                if (info.IsLast)
                {
                    TextManager.Erase(new TextRange(info.WhereKeyword.Begin, info.WhereEndLine.End));
                }
                else
                {
                    TextManager.Erase(info.ElementRange);
                    StructuralElements baseInterfaces = Owner.BaseInterfaces;
                    // The next interface is found by position, so the model list must still hold
                    // the one being removed when this runs.
                    LangBase next = (LangBase)(baseInterfaces[baseInterfaces.IndexOf(baseInterface) + 1]);
                    BaseWriter writer = (BaseWriter)next.Writer;
                    TextManager.Erase(writer.WhereComma);
                    writer.WhereComma = TextRange.Nil;
                    writer.WhereKeyword = info.WhereKeyword;
                }
            }
            else
            {
                // A later interface erases its own comma and range, then hands its line end on
                // within the current interface list.
                TextManager.Erase(info.WhereComma);
                TextManager.Erase(info.ElementRange);
                info.HandOnEndLine(Owner.BaseInterfaces);
            }
        }

        public void RemoveField(LangField variable)
        {
            // Both removals call CheckState with SyncWithCode before the element is taken out.
            CheckState(ElementState.SyncWithCode);
            RemoveLangElement(variable);
        }

        public void RemoveConstant(LangConstant constant)
        {
            CheckState( ElementState.SyncWithCode);
            RemoveLangElement(constant);
        }

        /// <summary>
        /// New maps to the Visual Basic Shadows keyword.
        /// </summary>
        public void SetNew( bool isNew )
        {
            this.SetShadows(isNew);
        }
        
        public void SetShadows( bool isShadows )
        {
            if ( isShadows  )
            {
                AddModifier(TokenShadows);
            }
            else
            {
                RemoveModifier(TokenShadows);
            }
        }

        public void SetAdditionLocations(TextRef addBaseInterface, TextRef addMember)
        {
            _whereAddBaseInterface = addBaseInterface;
            _whereAddMember = addMember;
        }
        #endregion

		#region Protected Methods
		public override Access Access
		{
			get
			{
				// See extensions to the interface of structural elements: 
				// Derived
				if (_access == Access.Derived)
				{
					// If struct is inside of another class like struct or class, then it has Public Access
					if(_owner.IsNestedType)
					{
						return Access.Public;
					}
					else
					{
						return Access.Friend;
					}
				}
				else
				{
					return _access;
				}
			}
		}

        protected override TextRef AddChildWhere(LangElement child, ref System.String addBefore, ref System.String addAfter)
        {
            // Only base interfaces use the base-interface position. Every other child goes to the
            // member position with nothing added around it.
            if (child is LangBase)
            {
                addBefore = "Implements ";
                addAfter = CrLf;
                return _whereAddBaseInterface;
            }
            else
            {
                addBefore = "";
                addAfter = "";
                return _whereAddMember;
            }
        }
        #endregion

        #region Member Variables

        TextInfo _bodyTextInfo;
        LangStruct _owner = null;
        TextRef _whereAddBaseInterface = TextRef.Nil;
        TextRef _whereAddMember = TextRef.Nil;
		#endregion
    }
}
