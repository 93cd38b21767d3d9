// File: MethodWriter.cs
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections;
using System.IO;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	[Guid("91B22689-C05F-4d61-820E-5C4662D78703")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class MethodWriter : ElementWriter, IMethodWriter
	{
		public MethodWriter() : base()
		{
		}
		
		public LangMethod Owner
		{
			get 
			{ 
				return _owner;
			}
			set 
			{ 
				_owner = value;
				base.Owner = _owner;
				_type = new HasTypeImpl(_owner);
			}
		}
		
		/// <summary>
		/// Writes the whole declaration when the method is new or moved. A user-set image wins over
		/// everything, and a moved method copies its old text verbatim and then erases it from the
		/// old location.
		/// </summary>
		public void GenerateMethod(StringBuilder code)
		{
			string userImage = Owner.GetUserSetImage();
			if (userImage != null)
			{
				code.Append(userImage);
				return;
			}
			if (HasMoved)
			{
				code.Append(ElementRange.Image);
				// Erasing after copying the image means the text now exists only in the generated
				// output, so this branch must not run twice for the same element.
				TextManager.Erase( ElementRange );
				return;
			}
			GenerateAttributes(code);
			GenerateModifiers(code);
			code.Append(Owner.IsSub? "Sub ": "Function ");
			code.Append(Owner.Name);
			StructuralElements elts = Owner.Parameters;
			if (elts.Count > 0)
			{
				code.Append("(");
				bool first = true;
				foreach(LangParameter param in elts)
				{
					if (!first)
						code.Append(Comma);
					first = false;
					param.CodeString(code);
				}
				code.Append(")");
			}
			// A Function with no type, or an empty one, gets no As clause. A Sub never gets one,
			// even when Type is set.
			if (Owner.IsFunction && Owner.Type != null && !Owner.Type.Equals(String.Empty))
				code.Append( " As " + Owner.Type );
			GenerateImplements(code);
			GenerateHandlesClause(code);
			code.Append(CrLf);
			// MustOverride methods and interface members are emitted as a bare signature, with no
			// body and no End line.
			if (!Owner.IsMustOverride && !(Owner.Parent is LangInterface))
			{
				code.Append(Owner.BodyText);
				code.Append("End ");
				code.Append(Owner.IsSub ? "Sub\r\n" : "Function\r\n");   
			}
		}
		
		/// <summary>
		/// Removes a parameter together with exactly one adjacent comma. For the last parameter the
		/// erased span runs from the end of the previous parameter, taking the preceding comma. For
		/// any other parameter it runs up to the start of the next one, taking the following comma.
		/// </summary>
		public void RemoveParameter(LangParameter parameter)
		{
			CheckState(ElementState.Settled);
			try
			{
				IParameterWriter parameterWriter = (IParameterWriter)parameter.Writer;				
				StructuralElements parameters = Owner.Parameters;
				// A sole parameter has no comma to take, so only its own range is erased.
				if ( parameters.Count == 1 )
				{
				    TextManager.Erase( parameterWriter.ElementRange );
				    return;
				}
				for (int i = 0; i < parameters.Count; i++)
				{
					if ( parameters[i] == parameter )
					{
						if ( i == ( parameters.Count - 1 ) )
						{
							// This is reached only when Count is at least 2, so i-1 is valid here.
							LangParameter previous = (LangParameter)parameters[i-1];
							IParameterWriter previousWriter = (IParameterWriter)previous.Writer;
							TextManager.Erase( new TextRange( previousWriter.ElementRange.End, parameterWriter.ElementRange.End ) );
						}
						else
						{
							LangParameter next = (LangParameter)parameters[i+1];
							IParameterWriter nextWriter = (IParameterWriter)next.Writer;
							TextManager.Erase( new TextRange( parameterWriter.ElementRange.Begin, nextWriter.ElementRange.Begin ) );
						}
						return;
					}
				}
				// Getting here means the parameter is not in its owner's list, which is reported
				// rather than thrown.
				Owner.ReportBug("Parameters array inconsistent for LangMethod: "+Owner.Name);
			}
			catch (Exception e) 
			{
				Owner.ReportBug("MethodWriter.RemoveParamter(): Unexpected exception removing "+parameter.Name+" Exception Message: "+e.Message);
				// Every failure, including the inconsistency report above if it throws, is wrapped
				// in CodeWriterException after being reported.
				throw new CodeWriterException("MethodWriter.RemoveParamter(): Unexpected exception removing "+parameter.Name, e);
			}
		}
		
		/// <summary>
		/// Matching is case-insensitive, in line with VB identifiers, and only the first match is
		/// removed. An unknown name is ignored silently.
		/// </summary>
		public void RemoveMethodImplementation(string methodImplementation)
		{
			foreach (TextInfo member in _implementations)
			{
				if (String.Compare(methodImplementation, member.Name, true) == 0)
				{
					RemoveMethodImplementation(member);
					return;
				}
			}
		}

		/*!
		 *
		 * \brief Removes an attribute from the method's return type. 
		 *  For VB this functionality has been moved to the corresponding LangParameter method.
		 */
		public void RemoveReturnTypeAttribute(string returnTypeAttribute)
		{
		}
		
		/*!
		 *
		 * \brief Changes the kind of the method to be constructor, destructor, normal.
		 *  For VB this operation is not applicable.
		 */
		public void SetMethodKind(MethodKind kind)
		{
		}
		
		/*!
		 *
		 * \brief Changes the new property of the method.
		 *  In VB newness equates to use of the shadows keyword.
		 */
		public void SetNew(bool isNew)
		{
			SetShadows(isNew);
		}
		
		/*!
		 *
		 * \brief Changes the method's shadows state
		 *  In VB shadows is roughly equivalent to new.
		 */
		public void SetShadows(bool isShadows)
		{
			if (isShadows) 
				AddModifier( TokenShadows );
			else 
				RemoveModifier( TokenShadows );
		}
		
		/*!
		 *
		 * \brief Changes the method's static state
		 *
		 */
		public void SetStatic(bool isStatic)
		{
			SetShared(isStatic);
		}
		
		/*!
		 *
		 * \brief Changes the method's shared state
		 *
		 * The VB Shared includes more than the "static" provided by C++ and C#.
		 * Setting a method to shared sets it to static and clears any others
		 * that would be inconsistent with that which are explicitly cleared. 
		 * When sharedness is cleared, just the specified states is removed.  
		 * This is all consistent with modifier handling for other languages.
		 */
		public void SetShared(bool isShared)
		{
			// Shared cannot be combined with the overriding modifiers, so those are stripped
			// first. Clearing Shared touches only Shared itself.
			if (isShared)
			{
				RemoveModifier( TokenOverridable );
				RemoveModifier( TokenNotOverridable );
				RemoveModifier( TokenMustOverride );
				RemoveModifier( TokenOverrides );
				AddModifier( TokenShared );
			}
			else 
				RemoveModifier( TokenShared );
		}
		
		/*!
		 *
		 * \brief Changes the method's virtual state
		 *  In VB overridable equates to "virtual".
		 *  However, clearing virtual only clears "Overridable", that
		 *  way it is completely consistent with the "-" transform.
		 */
		public void SetVirtual(bool isVirtual)
		{
			SetOverridable(isVirtual);
		}
		
		/*!
		 *
		 * \brief Changes the method's overridable state
		 *  For VB "virtual" equates to the same as "overridable".
		 *  Please see SetVirtual() for a further discussion.
		 */
		public void SetOverridable(bool isOverridable)
		{
			if (isOverridable) 
				AddModifier( TokenOverridable );
			else 
				RemoveModifier( TokenOverridable );
		}
		
		/*!
		 *
		 * \brief Changes the method's NotOverridable (sealed) state
		 */
		public void SetNotOverridable(bool isNotOverridable)
		{
			if (isNotOverridable) 
				AddModifier( TokenNotOverridable );
			else 
				RemoveModifier( TokenNotOverridable );
		}

		/*!
		 *
		 * \brief Finds a top-level type of the project from its name 
		*/
		private StructuralElement FindLangElement(string elementName)
		{

			foreach(StructuralElement child in Owner.ProjectElement.TopLevelTypes)
			{				
                if(child.Name.Equals(elementName))
                {
                    return child;
                }
                
            }
			return null;
								
		}

		/*!
		 *
		 * \brief Changes the method's MustOverride state
		 *  In VB pure virtual is "MustOverride" 
		 *  When clearing the pureVirtual state this operation restores an empty body and the
		 *   end keyword.
		 */
		public void SetMustOverride(bool mustOverride)
		{
			// Adding MustOverride erases the stored empty-body block. Clearing it inserts the end
			// keyword at the recorded location and resets the body source to an empty range there.
			// Both edits happen only while synching.
			if (mustOverride)
			{   
				AddModifier( TokenMustOverride );
				if (Synching())
				{   // remove the body block
					TextManager.Erase( _noMustOverrideBody );
				}
			}
			else
			{
				RemoveModifier( TokenMustOverride );
				if (Synching())
				{
					// re-add the body
					TextManager.InsertAndAdjust( _whereAddEndKeyword, _endKeywordAdditionString + CrLf );
					SetBodyTextSource( new TextInfo( String.Empty, new TextRange( _whereAddEndKeyword, _whereAddEndKeyword ) ) );
				}
			}
		}
		
		/*!
		 *
		 * \brief Changes the method override state
		 */
		public void SetOverride(bool isOverride)
		{
		   SetOverrides(isOverride);
		}
		public void SetOverrides(bool isOverrides)
		{
		   if (isOverrides) 
		          AddModifier( TokenOverrides );
		      else 
		          RemoveModifier( TokenOverrides );
		}

		/*!
		 *
		 * \brief Changes the method's overloads state
		 * For vb this is an explicit call
		 */
		public void SetOverloads(bool isOverloads)
		{
		      if (isOverloads) 
		          AddModifier( TokenOverloads );
		      else 
		          RemoveModifier( TokenOverloads );
		}
	 
		//***********************HasType Support*******************/
		public void SetType(string type)
		{
			_type.Type = type;
		}
		
		public void SetTypeSource(TextInfo type, TextRange whereAs) 
		{
			_type.TypeSource = type;
			_type.WhereAs = whereAs;
			// Keeps the model's type in step with whatever the type helper derived from the parsed
			// source.
			_owner.Type = _type.Type;
		}
		
		public void FinalizeNameAndType()
		{
			TextInfo nameInfo = NameSource;
			TextInfo typeInfo = _type.TypeSource;
			// Name and source are replaced only when the helper reports a refinement. The As
			// location is then cleared to Nil.
			if (_type.RefineNameAndTypeSource(ref nameInfo, ref typeInfo))
			{
				NameSource = nameInfo;
				SetTypeSource( typeInfo, TextRange.Nil );
			}
		}
		
		public HasTypeImpl TypeImpl
		{
			get
			{
				return _type;
			}
		}
		/******************* end HasType Support ********************/
		
		//***************** BodyText Support *******************/
		public void SetBodyText(string bodyText)
		{
			// The stored range is reassigned because Replace returns the range covering the new
			// text.
			_bodyTextInfo.Where = TextManager.Replace(_bodyTextInfo.Where, bodyText);
		}
		
		public void SetBodyTextSource(TextInfo bodyTextInfo)
		{
			_bodyTextInfo = bodyTextInfo;
			Owner.BodyText = bodyTextInfo.Name;
		}
		
		/****************** end BodyText Support ********************/
		
		public void SetAdditionLocations(TextRef addParameter)
		{
			_whereAddParameter = addParameter;
		}
		
		public void SetTypeAdditionLocation(TextRef addType)
		{
			_whereAddType = addType;
		}
		
		public TextRef WhereParametersEnd()
		{
			return _whereAddParameter;
		}

		public void SetEndKeywordAdditionLocation(TextRef location, string endString)
		{
			_whereAddEndKeyword = location;
			_endKeywordAdditionString = endString;
		}

		protected override TextRef AddChildWhere(LangElement child, ref string addBefore, ref string addAfter)
		{
			addBefore = "";
			addAfter = "";
			// Without a recorded insertion point a parameter cannot be placed, so this is reported
			// and thrown.
			if (_whereAddParameter.IsNil())
			{
				Owner.ReportBug("Insertion point for parameters cannot be determined for method "+Owner.Name);
				throw new CodeWriterException("Insertion point for parameters cannot be determined for method "+Owner.Name);
			}
			// A comma goes before every added parameter except the first in the list. Count at
			// most 1 means the child is the only parameter.
			if (Owner.Parameters.Count > 1)
			{
				LangParameter compareToChild = (LangParameter)child;
			    LangParameter first = (LangParameter)Owner.Parameters[0];
			    if (! compareToChild.Equals(first))
			        addBefore = Comma;
			}
			return _whereAddParameter;
		}

		public override TextRef AddTypeWhere()
		{
			return _whereAddType;
		}

		public void SetIsSub(bool isSub)
		{
			CheckState(ElementState.Settled);
			string key = isSub? "sub": "function";
			// The keyword is written in lower case. The End keyword is rewritten only when a range
			// for it was recorded, because interface and MustOverride declarations have none.
			KeywordRange = TextManager.Replace(KeywordRange, key);
			if (!EndKeywordRange.Equals(TextRange.Nil))
				EndKeywordRange = TextManager.Replace(EndKeywordRange, "End " + key);
		}
		
		public TextRange KeywordRange
		{
			get 
			{
				return _keywordRange;
			}
			set {_keywordRange = value;}
		}
		
		public TextRange EndKeywordRange
		{
			get 
			{
				return _endKeywordRange;
			}
			set {_endKeywordRange = value;}
		}
		
		public string[] GetMethodImplementations()
		{
			string [] retVal = new string [_implementations.Count];
			for (int i = 0; i < _implementations.Count; i++)
			{
				retVal[i] = ((TextInfo)_implementations[i]).Name;
			}
			return retVal;
		}
		
		public TextRange ImplementationsRange
		{
			get
			{
				return _implementationsRange;
			}
			set
			{
				// Settable only in the Created state, while the element is first being built from
				// source.
				CheckState(ElementState.Created);
				_implementationsRange = value;
			}
		}
		
		public ArrayList ImplementationsSource
		{
			get
			{
				return _implementations;
			}
			set
			{
				CheckState(ElementState.Created);
			    // Appends to the list instead of replacing it, so repeated sets accumulate
			    // entries.
			    _implementations.AddRange(value);
			}
		}

		public void AddHandledEvent( string handledEvent )
		{
			CheckState( ElementState.Settled );

			// The first event also writes the " handles " keyword into its range. Later events
			// append a comma TextInfo and then a name TextInfo, keeping names at even indices.
			if ( _handledEvents == null )
			{
				_handledEvents = new ArrayList();
			    _handlesKeywordRange = TextManager.Replace( _handlesKeywordRange, " handles " );
				TextRef newRef = TextManager.InsertAndAdjust( _handlesKeywordRange.End, handledEvent);
				_handledEvents.Add( new TextInfo( handledEvent, new TextRange( _handlesKeywordRange.End, newRef ) ) );
				_whereHandledEvents = newRef;
			}
			else
			{
				string comma = Comma;
				TextRef commaLoc = TextManager.InsertAndAdjust( _whereHandledEvents, comma );
				_handledEvents.Add( new TextInfo( comma, new TextRange( _whereHandledEvents, commaLoc ) ) );
				TextRef newRef = TextManager.InsertAndAdjust( commaLoc, handledEvent );
				_handledEvents.Add( new TextInfo( handledEvent, new TextRange( commaLoc, newRef ) ) );
			    _whereHandledEvents = newRef;
			}
		}

		public void RemoveHandledEvent( string handledEvent )
		{
			CheckState( ElementState.Settled );
			if ( _handledEvents == null )
				throw new CodeWriterException( "MethodWriter.RemoveHandledEvent(): HandledEvent " + handledEvent + " not found in method " + Owner.Name );
		    int matchIndex = -1;
			// Names sit at even indices and commas at odd ones, so only even slots are compared.
			// Matching is case-sensitive.
			for (int i = 0; i < _handledEvents.Count; i+=2)
			{
				TextInfo member = ((TextInfo)_handledEvents[i]);
				if ( handledEvent.Equals( member.Name ) )
				{
				    matchIndex = i;
					TextManager.Erase( member.Where );
					// For the first name the following comma goes. For any other name the
					// preceding comma goes. A lone name has no comma.
					if ( i == 0 && _handledEvents.Count > 1 )
					{
					    TextManager.Erase( ((TextInfo)_handledEvents[1]).Where );
						break;
					}
					else if ( i > 0 )
					{
						TextManager.Erase( ((TextInfo)_handledEvents[i - 1]).Where );
						break;
					}
				}
			}
			if ( matchIndex == -1 )
				throw new CodeWriterException( "MethodWriter.RemoveHandledEvent(): HandledEvent " + handledEvent + " not found in method " + Owner.Name );
			
			// The list update mirrors the erase above, so the list keeps alternating name, comma,
			// name.
			if ( matchIndex == 0 )
			{
				if ( _handledEvents.Count > 1 )
				{
					_handledEvents.RemoveRange( 0, 2 );
				}
				else
				{
					_handledEvents.RemoveAt( 0 );
				}
			}
			else
			{
				_handledEvents.RemoveRange( matchIndex - 1, 2 );
			}

			// remove the handles keyword if we have emptied the list
			if ( _handledEvents.Count == 0 )
			{
			    _handlesKeywordRange = TextManager.Replace( _handlesKeywordRange, String.Empty );
				_handledEvents = null;
			}
		}

		public void RemoveAllHandledEvents()
		{
			CheckState( ElementState.Settled );

			if ( _handledEvents == null )
			    return;
		    TextRef beginRef;
			TextRef endRef;
			
		    // The list is never empty here, because emptied lists are set back to null. One erase
		    // spans the first entry to the last.
		    TextInfo textInfo = (TextInfo)_handledEvents[0];
			beginRef = textInfo.Where.Begin;
			textInfo = (TextInfo)_handledEvents[_handledEvents.Count - 1];
			endRef = textInfo.Where.End;

			TextManager.Erase( new TextRange( beginRef, endRef ) );
		    _handlesKeywordRange = TextManager.Replace( _handlesKeywordRange, String.Empty );
			
			_handledEvents = null;
		}

		public void SetHandlesKeywordRange(TextRange tr)
		{
			_handlesKeywordRange = tr;
			_whereHandledEvents  = tr.End;
		}
		
		public void SetHandledEvents(ArrayList handledEvents)
		{
			_handledEvents = handledEvents;
			// Only even entries are names. The list must be non-empty, since the last entry gives
			// the append point.
			for (int i = 0; i < handledEvents.Count; i+=2)
			{
				Owner.AddHandledEvent(((TextInfo)handledEvents[i]).Name);
			}
		    _whereHandledEvents = ((TextInfo)handledEvents[handledEvents.Count - 1]).Where.End;
		}
		
		public void SetHandlesAdditionLocation(TextRef tr)
		{
			_whereHandledEvents = tr;
		}
		
		public bool ParamListHasParentheses
		{
			get
			{
				return _paramListHasParentheses;
			}
			set
			{
				_paramListHasParentheses = value;
			}
		}
		
		public override Access Access
		{
			get
			{
				// When no access is given explicitly, every supported parent yields Public. Any
				// other parent is reported and gives Unknown.
				if ( _access == Access.Unknown )
				{
					if ( Owner.Parent is LangClass )
					{
						return Access.Public;
					}
					else if ( Owner.Parent is LangModule )
					{
						return Access.Public;
					}
					else if ( Owner.Parent is LangStruct )
					{
						return Access.Public;
					}
					else if ( Owner.Parent is LangInterface )
					{
						return Access.Public;
					}
					else
					{
					    Owner.ReportBug("Unexpected call to DerivedAccess!");
						return Access.Unknown;
					}
				}
				else
				{
					return _access;
				}
			}
		}
		
		/*!
		 *
		 * \brief Sets the body text coordinates for the block containing the empty body.
		 */
		public void SetNoMustOverrideBody(TextRange textRange)
		{
			_noMustOverrideBody = textRange;
		}
		
		protected void GenerateImplements(StringBuilder code)
		{
			if ( _implementations.Count > 0 )
			{
				bool first = true;
				code.Append(" Implements ");
				for (int i = 0; i < _implementations.Count; i++)
				{
					if (!first)
						code.Append(Comma);
					first = false;
					code.Append(((TextInfo)_implementations[i]).Name);
				}
			}
		}
		
		protected void GenerateHandlesClause(StringBuilder code)
		{
			string[] handledEvents = Owner.HandledEvents;
			if ( handledEvents.Length > 0 )
			{
				if ( !Owner.IsSub )
					throw new CodeWriterException( "A function declaration cannot have a handles clause. MethodName: " + Owner.Name );
				
				code.Append( " handles " );
				foreach( string handledEvent in handledEvents )
				{
					code.Append( handledEvent );
					code.Append( Comma );
				}
				// remove the last comma
				code.Length -= Comma.Length;
			}
		}
		
		// Member variables
		private LangMethod	_owner = null;
		private HasTypeImpl _type;
		private TextInfo	_bodyTextInfo;
		private TextRange	_implementationsRange;
		
		private TextRef		_whereAddParameter = TextRef.Nil;
		private TextRef		_whereAddType = TextRef.Nil;
		
		private TextRange	_keywordRange = TextRange.Nil;

		private TextRange _endKeywordRange = TextRange.Nil;
		private TextRange _handlesKeywordRange = TextRange.Nil;
		// the members are TextInfos, alternating between event names and
		//   the comma separators between them.
		private ArrayList _handledEvents = null;
		private TextRef   _whereHandledEvents = TextRef.Nil;

		private ArrayList _implementations = new ArrayList();
		
		// indicates whether parentheses need to be 
		//  emitted in the code in the absence of any params
		private bool _paramListHasParentheses = true;

		private TextRange  _noMustOverrideBody = TextRange.Nil;

		private TextRef    _whereAddEndKeyword = TextRef.Nil;
		private string     _endKeywordAdditionString = null;
	}
}
