/*
 * Declares an imported dual COM interface through which managed code reads and writes per-model
 * preferences: a boolean keyed by a model element, per-language collections, the model name and
 * language, lists of models and languages, and operations that act on the preferences as a whole.
 * Calls bind either through the vtable, in member declaration order, or by DispId, so the member
 * order and the numbers must both stay as declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
    /// <summary>
    /// Interface for setting or getting Model-specific preferences.
    /// NOTE: In the property get and put statements, ModelObject is
    /// the IDispatch object that represents the model element in containment,
    /// not the LogicalModel object or any other representation of the model element.
    /// </summary>
    [ComImport,
    Guid("4FB9693E-D41B-4C66-8C75-5660F0EE52A7"),
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelPreferences
    {
        /// <summary>
        /// IndexerName gives this indexer the emitted name ComponentMapping, which is the property
        /// name COM and other languages see. The key is marshaled as an IDispatch pointer, so it
        /// must be a COM-visible object.
        /// </summary>
        [IndexerName("ComponentMapping")]
        [DispId(1)]
        bool this[[MarshalAs(UnmanagedType.IDispatch), In] object ModelObject] { [DispId(1)] get; [DispId(1)] [param: In] set; }
        [DispId(2)]
        RTECollection CPlusPlusCollection { [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        RTECollection CSharpCollection { [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        RTECollection BasicCollection { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Declares a setter but no getter, so callers can assign the default model but cannot read
        /// it back through this interface.
        /// </summary>
        [DispId(5)]
        string DefaultModel { [DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        string ModelName
        {
            [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(6)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(7)]
        string Language
        {
            [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(8)]
        void CacheModelPreferences();
        [DispId(9)]
        void SaveModelPreferences();
        [DispId(10)]
        void RestoreDefaultModelPreferences();
        [DispId(11)]
        void CancelModelPreferences();
        [DispId(12)]
        RTECollection ListOfModels { [DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(13)]
        RTECollection ListOfLanguages { [DispId(13)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both arguments are marshaled, the type name as a BSTR and the element as IDispatch.
        /// </summary>
        [DispId(14)]
        bool IsAttributeType([In, MarshalAs(UnmanagedType.BStr)] string pTypeName, [In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IModelPreferences GetPrivateInstance();
    }
}
