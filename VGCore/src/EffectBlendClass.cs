/*
 * Wraps a blend effect as a COM class. Split breaks the blend at a step, FuseStart and FuseEnd
 * report success as a bool, and CopyFrom takes another blend as its source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E988002D-8C42-45FD-81EA-2E751150E40F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EffectBlendClass : IVGEffectBlend, EffectBlend
    {
        /// <summary>
        /// StepNo selects the step at which the split happens. The result comes back as a Shape
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape Split([In] int StepNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        public virtual extern bool FuseStart();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743853)]
        public virtual extern bool FuseEnd();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        public virtual extern bool CopyFrom([In][MarshalAs(UnmanagedType.Interface)] EffectBlend Source);
    }
}
