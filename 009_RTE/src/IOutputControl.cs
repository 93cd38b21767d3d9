/*
 * Declares an imported dual COM interface over a text output target whose whole contents are read
 * and replaced as one BSTR through Text and emptied through Clear.
 */
using System;
using System.Runtime.InteropServices;

namespace RTE
{
    [ComImport]
    [Guid("D9F019B8-98F0-11D3-8D4C-0004AC25BF23")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOutputControl
    {
        [DispId(1)]
        string Text
        {
            [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        void Clear();
    }
}
