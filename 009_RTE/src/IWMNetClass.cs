/*
 * Declares a COM interface that managed code uses to drive an external component's class object,
 * which manages a class's name, namespace, base class, children, project item, property bag,
 * access level and page type. It also adds and removes methods, attributes, properties, bases and
 * interfaces, and updates or deletes code and the model. The runtime forwards every call to the
 * COM object, converting arguments as each member's marshalling attributes specify.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Scripting;
using EnvDTE;

namespace RTE
{
    /// <summary>
    /// ComImport means the interface has no managed implementation, and the Guid is what the
    /// runtime queries the COM object for, so it must match the component's definition.
    /// </summary>
    [ComImport]
    [TypeLibType((short)4160)]
    [Guid("05D3863F-2DCE-4075-9CA1-91924CBFC5E7")]
    public interface IWMNetClass
    {
        /// <summary>
        /// DispId values bind late-bound callers to members, and declaration order fixes the slots
        /// used by early-bound calls, so neither should change.
        /// </summary>
        [DispId(0x00000001)]
        string Name { get; set; }
        /// <summary>
        /// Parent is handed back as a plain IDispatch object, so callers reach its members
        /// late-bound.
        /// </summary>
        [DispId(0x00000002)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x00000003)]
        string FullName { get; }
        [DispId(0x00000004)]
        string Language { get; }
        [DispId(0x00000005)]
        string Signature { get; }
        [DispId(0x00000006)]
        object BaseClass { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(0x00000007)]
        RTE.RTECollection Children { get; }
        [DispId(0x00000008)]
        string NameSpaceName { get; set; }
        [DispId(0x00000009)]
        string BaseClassName { get; }
        [DispId(0x0000000A)]
        EnvDTE.ProjectItem ProjectItem { get; }
        [DispId(0x0000000B)]
        Scripting.Dictionary PropertyBag { get; }
        [DispId(0x0000000C)]
        RTE.WMAccess Access { get; set; }
        /// <summary>
        /// strName becomes an empty string when the caller omits it.
        /// </summary>
        [DispId(0x0000000D)]
        void Initialize([In, MarshalAs(UnmanagedType.IDispatch)] object pParent, [In, MarshalAs(UnmanagedType.Interface)] EnvDTE.ProjectItem pProjectItem, [In, MarshalAs(UnmanagedType.IDispatch)] object pPage, [In, Optional, MarshalAs(UnmanagedType.IDispatch), IDispatchConstant] object pWebParser, [In, MarshalAs(UnmanagedType.BStr)] string strName = "");
        /// <summary>
        /// The new method comes back as an untyped IDispatch object. An omitted bstrLang is empty
        /// and an omitted acc is vsCMAccessDefault.
        /// </summary>
        [DispId(0x0000000E)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddMethod([In, MarshalAs(UnmanagedType.BStr)] string strName, [In] RTE.WMFunction Kind, [In, MarshalAs(UnmanagedType.BStr)] string strReturnType, [In, MarshalAs(UnmanagedType.BStr)] string bstrLang = "", [In] RTE.WMAccess acc = RTE.WMAccess.vsCMAccessDefault);
        [DispId(0x0000000F)]
        void RemoveMember([In, MarshalAs(UnmanagedType.IDispatch)] object pMethodObj, [In] bool bCommentCodeOnDelete);
        [DispId(0x00000010)]
        bool UpdateCode();
        [DispId(0x00000011)]
        RTE.rteWMStereotypeKind PageType { get; set; }
        [DispId(0x00000012)]
        bool IsPageType([In] RTE.rteWMStereotypeKind Kind);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so Element may be
        /// a string, number or object.
        /// </summary>
        [DispId(0x00000013)]
        void RemoveBase([In, MarshalAs(UnmanagedType.Struct)] object Element);
        [DispId(0x00000014)]
        void RemoveInterface([In, MarshalAs(UnmanagedType.Struct)] object Element);
        /// <summary>
        /// Unlike AddMethod, the result is typed as an EnvDTE CodeVariable interface pointer.
        /// </summary>
        [DispId(0x00000015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeVariable AddAttribute([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.IDispatch)] object pRefObj, [In] RTE.rteWMStereotypeKind stKind, [In, MarshalAs(UnmanagedType.BStr)] string bstrType = "", [In, MarshalAs(UnmanagedType.BStr)] string bstrLang = "", [In] RTE.WMAccess acc = RTE.WMAccess.vsCMAccessDefault);
        [DispId(0x00000016)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddProperty([In, MarshalAs(UnmanagedType.BStr)] string bstrGetterName, [In, MarshalAs(UnmanagedType.BStr)] string bstrSetterName, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In] RTE.WMAccess lAcc = RTE.WMAccess.vsCMAccessDefault);
        [DispId(0x00000017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeVariable AddAssociationAttribute([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.IDispatch)] object pRefObj, [In] RTE.rteWMStereotypeKind stKind, [In, MarshalAs(UnmanagedType.BStr)] string bstrType = "", [In] RTE.WMAccess acc = RTE.WMAccess.vsCMAccessDefault);
        [DispId(0x00000018)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object UpdateModel([In, MarshalAs(UnmanagedType.Interface)] EnvDTE.ProjectItem projItem);
        [DispId(0x00000019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RTE.IWMNetClass CreateServerPageClass([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(0x0000001A)]
        int GetAssocnCnt([In, MarshalAs(UnmanagedType.BStr)] string assocnSignature);
        [DispId(0x0000001B)]
        bool DeleteCode();
        [DispId(0x0000001C)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPageObject();
        [DispId(0x0000001D)]
        int NamelessAttributeNumber { get; set; }
        /// <summary>
        /// Returns an IWMNetClass in the same way as CreateServerPageClass.
        /// </summary>
        [DispId(0x0000001E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RTE.IWMNetClass CreateClientPageClass([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    }
}
