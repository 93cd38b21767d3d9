/*
 * Gives access kinds integer codes, and the Guid attribute identifies the enum in the type
 * library.
 */
using System;
using System.Runtime.InteropServices;

namespace RTE
{
    /// <summary>
    ///Access Kind
    ///</summary>
    [Guid("84E80A37-8B78-42B7-8D61-9ACA5957C91C")]
    public enum WMAccess : int
    {
        vsCMAccessPublic = 1,
        vsCMAccessPrivate = 2,
        vsCMAccessProject = 4,
        /// <summary>
        /// 12 is 4 | 8, the bitwise union of the Project and Protected values.
        /// </summary>
        vsCMAccessProjectOrProtected = 12,
        vsCMAccessProtected = 8,
        vsCMAccessDefault = 32,
        vsCMAccessAssemblyOrFamily = 64,
        vsCMAccessWithEvents = 128
    }
}
