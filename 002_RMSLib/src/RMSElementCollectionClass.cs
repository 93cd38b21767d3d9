namespace RMSLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed proxy for the COM element collection; every member is extern and dispatched to the
    /// COM server, so signatures, DispIds and attributes must match the type library exactly or
    /// calls bind to the wrong slot. Positions and counts are marshalled as 16-bit shorts, so a
    /// managed value above 32767 cannot be passed.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [DefaultMember("BaseSlot")]
    [Guid("37651226-7BA0-4FCF-81A6-02FAC8A53EBE")]
    [ComConversionLoss()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSElementCollectionClass : IRMSElementCollection, RMSElementCollection, IRMSElementCollectionEx
    {
        public virtual extern short Count { get; }
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSLanguageElementOrdinal
        // RMSCollectionPos
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement CreateElementByKindAt([In(), ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [In(), ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSLanguageElementOrdinal
        // RMSCollectionPos
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement CreateElementWithNameByKindAt([In(), MarshalAs(UnmanagedType.BStr)] string theName, [In(), ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [In(), ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSCollectionPos
        [DispId(7)]
        public virtual extern void InsertElementAt([In(), MarshalAs(UnmanagedType.Interface)] RMSElement element, [In(), ComAliasName("RMSLib.RMSCollectionPos")] short position);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSCollectionPos
        [DispId(8)]
        public virtual extern void RepositionElementAt([In(), ComAliasName("RMSLib.RMSCollectionPos")] short currentPosition, [In(), ComAliasName("RMSLib.RMSCollectionPos")] short newPosition);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSCollectionPos
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement DetachElementAt([In(), ComAliasName("RMSLib.RMSCollectionPos")] short position);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSCollectionPos
        [DispId(10)]
        public virtual extern void DestroyElementAt([In(), ComAliasName("RMSLib.RMSCollectionPos")] short position);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSCollectionPos
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement GetElementAt([In(), ComAliasName("RMSLib.RMSCollectionPos")] short position);
        
        /// <summary>
        /// Looks up one element by the text form of its GUID; the string is marshalled as a BSTR.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement GetElementByGuidStr([In(), MarshalAs(UnmanagedType.BStr)] string theGuidStr);
        
        /// <summary>
        /// Unlike the other lookups this returns an RMSElements list, because a plain name need not
        /// be unique within the collection.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements GetElementByName([In(), MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Returns a single element, relying on the name being unique; use GetElementByName when
        /// several elements may share it.
        /// </summary>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement GetElementByUniqueName([In(), MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Matches the name ignoring case, so names that differ only in case can collide here even
        /// when they are distinct for the other lookups.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement GetElementByCaseInsensitiveName([In(), MarshalAs(UnmanagedType.BStr)] string Name);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSCollectionCount
        [DispId(16)]
        public virtual extern void ReserveElements([In(), ComAliasName("RMSLib.RMSCollectionCount")] short theCount);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSCollectionPos
        [TypeLibFunc(((short)(64)))]
        public virtual extern IntPtr CreateElementByClassAt([In()] ref Guid theElementClass, [In(), ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [In()] ref Guid riid);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSCollectionPos
        [TypeLibFunc(((short)(64)))]
        public virtual extern IntPtr CreateElementWithNameByClassAt([In(), MarshalAs(UnmanagedType.BStr)] string theName, [In()] ref Guid theElementClass, [In(), ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [In()] ref Guid riid);
    }
}
