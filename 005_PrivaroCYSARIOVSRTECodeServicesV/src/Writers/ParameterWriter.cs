// File: ParameterWriter.cs
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	[Guid("2BE2A51D-2126-4626-8FB4-06A7A698B3F6")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ParameterWriter : ElementWriter, IParameterWriter
	{
		public ParameterWriter() : base()
		{
		}

		public LangParameter Owner
		{
			get 
			{ 
				return _owner;
			}
			set 
			{ 
				_owner = value;
				base.Owner = _owner;
				// Assigning an owner builds a new HasTypeImpl bound to it, so type data held for a
				// previous owner is dropped.
				_type = new HasTypeImpl(_owner);
			}
		}
		
		public void GenerateParameter(StringBuilder code)
		{
			// A user-set image is returned as is; only after that is MoveNotPermitted checked.
			string userImage = Owner.GetUserSetImage();
			if (userImage != null) 
			{   
				code.Append(userImage);
				return;
			}
			MoveNotPermitted();
			GenerateAttributes(code);
			GenerateModifiers(code);
			code.Append(Owner.Name);
			// For a ParamArray parameter, "()" follows the name unless the type already ends in
			// ")". Name args with type Integer gives "args() As Integer", while type "Integer()"
			// gives "args As Integer()". A null type adds neither.
			if ( HasModifier( TokenParamArray ) && Owner.Type != null && !Owner.Type.EndsWith(")"))
				code.Append("()");
			if (Owner.Type != null && Owner.Type != String.Empty)
				code.Append(" As " + Owner.Type);
			// A non-empty initial value is written as " = value" after the type.
			if (Owner.InitialValue != null && Owner.InitialValue != String.Empty )
			    code.Append( " = " + Owner.InitialValue );
		}
		
		/*!
		 *
		 * \brief Changes the isParams property of the parameter.
		 * This is deprecated in favor of setParamArray()
		 */
		public void SetParams(bool isParams) 
		{
			SetParamArray(isParams);
		}

		/*!
		 *
		 * \brief Changes the isParamArray property of the parameter.
		 */ 
		public void SetParamArray(bool isParamArray) 
		{
			if (isParamArray)
			{
				// Setting ParamArray first forces ByVal, which also removes any ByRef modifier.
				SetByVal(true);  
				AddModifier( TokenParamArray );
			}
			else RemoveModifier( TokenParamArray );
		}

		/*!
		 *
		 * \brief Changes the isByVal property of the parameter.
		 */ 
		public void SetByVal(bool isByVal) 
		{
			if (isByVal)
			{      
				RemoveModifier( TokenByRef );
				AddModifier( TokenByVal ); 
			}
			else 
			{
				// Clearing ByVal also removes ParamArray, so a ParamArray parameter is never left
				// ByRef.
				RemoveModifier( TokenByVal );
				RemoveModifier( TokenParamArray );
				AddModifier( TokenByRef );  // in VB ByVal is the default, so ByRef is made explicit
			}
		}

		/*!
		 *
		 * \brief Changes the isOptional property of the parameter.
		 */ 
		public void SetOptional(bool isOptional) 
		{
			if (isOptional)
			{       
				AddModifier( TokenOptional );
			}
			else
			{
				RemoveModifier( TokenOptional );
			}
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
			// After the source is stored, the owner's Type is refreshed from the HasTypeImpl.
			_owner.Type = _type.Type;
		}
		
		public void FinalizeNameAndType()
		{
			TextInfo nameInfo = NameSource;
			TextInfo typeInfo = _type.TypeSource;
			// Only when RefineNameAndTypeSource returns true are both sources replaced, and the As
			// location is then reset to Nil.
			if (_type.RefineNameAndTypeSource(ref nameInfo, ref typeInfo))
			{
				NameSource = nameInfo;
				SetTypeSource( typeInfo, TextRange.Nil );
			}
		}
		/******************* end HasType Support ********************/
		
		public void SetInitialValueSource(TextInfo initialValue, TextRange whereEquals)
		{
			// An initial value source may only be set while the writer is still in the Created
			// state.
			CheckState(ElementState.Created);
			_initialValueInfo = initialValue;
			_whereEquals = whereEquals;
			Owner.InitialValue = _initialValueInfo.Name;
		}

		public void SetInitialValue(string initialValue)
		{
			// The value info and the "=" location are passed by ref so the helper can update them.
			// The end of the type text is passed along with them.
			SetInitialValueText(ref _initialValueInfo, ref _whereEquals, initialValue, _type.TypeEndWhere());
		}
		
		protected override void GetAccessFromModifiers()
		{
			// access is not applicable for parameters
			return;
		}

		// Member variables
		private LangParameter	_owner = null;
		private HasTypeImpl		_type;
		private TextInfo		_initialValueInfo;
		private TextRange		_whereEquals;
	}
}
