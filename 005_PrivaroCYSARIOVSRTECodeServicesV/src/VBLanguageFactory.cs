/*
 * Supplies the VB.NET-specific pieces of the code model: writer objects, new code elements paired
 * with their writers, and helpers for names, projects and name resolution. Each Create method
 * builds a fresh object on every call, so callers never share writers or elements through this
 * factory. Elements made here start in ElementState.Writable and carry the matching VB writer, so
 * whatever is later built from them is emitted as VB. CreateInclude is the one exception: it
 * throws instead of returning an element.
 */
using System;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems
{
  /// <summary>
  /// AutoDual exposes the public members to COM through a generated dual interface, registered
  /// under the fixed GUID below.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
  [System.Runtime.InteropServices.Guid("7539AFFA-A194-4c4c-8F3D-AA6314CEA835")]
  public class VBLanguageFactory : ILanguageFactory
  {
    public string Name
    {
      get { return "VB.NET Language Factory"; }
    }

    #region Code Item Writer Creation

    public IBaseWriter CreateBaseWriter() 
    {
      return new BaseWriter();
    }

    public IConstantWriter CreateConstantWriter()
    {
      return new ConstantWriter();
    }


    public IDelegateWriter CreateDelegateWriter()
    {
      return new DelegateWriter();
    }

    public IEnumWriter CreateEnumWriter() 
    {
      return new EnumWriter();
    }

    public IEnumMemberWriter CreateEnumMemberWriter()
    {
      return new EnumMemberWriter();
    }

    public IEventWriter CreateEventWriter()
    {
      return new EventWriter();
    }

    public IFileAttributeWriter CreateFileAttributeWriter()
    {
      return new FileAttributeWriter();
    }

    public IModuleWriter CreateModuleWriter()
    {
      return new ModuleWriter();
    }

    public IOptionStatementWriter CreateOptionStatementWriter()
    {
      return new OptionStatementWriter();
    }

    public IPropertyWriter CreatePropertyWriter()
    {
      return new PropertyWriter();
    }

    public IUsingAliasWriter CreateUsingAliasWriter()
    {
      return new UsingAliasWriter();
    }

    public IUsingStatementWriter CreateUsingStatementWriter()
    {
      return new UsingStatementWriter();
    }

    #endregion

    #region New Code Item Creation

    /// <summary>
    /// Every element in this region is created writable and bound to the writer of its own kind,
    /// e.g. a LangClass with a ClassWriter.
    /// </summary>
    public LangNamespace CreateNamespace()
    {
      return new LangNamespace(ElementState.Writable, new NamespaceWriter() );
    }
    
    public LangClass CreateClass()
    {
      return new LangClass(ElementState.Writable, new ClassWriter());
    }

    public LangInterface CreateInterface()
    {
      return new LangInterface(ElementState.Writable, new InterfaceWriter());
    }
    
    public LangMethod CreateMethod()
    {
      return new LangMethod(ElementState.Writable, new MethodWriter());
    }

    public LangPropertyGet CreateGetter()
    {
      return new LangPropertyGet(ElementState.Writable, new PropertyGetWriter());
    }

    public LangPropertySet CreateSetter()
    {
      return new LangPropertySet(ElementState.Writable, new PropertySetWriter());
    }

    public LangStruct CreateStruct()
    {
      return new LangStruct(ElementState.Writable, new StructWriter());
    }

    public LangField CreateField()
    {
      return new LangField(ElementState.Writable, new FieldWriter());
    }

    public LangInclude CreateInclude()
    {
      // Include elements cannot be created for VB; callers get a StructuralElementException rather
      // than a null element.
      throw new StructuralElementException("VBLanguageFactory.CreateInclude called");
    }

    public LangParameter CreateParameter()
    {
      return new LangParameter(ElementState.Writable, new ParameterWriter());
    }

    #endregion

    #region Language Helper Item Creation

    public FullName CreateFullName( StructuralElement element ) 
    {
      return new FullName( element );
    }

    public VSProjectElement CreateProjectElement(CodeServicesManager manager, EnvDTE.Project project )
    {
      return new VSProjectElement(manager, project);
    }

    /// <summary>
    /// Resolution is tied to the given project element, whose type database VBNameResolver reads on
    /// each lookup.
    /// </summary>
    public INameResolver CreateNameResolver(ProjectElement projectElement)
    {
      return new VBNameResolver(projectElement);
    }

    #endregion
  }
}
