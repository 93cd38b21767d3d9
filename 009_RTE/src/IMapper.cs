/*
 * Exposes three read-only collections through COM, for generators, structors and engines, each
 * returned as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace RTE
{
    [ComImport()]
    [Guid("993BA7D9-7DDC-421C-A462-A9593FAC8E0A")]
    [TypeLibType((short)4160)]
    public interface IMapper
    {
        [DispId(1)]
        IGenerators Generators
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(2)]
        IStructors Structors
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(3)]
        IEngines Engines
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
