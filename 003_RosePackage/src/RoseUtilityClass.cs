/*
 * Wraps a native helper object that offers separate services over diagrams, models and profiles.
 * It opens and scrolls diagrams and converts coordinates between pixels and HIMETRIC for a given
 * diagram. It finds types by name and loads, reverts, locates and upgrades preference profiles. It
 * also packs and unpacks action keys and moves a selection into another model. The only inputs
 * these calls have in common are the diagram, session, profile and model objects the caller
 * supplies.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using UML70INTERFACELib;
    using RMSLib;
    
    
    [TypeLibType(2)]
    [Guid("C7D543E3-F311-478D-9AE5-71C62D15F6AF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RoseUtilityClass : IRoseUtility, RoseUtility {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void OpenDiagram([In()] [MarshalAs(UnmanagedType.Interface)] UMLDiagram pDiagram);

        /// <summary>
        /// HIMETRIC units are hundredths of a millimetre, so 2540 of them make an inch. Each
        /// conversion takes the diagram whose pixels are meant, and the four conversions differ
        /// only in axis and direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int PixelToHimetricX([In()] [MarshalAs(UnmanagedType.Interface)] UMLDiagram pDgrm, [In()] int xIn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int PixelToHimetricY([In()] [MarshalAs(UnmanagedType.Interface)] UMLDiagram pDgrm, [In()] int yIn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int HimetricToPixelX([In()] [MarshalAs(UnmanagedType.Interface)] UMLDiagram pDgrm, [In()] int xIn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int HimetricToPixelY([In()] [MarshalAs(UnmanagedType.Interface)] UMLDiagram pDgrm, [In()] int yIn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void ScrollIntoView([In()] [MarshalAs(UnmanagedType.Interface)] UMLDiagram pDgrm, [In()] [MarshalAs(UnmanagedType.Interface)] IUMLView pView);

        /// <summary>
        /// The type name travels as a BSTR. IsSearchCaseSensitive, marshaled as a COM boolean,
        /// decides whether letter case has to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement FindType([In()] [MarshalAs(UnmanagedType.BStr)] string bstrType, [In()] bool IsSearchCaseSensitive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UMLProfile OpenUserPreferenceProfile([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Interface)] RMSSession session);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UMLProfile RevertToDefaultPreferences([In()] [MarshalAs(UnmanagedType.Interface)] UMLProfile profile);

        /// <summary>
        /// The interop marshaler copies the returned BSTR into a managed string and then frees the
        /// native string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ProfileInstallLocation([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Interface)] RMSSession session);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements GetOpenModelsContainingProfile([In()] [MarshalAs(UnmanagedType.BStr)] string profile_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUMLTaggedValueSet RevertToDefaultPreferenceTVS([In()] [MarshalAs(UnmanagedType.Interface)] IUMLTaggedValueSet tvs);

        /// <summary>
        /// The native side packs the six arguments, four shorts and two bools, into one int.
        /// DecodeActionKey takes such an int in lEncoded, plus a RoseActionKeyField that selects
        /// which part to read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int EncodeActionKey([In()] short actionownerdefine, [In()] bool mandatoryautosync, [In()] bool autosync, [In()] short minor, [In()] short major, [In()] short actionowner);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int DecodeActionKey([In()] RoseActionKeyField actionKeyField, [In()] int lEncoded);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void InterModelMove([In()] [MarshalAs(UnmanagedType.Interface)] RMSSelection sourceSelection, [In()] [MarshalAs(UnmanagedType.Interface)] RMSElement targetElement, [In()] bool suppressRepairDialog);

        /// <summary>
        /// refused has no In attribute and is marshaled as out only, so no incoming value is sent
        /// and the native call sets it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void UpgradeProfiles([In()] [MarshalAs(UnmanagedType.Interface)] RMSModel theModel, out bool refused);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void UpgradeUserProfile([In()] [MarshalAs(UnmanagedType.BStr)] string profileName, [In()] bool overwriteObsolete);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserProfilePath([In()] [MarshalAs(UnmanagedType.BStr)] string profileName);
    }
}
