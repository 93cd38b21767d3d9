/*
 * Holds the string keys for a class's properties as const texts inlined into callers. The texts
 * mix spaced and run-together forms.
 */
using System;
using System.Runtime.InteropServices;

namespace RTE
{
  /// <summary>
  /// Class-specific properties constants
  /// </summary>
  public abstract class PIClassNames
  {
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piClassName = "Class Name";

    /// <summary>
    /// This text is just Namespace, with no Class prefix, unlike the other keys here.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piClassNamespace = "Namespace";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piClassIsSealed = "ClassIsSealed";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piClassAbstract = "Class Abstract";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piClassIsNew = "ClassIsNew";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piClassAttributes = "Class Attributes";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piClassSource = "Class Source";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpClassAccess = "Class Access";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpClassIsUnsafe = "ClassIsUnsafe";

    /// <summary>
    /// These texts are partly lower-case phrases, such as Class has ctor. An ordinal lookup that
    /// differs only in case will not match them.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpClassHasCtor = "Class has ctor";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpClassHasDtor = "Class has dtor";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpDelegateType = "Delegate type";
  }
}
