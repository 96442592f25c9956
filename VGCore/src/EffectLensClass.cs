/*
 * Wraps a lens effect with the paired calls Freeze and Unfreeze. Ungroup returns the shapes it
 * produces as a ShapeRange.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E9880035-8C42-45FD-81EA-2E751150E40F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EffectLensClass : IVGEffectLens, EffectLens
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void Freeze();

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unfreeze();

        /// <summary>
        /// The ShapeRange comes back as a COM interface pointer, the same way Effect.Separate
        /// returns its shapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ShapeRange Ungroup();
    }
}
