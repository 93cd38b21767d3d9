using System;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	/// <summary>
	/// Summary description for InterfaceWriter.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("F5863E17-0B5F-48b0-AADC-39EAC74FBAC0")]	
	public class InterfaceWriter : ElementWriter, IInterfaceWriter
	{
		#region Data members
		/// <summary>
		/// Text info about the body (between the keyword and the final base)
		/// </summary>
		private TextInfo _bodyTextInfo;

		/// <summary>
		/// The owner interface
		/// </summary>
		private LangInterface _owner = null;

		/// <summary>
		/// The location of the next addition for a member.
		/// </summary>
		private TextRef _whereAddMember = TextRef.Nil;

		/// <summary>
		/// The location of the next addition for a base.
		/// </summary>
		private TextRef _whereAddBase = TextRef.Nil;
		#endregion
		public InterfaceWriter()
		{
		}

		#region Writers methods
		/// <summary>
		/// The owner interface element
		/// </summary>
		public LangInterface Owner
		{
			get { return _owner; }
			set
			{
				_owner = value;
				base.Owner = _owner;
			}
		}

		public void SetBodyText( string bodyText )
		{
			// A null argument means re-read the body from the editor text rather than write to it.
			if( bodyText == null ) 
			{
				try
				{
					_bodyTextInfo.Name = _bodyTextInfo.Where.Image; 
					_owner.BodyText = _bodyTextInfo.Name; 
				}
				catch( Exception E ) 
				{
					Owner.ReportBug("ClassifierWriter.SetBodyText: Failed to refresh body text due to " + E.Message );
				}
				return;
			}

			// The stored range is replaced by the one returned, so later edits stay aligned; the
			// model's BodyText is not updated here.
			_bodyTextInfo.Where = TextManager.Replace(_bodyTextInfo.Where, bodyText);
		}

		public void SetBodyTextSource(TextInfo bodyTextInfo)
		{
			_bodyTextInfo = bodyTextInfo;
			_owner.BodyText = bodyTextInfo.Name;
		}

		public void GenerateInterface(StringBuilder code)
		{
            string userSetImage = Owner.GetUserSetImage();
            if (userSetImage != null)
            {
                code.Append(userSetImage);
                return;
            }
            if (HasMoved)
            {
                code.Append(this.ElementRange.Image);
                TextManager.Erase(this.ElementRange);
            }
            else
            {
                this.GenerateAttributes(code);
                this.GenerateModifiers(code);
                code.Append("Interface " + Owner.Name + BaseWriter.CrLf); //Keyword
                // Each base interface goes on its own Inherits line.
                foreach (LangBase baseInt in Owner.BaseInterfaces)
                {
                    code.Append("Inherits ");
                    code.Append(baseInt.Name + BaseWriter.CrLf);
                }
                AppendBodyText(code, Owner.BodyText);

                // Generate body
                foreach (LangElement child in Owner.GetChildren())
                {
                    // Bases were already written as Inherits lines above, so only the other
                    // children are written into the body.
                    if (!(child is LangBase))
                    {
                        child.CodeString(code);
                    }
                }

                code.Append("End Interface\r\n");
            }
		}

		public void RemoveBaseInterface( LangBase baseInterface ) 
		{
			BaseWriter baseIntWriter = baseInterface.Writer as BaseWriter; 
			if ( baseIntWriter.IsFirst ) 
			{
				// A sole base goes along with its keyword through the end of its line, so no empty
				// Inherits is left behind.
				if ( baseIntWriter.IsLast ) 
				{
					// Only occurrence; delete keyword etc.
					TextManager.Erase(new TextRange(baseIntWriter.WhereKeyword.Begin,
													baseIntWriter.WhereEndLine.End));
					return;
				} 

				// The first element was removed; erase the element itself
				TextManager.Erase(baseIntWriter.ElementRange);

				// The second element becomes the first, so its comma needs to be erased
				StructuralElements baseInterfaces = Owner.BaseInterfaces;
				// The next one is found by position, so the base list must still hold the removed element.
				LangBase last = (LangBase)baseInterfaces[baseInterfaces.IndexOf(baseInterface) + 1];
				BaseWriter baseLastWriter = (BaseWriter)last.Writer;
				TextManager.Erase(baseLastWriter.WhereComma);
				baseLastWriter.WhereComma = TextRange.Nil;
				baseLastWriter.WhereKeyword = baseIntWriter.WhereKeyword;
				return;
			}

			// Not the first element; Remove element along with the comma, and the element before
			// it then ends the clause
			TextManager.Erase(baseIntWriter.WhereComma);
			TextManager.Erase(baseIntWriter.ElementRange);
			baseIntWriter.HandOnEndLine(Owner.BaseInterfaces);
		}

		public void SetNew(bool isNew)
		{
			// New maps to Shadows in VB.
			SetShadows(isNew);
		}

		public void SetShadows(bool isShadows)
		{
			if (isShadows)
			{
				AddModifier(TokenShadows);	
			}
			else
			{
				RemoveModifier(TokenShadows);	
			}
		}
		#endregion

		public void SetMemberAdditionLocation(TextRef additionLocation)
		{
			_whereAddMember = additionLocation;
		}

		public void SetBaseAdditionLocation(TextRef additionLocation)
		{
			_whereAddBase = additionLocation;
		}

		#region Derived methods

		/// <summary>
		/// Returns the access of an operation. Will be overridden by the derived Writers
		/// for elements that have their own scope by default
		/// </summary>
		public override Access Access
		{
			get
			{
				if( _access == Access.NA ) 
				{
					// Nested interfaces default to public; all others to friend
					if( ((LangType)_owner).IsNestedType ) 
					{
						return Access.Public;
					}
					else
					{
						return Access.Internal;
					}
				}
				return _access;
			}
		}
		/// <summary>
		/// ADD_BEFORE is useful for adding Base class elements, as all of these elements must come directly after
		/// the "Inherits" keyword in VB.NET
		/// </summary>
		protected override TextRef AddChildWhere(LangElement child, ref string addBefore, ref string addAfter)
		{
			// Bases are inserted at their own location and wrapped in an Inherits line; other
			// members get no wrapping.
			if( child is LangBase ) 
			{
				addBefore = "Inherits ";
				addAfter = BaseWriter.CrLf;
				return _whereAddBase;
			}

			addBefore = addAfter = "";
			return _whereAddMember;
		}
		#endregion
	}
}
