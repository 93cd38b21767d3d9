using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Policy;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
    /// <summary>
    /// Represents a language type.
    /// </summary>
    [Guid("420DCEA4-907B-42fa-A705-0C8F8C6DAA87")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LangDelegate : LangType, IHasType, IHasParameters
    {
        private string _type;
        private bool _isSub = false;
        private IDelegateWriter _writer = null;

        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="state">State of the type.</param>
        public LangDelegate(ElementState state) : base(state) {}

        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="state">State of the type.</param>
        /// <param name="writer">The writer that writes this element's code to the file.</param>
        public LangDelegate(ElementState state, IDelegateWriter writer) : this(state)
        {
            Writer = writer;
        }

        #region Base type behavior

        /// <summary>
        /// Gets or sets the return  type of this delegate.
        /// </summary>
        public string Type
        {
            get 
            { 
                return _type; 
            }
            set 
            { 
                _type = value; 
                if (Synching())
                    _writer.SetType(value);
            }
        }

        #endregion
		
        #region Parameter behavior

        /// <summary>
        /// Gets the parameters of this method.
        /// </summary>
        public StructuralElements Parameters
        {
            get
            {
                StructuralElements elements = new StructuralElements();
                foreach (StructuralElement child in GetChildren())
                {
                    // Every child is treated as a parameter; nothing is filtered by type.
                    elements.AddElement(child);
                }
                return elements;
            }
        }

        /// <summary>
        /// Create a method parameter at the specified position.
        /// </summary>
        /// <param name="insertBefore">Element before which to insert the parameter. If <tt>null</tt>, inserted at end.</param>
        /// <returns>New method parameter.</returns>
        public virtual LangParameter CreateParameter(LangParameter insertBefore)
        {
            CompUnitObject.CreatingElementFromModel();
            LangParameter parameter = ProjectElement.Factory.CreateParameter();
            InsertChildBefore(parameter, insertBefore);
            return parameter;
        }
		
        /// <summary>
        /// Remove a method parameter.
        /// </summary>
        /// <param name="parameter">Parameter to remove.</param>
        public virtual void RemoveParameter(LangParameter parameter)
        {
            if (Synching())
                _writer.RemoveParameter(parameter);
            RemoveChild(parameter);
        }
        #endregion
	
        #region Method attributes

        /// <summary>
        /// Determines whether the method is a subroutine method. If <tt>false</tt>, it is a function method
        /// and ReturnType must be non-nil.
        /// </summary>
        /// <value><c>true</c> if this is a subroutine method; otherwise, <c>false</c> if this is a function method.</value>
        public bool IsSub
        {
            set 
            { 
                // The writer is told before the field changes. Setting true then clears Type
                // through its own setter, which also writes while synching, so a sub has no return
                // type.
                if (Synching())
                    _writer.SetIsSub(value);
                _isSub = value;
                if (_isSub)
                    Type = string.Empty;
            }
            get
            { 
                return _isSub;
            }
        }

        /// <summary>
        /// Determines whether the method is a function method. If <tt>true</tt>, ReturnType must be non-nil.
        /// </summary>
        /// <value><c>true</c> if this is a function method; otherwise, <false/> if this is a sub method.</value>
        public bool IsFunction
        {
            set 
            { 
                // IsFunction is simply the inverse of IsSub, so setting it goes through the same
                // writer calls and Type clearing.
                IsSub = !value;
            }
            get
            { 
                return !IsSub;
            }
        }

        /// <summary>
        /// Determines whether the method is declared <tt>new</tt>.
        /// </summary>
        /// <value><c>true</c> if the method is new; otherwise, <c>false</c>.</value>
        public bool IsNew
        {
            set 
            { 
                _writer.SetNew(value);
            }
            get
            { 
                return HasModifier(NewModifier);
            }
        }
        #endregion
	
        /// <summary>
        /// Gets the writer that will write this element's code to the file.
        /// </summary>
        public IDelegateWriter Writer
        {
            get
            {
                return _writer;
            }
            set
            {
                _writer = value;
                _writer.Owner = this ;
                base.Writer = _writer;
            }
        }

        /// <summary>
        /// Resolve the type.
        /// </summary>
        /// <returns>Element reference.</returns>
        public ReferenceElement ResolveType()
        {
            // The name is resolved relative to the delegate itself.
            ReferenceElement referenceElement = ProjectElement.NameResolver.ResolveName(Type, this);
            return referenceElement;
        }

		#region Nested type behavior

		/// <summary>
		/// Check whether this type is nested in another type. Overrides LangType.
		/// </summary>
		/// <value>True if this type is nested in another type (i.e., a nested type); otherwise false.</value>
		public override bool IsNestedType
		{ 
			get
			{
				return Parent is LangType;
			}
		}

		/// <summary>
		/// Gets the enclosing type of this member, or null if not a nested type. Overrides LangType.
		/// </summary>
		public override LangType EnclosingType
		{ 
			get
			{
				return Parent as LangType;
			}
		}

		/// <summary>
		/// Find a nested type given its full name. This will search recursively for nested types that are nested within nested types. Overrides LangType.
		/// </summary>
		/// <param name="fullName">Full name of nested type.</param>
		/// <param name="ignoreCase">If true, search is case-insensitive.</param>
		/// <returns>The first nested type found, or null if none found.</returns>
		public override LangType FindType(string fullName, bool ignoreCase)
		{
			// A delegate has no nested types, so only its own name can match.
			if (FullName.ImageEquals(fullName, ignoreCase))
				return this;
			return null;
		}

		/// <summary>
		/// Gets a nested type of the specified simple name. Overrides LangType.
		/// </summary>
		/// <param name="simpleName">Simple name of nested type.</param>
		/// <param name="ignoreCase">If true, search is case-insensitive.</param>
		/// <returns>The nested type, or null if none found.</returns>
		public override LangType GetNestedType(string simpleName, bool ignoreCase)
		{
			return null;
		}
		#endregion
 
        #region Phantom behavior

        /// <summary>
        /// Gets or sets whether the delegate is phantom and represents a
        /// delegate defined outside the model.
        /// </summary>
        public override bool IsPhantom
        {
            get 
            { 
                return State == ElementState.Phantom; 
            }
            set 
            { 
                SetPhantomState(value);
            }
        }
        #endregion

		#region Code gen
		/// <summary>
		/// Generate the code. Overrides LangElement.
		/// </summary>
		protected override void DoCodeString(StringBuilder code)
		{
			// Phantom delegates stand for definitions outside the model, so no code is generated
			// for them.
			if (IsPhantom)
				return;
			_writer.GenerateDelegate(code);
		}

		#endregion

    }
}
