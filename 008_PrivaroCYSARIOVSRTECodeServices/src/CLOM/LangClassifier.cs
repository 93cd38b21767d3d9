using System;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// Base class for language classifier CLOM elements: class, structure, interface.
	/// </summary>
	[Guid("99A0C72B-3469-4d65-A410-DE867CCE3B34")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public abstract class LangClassifier : LangType, IHasBodyText, IHasMethods, IHasNestedTypes
	{
		/// <summary>
		/// Called when body text is set.
		/// </summary>
		/// <param name="bodyText"></param>
		protected abstract void SetBodyText(string bodyText);

		private string _bodyText = string.Empty;
		private bool _isBodyTextRefresh = false;

		#region Construction

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state">State of the CLOM element.</param>
		protected LangClassifier(ElementState state) : base(state)
		{
		}

		#endregion

		#region External behavior

		/// <summary>
		/// Gets or sets the body text of the classifier.
		/// </summary>
		public string BodyText
		{
			// When synching, this pulls fresh text through SetBodyText(null) before returning the
			// cached value. The flag is raised around the call so that any assignment to BodyText
			// made during the refresh updates only the cache and is not written back to the code.
			get 
			{ 
				// Synchronize with text if starting edits, but not if refresh due to parse.
				if (Synching())
				{
					_isBodyTextRefresh = true;
					SetBodyText(null);
					_isBodyTextRefresh = false;
				}
				return _bodyText; 
			}
			set 
			{
				// A null value is reported and ignored, so the previous body text stays in place.
				if (value == null)
				{
					ReportBug("LangClassifier.set_BodyText: Cannot set the body text to null");
					return;
				}
				_bodyText = value;
			    // The cache is always updated, but the code is written only while synching and
			    // outside a refresh started by the getter.
			    if (Synching() && !_isBodyTextRefresh)
					SetBodyText(value);
			}
		}

		#endregion

		#region Member behavior

		/// <summary>
		/// Get the collection of member operations (methods).
		/// </summary>
		public StructuralElements Methods
		{
			// Builds a new collection on every read, so changes made to it do not affect the
			// children. Methods appear in child order.
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangMethod)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Create a new method.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new method.</param>
		/// <returns>The new operation.</returns>
		public LangMethod CreateMethod(LangElement insertBefore)
		{
			// Marks the compilation unit as having new items. Without this,
			// LangCompUnit.GenerateCode returns early and the new element never reaches the file.
			CompUnitObject.CreatingElementFromModel();
			LangMethod method = ProjectElement.Factory.CreateMethod();
			InsertChildBefore(method, insertBefore);
			return method;
		}

		/// <summary>
		/// Remove a method.
		/// </summary>
		/// <param name="method">Method to remove.</param>
		public void RemoveMethod(LangMethod method)
		{
			// remove code as well as parse model
			if (Synching())
				RemoveLangElement(method);
			// The code is removed first, while the element is still a child. The model entry is
			// removed whether or not synching is on.
			RemoveChild(method);
		}

		/// <summary>
		/// Gets the collection of properties.
		/// </summary>
		public StructuralElements Properties
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangProperty)
						result.Add(child);
				}
				return result;
			}
		}
		/// <summary>
		/// Create a new property.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new property.</param>
		/// <returns>The new operation.</returns>
		public LangProperty CreateProperty(LangElement insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangProperty property = new LangProperty(ElementState.CreatingFromModel, ProjectElement.Factory.CreatePropertyWriter());
			InsertChildBefore(property, insertBefore);
			return property;
		}
	
		/// <summary>
		/// Remove a property.
		/// </summary>
		/// <param name="property">Property to remove.</param>
		public void RemoveProperty(LangProperty property)
		{
			// remove code as well as parse model
			if (Synching())
				RemoveLangElement(property);
			RemoveChild(property);
		}

		/// <summary>
		/// Gets the collection of events.
		/// </summary>
		public StructuralElements Events
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangEvent)
						result.Add(child);
				}
				return result;
			}
		}
		/// <summary>
		/// Create a new event.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new event.</param>
		/// <returns>The new operation.</returns>
		public LangEvent CreateEvent(LangElement insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangEvent theEvent = new LangEvent(ElementState.CreatingFromModel, ProjectElement.Factory.CreateEventWriter());
			InsertChildBefore(theEvent, insertBefore);
			return theEvent;
		}

		/// <summary>
		/// Remove an event.
		/// </summary>
		/// <param name="theEvent">Event to remove.</param>
		public void RemoveEvent(LangEvent theEvent)
		{
			// remove code as well as parse model
			if (Synching())
				RemoveLangElement(theEvent);
			RemoveChild(theEvent);
		}

		#endregion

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
			// This type is checked before its nested types, so the search is depth-first and the
			// outermost match wins.
			if (FullName.ImageEquals(fullName, ignoreCase))
				return this;
			foreach (LangType nested in NestedTypes)
			{
				LangType result = nested.FindType(fullName, ignoreCase);
				if (result != null)
					return result;
			}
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
			foreach (LangType nested in NestedTypes)
			{
				// Returns the first direct nested type whose name matches. Deeper levels are not
				// searched.
				if (string.Compare(nested.Name, simpleName, ignoreCase) == 0)
					return nested;
			}
			return null;
		}

		/// <summary>
		/// Gets the collection of nested types, which are types in the same physical file
		/// but not nested in the same namespace. This is only relevant for outer types; 
		/// getting this collection for a member or base returns an empty collection.
		/// </summary>
		public StructuralElements NestedTypes
		{
			get
			{
				StructuralElements result = new StructuralElements();
				// Any LangType child counts, so nested enums and delegates are included as well as
				// classifiers.
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangType)
						result.Add(child);
				}
				return result;
			}
		}

		/// <summary>
		/// Remove a nested type.
		/// </summary>
		/// <param name="nestedType">Nested type to remove.</param>
		public void RemoveNestedType(LangType nestedType)
		{
			if (Synching())
				RemoveLangElement(nestedType);
			RemoveChild(nestedType);
		}
		
		/// <summary>
		/// Create a nested class.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new class.</param>
		/// <returns>The new class.</returns>
		public LangClass CreateClass(LangElement insertBefore)
		{
			// Nested types are not reported to Manager, unlike the top-level creators in
			// LangCompUnit.
			CompUnitObject.CreatingElementFromModel();
			LangClass result = ProjectElement.Factory.CreateClass();
			InsertChildBefore(result, insertBefore);
			return result;
		}
		
		/// <summary>
		/// Create a nested structure.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new structure.</param>
		/// <returns>The new structure.</returns>
		public LangStruct CreateStruct(LangElement insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangStruct result = ProjectElement.Factory.CreateStruct();
			InsertChildBefore(result, insertBefore);
			return result;
		}

		/// <summary>
		/// Create a nested interface.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new interface.</param>
		/// <returns>The new interface.</returns>
		public LangInterface CreateInterface(LangElement insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangInterface result = ProjectElement.Factory.CreateInterface();
			InsertChildBefore(result, insertBefore);
			return result;
		}

		/// <summary>
		/// Create a nested enum.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new enum.</param>
		/// <returns>The new enum.</returns>
		public LangEnum CreateEnum(LangElement insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangEnum result = new LangEnum(ElementState.CreatingFromModel, ProjectElement.Factory.CreateEnumWriter());
			InsertChildBefore(result, insertBefore);
			return result;
		}

		/// <summary>
		/// Create a  nested delegate.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the new delegate.</param>
		/// <returns>The new delegate.</returns>
		public LangDelegate CreateDelegate(LangElement insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangDelegate result = new LangDelegate(ElementState.CreatingFromModel, ProjectElement.Factory.CreateDelegateWriter());
			InsertChildBefore(result, insertBefore);
			return result;
		}

		#endregion
	}
}
