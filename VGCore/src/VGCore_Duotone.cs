/*
 * Wraps three COM classes for duotone settings. DuotoneClass returns its inks by index through
 * get_Inks, each DuotoneInkClass exposes a curve built from handles and curve levels, and
 * DuotoneOverprintClass takes one value per CMYK channel. Every method is an extern call forwarded
 * to the COM object through its dispatch ID, and no fields are declared, so all state lives on the
 * COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("E9880028-8C42-45FD-81EA-2E751150E40F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DuotoneClass : IVGDuotone, Duotone
    {
        /// <summary>
        /// This is the getter of an indexed property. Index selects which ink comes back, returned
        /// as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743815)]
        public virtual extern DuotoneInk get_Inks([In] int Index);

        /// <summary>
        /// GetCopy returns a Duotone and CopyAssign accepts one, so a caller can take a copy,
        /// change it and pass it back to this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        public virtual extern Duotone GetCopy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void CopyAssign([In][MarshalAs(UnmanagedType.Interface)] Duotone Duotone);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void ResetOverprints();

        /// <summary>
        /// Load and Save marshal the file name as a BSTR and return the COM call's result as a
        /// bool. DuotoneInkClass has the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern bool Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern bool Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E9880029-8C42-45FD-81EA-2E751150E40F")]
    public class DuotoneInkClass : IVGDuotoneInk, DuotoneInk
    {
        /// <summary>
        /// get_HandleY and set_HandleY share DispId 1610743813, which makes them the two accessors
        /// of one indexed property. Index picks the handle and pVal is the value written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern int get_HandleY([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void set_HandleY([In] int Index, [In] int pVal);

        /// <summary>
        /// AddHandle and FindHandle both take an x, y pair, and RemoveHandle takes an index. A
        /// caller holding coordinates can therefore use FindHandle to get the int needed by
        /// RemoveHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern int AddHandle([In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern bool RemoveHandle([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern int FindHandle([In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern bool Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern bool Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern int get_CurveLevel([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        public virtual extern void Reset();

        /// <summary>
        /// No MarshalAs is given on this return, so the System.Array comes back through default
        /// SAFEARRAY marshaling; GetHandles below behaves the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern Array GetCurveLevels();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern Array GetHandles();

        /// <summary>
        /// HandleArray is marshaled as a VARIANT. When NumElements is omitted it defaults to -1,
        /// and that value is passed to the COM call unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void PutHandles([In][MarshalAs(UnmanagedType.Struct)] object HandleArray, [In][Optional][DefaultParameterValue(-1)] int NumElements);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E988002A-8C42-45FD-81EA-2E751150E40F")]
    public class DuotoneOverprintClass : IVGDuotoneOverprint, DuotoneOverprint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void Reset();

        /// <summary>
        /// SetValues takes one int per process ink in the order Cyan, Magenta, Yellow, Black, while
        /// Reset above takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern void SetValues([In] int Cyan, [In] int Magenta, [In] int Yellow, [In] int Black);
    }
}
