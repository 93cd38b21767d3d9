/*
 * Holds the string keys that name an association's properties. Being const, each text is copied
 * into callers at build time, so a changed value takes effect only once they are rebuilt. The keys
 * must be matched with their exact spacing and case.
 */
using System;
using System.Runtime.InteropServices;

namespace RTE
{
  /// <summary>
  /// Constants for association-specific properties
  /// </summary>
  public abstract class PIAssociationProperties
  {
    /// <summary>
    /// Some texts contain spaces, such as Association Name, while others are run together, such as
    /// AssociationIsNew. Lookups should use the constant rather than retype the text.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationName = "Association Name";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationSupplier = "AssociationSupplier";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationType = "Association Type";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationInitialValue = "Association Initial Value";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationIsNew = "AssociationIsNew";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationIsStatic = "AssociationIsStatic";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationIsReadonly = "AssociationIsReadonly";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationIsAbstract = "AssociationIsAbstract";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationIsSealed = "AssociationIsSealed";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationIsVirtual = "AssociationIsVirtual";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationIsOverride = "AssociationIsOverride";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAssociationAttributes = "Association Attributes";

    /// <summary>
    /// The last four constants carry CSharp in their names, but their texts start like the rest, so
    /// the text alone does not mark them as C#-specific.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpAssociationAccess = "Association Access";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpAssociationIsVolatile = "AssociationIsVolatile";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpAssociationIsUnsafe = "AssociationIsUnsafe";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpAssociationIsExtern = "AssociationIsExtern";
  }
}
