/*
 * Holds the string keys for an enumeration's properties, inlined as const texts into callers.
 */
using System.Runtime.InteropServices;

namespace RTE
{
  /// <summary>
  /// Constants for enumeration-specific properties
  /// </summary>
  public abstract class PIEnumerationNames
  {
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEnumerationName = "Enumeration Name";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEnumerationIsNew = "EnumerationIsNew";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEnumerationAttributes = "Enumeration Attributes";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEnumerationSource = "Enumeration Source";

    /// <summary>
    /// Only the access key has a C#-specific constant name, and its text does not show that.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpEnumerationAccess = "Enumeration Access";
  }
}
