/*
 * Declares queries over a set of selected elements: whether they are in a given state, their
 * shared language-element kind, and their shared domains, each query taking skipView.
 */
using System;
using System.Runtime.InteropServices;
using UML70INTERFACELib;

namespace RosePackage
{
    [ComImport]
    [Guid("DAC99C8B-E2DD-456D-9068-16BAFCD85727")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRoseSelectionSummary
    {
        bool ElementsState([In] bool skipView, [In] RosePackage.SELECTION_STATE State);
        
        UMLLanguageElementKind ElementsCommonKind([In] bool skipView);
        
        /// <summary>
        /// The domains come back as a VARIANT and surface in .NET as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object ElementsCommonDomains([In] bool skipView);
    }
}
