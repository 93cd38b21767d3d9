/*
 * Holds the string keys for an event's properties as const texts copied into each caller at build
 * time. The texts mix spaced and run-together forms and must be matched exactly.
 */
using System.Runtime.InteropServices;

namespace RTE
{
  /// <summary>
  /// Event-specific properties constants
  /// </summary>
  public abstract class PIEventNames
  {
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventType = "Event type";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventName = "Event Name";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventIsVirtual = "EventIsVirtual";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventIsOverride = "EventIsOverride";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventIsAbstract = "EventIsAbstract";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventIsNew = "EventIsNew";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventIsSealed = "EventIsSealed";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventIsStatic = "EventIsStatic";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventAttributes = "Event Attributes";

    /// <summary>
    /// piEventAccessors sits beside separate EventHasAdd and EventHasRemove keys.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventAccessors = "EventAccessors";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventHasAdd = "EventHasAdd";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventHasRemove = "EventHasRemove";

    /// <summary>
    /// These three texts, Add only, Remove only and Add and Remove, have no Event prefix. They read
    /// as choices rather than as property names.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventAddOnly = "Add only";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventRemoveOnly = "Remove only";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piEventAddAndRemove = "Add and Remove";

    /// <summary>
    /// From here the keys are language-specific: three carry CSharp in their constant names and the
    /// last carries VB.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpEventAccess = "Event Access";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpEventIsExtern = "EventIsExtern";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piCSharpEventIsUnsafe = "EventIsUnsafe";

    [MarshalAs(UnmanagedType.LPStr)]
    public const string piVBEventImplements = "Event Implements";
  }
}
