/*
 * Writes and edits the VB text of a class so that its Inherits and Implements lines, its modifiers
 * and its body stay in step with the LangClass that owns the writer. GenerateClass builds complete
 * new text from the model. The Remove and Set methods instead edit the existing source through the
 * shared TextManager, most of them only once the element is Stable. Parsing supplies the body
 * range through SetBodyTextSource and the insertion points for new base classes, interfaces and
 * members through SetAdditionLocations, and AddChildWhere later hands those points to child
 * writers. C#-style setters such as SetAbstract, SetNew and SetSealed forward to their VB modifier
 * counterparts.
 */
namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
	
	[Guid("F78FCB1F-0538-4b9f-8C71-E799B66BB6DF"),
	ClassInterface(ClassInterfaceType.AutoDual)]
	public class ClassWriter : ElementWriter, IClassWriter
	{
		private TextInfo			_bodyTextInfo			= TextInfo.Nil;
		private TextRef				_whereAddBaseClass		= TextRef.Nil;
		private TextRef				_whereAddBaseInterface	= TextRef.Nil;
		private TextRef				_whereAddMember			= TextRef.Nil;
		private LangClass			_owner					= null;

		public ClassWriter()
		{
		}

		public LangClass Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
				base.Owner = _owner;
			}
		}

		public void GenerateClass(System.Text.StringBuilder code)
		{
			// A text image the user set on the class wins over everything else, so none of the
			// model's attributes, bases or children are written.
			String userSetImage = Owner.GetUserSetImage();
			if (userSetImage != null)
			{
				code.Append(userSetImage);
				return;
			}

			// A moved class keeps its text exactly: the current image is copied into the output
			// and the old range is erased, so the class reappears wherever the caller places this
			// output.
			if (HasMoved)
			{
				code.Append(ElementRange.Image);
				TextManager.Erase(ElementRange);
				return;
			}

			// Attributes come first, then modifiers, then the header, for example "<A> Public
			// MustInherit Class Foo" followed by CrLf.
			GenerateAttributes(code);
			GenerateModifiers(code);
			code.Append("Class " + Owner.Name + CrLf);

			LangBase inherits = Owner.BaseClass;
			if (inherits != null)
				code.Append("Inherits " + inherits.Name + CrLf);

			// Each base interface gets its own Implements line, even when the parsed source listed
			// several in one clause.
			foreach (LangBase implements in Owner.BaseInterfaces)
				code.Append("Implements ").Append(implements.Name).Append(CrLf);

			AppendBodyText(code, Owner.BodyText);
			{
				foreach (StructuralElement child in Owner.GetChildren())
				{
					LangElement langElement = (LangElement) child;
					// Base entries are children too, but they were already written as the Inherits
					// and Implements lines above, so they are skipped here.
					if (langElement is LangBase)
						continue;

					langElement.CodeString(code);
				}
				code.Append("End Class" + CrLf);
			}
		}

		public void RemoveField(LangField variable)
		{
			// Fields and constants can be removed only from Stable text; depending on the owner's
			// CommentCodeOnDelete, the text is erased or commented out.
			CheckState(ElementState.Stable);
			this.RemoveLangElement(variable);
		}

		public void RemoveConstant(LangConstant constant)
		{
			CheckState(ElementState.Stable);
			this.RemoveLangElement(constant);
		}

		public void SetAbstract(bool isAbstract) 
		{ 
			SetMustInherit(isAbstract);
		}

		public void SetNew(bool isNew)
		{ 
			SetShadows(isNew);
		}

		public void SetSealed(bool isSealed) 
		{ 
			SetNotInheritable(isSealed);
		}

		public void SetShadows(bool isShadows)
		{ 
			if (isShadows)
				AddModifier(TokenShadows);
			else
				RemoveModifier(TokenShadows);
		}

		public void SetMustInherit(bool isMustInherit)
		{ 
			if (isMustInherit)
			{
				// MustInherit and NotInheritable are never both kept in the modifier list: setting
				// one removes the other first, while clearing one leaves the other untouched.
				RemoveModifier(TokenNotInheritable);
				AddModifier(TokenMustInherit);
			}
			else
				RemoveModifier(TokenMustInherit);
		}

		public void SetNotInheritable(bool isNotInheritable)
		{ 
			if (isNotInheritable)
			{
				RemoveModifier(TokenMustInherit);
				AddModifier(TokenNotInheritable);
			}
			else
				RemoveModifier(TokenNotInheritable);
		}

		public void RemoveBaseClass(LangBase baseClass)
		{
			BaseWriter bw = baseClass.Writer as BaseWriter;
			// Erases from the start of the Inherits keyword through the end of its line, which
			// removes the whole clause.
			TextManager.Erase(new TextRange(bw.WhereKeyword.Begin, bw.WhereEndLine.End));
		}

		public void RemoveBaseInterface(LangBase baseInterface)
		{
			BaseWriter bw = baseInterface.Writer as BaseWriter;
			// If the first interface of a shared clause is removed, the next one takes over the
			// keyword and its leading comma is erased. The neighbour is found by position, which
			// assumes the removed interface is still in BaseInterfaces.
			if (bw.IsFirst)
			{
				if (bw.IsLast)
					TextManager.Erase(new TextRange(bw.WhereKeyword.Begin, bw.WhereEndLine.End));
				else
				{
					TextManager.Erase(bw.ElementRange);

					StructuralElements remainingInterfaces = Owner.BaseInterfaces;
					int removedIndex = remainingInterfaces.IndexOf(baseInterface);
					LangBase nextImplements = (LangBase)remainingInterfaces[removedIndex + 1];
					BaseWriter bwNext = (BaseWriter)nextImplements.Writer;
					TextManager.Erase(bwNext.WhereComma);
					bwNext.WhereComma = TextRange.Nil;
					bwNext.WhereKeyword = bw.WhereKeyword;
				}
			}
			else
			{
				// A later entry is removed together with the comma before it, so "A, B" becomes
				// "A", and A then ends the clause.
				TextManager.Erase(bw.WhereComma);
				TextManager.Erase(bw.ElementRange);
				bw.HandOnEndLine(Owner.BaseInterfaces);
			}
		}

		public void SetBodyText(String bodyText)
		{
			// A null argument means refresh: the current text of the body range is read back into
			// the TextInfo and into Owner.BodyText. Any failure is reported, not thrown. A
			// non-null argument replaces the body text, and the new range is kept.
			if (bodyText == null)
			{
				// Refresh body if something was moved or deleted within it
				try
				{
					_bodyTextInfo.Name = _bodyTextInfo.Where.Image;
					Owner.BodyText = _bodyTextInfo.Name;
				}
				catch (Exception e)
				{
					Owner.ReportBug("ClassifierWriter.SetBodyText: Failed to refresh body text due to "
									+ e.Message);
				}
			}
			else
				_bodyTextInfo.Where = TextManager.Replace(_bodyTextInfo.Where, bodyText);
		}

		public void SetBodyTextSource(TextInfo bodyTextInfo)
		{
			// Called while parsing, this pairs the body's text with its source range, which
			// SetBodyText later reads or replaces.
			_bodyTextInfo = bodyTextInfo;
			Owner.BodyText = bodyTextInfo.Name;
		}

		public void SetAdditionLocations(TextRef addBaseClass,
										TextRef addBaseInterface,
										TextRef addMember)
		{
			// These TextRefs are where AddChildWhere tells new children to insert their text, so
			// they must be set before anything is added.
			_whereAddBaseClass = addBaseClass;
			_whereAddBaseInterface = addBaseInterface;
			_whereAddMember = addMember;
		}

		#region "Internal Methods"

		public override Access Access
		{
			get
			{
				// With no access keyword in the source, a nested type reports Public and any other
				// type reports Friend, without writing a modifier.
				if (_access == Access.Unspecified)
					if ((_owner as LangType).IsNestedType)
						return Access.Public;
					else
						return Access.Friend;
				else
					return _access;
			}
		}

		protected override TextRef AddChildWhere(LangElement child, ref String addBefore, ref String addAfter)
		{
			// Only the owner's own BaseClass gets an Inherits line; any other LangBase child is
			// taken as an interface. Members are inserted bare, with no text before or after them.
			if (child == _owner.BaseClass)
			{
				addBefore = "Inherits ";
				addAfter = CrLf;
				return _whereAddBaseClass;
			}
			else if (child is LangBase)
			{
				addBefore = "Implements ";
				addAfter = CrLf;
				return _whereAddBaseInterface;
			}
			else
			{
				addBefore = EmptyString;
				addAfter = EmptyString;
				return _whereAddMember;
			}
		}
		#endregion
	}
}
