/*
 * Imports a COM class by its GUID and exposes model loading and unloading as extern calls
 * dispatched through DispIds 103 and 104.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RosePackage
{
		[ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("DAE3E4D6-FCB3-11D2-8D46-00105A133BD7")]
    public class RoseModelFileClass : 
        IRoseModelFile,
        RoseModelFile
    {
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadModel();
    
        [DispId(104), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadModel();

        }
}
