/*
 * Wraps a drop-shadow effect. SetOffset passes the horizontal and vertical offsets together as two
 * doubles in one COM call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("E9880032-8C42-45FD-81EA-2E751150E40F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EffectDropShadowClass : IVGEffectDropShadow, EffectDropShadow
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        public virtual extern void SetOffset([In] double OffsetX, [In] double OffsetY);
    }
}
