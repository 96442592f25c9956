/*
 * Wraps a distortion effect as a COM class. Its one call, CenterDistortion, is forwarded to the
 * COM object through dispatch ID 1610743822.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E9880031-8C42-45FD-81EA-2E751150E40F")]
    public class EffectDistortionClass : IVGEffectDistortion, EffectDistortion
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern void CenterDistortion();
    }
}
