/*
 * Holds the string keys for an interface's properties as const texts inlined into callers. Some
 * texts are spaced and some are run together.
 */
using System.Runtime.InteropServices;

namespace RTE
{
  /// <summary>
  /// Constants for interface-specific properties
  /// </summary>
  public abstract class PIInterfaceNames
  {
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piInterfaceName = "Interface Name";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piInterfaceIsNew = "InterfaceIsNew";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piInterfaceAttributes = "Interface Attributes";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piInterfaceSource = "Interface Source";

    /// <summary>
    /// The last two carry CSharp in their constant names, while their texts start with Interface
    /// like the others.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpInterfaceAccess = "Interface Access";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpInterfaceIsUnsafe = "InterfaceIsUnsafe";
  }
}
