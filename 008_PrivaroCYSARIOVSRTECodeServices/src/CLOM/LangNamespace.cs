/*
 * Models a namespace whose children are types, modules and nested namespaces. Each Create method
 * follows the same order: tell CompUnitObject an element is being created from the model, obtain
 * the element or its writer from ProjectElement.Factory, insert it before the given sibling, and
 * for types and modules report it to Manager.LangTypeAdded. Removals tell the writer while
 * Synching() is true, detach the child, and for types and modules report the source file and
 * former namespace name to Manager.LangTypeRemoved.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
  /// <summary>
	/// This class represents a namespace.
	/// </summary>
	[Guid("64620AA6-5C19-4282-9256-C1FC45C0F4B3")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangNamespace : LangElement, IHasNestedTypes, IHasNamespaces
  {
    private INamespaceWriter _writer = null;

    public LangNamespace(ElementState state) : base(state) { }

    public LangNamespace(ElementState state, INamespaceWriter writer) : this(state)
    {
      Writer = writer;
    }

    #region IHasTypes members
      /// <summary>Returns all <seealso cref="LangType">LangTypes</seealso> contained by this namespace</summary>
    public StructuralElements NestedTypes
    {
      get
      {
        StructuralElements elements = new StructuralElements();
        // Only LangType children are returned, in child order, in a new collection built per call.
        foreach (StructuralElement element in GetChildren())
          if(element is LangType) elements.Add(element);
        return elements;
      }

    }

    public void RemoveNestedType(LangType nestedType)
    {
      // The namespace name is read before the type is detached, so Manager receives the name the
      // type had while it was still in this namespace.
      string parentNS = nestedType.NamespaceName;
      if (Synching()) _writer.RemoveNestedType(nestedType);
      RemoveChild(nestedType);
      // Manager is given this namespace's source file and the captured name, not the removed type
      // itself.
      Manager.LangTypeRemoved(this.SourceFileElement, parentNS);
    }

    public LangClass CreateClass(LangElement insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      // Class, struct, interface and namespace come ready-made from the factory; enum, delegate
      // and module are constructed here in CreatingFromModel state around a factory writer.
      LangClass cls = ProjectElement.Factory.CreateClass();
      InsertChildBefore(cls, insertBefore);
      Manager.LangTypeAdded(cls);
      return cls;
    }

    public LangStruct CreateStruct(LangElement insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      LangStruct str = ProjectElement.Factory.CreateStruct();
      InsertChildBefore(str, insertBefore);
      Manager.LangTypeAdded(str);
      return str;
    }

    public LangInterface CreateInterface(LangElement insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      LangInterface iface = ProjectElement.Factory.CreateInterface();
      InsertChildBefore(iface, insertBefore);
      Manager.LangTypeAdded(iface);
      return iface;
    }

    public LangEnum CreateEnum(LangElement insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      LangEnum enm = new LangEnum(ElementState.CreatingFromModel, ProjectElement.Factory.CreateEnumWriter());
      InsertChildBefore(enm, insertBefore);
      Manager.LangTypeAdded(enm);
      return enm;
    }

    public LangDelegate CreateDelegate(LangElement insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      LangDelegate d = new LangDelegate(ElementState.CreatingFromModel, ProjectElement.Factory.CreateDelegateWriter());
      InsertChildBefore(d, insertBefore);
      Manager.LangTypeAdded(d);
      return d;
    }

    /// <summary>Returns all <seealso cref="LangModule">LangModules</seealso> contained by this namespace</summary>
    public StructuralElements Modules
    {
      get
      {
        StructuralElements elements = new StructuralElements();
        foreach (StructuralElement element in GetChildren())
          if (element is LangModule) elements.Add(element);
        return elements;
      }
    }

    public LangModule CreateModule(LangElement insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      LangModule cls = new LangModule(ElementState.CreatingFromModel, ProjectElement.Factory.CreateModuleWriter());
      InsertChildBefore(cls, insertBefore);
      Manager.LangTypeAdded(cls);
      return cls;
    }

    public void RemoveModule(LangModule theModule)
    {
      // Captured before removal for the same reason as in RemoveNestedType.
      string parentNS = theModule.NamespaceName;
      if (Synching()) _writer.RemoveModule(theModule);
      RemoveChild(theModule);
      Manager.LangTypeRemoved(this.SourceFileElement, parentNS);
    }
    #endregion

    public StructuralElements Namespaces
    {
      get
      {
        StructuralElements elements = new StructuralElements();
        foreach (StructuralElement element in GetChildren())
          if (element is LangNamespace) elements.Add(element);
        return elements;
      }
    }

    public LangNamespace CreateNamespace(LangElement insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      // Unlike the type-creating methods, nothing is reported to Manager for a new namespace.
      LangNamespace phantom = ProjectElement.Factory.CreateNamespace();
      this.InsertChildBefore(phantom, insertBefore);
      return phantom;
    }

    public void RemoveNamespace(LangNamespace theNamespace)
    {
      // The writer is told first, as in RemoveModule, then the child is removed from the model.
      if (Synching()) _writer.RemoveNamespace(theNamespace);
      // Namespaces are not reported to Manager on removal either; only types and modules are.
      RemoveChild(theNamespace);
    }
    #region Inherited
      /// <summary>Namespaces are public and can't be hidden</summary>
    public override Access Access 
    {
      // Always public; assignments are ignored.
      get { return Access.PublicAccess; }
      set { }
    }
    #endregion

    public INamespaceWriter Writer
    {
      get { return _writer; }
      // Assigning a writer makes this namespace its owner and passes it to the base class; a null
      // writer would throw here because Owner is set on it.
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }	

    protected override void DoCodeString(StringBuilder code)
    {
      _writer.GenerateNamespace(code);
    }
  }
}
