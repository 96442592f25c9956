/*
 * Wraps a generic effect with two calls, Clear and Separate. Separate returns the resulting shapes
 * as a ShapeRange interface. Both calls go through their dispatch IDs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VGCore
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E988002C-8C42-45FD-81EA-2E751150E40F")]
    public class EffectClass : IVGEffect, Effect
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ShapeRange Separate();
    }
}
