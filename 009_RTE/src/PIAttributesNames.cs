/*
 * Holds the string keys for an attribute's properties as const texts compiled into each caller.
 * The texts mix spaced forms, such as Attribute Name, with run-together ones, such as
 * AttributeIsNew.
 */
using System;
using System.Runtime.InteropServices;

namespace RTE
{
  /// <summary>
  /// Attribute-specific properties constants
  /// </summary>
  public abstract class PIAttributesNames
  {
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeName = "Attribute Name";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeType = "Attribute Type";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeInitialValue = "Attribute Initial Value";

    /// <summary>
    /// The getter and setter keys are spelled Gettr and Settr, and any match on them must use that
    /// exact text.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeHasGettr = "AttributeHasGettr";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeHasSettr = "AttributeHasSettr";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeIsNew = "AttributeIsNew";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeIsStatic = "AttributeIsStatic";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeIsReadonly = "AttributeIsReadonly";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeAttributes = "Attribute Attributes";

    /// <summary>
    /// The access and volatile keys have no CSharp in their constant names, while the unsafe key
    /// below does.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeAccess = "Attribute Access";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piAttributeIsVolatile = "AttributeIsVolatile";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpAttributeIsUnsafe = "AttributeIsUnsafe";
  }
}
