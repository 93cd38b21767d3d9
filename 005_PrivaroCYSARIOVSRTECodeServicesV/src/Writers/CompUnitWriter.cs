namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
using System;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;

/// <summary>
/// Summary description for CompUnitWriter.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[Guid("63126DF9-792A-4b85-B8BC-BAF2F3C59A3A")]
public class CompUnitWriter : ICompUnitWriter
{
	// Member Fields
	TextRange	_range;			// Range of text in the file.

	/// <summary>
	/// Kept for COM exposure; no shown code reads or writes this list.
	/// </summary>
	System.Collections.ArrayList _attributes = new System.Collections.ArrayList();

	LangCompUnit      _owner=null;

	// Constructors

	/// <summary>
	/// Constructs a CompUnitWriter for a source file.
	/// </summary>
	/// <param name="range">the range of text within the file </param>
	public CompUnitWriter (TextRange range)
	{
		_range = range;
	}

	/// <value>
	/// Returns the StructuralElement that created this ElementWriter
	/// </value>
	public LangCompUnit Owner
	{
		get
		{
			return _owner;
		}
		set
		{
			_owner=value;
		}
	}

	public string Image()
	{
		return Owner.SourceFileElement.TextManager.Image(_range);
	}

	/// <summary> 
	/// This method is invoked by the various element builders to actually remove
	/// checking that the element is in the proper state. 
	/// </summary>
	void RemoveLangElement(LangElement langElement)
	{
		// Removal is only valid on an element whose text has been loaded from the file; any other
		// state is rejected before any text is touched.
		if (langElement.State!=ElementState.Loaded)
			throw new BadLangElementStateException("The LangElement is in state: "+langElement.State.ToString()+
												". The expected state was "+ElementState.Loaded.ToString()+".");
		try
		{
            // When no manager is attached the bug is reported and removal falls back to commenting
            // the text out rather than erasing it.
            bool commentCodeOnDelete;
            // some unit test doesn't have this set
            if (Owner.Manager != null)
            {
                commentCodeOnDelete = Owner.Manager.CommentCodeOnDelete;
            }
            else
            {
                Owner.ReportBug("CompUnitWriter.RemoveLangElement(): Owner.Manager is null.");
                commentCodeOnDelete = true;
            }

			// The cast assumes every removable child's writer derives from ElementWriter; a
			// different writer type throws here and is rewrapped below.
			ElementWriter elementWriter = (ElementWriter)langElement.Writer;
			TextManager textMgr = Owner.SourceFileElement.TextManager;
			// The apostrophe is the VB comment marker used when the element is commented out
			// instead of erased.
			textMgr.EraseOrCommentOut(elementWriter.ElementRange, "'", commentCodeOnDelete);
		}
		catch (Exception e)
		{
			// Log this problem to the CLF
			Owner.ReportBug("CompUnitWriter.RemoveLangElement(): Unexpected exception removing text for "+Owner.Name+". Exception Message: "+e.Message);
			// Any failure, including the cast above, surfaces as CodeWriterException with the
			// original exception kept as the inner one.
			throw new CodeWriterException("CompUnitWriter.RemoveLangElement(): Unexpected exception removing text for "+Owner.Name, e);
		}
	}

	/// <summary> 
	/// Method called to remove a VB file attribute
	/// </summary>
	public void RemoveFileAttribute(LangFileAttribute theAttribute)
	{
		RemoveLangElement(theAttribute);
		return;
	}

	/// <summary> 
	/// Method called to remove a VB alias. 
	/// </summary>
	public void RemoveImportAlias(LangUsingAlias alias)
	{
		RemoveLangElement(alias);
		return;
	}

	/// <summary> 
	/// Method called to remove a VB import
	/// </summary>
	public void RemoveImportStatement(LangUsingStatement import)
	{
		RemoveLangElement(import);
		return;
	}

	/// <summary> 
	/// Includes are not supported for VB; the call is reported and rejected.
	/// </summary>
	public void RemoveInclude(LangInclude include)
	{
		// VB has no include construct, so this path is reported and always throws.
		Owner.ReportBug("RemoveInclude called");
		throw new CodeWriterException("RemoveInclude called");
	}

	/// <summary> 
	/// Method called to delete a VB module. 
	/// </summary>
	public void RemoveModule(LangModule theModule)
	{
		RemoveLangElement(theModule);
		return;
	}

	/// <summary> 
	/// Method called to delete a VB namespace. 
	/// </summary>
	public void RemoveNamespace(LangNamespace theNamespace)
	{
		RemoveLangElement(theNamespace);
		return;
	}

	/// <summary> 
	/// Method called to remove a nested VB type. 
	/// </summary>
	public void RemoveNestedType(LangType nestedType)
	{
		RemoveLangElement(nestedType);
		return;
	}

	/// <summary> 
	/// Method called to remove an Option[Strict|Explicit|Compare on|off] statement. 
	/// </summary>
	public void RemoveOptionStatement(LangOptionStatement option)
	{
		RemoveLangElement(option);
		return;
	}
	/**** End implementation of LangCompUnit specific methods *****/

	/// <summary>
	///  For Compilation Unit, the childs are inserted at the end. The order in which they are inserted
	///  does not matter for compilation units
	/// </summary>
	internal TextRef AddChildWhere(LangElement child, ref string addBefore, ref string addAfter)
	{
		// Each new child starts on its own line, since it is appended after whatever text already
		// ends the file.
		addBefore = "\r\n";
		addAfter = null;
		// Children always go at the end of the file's range, regardless of kind or of existing
		// order.
		return _range.End;
	}

}
} // namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
