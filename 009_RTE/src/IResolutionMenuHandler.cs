/*
 * A dual COM interface with two calls that take no arguments, SetupResolutionMenuItems and
 * Initialize.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
    [TypeLibType(4160)]
    [Guid("8F28D20B-EE9C-4774-9D2C-F3A274642E00")]
    [ComImport]
    public interface IResolutionMenuHandler
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupResolutionMenuItems();

        /// <summary>
        /// TypeLibFunc 64 is FHidden, so Initialize is hidden from type library browsers but can
        /// still be called.
        /// </summary>
        [DispId(2)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize();
    }
}
