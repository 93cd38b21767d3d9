/*
 * Declares a hidden dual dispatch interface whose methods raise accessor events for an Item.
 * Values travel back to the caller through ref parameters, so a handler can replace what the
 * caller then uses. The ten DispIds run consecutively from 1610809344. The Getting, Putting,
 * Reading and Writing methods carry a ref Overridden flag; the past-tense Read and Wrote methods
 * do not.
 */
using System.Runtime.InteropServices;

namespace RTE
{
       

    [ComImport]
    [Guid("242CA96C-C510-44E2-AE35-9743119CD560")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _AccessorEvents
    {

        /// <summary>
        /// Name and Overridden are in/out: the caller's values go in, and whatever the handler
        /// assigns comes back.
        /// </summary>
        [DispId(1610809344)]
        void RaiseGettingName([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out] ref bool Overridden);

        [DispId(1610809345)]
        void RaiseGettingRawImage([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Image, [In][Out] ref bool Overridden);

        [DispId(1610809346)]
        void RaiseGettingSignature([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Signature, [In][Out] ref bool Overridden);

        [DispId(1610809347)]
        void RaiseGettingKind([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Kind, [In][Out] ref bool Overridden);

        [DispId(1610809348)]
        void RaiseGettingCodeGUID([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string CodeGUID, [In][Out] ref bool Overridden);

        /// <summary>
        /// CodeGUID is passed in only, so a handler cannot change it here; only Overridden is
        /// returned.
        /// </summary>
        [DispId(1610809349)]
        void RaisePuttingCodeGUID([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][MarshalAs(UnmanagedType.BStr)] string CodeGUID, [In][Out] ref bool Overridden);

        /// <summary>
        /// Properties is passed as a Scripting.Dictionary interface reference, so a handler works
        /// on the caller's dictionary. Modifiers and SyncStatus are returned in/out.
        /// </summary>
        [DispId(1610809350)]
        void RaiseReadingProperties([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In][Out] ref int Modifiers, [In][Out] ref rteSyncStatus SyncStatus, [In][Out] ref bool Overridden);

        /// <summary>
        /// ChangedProperties is an in-only RTECollection that accompanies the dictionary on writes.
        /// </summary>
        [DispId(1610809351)]
        void RaiseWritingProperties([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In][MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In][Out] ref int Modifiers, [In][Out] ref rteSyncStatus SyncStatus, [In][Out] ref bool Overridden);

        /// <summary>
        /// Matches RaiseReadingProperties minus the Overridden flag, so a handler can adjust
        /// Modifiers and SyncStatus but cannot report an override.
        /// </summary>
        [DispId(1610809352)]
        void RaiseReadProperties([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In][Out] ref int Modifiers, [In][Out] ref rteSyncStatus SyncStatus);

        [DispId(1610809353)]
        void RaiseWroteProperties([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In][MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In][Out] ref int Modifiers, [In][Out] ref rteSyncStatus SyncStatus);
    }
}
