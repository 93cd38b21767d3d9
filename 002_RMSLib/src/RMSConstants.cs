/*
 * Defines named constants for code that works with the RMSLib COM interfaces. They cover sentinel
 * values for collection positions, ordinals, slots, undo intervals and depths, a dense run of
 * event ordinals from 0 to 59, and two sets of event GUID strings. There are no methods and no
 * shared state; callers read each value as RMSConstants.Name. Event ordinals and GUID strings line
 * up by position: the last two hex digits of each GUID's first group equal the matching ordinal.
 * The GUID strings appear twice with the same text, once tagged for wide-string marshaling and
 * once for ANSI marshaling, so any edit to one set must be repeated in the other.
 */
namespace RMSLib {
using System.Runtime.InteropServices;

/// <summary>
/// The class is declared abstract, so it cannot be instantiated and serves only as a holder for
/// constants. C# copies const values into each calling assembly when that assembly compiles.
/// Changing a value here therefore has no effect on callers that are already built until they are
/// recompiled.
/// </summary>
public abstract class RMSConstants
{
	/// <summary>
	/// The three collection-position values share the RMSCollectionPos alias and are all distinct:
	/// 1, 0 and -1. ComAliasName only records the COM alias name in metadata; at run time the field
	/// is still a plain short. Tests against these values must use equality, because both 0 and -1
	/// sort below the initial value 1, so a range check such as pos &lt; RMSInitialCollectionPos
	/// cannot tell append from the not-a-position marker.
	/// </summary>
	[ComAliasName("RMSLib.RMSCollectionPos")]public const short RMSInitialCollectionPos = 1;
	[ComAliasName("RMSLib.RMSCollectionPos")]public const short RMSAppendCollectionPos = 0;
	[ComAliasName("RMSLib.RMSCollectionPos")]public const short RMSNotACollectionPos = -1;
	/// <summary>
	/// This marker for an ordinal that names no language item is -1, a negative value kept apart
	/// from the non-negative ordinals a caller would pass. It uses the RMSLanguageItemOrdinal
	/// alias, which is not the alias of the event ordinals below.
	/// </summary>
	[ComAliasName("RMSLib.RMSLanguageItemOrdinal")]public const short RMSInvalidOrdinal = -1;
	/// <summary>
	/// This value and the next are both -1 under the same alias, so no comparison can tell them
	/// apart once they are stored in a variable. Both differ from RMSBaseEventOrdinal, which is 0
	/// and is itself a real ordinal at the start of the dense event run.
	/// </summary>
	[ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSNotALanguageEventOrdinal = -1;
	[ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSNotABaseLanguageEventOrdinal = -1;
	/// <summary>
	/// The no-slot marker is -1, the same number as the other negative sentinels in this class. A
	/// stored -1 therefore does not show which sentinel a caller meant; only the alias and the
	/// variable's role do.
	/// </summary>
	[ComAliasName("RMSLib.RMSSlotNumber")]public const short RMSNotASlot = -1;
	/// <summary>
	/// The default action key and the default undo key are both -1 but are typed int rather than
	/// short, and neither carries a COM alias. Passing them where a short is expected needs an
	/// explicit cast.
	/// </summary>
	public const int RMSDefaultActionKey = -1;
	public const int RMSDefaultUndoKey = -1;
	/// <summary>
	/// This is the only positive value among the three Default constants: 24 against -1 for the
	/// action and undo keys. A test for "is a default" based on a negative value would miss it. It
	/// is an int with no COM alias.
	/// </summary>
	public const int RMSDefaultSessionCleansingOptions = 24;
	/// <summary>
	/// These are two distinct undo-interval sentinels under one alias: -1 means no interval and -2
	/// means an empty interval. A test of id &lt; 0 matches both, while an equality test tells them
	/// apart; a caller that must treat empty and absent intervals differently has to use equality.
	/// </summary>
	[ComAliasName("RMSLib.RMSUndoIntervalId")]public const int RMSNotAnUndoInterval = -1;
	[ComAliasName("RMSLib.RMSUndoIntervalId")]public const int RMSEmptyUndoInterval = -2;
	/// <summary>
	/// Unbounded undo stack depth is -1 typed as short. The two unbounded depths that follow are
	/// also -1 but typed int, each with its own alias. The numbers match but the widths differ, so
	/// the constant has to match the parameter type it is passed to.
	/// </summary>
	public const short RMSUndoStackDepthUnbounded = -1;
	/// <summary>
	/// Rule depth and slot selection depth each use -1 as their unbounded marker under separate
	/// aliases. Any non-negative depth is therefore a bounded limit, and only the exact value -1
	/// lifts the bound.
	/// </summary>
	[ComAliasName("RMSLib.RMSRuleDepth")]public const int RMSRuleUnbounded = -1;
	[ComAliasName("RMSLib.RMSSlotSelectionDepth")]public const int RMSSlotSelectionUnbounded = -1;
    /// <summary>
    /// The event ordinals run densely from 0 here to 59 at RMSModelThawedEventOrdinal, each one
    /// step above the previous, with no gaps or repeats, and all fit well inside a short. The GUID
    /// string for ordinal n ends its first group with n in two hex digits. For example, ordinal 13,
    /// RMSElementModifiedOrdinal, pairs with the string whose first group ends in 0D, because 0x0D
    /// is 13.
    /// </summary>
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSBaseEventOrdinal = 0;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSServiceEventOrdinal = 1;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelingLanguageLoadedOrdinal = 2;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelEventOrdinal = 3;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelOpenedOrdinal = 4;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelSavedOrdinal = 5;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelClosedOrdinal = 6;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelNewOrdinal = 7;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitDirtiedOrdinal = 8;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitCleanedOrdinal = 9;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSFileChangedNotificationEventOrdinal = 10;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSHeartbeatEventOrdinal = 11;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSDataEventOrdinal = 12;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementModifiedOrdinal = 13;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSSlotModifiedOrdinal = 14;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementInsertedInSlotOrdinal = 15;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementRemovedFromSlotOrdinal = 16;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementDeletedFromSlotOrdinal = 17;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementCreatedOrdinal = 18;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementUncreatedOrdinal = 19;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementRelocatedOrdinal = 20;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementDeletedOrdinal = 21;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSElementUndeletedOrdinal = 22;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSImportEventOrdinal = 23;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSImportAddedOrdinal = 24;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSImportRemovedOrdinal = 25;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSQualifiedNameChangedOrdinal = 26;
    /// <summary>
    /// Ordinal 27 pairs with the GUID tail 1B (16 + 11 = 27), and ordinal 28 here pairs with 1C.
    /// The ordinal order and the order of the string sets below match line for line.
    /// </summary>
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSSessionEventOrdinal = 27;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSClientEventOrdinal = 28;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSCollectionReplacedOrdinal = 29;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSCreatedClientEventOrdinal = 30;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSClosedClientEventOrdinal = 31;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSClientUndoIntervalEventOrdinal = 32;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSClientActionEventOrdinal = 33;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSOpenedUndoIntervalEventOrdinal = 34;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSClosedUndoIntervalEventOrdinal = 35;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSUndidUndoIntervalEventOrdinal = 36;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSRedidUndoIntervalEventOrdinal = 37;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStartedActionEventOrdinal = 38;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSCompletedActionEventOrdinal = 39;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSAbandonedActionEventOrdinal = 40;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSFlushedJournalEventOrdinal = 41;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSCompletedWriteActionEventOrdinal = 42;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitSeparatedEventOrdinal = 43;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitAbsorbedEventOrdinal = 44;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitMissingEventOrdinal = 45;
    /// <summary>
    /// Ordinal 46 pairs with the GUID whose first group ends in 2E, since 0x2E = 2 × 16 + 14 = 46.
    /// A new ordinal added after 59 needs a string with the next tail in both string sets to keep
    /// this pairing.
    /// </summary>
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSProgressEventOrdinal = 46;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelUnitPolicyChangedEventOrdinal = 47;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitSavedEventOrdinal = 48;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitSavedAsEventOrdinal = 49;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitClosedEventOrdinal = 50;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelPreCloseEventOrdinal = 51;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSUndoIntervalPreCloseEventOrdinal = 52;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitLocatedEventOrdinal = 53;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitOpenedEventOrdinal = 54;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitPreCloseEventOrdinal = 55;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitPathChangedEventOrdinal = 56;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSStorageUnitOptionChangedEventOrdinal = 57;
    /// <summary>
    /// Ordinals 58 and 59 pair with the GUID strings whose tails are 3A and 3B. In the string sets
    /// those strings are named RMSStorageModelFrozen… and RMSStorageModelThawed…, so the pairing
    /// follows the hex tail rather than the names.
    /// </summary>
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelFrozenEventOrdinal = 58;
    [ComAliasName("RMSLib.RMSLanguageEventOrdinal")]public const short RMSModelThawedEventOrdinal = 59;
    /// <summary>
    /// Start of the wide-string set. Each name ends in U and carries MarshalAs LPWStr metadata.
    /// Each value is a braced GUID of 38 characters (32 hex digits, 4 hyphens, 2 braces), a form
    /// that new Guid(string) and Guid.Parse accept.
    /// </summary>
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSBaseEventGuidStrU = "{6E1BF300-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSServiceEventGuidStrU = "{6E1BF301-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSModelingLanguageLoadedEventGuidStrU = "{6E1BF302-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSModelEventGuidStrU = "{6E1BF303-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSModelOpenedEventGuidStrU = "{6E1BF304-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSModelSavedEventGuidStrU = "{6E1BF305-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSModelClosedEventGuidStrU = "{6E1BF306-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSModelNewEventGuidStrU = "{6E1BF307-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitDirtiedEventGuidStrU = "{6E1BF308-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitCleanedEventGuidStrU = "{6E1BF309-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSFileChangedNotificationEventGuidStrU = "{6E1BF30A-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSHeartbeatEventGuidStrU = "{6E1BF30B-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSDataEventGuidStrU = "{6E1BF30C-6090-11D3-B05B-000086315500}";
    /// <summary>
    /// The tail 0D ties this string to ordinal 13, RMSElementModifiedOrdinal, as in the worked
    /// example at the start of the ordinal run.
    /// </summary>
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementModifiedEventGuidStrU = "{6E1BF30D-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSSlotModifiedEventGuidStrU = "{6E1BF30E-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementInsertedInSlotEventGuidStrU = "{6E1BF30F-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementRemovedFromSlotEventGuidStrU = "{6E1BF310-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementDeletedFromSlotEventGuidStrU = "{6E1BF311-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementCreatedEventGuidStrU = "{6E1BF312-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementUncreatedEventGuidStrU = "{6E1BF313-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementRelocatedEventGuidStrU = "{6E1BF314-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementDeletedEventGuidStrU = "{6E1BF315-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSElementUndeletedEventGuidStrU = "{6E1BF316-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSImportEventGuidStrU = "{6E1BF317-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSImportAddedEventGuidStrU = "{6E1BF318-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSImportRemovedEventGuidStrU = "{6E1BF319-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSQualifiedNameChangedEventGuidStrU = "{6E1BF31A-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSSessionEventGuidStrU = "{6E1BF31B-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSClientEventGuidStrU = "{6E1BF31C-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSCollectionReplacedEventGuidStrU = "{6E1BF31D-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSCreatedClientEventGuidStrU = "{6E1BF31E-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSClosedClientEventGuidStrU = "{6E1BF31F-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSClientUndoIntervalEventGuidStrU = "{6E1BF320-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSClientActionEventGuidStrU = "{6E1BF321-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSOpenedUndoIntervalEventGuidStrU = "{6E1BF322-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSClosedUndoIntervalEventGuidStrU = "{6E1BF323-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSUndidUndoIntervalEventGuidStrU = "{6E1BF324-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSRedidUndoIntervalEventGuidStrU = "{6E1BF325-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStartedActionEventGuidStrU = "{6E1BF326-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSCompletedActionEventGuidStrU = "{6E1BF327-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSAbandonedActionEventGuidStrU = "{6E1BF328-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSFlushedJournalEventGuidStrU = "{6E1BF329-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSCompletedWriteActionEventGuidStrU = "{6E1BF32A-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitSeparatedEventGuidStrU = "{6E1BF32B-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitAbsorbedEventGuidStrU = "{6E1BF32C-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitMissingEventGuidStrU = "{6E1BF32D-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSProgressEventGuidStrU = "{6E1BF32E-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSModelUnitPolicyChangedEventGuidStrU = "{6E1BF32F-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitSavedEventGuidStrU = "{6E1BF330-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitSavedAsEventGuidStrU = "{6E1BF331-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitClosedEventGuidStrU = "{6E1BF332-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSModelPreCloseEventGuidStrU = "{6E1BF333-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSUndoIntervalPreCloseEventGuidStrU = "{6E1BF334-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitLocatedEventGuidStrU = "{6E1BF335-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitOpenedEventGuidStrU = "{6E1BF336-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitPreCloseEventGuidStrU = "{6E1BF337-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitPathChangedEventGuidStrU = "{6E1BF338-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageUnitOptionChangedEventGuidStrU = "{6E1BF339-6090-11D3-B05B-000086315500}";
    /// <summary>
    /// These two strings carry StorageModel in their names, while the matching ordinals 58 and 59
    /// are named RMSModelFrozenEventOrdinal and RMSModelThawedEventOrdinal. Their tails 3A and 3B
    /// tie them to those ordinals.
    /// </summary>
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageModelFrozenEventGuidStrU = "{6E1BF33A-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSStorageModelThawedEventGuidStrU = "{6E1BF33B-6090-11D3-B05B-000086315500}";
    /// <summary>
    /// This entry ends the wide-string set and has no counterpart among the event ordinals. The set
    /// therefore holds 61 entries: 60 event strings plus this one.
    /// </summary>
    [MarshalAs(UnmanagedType.LPWStr)]public const string RMSWildCardGuidStrU = "{00000000-0000-0000-0000-000000000000}";
    /// <summary>
    /// Start of the ANSI set. The names are the same without the U suffix, and the fields are
    /// tagged LPStr. Each text matches its wide twin character for character, so comparing the
    /// string values of a U field and its partner gives true. Both sets hold 61 entries in the same
    /// order.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSBaseEventGuidStr = "{6E1BF300-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSServiceEventGuidStr = "{6E1BF301-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSModelingLanguageLoadedEventGuidStr = "{6E1BF302-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSModelEventGuidStr = "{6E1BF303-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSModelOpenedEventGuidStr = "{6E1BF304-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSModelSavedEventGuidStr = "{6E1BF305-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSModelClosedEventGuidStr = "{6E1BF306-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSModelNewEventGuidStr = "{6E1BF307-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitDirtiedEventGuidStr = "{6E1BF308-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitCleanedEventGuidStr = "{6E1BF309-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSFileChangedNotificationEventGuidStr = "{6E1BF30A-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSHeartbeatEventGuidStr = "{6E1BF30B-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSDataEventGuidStr = "{6E1BF30C-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementModifiedEventGuidStr = "{6E1BF30D-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSSlotModifiedEventGuidStr = "{6E1BF30E-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementInsertedInSlotEventGuidStr = "{6E1BF30F-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementRemovedFromSlotEventGuidStr = "{6E1BF310-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementDeletedFromSlotEventGuidStr = "{6E1BF311-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementCreatedEventGuidStr = "{6E1BF312-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementUncreatedEventGuidStr = "{6E1BF313-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementRelocatedEventGuidStr = "{6E1BF314-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementDeletedEventGuidStr = "{6E1BF315-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSElementUndeletedEventGuidStr = "{6E1BF316-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSImportEventGuidStr = "{6E1BF317-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSImportAddedEventGuidStr = "{6E1BF318-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSImportRemovedEventGuidStr = "{6E1BF319-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSQualifiedNameChangedEventGuidStr = "{6E1BF31A-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSSessionEventGuidStr = "{6E1BF31B-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSClientEventGuidStr = "{6E1BF31C-6090-11D3-B05B-000086315500}";
    /// <summary>
    /// The tail 1D is 29, the collection-replaced ordinal, which confirms the ANSI set keeps the
    /// same ordinal order as the wide set above.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSCollectionReplacedEventGuidStr = "{6E1BF31D-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSCreatedClientEventGuidStr = "{6E1BF31E-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSClosedClientEventGuidStr = "{6E1BF31F-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSClientUndoIntervalEventGuidStr = "{6E1BF320-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSClientActionEventGuidStr = "{6E1BF321-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSOpenedUndoIntervalEventGuidStr = "{6E1BF322-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSClosedUndoIntervalEventGuidStr = "{6E1BF323-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSUndidUndoIntervalEventGuidStr = "{6E1BF324-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSRedidUndoIntervalEventGuidStr = "{6E1BF325-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStartedActionEventGuidStr = "{6E1BF326-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSCompletedActionEventGuidStr = "{6E1BF327-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSAbandonedActionEventGuidStr = "{6E1BF328-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSFlushedJournalEventGuidStr = "{6E1BF329-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSCompletedWriteActionEventGuidStr = "{6E1BF32A-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitSeparatedEventGuidStr = "{6E1BF32B-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitAbsorbedEventGuidStr = "{6E1BF32C-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitMissingEventGuidStr = "{6E1BF32D-6090-11D3-B05B-000086315500}";
    /// <summary>
    /// As in the wide set, the progress string's tail 2E equals ordinal 46, so the two string sets
    /// and the ordinals agree at this point as well.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSProgressEventGuidStr = "{6E1BF32E-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSModelUnitPolicyChangedEventGuidStr = "{6E1BF32F-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitSavedEventGuidStr = "{6E1BF330-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitSavedAsEventGuidStr = "{6E1BF331-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitClosedEventGuidStr = "{6E1BF332-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSModelPreCloseEventGuidStr = "{6E1BF333-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSUndoIntervalPreCloseEventGuidStr = "{6E1BF334-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitLocatedEventGuidStr = "{6E1BF335-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitOpenedEventGuidStr = "{6E1BF336-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitPreCloseEventGuidStr = "{6E1BF337-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitPathChangedEventGuidStr = "{6E1BF338-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageUnitOptionChangedEventGuidStr = "{6E1BF339-6090-11D3-B05B-000086315500}";
    /// <summary>
    /// As in the wide set, these two carry StorageModel names and pair with ordinals 58 and 59
    /// through their tails 3A and 3B.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageModelFrozenEventGuidStr = "{6E1BF33A-6090-11D3-B05B-000086315500}";
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSStorageModelThawedEventGuidStr = "{6E1BF33B-6090-11D3-B05B-000086315500}";
    /// <summary>
    /// This entry ends the ANSI set. Like its wide twin at the end of the other set, it has no
    /// matching ordinal and sits outside the 0-to-59 pairing.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]public const string RMSWildCardGuidStr = "{00000000-0000-0000-0000-000000000000}";
}
}
