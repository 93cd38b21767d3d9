// Left out of the build: these lines are a second copy of types that RoseAddIn.cs (the ComImport __GeneratorEvents) declares more fully
// (see README, "Files left out of the build"). They were moved here from GeneratorEvents.cs.
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("A0929E80-42CB-41AA-8DB1-43E2E0A2041C")]
    public interface __GeneratorEvents
    {
        /// <summary>
        /// Raised when the engine reports a conflict; all five values arrive as plain strings.
        /// </summary>
        [DispId(1)]
        void FoundConflict(string Category, string Context, string Locator, string Conflict, string Generator);
        [DispId(2)]
        void UpdatedModel(ref object Before, ref object After);
        [DispId(3)]
        void UpdatedCode(ref object Before, ref object After);
        [DispId(4)]
        void Merged(ref object Before, ref object After);
        [DispId(5)]
        void DidCustom(ref object Before, ref object After);
        [DispId(6)]
        void UpdatingModel(ref object Before, ref object After, ref bool Abort);
        [DispId(7)]
        void UpdatingCode(ref object Before, ref object After, ref bool Abort);
        [DispId(8)]
        void Merging([MarshalAs(UnmanagedType.Interface)] ISyncTree WhichTree, [MarshalAs(UnmanagedType.Interface)] ISyncPairs WhichPairs, ref bool Abort);
        [DispId(9)]
        void DoingCustom(ref object Before, ref object After, ref bool Abort);
        /// <summary>
        /// NewGenerator is by reference, so a handler can supply a replacement value for the engine
        /// to read after the call.
        /// </summary>
        [DispId(10)]
        void GettingGenerator(ref object Item, ref object NewGenerator, ref bool Abort);
    }
}
