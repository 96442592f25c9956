/*
 * Wraps an envelope effect whose shape can come from a preset index, from another envelope, or
 * from a shape or curve. CopyFromShape and CopyFromCurve share the same optional parameters and
 * defaults, so the two paths differ only in the type of source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E9880033-8C42-45FD-81EA-2E751150E40F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EffectEnvelopeClass : IVGEffectEnvelope, EffectEnvelope
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void Select([In] int PresetIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] EffectEnvelope Source);

        /// <summary>
        /// The FHidden flag keeps CreateFrom out of type-library
        /// browsers. CopyFromShape takes the same Shape source and adds mode options.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool CreateFrom([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

        /// <summary>
        /// If the optional arguments are omitted, Mode is cdrEnvelopePutty, KeepLines is false and
        /// CopyMode is cdrEnvelopeCenter. CornerIndices is optional and marshaled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern bool CopyFromShape([In][MarshalAs(UnmanagedType.Interface)] Shape Source, [In][Optional][DefaultParameterValue(cdrEnvelopeMode.cdrEnvelopePutty)] cdrEnvelopeMode Mode, [In][Optional][DefaultParameterValue(false)] bool KeepLines, [In][Optional][DefaultParameterValue(cdrEnvelopeCopyMode.cdrEnvelopeCenter)] cdrEnvelopeCopyMode CopyMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CornerIndices);

        /// <summary>
        /// This takes the same options and defaults as CopyFromShape, but the source is a Curve
        /// interface instead of a Shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern bool CopyFromCurve([In][MarshalAs(UnmanagedType.Interface)] Curve Source, [In][Optional][DefaultParameterValue(cdrEnvelopeMode.cdrEnvelopePutty)] cdrEnvelopeMode Mode, [In][Optional][DefaultParameterValue(false)] bool KeepLines, [In][Optional][DefaultParameterValue(cdrEnvelopeCopyMode.cdrEnvelopeCenter)] cdrEnvelopeCopyMode CopyMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CornerIndices);
    }
}
