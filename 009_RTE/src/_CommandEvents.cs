/*
 * Declares a hidden dual dispatch interface with three command events: executing, stopped and
 * executed.
 */
using System.Runtime.InteropServices;

namespace RTE
{
   
    [ComImport]
    [Guid("FBA40771-0544-4229-B469-C4EB1DBBD20D")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CommandEvents
    {

        /// <summary>
        /// CommandGUID is an in/out BSTR, so a handler can change it.
        /// </summary>
        [DispId(1610809344)]
        void RaiseExecuting([In][Out][MarshalAs(UnmanagedType.BStr)] ref string CommandGUID);

        [DispId(1610809345)]
        void RaiseStopped();

        [DispId(1610809346)]
        void RaiseExecuted();
    }
}
