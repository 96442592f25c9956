/*
 * Wraps the EPS COM class. Its only method, ResetCropEnvelope, goes to the COM object through its
 * dispatch ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E988003D-8C42-45FD-81EA-2E751150E40F")]
    public class EPSClass : IVGEPS, EPS
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void ResetCropEnvelope();
    }
}
