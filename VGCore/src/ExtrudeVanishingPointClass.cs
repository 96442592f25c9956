/*
 * Wraps an extrude vanishing point. Share takes another extrude effect as Source and reports the
 * COM call's result as a bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VGCore
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("E988003F-8C42-45FD-81EA-2E751150E40F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExtrudeVanishingPointClass : IVGExtrudeVanishingPoint, ExtrudeVanishingPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern bool Share([In][MarshalAs(UnmanagedType.Interface)] EffectExtrude Source);
    }
}
