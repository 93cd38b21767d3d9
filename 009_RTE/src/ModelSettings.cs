/*
 * Holds string constants naming languages and setting keys. Being abstract, the class cannot be
 * instantiated, and each const value is copied into callers when they compile.
 */
using System.Runtime.InteropServices;

namespace RTE
{
  /// <summary>
  /// Model settings constants
  /// </summary>
  public abstract class ModelSettings
  {
    [MarshalAs(UnmanagedType.LPStr)]
    public const string rte_cplusplus = "C/C++";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string rte_csharp = "C#";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string rte_basic = "Visual Basic";

    /// <summary>
    /// The attribute-type keys append AttributeTypes to the language text for C/C++ and C#. The
    /// Basic key uses Basic rather than the text of rte_basic, so these keys cannot be built by
    /// concatenation.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string rte_cplusplus_attribute_types = "C/C++AttributeTypes";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string rte_csharp_attribute_types = "C#AttributeTypes";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string rte_basic_attribute_types = "BasicAttributeTypes";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string rte_component_mapping = "ComponentMapping";
  }
}
