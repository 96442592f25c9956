/*
 * Wraps an ellipse shape with paired setters and getters for its center and radii. The getters
 * return both values of each pair through out parameters instead of return values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VGCore
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("E988003C-8C42-45FD-81EA-2E751150E40F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EllipseClass : IVGEllipse, Ellipse
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void SetCenterPosition([In] double PositionX, [In] double PositionY);

        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCenterPosition(out double PositionX, out double PositionY);

        /// <summary>
        /// When VRadius is omitted it defaults to 0, and it is passed to the COM call as is.
        /// </summary>
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRadius([In] double HRadius, [Optional][DefaultParameterValue(0)][In] double VRadius);

        /// <summary>
        /// Both radii are written to out parameters in one COM call, so the caller needs two double
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        public virtual extern void GetRadius(out double HRadius, out double VRadius);
    }
}
