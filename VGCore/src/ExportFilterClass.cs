/*
 * Wraps an export filter driven through dispatch IDs 1, 2 and 4, which map to Reset, Finish and
 * ShowDialog.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VGCore
{
    [Guid("E988003E-8C42-45FD-81EA-2E751150E40F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ExportFilterClass : ICyrofenExportFilter, ExportFilter
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Finish();

        /// <summary>
        /// hWnd is passed as an int window handle and is 0 when omitted. The bool result comes
        /// straight from the COM call.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowDialog([In][Optional][DefaultParameterValue(0)] int hWnd);
    }
}
