/*
 * Wraps an extrude effect whose lights are addressed by index. LightPosition and LightIntensity
 * are indexed properties, and SetLight sets both for one index in a single call. Rotate, SetBevel
 * and CopyFrom act on the extrusion as a whole.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E9880034-8C42-45FD-81EA-2E751150E40F")]
    public class EffectExtrudeClass : IVGEffectExtrude, EffectExtrude
    {
        /// <summary>
        /// get_LightPosition and set_LightPosition share DispId 1610743842, which makes them the
        /// accessors of one indexed property. The intensity pair works the same way at 1610743844.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        public virtual extern cdrExtrudeLightPosition get_LightPosition([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        public virtual extern void set_LightPosition([In] int Index, [In] cdrExtrudeLightPosition pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        public virtual extern int get_LightIntensity([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        public virtual extern void set_LightIntensity([In] int Index, [In] int pVal);

        /// <summary>
        /// Rotate takes one angle per axis, X, Y and Z, in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        public virtual extern void Rotate([In] double AngleX, [In] double AngleY, [In] double AngleZ);

        /// <summary>
        /// SetBevel sends depth, angle and the ShowBevelOnly flag together in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743853)]
        public virtual extern void SetBevel([In] double Depth, [In] double Angle, [In] bool ShowBevelOnly);

        /// <summary>
        /// SetLight writes position and intensity for the light at Index at once. These are the
        /// same values that the two indexed properties set one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        public virtual extern void SetLight([In] int Index, [In] cdrExtrudeLightPosition Position, [In] int LightIntensity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] EffectExtrude Source);
    }
}
