using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// CLOM class class.
	/// </summary>
	[Guid("6A5EFA73-2760-4c5b-B287-4F2C7C0CB533")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LangClass : LangClassifier, IHasFields, IHasBaseInterfaces
	{
		#region Construction

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state"></param>
		public LangClass(ElementState state) : base(state) {}

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state"></param>
		/// <param name="writer"></param>
		public LangClass(ElementState state, IClassWriter writer) : this(state)
		{
			// Goes through the Writer property so that the writer's Owner and the base writer are
			// set as well.
			Writer = writer;
		}

		#endregion

		#region Class attributes

		/// <summary>
		/// Determines whether the class is new.
		/// </summary>
		/// <value><c>true</c> if the class is new; otherwise, <c>false</c>.</value>
		public bool IsNew
		{
			set 
			{ 
				_writer.SetNew(value);
			}
			get
			{ 
				// The getter reads the parsed modifiers, while the setter only goes through the
				// writer. A set is therefore visible here only once the model reflects the change.
				return HasModifier(NewModifier);
			}
		}

		/// <summary>
		/// Determines whether the class is abstract.
		/// </summary>
		/// <value><c>true</c> if the class is abstract; otherwise, <c>false</c>.</value>
		public bool IsAbstract
		{
			set 
			{ 
				_writer.SetAbstract(value);
			}
			get
			{ 
				return HasModifier(AbstractModifier);
			}
		}

		/// <summary>
		/// Determines whether the class is sealed.
		/// </summary>
		/// <value><c>true</c> if the class is sealed; otherwise, <c>false</c>.</value>
		public bool IsSealed
		{
			set 
			{ 
				_writer.SetSealed(value);
			}
			get
			{ 
				return HasModifier(SealedModifier);
			}
		}

		#endregion

		#region Base classes and interfaces

		/// <summary>
		/// Gets the collection of bases for this class.  This collection is non-nil but empty when there
		/// are no base classes or interfaces.
		/// </summary>
		public StructuralElements Bases
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangBase)
						result.Add(child);
				}
				return result;
			}
		}
		/// <summary>
		/// Gets or sets the base class.  When read, this is nil if there are no base classes.
		/// </summary>
		public virtual LangBase BaseClass
		{
			get
			{
				return _base;
			}
			set
			{
				// Can only use this property when creating elements
				CheckState(ElementState.CreatingFromCode);
				if (_base != null)
					RemoveChild(_base);
				_base = value;
				if (_base != null)
					AddChild(_base);
			}
		}
		
		/// <summary>
		/// Create the base class.
		/// </summary>
		/// <returns>The new base class.</returns>
		public virtual LangBase CreateBaseClass()
		{
			if (_base != null)
				RemoveBaseClass();
			CompUnitObject.CreatingElementFromModel();
			_base = new LangBase(ElementState.CreatingFromModel, ProjectElement.Factory.CreateBaseWriter());
			_base.BaseKind = BaseKind.ClassBase;
			// Inserted at index 0 so the class base comes before any base interfaces among the
			// children.
			InsertChildAt(_base, 0);
			return _base;
		}

		/// <summary>
		/// Remove the base class.
		/// </summary>
		public virtual void RemoveBaseClass()
		{
			// The writer removes the code while _base still refers to the element. Only after that
			// is the field cleared.
			if (Synching())
				_writer.RemoveBaseClass(_base);
			RemoveChild(_base);
			_base = null;
		}
		
		/// <summary>
		/// Gets the collection of interfaces.
		/// </summary>
		public StructuralElements BaseInterfaces
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangBase)
					{
						LangBase theBase = (LangBase) child;
						// Bases holds both class and interface bases, so they are told apart here
						// by BaseKind.
						if (theBase.BaseKind == BaseKind.InterfaceBase)
							result.Add(child);
					}
				}
				return result;
			}
		}
		
		/// <summary>
		/// Create a base interface.
		/// </summary>
		/// <param name="insertBefore">Where to insert the new interface.</param>
		/// <returns>The new base interface.</returns>
		public LangBase CreateBaseInterface(LangBase insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangBase theInterface = new LangBase(ElementState.CreatingFromModel, ProjectElement.Factory.CreateBaseWriter());
			theInterface.BaseKind = BaseKind.InterfaceBase;
			InsertChildBefore(theInterface, insertBefore);
			return theInterface;
		}

		/// <summary>
		/// Remove a base interface.
		/// </summary>
		/// <param name="baseInterface">Base interface to remove.</param>
		public void RemoveBaseInterface(LangBase baseInterface)
		{
			if (Synching())
				_writer.RemoveBaseInterface(baseInterface);
			RemoveChild(baseInterface);
		}

		#endregion

		#region Fields (Variables)

		/// <summary>
		/// Gets the collection of variables (fields).
		/// </summary>
		public StructuralElements Fields
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangField)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create a new variable (field).
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new variable.</param>
		/// <returns>The new variable (field).</returns>
		public LangField CreateField(LangElement insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangField variable = ProjectElement.Factory.CreateField();
			InsertChildBefore(variable, insertBefore);
			return variable;
		}
		/// <summary>
		/// Remove a variable (field).
		/// </summary>
		/// <param name="variable">Variable to remove.</param>
		public void RemoveField(LangField variable)
		{
			// remove code as well as parse model
			if (Synching())
				_writer.RemoveField(variable);
			RemoveChild(variable);
		}
		
		/// <summary>
		/// Gets the collection of constants.
		/// </summary>
		public StructuralElements Constants
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangConstant)
						result.Add(child);
				}
				return result;
			}
		}
		/// <summary>
		/// Create a new constant.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new constant.</param>
		/// <returns>The new constant.</returns>
		public LangConstant CreateConstant(LangElement insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangConstant constant = new LangConstant(ElementState.CreatingFromModel, ProjectElement.Factory.CreateConstantWriter());
			InsertChildBefore(constant, insertBefore);
			return constant;
		}
	
		/// <summary>
		/// Remove a constant.
		/// </summary>
		/// <param name="constant">Constant to remove.</param>
		public void RemoveConstant(LangConstant constant)
		{
			// remove code as well as parse model
			if (Synching())
				_writer.RemoveConstant(constant);
			RemoveChild(constant);
		}
		#endregion

		#region Code generate

		/// <summary>
		/// Generate code from the model to the file. 
		/// </summary>
		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GenerateClass(code);
		}

		#endregion
		
		#region Member access

		/// <summary>
		/// Gets or sets the class writer used to synchronize code with the language lement.
		/// </summary>
		public IClassWriter Writer
		{
			get 
			{ 
				return _writer; 
			}
			set 
			{ 
				_writer = value; 
				_writer.Owner = this;
				// Also hands the writer to the base class, so shared behaviour there uses the same
				// instance. A null value throws at the Owner assignment.
				base.Writer = _writer;
			}
		}

		#endregion
		
		#region Implementation

		LangBase _base = null;
		TextRef _whereAddBaseClass = TextRef.Nil;
		TextRef _whereAddBaseInterface = TextRef.Nil;
		TextRef _whereAddMember = TextRef.Nil;

		private IClassWriter _writer = null;

		/// <summary>
		/// Called when body text is set.
		/// </summary>
		/// <param name="bodyText"></param>
		protected override void SetBodyText(string bodyText)
		{
			_writer.SetBodyText(bodyText);
		}

		#endregion
	}
}
