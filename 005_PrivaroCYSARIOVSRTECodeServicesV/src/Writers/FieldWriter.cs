using System;
using System.Text;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	/// <summary>
	/// Summary description for FieldWriter.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("672FFEF7-0061-4cae-A066-03C86B84F67E")]	
	public class FieldWriter : ElementWriter, IFieldWriter
	{

		#region Data members
		/// <summary>
		/// Text info about the initial value.
		/// </summary>
		private TextInfo _initialValueInfo;

		/// <summary>
		/// The equals (e.g., = or :=) outside the range of initial value
		/// </summary>
		private TextRange _whereEquals;

		/// <summary>
		/// The owner of this Writer
		/// </summary>
		private LangField _owner = null;

        /// <summary>
        /// Type of field element
        /// </summary>
        private HasTypeImpl _type = null;

		/// <summary>
		/// The type modifier for a field in array form
		/// </summary>
		private string _normalizedArrayTypeModifier = null;

		/// <summary>
		/// Initializer array bounds, if any.
		/// </summary>
		private string _initializerArrayBounds = null;

		/// <summary>
		/// The end of the where variable declarator
		/// </summary>
		private TextRef _endTextRef = TextRef.Nil;

		/// <summary>
		/// Range of the new token being applied to another field, if any
		/// </summary>
		private TextRange _newRange = TextRange.Nil;
		#endregion

		public FieldWriter()
		{
		}

		#region Writers methods
		/// <summary>
		/// Reference to the owner field
		/// </summary>
		public LangField Owner 
		{ 
			get{ return _owner; }
			set
			{
				_owner = value;
				// Setting the owner also builds a fresh type helper, so type state recorded before
				// the owner is assigned is discarded.
				base.Owner = _owner;
				_type = new HasTypeImpl(_owner);
			}
		}

		public void GenerateField( StringBuilder code )
		{
            // A user-set image wins outright; attributes, modifiers and the moved range are
            // ignored.
            string userSetImage = Owner.GetUserSetImage();
            if (userSetImage != null)
            {
                code.Append(userSetImage);
                return;
            }
            // A moved field is copied verbatim from its old range and then erased there, so its
            // text appears only once.
            if (HasMoved)
            {
                code.Append(ElementRange.Image);
                TextManager.Erase(ElementRange);
            }
            else
            {
                this.GenerateAttributes(code);
                this.GenerateModifiers(code);
                // A VB field with no modifiers needs Dim to be a valid declaration; for example
                // "Private x" stays as is, but a bare "x" becomes "Dim x".
                if (this.GetModifiers().Length == 0)
                {
                    code.Append("Dim ");
                }
                code.Append(this.Owner.Name);
                if (Owner.Type != null && Owner.Type != "")
                {
                    code.Append(" As " + Owner.Type);
                }
                if (Owner.InitialValue != null && Owner.InitialValue != string.Empty)
                {
                    code.Append(" = " + Owner.InitialValue);
                }

                code.Append(BaseWriter.CrLf);
            }
		}

		/// <summary>
		/// Method called by the Generator for code 
		/// generation of the <type> <initial value> part of a field declaration
		/// </summary>
		private string GenerateTypeAndInitValue() 
		{
			StringBuilder code = new StringBuilder();
			if( Owner.Type != "" ) 
			{
                code.Append(" As " + Owner.Type);				
			}
			if( Owner.InitialValue != null && 
				Owner.InitialValue != string.Empty )
			{
                code.Append(" = " + Owner.InitialValue);
			}
			// The trailing space keeps the following text from running into the type or initial
			// value.
			code.Append(" ");
			return code.ToString();
		}

		public void SetModifier(string modifier, bool isToBeAdded)
		{
			if (isToBeAdded)
			{
				AddModifier(modifier);
			}
			else
			{
				RemoveModifier(modifier);
				// Removing the last modifier would leave a bare name that VB cannot parse as a
				// field.
				if (Owner.Modifiers.Length == 0)
				{
					// If we have removed all the modifiers a field can have, VB.NET now requires us to
					// place a Dim in its place
					AddModifier(TokenDim);
				}
			}
		}

		public IConstantWriter RekindToConstant()
		{
			return new ConstantWriter();
		}

		public void SetType(string type)
		{
            this._type.Type = type;
        }

		public void SetEndVariableDeclarator(TextRef endTextRef)
		{
			_endTextRef = endTextRef;
		}

		public void SetTypeSource(TextInfo type, TextRange whereAs)
		{
            _type.TypeSource = type;
            _type.WhereAs = whereAs;
			Owner.Type = _type.Type;			
		}

		public TextInfo GetTypeSource()
		{
            return _type.TypeSource;
		}

		public TextRange GetWhereAs()
		{
            return _type.WhereAs;
        }

		public bool IsTypeDefined()
		{
			// A type counts as defined only when it has both a non-empty name and a real source
			// range.
			if( _type != null && _type.Type != null && _type.Type != string.Empty )
			{
				TextInfo info = _type.TypeSource;
				if( !info.Where.Equals(TextRange.Nil) ) 
				{
					return true;
				}
			}

            return false;
		}

		public void FinalizeNameAndType()
		{
			TextInfo nameT = NameSource;
            TextInfo typeT = _type.TypeSource;

            // The helper may move text between name and type, for example an array suffix written
            // on the name; both sources are replaced only when it reports a change.
            if (_type.RefineNameAndTypeSource(ref nameT, ref typeT))
            {
                NameSource = nameT;
                SetTypeSource(typeT, TextRange.Nil);
            }
			
			// If it's an initialized array, we need to account for the size
			if( _initializerArrayBounds != null )
			{
				// Worked example: type Integer with bounds "(5)" gives the initial value "new
				// Integer(5){}", placed at the equals range.
				string newTypeName = "new " + typeT.Name + _initializerArrayBounds + "{}";
				TextInfo newTypeInfo = new TextInfo(newTypeName, _whereEquals);
				SetInitialValueSource(newTypeInfo, _whereEquals);
			}

			// If it's an array, account for the array size in the actual type text.
			// Note that _normalizedArrayTypeModifier is in normalized form here.
			if( _normalizedArrayTypeModifier != null )
			{
				TextRange whereAsT = GetWhereAs();
				TextInfo typeSourceT = GetTypeSource();
				typeSourceT.Name = typeSourceT.Name + _normalizedArrayTypeModifier;
				SetTypeSource(typeSourceT, whereAsT);
			}
	
			// If there's a "new" operator involved (initializing a new class), 
			// then the "new" basically replaces what was there originally
			if( !_newRange.IsNil() ) 
			{
				TextRange whereAs = GetWhereAs();
				TextInfo tInfo = GetTypeSource();

				// Get the name without parentheses
				string typeName = tInfo.Name;
				int pIndex = typeName.IndexOf('(');
				// Just in case there's no parentheses
				if( pIndex < 0 )
				{
					// With no parentheses there is nothing to split, so the type and initial value
					// stay as they are.
					return;
				}
				// Worked example: "Foo(1, 2)" becomes type "Foo" and initial value "new Foo(1,
				// 2)".
				string actualName = typeName.Substring(0, pIndex);
				tInfo.Name = actualName;
				SetTypeSource(tInfo, whereAs);

				// Then use the "new" operator on the initial value
				string newInitVal = "new " + typeName;
				TextInfo newInitInfo = new TextInfo(newInitVal, _whereEquals);
				SetInitialValueSource(newInitInfo, _whereEquals);
			}
		}

        public void SetInitialValueSource(TextInfo initialValue, TextRange whereEquals)
        {
            // The element must be in a modifiable state before its initial value is replaced.
            CheckState(ElementState.PersistentModified);
            this._initialValueInfo = initialValue;
            this._whereEquals = whereEquals;
            Owner.InitialValue = this._initialValueInfo.Name;
        }

        public void SetInitialValue(string initialValue)
        {
            SetInitialValueText(ref _initialValueInfo, ref _whereEquals, initialValue, _type.TypeEndWhere());
        }

        public void SetNewRange(TextRange tr)
        {
            _newRange = tr;
        }
		#endregion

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
					// A class or module field with no access keyword defaults to Private, and a
					// structure field to Public; any other parent is reported as unexpected.
					if( _owner.Parent is LangClass ) 
					{
						return Access.Private;
					}
					else if( _owner.Parent is LangModule )
					{						
						return Access.Private;
					}
					else if( _owner.Parent is LangStruct ) 
					{
						return Access.Public;
					}
					Owner.ReportBug("Unexpected call to DerivedAccess!");
					return Access.NA;
				}
				return _access;
			}
		}

		/// <summary>
		/// Same Line Comments are supported
		/// </summary>
		public override bool SupportsSameLineComments
		{
			get{ return true; }
		}

		public void SetArrayTypeModifier( string normalizedArrayTypeModifier ) 
		{
			_normalizedArrayTypeModifier = normalizedArrayTypeModifier;
		}

		public void SetInitializerArrayBounds( string initializerArrayBounds ) 
		{
			_initializerArrayBounds = initializerArrayBounds;
		}

		#endregion

	}
}
