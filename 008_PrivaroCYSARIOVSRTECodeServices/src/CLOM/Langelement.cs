using System.Collections;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
 	///<summary>Thrown by LangElements in the CLOM in response to an illegal operation attempted while in a certain state. For example, one can never call AddChild on an SyncWithCode element, while it is illegal to call GenerateCode while an element is still in CreatingFromCode state.</summary>
	[GuidAttribute("575D17CE-DD08-4760-A2F5-F87E9113B657")]
	public class BadLangElementStateException : CodeServicesException
	{
		///<summary>Constructor.</summary>
		public BadLangElementStateException()
		{
		}

		///<summary>Constructor with message.</summary>
		///<param name='message'>An explanatory string.</param>
		public BadLangElementStateException(string message) : base(message)
		{
		}
	}

	///<summary>A LangElement in the CLOM has a matching language specific server part which needs to be treated in a way that is language specific.
	/// In order to accomplish this, all LangElements have constructors that take an “element writer”, used for a language specific implementation
	/// of many of the LangElement methods. This exception is thrown if a LangElement is passed a wrong language writer for its creation, for
	/// example, a C# class is passed a VB element writer to its constructor.</summary>
	[GuidAttribute("CB4C4740-AF8C-4acf-8424-F5DA8730B1E5")]
	public class WrongLangWriterException : CodeServicesException
	{
		///<summary>Constructor with message.</summary>
		///<param name='message'>An explanatory string.</param>
		public WrongLangWriterException(string message) : base(message)
		{
		}
	}

	///<summary>Exception thrown when attempting to resolve a CLOM name which is not resolvable, or when such resolution is ambiguous.</summary>
	[GuidAttribute("7B80C9A5-E515-44d2-9231-873DF07E8E2A")]
	public class NameResolutionException : CodeServicesException
	{
		///<summary>Constructor with message and prefix.</summary>
		///<param name='message'>An explanatory string.</param>
		///<param name='prefix'>An string which will precede message with a colon.</param>
		public NameResolutionException(string prefix, string message)
			: base(prefix + ": " + message)
		{
		}
	}

	///<summary>Base exception for errors relating to the structural element tree.</summary>
	[GuidAttribute("8319E88C-EBAA-4e79-87AF-EF6562644900")]
	public class StructuralElementException : CodeServicesException
	{
		///<summary>Constructor with message.</summary>
		///<param name='message'>An explanatory string.</param>
		public StructuralElementException(string message) : base(message)
		{
		}

		///<summary>Constructor with message and a wrapped exception.</summary>
		///<param name='message'>An explanatory string.</param>
		///<param name='e'>A wrapped exception.</param>
		public StructuralElementException(string message, System.Exception e) : base(message, e)
		{
		}
	}

	///<summary>An exception indicating that an error has occurred in the ITextManager.</summary>
	[GuidAttribute("187978CF-3E45-4d8c-B5AD-69296AD31850")]
	public class TextManagerException : CodeServicesException
	{
		///<summary>Constructor with message.</summary>
		///<param name='message'>An explanatory string.</param>
		public TextManagerException(string message) : base(message)
		{
		}

		///<summary>Constructor with message and a wrapped exception.</summary>
		///<param name='message'>An explanatory string.</param>
		///<param name='e'>A wrapped exception.</param>
		public TextManagerException(string message, System.Exception e)
			: base(message, e)
		{
		}
	}

	/// <summary>
	/// Raised by element writers when generating or changing code fails.
	/// </summary>
	[GuidAttribute("4FB374C7-9927-43a9-A483-DF3F9000E85B")]
	public class CodeWriterException : CodeServicesException
	{
		public CodeWriterException(string message) : base(message) {}
		public CodeWriterException(string message, System.Exception e) : base(message, e) {}
	}
}


namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	///<summary>Base class for all LangElements. LangElements are the elements of the CLOM.
	/// Having been derived from StructuralElement, they have an inherent hierarchy, and
	/// basic support for reporting. In addition they have support for synchronization
	/// with code (doc comment, range etc), and set and get properties. They are the basis
	/// for all language specific methods, and have a matching language specific ElementWriter
	/// associated with them which is responsible for the language specific implementation
	/// of many of the LangElements functionality.
	/// 
	/// Naming conventions: A LangElement named "AAElementWriter", is the language
	/// specific server part for server "XXElementWriter" which is itself a server
	/// for an "AAElement".
	/// 
	/// LangElements can be used in two distinct ways: First, when the goal is to create
	/// an UML model with code, the created LangElements enter a "synchronization" state,
	/// as the created LangElements are merely a data representation of the real CodeModel.
	/// In this case, the element is given a"CreatingFromModel" state with a matching
	/// language specific element writer, and then synched with code. Alternatively, one
	/// could add an element tree to the tree generated from code, for the purpose of doing
	/// code and model synchronization. </summary>
	[GuidAttribute("86B59D90-5E4E-47ce-B206-E09D14301394")]
	public abstract class LangElement : StructuralElement
	{
		private ElementState _state;
		private IElementWriter _writer;
		private string _documentation;
		private string _userSetImage;
		private bool _moved;

		///<summary> Common constructor for all LangElements.</summary>
		///<param name="state">Used to indicate the initial state of the element (creating from code, creating from model, or phantom).</param>
		protected LangElement(ElementState state)
		{
			_state = state;
			_writer = null;
			_userSetImage = null;
			_moved = false;

			// An element can never start in SyncWithCode; it reaches that state only through
			// DoneCreatingFromCode or DoneGeneratingCode.
			if (state == ElementState.SyncWithCode)
				throw new BadLangElementStateException();
		}

		///<summary>Writes the language specific code of the element.</summary>
		///<param name="code">The string builder the code is written to.</param>
		protected abstract void DoCodeString(StringBuilder code);

		///<summary>Returns the state of the element.</summary>
		public ElementState State
		{
			get
			{
				return _state;
			}
		}

		///<summary>Sets or gets the documentation comment of the element in whatever language is appropriate. For example, in the case of C#, returns the "///" comment.</summary>
		public string Documentation
		{
			get
			{
				return _documentation;
			}
			set
			{
				_documentation = value;
				// The writer is only called once the element is in sync with code; before that the
				// value is only stored and written later.
				if (Synching())
					_writer.SetDocumentation(value);
			}
		}

		///<summary>Gets or sets the dual range associated with this element. Not supported for VB.NET.</summary>
		public TextRange ElementRange
		{
			get
			{
				// The getter throws when no writer has been set.
				return _writer.ElementRange;
			}
			set
			{
			}
		}

		///<summary>All LangElements have a general image mechanism that can be used by the user to associate an image with each element. Setting the image will cause the model element to get the corresponding stereotype icon, and for a source file element, the source control icon will also be set.
		/// Passing a null here resets the user set image.
		/// This method will not affect the LangElement image mechanism which is an independent mechanism.
		/// The LangElement image is obtained by LangElement.Image().</summary>
		///<param name="image">The name of the image the user wants to associate with the element.</param>
		public void SetImage(string image)
		{
			_userSetImage = image;
			if (Synching())
				_writer.SetImage(image);
		}

		///<summary>Gets the user's image associated with this element.</summary>
		///<returns>The user's image name.</returns>
		public string GetUserSetImage()
		{
			return _userSetImage;
		}

		///<summary>An alphabetical array of the attributes attached to this element. Attributes are in a language-specific string array. Note that implementing the set part of this property would have an interface requiring you to pass an array. Thus, a string collection parameter type is used, and constitutes the array creation.</summary>
		public string[] Attributes
		{
			get
			{
				return _writer.GetAttributes();
			}
		}

		///<summary>Adds an attribute to the element. Since attributes come in an array, they will be elements of the array ordered alphabetically.</summary>
		///<param name="attribute">The attribute to be added.</param>
		public void AddAttribute(string attribute)
		{
			_writer.AddAttribute(attribute);
		}

		///<summary>Removes an attribute from the element.</summary>
		///<param name="theAttribute">The attribute to be removed.</param>
		public void RemoveAttribute(string theAttribute)
		{
			_writer.RemoveAttribute(theAttribute);
		}

		///<summary>Returns an alphabetical array of the modifiers attached to this element. Modifiers are in a language-specific string array. </summary>
		public string[] Modifiers
		{
			get
			{
				return _writer.GetModifiers();
			}
		}

		///<summary>Adds a modifier to the element. Since modifiers come in an array, they will be elements of the array ordered alphabetically. Modifiers other than legal modifiers will cause an exception to be thrown. The method is responsible for appropriate capitalization for language sensitive implementations.</summary>
		///<param name="modifier">The modifier to be added.</param>
		public void AddModifier(string modifier)
		{
			// Duplicates are skipped so the writer never sees the same modifier twice.
			if (!HasModifier(modifier))
				_writer.AddModifier(modifier);
		}

		///<summary>Removes a modifier from the element. The method is responsible for appropriate capitalization for language sensitive implementations.</summary>
		///<param name="theModifier">The modifier to be removed by the method.</param>
		public void RemoveModifier(string theModifier)
		{
			_writer.RemoveModifier(theModifier);
		}

		///<summary>Returns the access of the LangElement. If it is a member, sets or gets its access. For vb.net, the Friend keyword is supported in the set and get of access. For all languages, obtaining the access of an element which lacks access (e.g. a class in C#) will return an Access.None. Setting it is unsupported.</summary>
		public virtual Access Access
		{
			get
			{
				return _writer.Access;
			}
			set
			{
				_writer.Access = value;
			}
		}

		///<summary>Returns the compilation unit which contains this element.</summary>
		public LangCompUnit CompUnit
		{
			get
			{
				StructuralElement parent = this;
				LangCompUnit compUnit = parent as LangCompUnit;
				// There is no null check: an element with no compilation unit above it throws a
				// NullReferenceException once the walk passes the root.
				while (compUnit == null)
				{
					parent = parent.Parent;
					compUnit = parent as LangCompUnit;
				}
				return compUnit;
			}
		}

		///<summary>Adds a child to the element and also can add a collection of children. Prohibited operation when the element is being synchronized with code.</summary>
		///<param name="children">A collection of children to be added one by one.</param>
		public void AddChildren(ICollection children)
		{
			// Only allowed while building from code; every item must be a LangElement, or the cast
			// in the loop throws.
			CheckState(ElementState.CreatingFromCode);
			foreach (LangElement child in children)
				AddChild(child);
		}

		///<summary>Notifies an element in to set its state to element synchronization. All the children are notified also.</summary>
		public void DoneCreatingFromCode()
		{
			CheckState(ElementState.CreatingFromCode);
			// The state changes before the children are visited, and every child must be a
			// LangElement in CreatingFromCode, otherwise the recursion throws partway through.
			_state = ElementState.SyncWithCode;
			foreach (StructuralElement child in GetChildren())
			{
				LangElement langChild = (LangElement)child;
				langChild.DoneCreatingFromCode();
			}
		}

		///<summary>Returns the code string of the element as a string to be used for modifying type or data structure.</summary>
		public void CodeString(StringBuilder code)
		{
			// The writer's prefix and suffix wrap the element-specific code, so all three calls
			// must stay in this order.
			_writer.CodeStringPrefix(code);
			DoCodeString(code);
			_writer.CodeStringSuffix(code);
		}

		///<summary>Gets an interface providing the language specific methods for a LangElement. Sets the writer.</summary>
		public IElementWriter Writer
		{
			get
			{
				return _writer;
			}
			set
			{
				_writer = value;
			}
		}

		///<summary>Brings the source code which declares this LangElement into active view.</summary>
		public void BrowseCode()
		{
			try
			{
				SourceFileElement.BrowseCode(this);
			}
			catch (System.Exception e)
			{
				ReportBug("Error in LangElement.BrowseCode for element " + Name + ". Exception message: " + e.Message);
				// The failure is both reported and rethrown, so callers still see it.
				throw new CodeServicesException("Error in LangElement.BrowseCode for element " + Name + ". Exception message: " + e.Message, e);
			}
		}

		///<summary>Whether to delete model element on the code by commenting it or removing it.</summary>
		public bool CommentCodeOnDelete
		{
			get
			{
				return ProjectElement.Manager.CommentCodeOnDelete;
			}
		}

		///<summary>Deletes a lang element by commenting or removing its code depending on the CommentCodeOnDelete flag.
		/// If the element is a type, it also removes the source file which contains the type, if there are no more bodies of code in the file. If the element is a type member, and removing or commenting out the type member will result in the type containing the type member being empty, then the empty type is likewise removed.</summary>
		///<param name="langElement"></param>
		public void RemoveLangElement(LangElement langElement)
		{
			Writer.RemoveLangElement(langElement);
		}

		///<summary>The image associated with this LangElement. This image is associated with the LangElement per se and is not the model image. Node: This method is NOT to be confused with the method SetImage which is a mechanism by which the user can associate an image with a model element. </summary>
		///<returns>The LangElement image.</returns>
		public string Image()
		{
			return Writer.Image();
		}

		///<summary>By default, a LangElement is not a phantom. For classes allowing it however, one can associate an underlying phantom with any LangElement. Setting this is not supported, and Execption is thrown.</summary>
		public virtual bool IsPhantom
		{
			get
			{
				return false;
			}
			set
			{
				string message = "Phantoms are not supported by this object.";
				if (!Name.Equals(string.Empty))
					message += " Name: " + Name;
				throw new CodeServicesException(message);
			}
		}

		public override StructuralElement[] GetChildren()
		{
			StructuralElement[] children = base.GetChildren();
			int phantomCount = 0;
			foreach (StructuralElement child in children)
			{
				LangElement le = child as LangElement;
				// Children that are not LangElements are dropped together with phantoms.
				if (le == null || le.IsPhantom)
					phantomCount++;
			}
			if (phantomCount == 0)
				return children;

			// Example: 5 children with 2 phantoms give an array of 3 in the original order.
			StructuralElement[] without = new StructuralElement[children.Length - phantomCount];
			int i = 0;
			foreach (StructuralElement child in children)
			{
				LangElement le = child as LangElement;
				if (le != null && !le.IsPhantom)
					without[i++] = child;
			}
			return without;
		}

		public override string Signature
		{
			get
			{
				return this.FullName.Image();
			}
		}

		public virtual LangElement GetLangElementForSelection(int offset)
		{
			// Offsets come from the element's dual range; the upper bound ends two characters
			// before the end offset, so the closing characters of the range do not select the
			// element.
			if (offset < ElementRange.Begin.OffsetWithoutLinefeed() || offset > ElementRange.End.OffsetWithoutLinefeed() - 2)
				return null;

			StructuralElement[] children = GetChildren();
			LangElement result = null;
			foreach (StructuralElement child in children)
			{
				LangElement le = child as LangElement;
				if (le == null)
				{
					ReportError("LangElement has children which are not LangElements");
					continue;
				}
				// Depth first: the first child containing the offset wins, so the innermost
				// element is returned.
				result = le.GetLangElementForSelection(offset);
				if (result != null)
					return result;
			}

			if (result != null)
				return result;

			return this;
		}

		public override void Move(StructuralElement newParent)
		{
			if (newParent == null)
				throw new CodeServicesException("LangElement.Move(): Target is null.");

			StructuralElement oldParent = Parent;
			// Moving to the current parent does nothing and leaves HasMoved unchanged.
			if (oldParent == newParent)
				return;

			// The flag is set before the tree changes and stays set even if a later check throws.
			_moved = true;
			oldParent.RemoveChild(this);
			newParent.AddChild(this);

			LangElement newLangParent = newParent as LangElement;
			// This check runs after the tree has already been changed, so the element remains
			// under the new parent when it throws.
			if (newLangParent == null)
				throw new CodeServicesException("LangElement.Move(): Move to a structural element which is not a LangElement is not supported.");

			if (newLangParent.State == ElementState.CreatingFromModel)
			{
				// A model-created target has no code yet; its compilation unit is marked instead,
				// and the writer is not told about the move.
				newLangParent.CompUnit.CreatingElementFromModel();
				return;
			}

			// Only elements already in sync with code move their source; elements still being
			// created from code change only in the tree.
			if (Synching())
				Writer.Move(newParent);
		}

		public bool HasMoved
		{
			get
			{
				return _moved;
			}
		}

		///<summary>Checks the element's state, and throws an exception if the element is not in the expected state.</summary>
		protected void CheckState(ElementState expectedState)
		{
			if (State != expectedState)
				throw new BadLangElementStateException("The LangElement is in state: " + State.ToString() + ". The expected state was: " + expectedState.ToString() + ".");
		}

		///<summary> Checks whether the element is being created from the model.</summary>
		///<returns>Returns true if the element is being created from the model, false otherwise. </returns>
		protected bool FromModel()
		{
			return State == ElementState.CreatingFromModel;
		}

		///<summary>Checks whether the element is being created from the code.</summary>
		///<returns>Returns true if the element is being created from the code, false otherwise.</returns>
		protected bool FromCode()
		{
			return State == ElementState.CreatingFromCode;
		}

		///<summary>Returns true if the element is being synch with code.</summary>
		protected bool Synching()
		{
			return State == ElementState.SyncWithCode;
		}

		///<summary>Returns true if a given modifier is present on the element. Prohibited syncing with the model in the case of "re-capitalization".</summary>
		protected bool HasModifier(string modifier)
		{
			return _writer.HasModifier(modifier);
		}

		///<summary>Passes a name change on to the writer when the element is being synched with code.</summary>
		protected override void NameChanged(string oldName, string newName)
		{
			// The writer is told only while in sync with code; before that, the new name is picked
			// up when code is generated.
			if (Synching())
				_writer.NameChanged(oldName, newName);
		}

		///<summary>Returns the text manager interface.</summary>
		protected TextManager TextManager
		{
			get
			{
				return SourceFileElement.TextManager;
			}
		}

		///<summary>Returns the compilation unit which contains this element.</summary>
		protected LangCompUnit CompUnitObject
		{
			get
			{
				return CompUnit;
			}
		}

		///<summary>Generates code from this element.</summary>
		protected virtual void DoGenerateCode()
		{
			_writer.GenerateCode();
		}

		///<summary>Changes the state of a LangElement to and from phantom. The exact rules of such a change are documented in the TechNote on Phantoms.</summary>
		///<param name="setPhantom">Pass true if you want to set the LangElement to a Phantom and pass false if you want to change it to a concrete element</param>
		protected void SetPhantomState(bool setPhantom)
		{
			if (setPhantom)
			{
				// Only an element still being created from the model can become a phantom.
				if (State != ElementState.CreatingFromModel)
				{
					ReportBug("LangElement.SetPhantomState(): Cannot convert LangElement to a phantom. It is not in CreatingFromModel state. LangElement: " + Name);
					throw new CodeServicesException("Cannot convert LangElement to a phantom. It is not in CreatingFromModel state. LangElement: " + Name);
				}
				_state = ElementState.Phantom;
			}
			else
			{
				if (State != ElementState.Phantom)
				{
					ReportBug("LangElement.SetPhantomState(): Cannot make LangElement a non-phantom. It is not in phantom state. LangElement: " + Name);
					throw new CodeServicesException("Cannot make LangElement a non-phantom. It is not in phantom state. LangElement: " + Name);
				}
				// The compilation unit is marked before the state changes, so the element again
				// takes part in generating code from the model.
				CompUnitObject.CreatingElementFromModel();
				_state = ElementState.CreatingFromModel;
			}
		}

		#region "Very similar to the protected section; but invisible to the user."

		///<summary> Returns a string representing public modifier in each supported language.</summary>
		internal string PublicModifier
		{
			get
			{
				return _writer.TokenPublic;
			}
		}

		internal string ProtectedModifier
		{
			get
			{
				return _writer.TokenProtected;
			}
		}

		internal string PrivateModifier
		{
			get
			{
				return _writer.TokenPrivate;
			}
		}

		internal string InternalModifier
		{
			get
			{
				return _writer.TokenInternal;
			}
		}

		internal string NewModifier
		{
			get
			{
				return _writer.TokenNew;
			}
		}

		internal string AbstractModifier
		{
			get
			{
				return _writer.TokenAbstract;
			}
		}

		internal string SealedModifier
		{
			get
			{
				return _writer.TokenSealed;
			}
		}

		internal string StaticModifier
		{
			get
			{
				return _writer.TokenStatic;
			}
		}

		internal string VirtualModifier
		{
			get
			{
				return _writer.TokenVirtual;
			}
		}

		internal string NotOverridableModifier
		{
			get
			{
				return _writer.TokenNotOverridable;
			}
		}

		internal string OverrideModifier
		{
			get
			{
				return _writer.TokenOverride;
			}
		}

		internal string MustOverrideModifier
		{
			get
			{
				return _writer.TokenMustOverride;
			}
		}

		internal string OverloadsModifier
		{
			get
			{
				return _writer.TokenOverloads;
			}
		}

		internal string DefaultModifier
		{
			get
			{
				return _writer.TokenDefault;
			}
		}

		internal string ReadOnlyModifier
		{
			get
			{
				return _writer.TokenReadOnly;
			}
		}

		internal string WriteOnlyModifier
		{
			get
			{
				return _writer.TokenWriteOnly;
			}
		}

		internal string WithEventsModifier
		{
			get
			{
				return _writer.TokenWithEvents;
			}
		}

		internal string DimModifier
		{
			get
			{
				return _writer.TokenDim;
			}
		}

		internal string ByValModifier
		{
			get
			{
				return _writer.TokenByVal;
			}
		}

		internal string ByRefModifier
		{
			get
			{
				return _writer.TokenByRef;
			}
		}

		internal string OptionalModifier
		{
			get
			{
				return _writer.TokenOptional;
			}
		}

		internal string ParamsModifier
		{
			get
			{
				return _writer.TokenParams;
			}
		}

		#endregion

		#region "Internal"

		/// <summary>
		///  Generates code from the LangElement. Thit method always ensures that the full tree is generated from this node and to the leaves. This method cannot be invoked on elements coming from code.
		/// </summary>
		internal void GenerateCode()
		{
			// Only elements created from the model generate code; for any other state the call
			// passes down the tree to the children.
			if (_state == ElementState.CreatingFromModel)
			{
				DoGenerateCode();
				// After generating, the whole subtree moves to SyncWithCode, so later property
				// changes go to the writer.
				DoneGeneratingCode();
			}
			else
			{
				foreach (StructuralElement child in GetChildren())
				{
					LangElement langChild = (LangElement)child;
					langChild.GenerateCode();
				}
			}
		}

		internal bool IsMatchingStrings(string str1, string str2)
		{
			// The third argument of string.Compare is ignoreCase, so case only matters in
			// case-sensitive languages such as C#.
			bool res = (string.Compare(str1, str2, !IsLanguageCaseSensitive()) == 0);
			return res;
		}

		#endregion

		#region "Private"

		///<summary>Sets the state of the element and all its children to ElementState.SyncWithCode indicating that code generation has been completed, and that from now on modification to model properties will be propagated into code.</summary>
		private void DoneGeneratingCode()
		{
			// This overrides every descendant's state, including children not created from the
			// model.
			_state = ElementState.SyncWithCode;
			foreach (StructuralElement child in GetChildren())
			{
				LangElement langChild = (LangElement)child;
				langChild.DoneGeneratingCode();
			}
		}

		protected static string[] EmptyStringArray = new string[0];

		#endregion
	}
}
