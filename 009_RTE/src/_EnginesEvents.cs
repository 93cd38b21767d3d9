/*
 * Declares a hidden dual dispatch interface of engine collection events: obtaining an engine, and
 * one being added or removed.
 */
using System.Runtime.InteropServices;

namespace RTE
{
        
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DBB5E210-9677-4311-993E-1FDCFC45D6F0")]
    public interface _EnginesEvents
    {
        
        /// <summary>
        /// Same signature as _EngineEvents.RaiseGettingEngine.
        /// </summary>
        [DispId(1610809344)]
        void RaiseGettingEngine([In][MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IEngine Engine, [In][Out] ref int Modifiers, [In][Out] ref bool Overridden);

        
        /// <summary>
        /// Added and Removed pass the engine in only.
        /// </summary>
        [DispId(1610809345)]
        void RaiseAdded([In][MarshalAs(UnmanagedType.Interface)] IEngine Engine);

        
        [DispId(1610809346)]
        void RaiseRemoved([In][MarshalAs(UnmanagedType.Interface)] IEngine Engine);
    }
}
