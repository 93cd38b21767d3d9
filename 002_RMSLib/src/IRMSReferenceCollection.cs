/*
 * Declares the COM dual interface for an ordered collection of references addressed by position.
 * Positions and counts are 16-bit shorts under the RMSCollectionPos and RMSCollectionCount
 * aliases, so no position above 32767 (short.MaxValue) can be passed. References are inserted from
 * an element or copied from another reference. They can also be removed, moved, read back, or
 * resolved straight to an element.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    [ComImport]
    [Guid("10B7BE93-21E9-4017-B883-1B317DA55160")]
    [DefaultMember("BaseSlot")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRMSReferenceCollection
    {
        /// <summary>
        /// Count is a short, matching the 16-bit position type used by every method here.
        /// </summary>
        short Count { get; }
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertReferenceAt([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In][ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        /// <summary>
        /// This takes an existing RMSReference, where InsertReferenceAt takes an RMSElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void CopyReferenceAt([In][MarshalAs(UnmanagedType.Interface)] RMSReference pReference, [In][ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveReferenceAt([In][ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        /// <summary>
        /// Both positions are shorts in the same collection: currentPosition picks the reference
        /// and newPosition says where it goes.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepositionReferenceAt([In][ComAliasName("RMSLib.RMSCollectionPos")] short currentPosition, [In][ComAliasName("RMSLib.RMSCollectionPos")] short newPosition);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSReference GetReferenceAt([In][ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        /// <summary>
        /// One call returns the resolved RMSElement at a position, rather than the RMSReference
        /// that GetReferenceAt gives.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RMSElement ResolveReferenceAt([In][ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        /// <summary>
        /// theCount is a count, not a position, under the RMSCollectionCount alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void ReserveReferences([In][ComAliasName("RMSLib.RMSCollectionCount")] short theCount);
    }
}
