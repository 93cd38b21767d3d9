/*
 * Wraps the native selection summary, which answers questions about a set of elements as a whole:
 * whether they are in a given SELECTION_STATE, which UMLLanguageElementKind they share, and which
 * domains they share. Each call takes skipView.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using UML70INTERFACELib;
    
    
    [TypeLibType(2)]
    [Guid("7396EAAD-6BBA-4BAC-A8E9-9EFB48D3513C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RoseSelectionSummaryClass : IRoseSelectionSummary, RoseSelectionSummary {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ElementsState([In()] bool skipView, [In()] [ComAliasName("RosePackage.SELECTION_STATE")] SELECTION_STATE State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UMLLanguageElementKind ElementsCommonKind([In()] bool skipView);

        /// <summary>
        /// MarshalAs Struct marshals the return as a VARIANT, so the caller gets whatever managed
        /// type the runtime maps that variant to, for example an array, or null for an empty
        /// variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ElementsCommonDomains([In()] bool skipView);
    }
}
