/*
 * Declares a COM documentation tool class whose six members, Show, Hide, Close, IsVisible, Save
 * and CreateToolWindow, take no arguments and return void. Each is extern InternalCall and
 * forwards to the COM object activated from the class GUID.
 */
namespace RosePackage {
    /// <summary>
    /// new RoseDocumentationToolClass() activates the COM class with this GUID. Callers reach it
    /// through IRoseDocumentationTool or RoseDocumentationTool, since no class interface is
    /// generated.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("BFBC73F2-4E86-11D3-80B2-005004B20CEA")]
    public class RoseDocumentationToolClass : IRoseDocumentationTool, RoseDocumentationTool {
        
        /// <summary>
        /// Dispatch ids start at 100 and rise by one per member in declaration order, ending with
        /// CreateToolWindow at 105.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsVisible();
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateToolWindow();
    }
}
