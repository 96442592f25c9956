/*
 * The dispatch interfaces that the VGCore coclasses implement, each with the members of its class in
 * the same order, DispIds and marshalling, and the coclass interface that names the class. Image,
 * ImageTile, ImageTiles and ICyrofenImportFilter are implemented in CyrofenDRAW, which VGCore cannot
 * reference, so their coclass interfaces here take no CoClass. Shape, ShapeRange, Curve and Color are
 * only passed through, so they declare no members.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace VGCore
{
    /// <summary>
    /// TypeLibType(4160) is TypeLibTypeFlags.FDispatchable (0x1000) plus FDual (0x40). Each
    /// interface that carries it is dual: it can be called early-bound through its vtable, or
    /// late-bound by DispId through IDispatch.
    /// </summary>
    [ComImport, Guid("E9880110-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface Shape { }

    [ComImport, Guid("E9880111-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface ShapeRange { }

    [ComImport, Guid("E9880112-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface Curve { }

    [ComImport, Guid("E9880113-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface Color { }

    /// <summary>
    /// IVGDocuments and Documents share one Guid, so they have one IID. The I-prefixed interface
    /// holds the members and the type-library attributes, and the coclass interface adds only the
    /// CoClass link; the pairs below repeat this pattern. On a native COM object, an early-bound
    /// call goes to the vtable slot set by the member's position in the declaration. Members must
    /// therefore keep their declared order, because inserting, removing or moving one would route
    /// calls to the wrong slot.
    /// </summary>
    [ComImport, Guid("E9880127-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGDocuments
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT that the object
        /// returns as a .NET IEnumerator. Since the interface has a public GetEnumerator, C#
        /// foreach can walk a Documents value directly.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// With ComImport and CoClass, C# accepts new Documents(): it creates a DocumentsClass and
    /// hands it back typed as Documents. The other coclass interfaces that name a CoClass allow the
    /// same.
    /// </summary>
    [ComImport, Guid("E9880127-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(DocumentsClass))]
    public interface Documents : IVGDocuments { }

    [ComImport, Guid("E988013D-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEPS
    {
        /// <summary>
        /// DispIds only need to be unique within one interface. So 1610743812 here and on
        /// IVGEffectLens.Ungroup name different members, as do 1610743852 on
        /// IVGEffectBlend.FuseStart and IVGEffectExtrude.Rotate.
        /// </summary>
        [DispId(1610743812)]
        void ResetCropEnvelope();
    }

    [ComImport, Guid("E988013D-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EPSClass))]
    public interface EPS : IVGEPS { }

    [ComImport, Guid("E988012D-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEffectBlend
    {
        /// <summary>
        /// [In] on a by-value int only restates the default direction. UnmanagedType.Interface
        /// returns the result as a pointer to the Shape interface itself, looked up by its IID
        /// rather than as IUnknown.
        /// </summary>
        [DispId(1610743851)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape Split([In] int StepNo);
        /// <summary>
        /// In a COM interface, bool is marshalled as VARIANT_BOOL by default. A nonzero value from
        /// the object arrives here as true, and 0 arrives as false.
        /// </summary>
        [DispId(1610743852)]
        bool FuseStart();
        [DispId(1610743853)]
        bool FuseEnd();
        /// <summary>
        /// Source is typed as the coclass interface EffectBlend. That interface has the same IID as
        /// IVGEffectBlend, so it goes across as the same interface pointer.
        /// </summary>
        [DispId(1610743854)]
        bool CopyFrom([In][MarshalAs(UnmanagedType.Interface)] EffectBlend Source);
    }

    [ComImport, Guid("E988012D-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EffectBlendClass))]
    public interface EffectBlend : IVGEffectBlend { }

    [ComImport, Guid("E988012C-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEffect
    {
        [DispId(1610743823)]
        void Clear();
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange Separate();
    }

    [ComImport, Guid("E988012C-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EffectClass))]
    public interface Effect : IVGEffect { }

    [ComImport, Guid("E9880131-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEffectDistortion
    {
        [DispId(1610743822)]
        void CenterDistortion();
    }

    [ComImport, Guid("E9880131-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EffectDistortionClass))]
    public interface EffectDistortion : IVGEffectDistortion { }

    [ComImport, Guid("E9880132-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEffectDropShadow
    {
        [DispId(1610743832)]
        void SetOffset([In] double OffsetX, [In] double OffsetY);
    }

    [ComImport, Guid("E9880132-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EffectDropShadowClass))]
    public interface EffectDropShadow : IVGEffectDropShadow { }

    [ComImport, Guid("E9880133-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEffectEnvelope
    {
        [DispId(1610743816)]
        void Select([In] int PresetIndex);
        [DispId(1610743817)]
        void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] EffectEnvelope Source);
        /// <summary>
        /// FHidden marks the member as hidden in the type library, so object browsers leave it out
        /// of their lists, but callers can still invoke it.
        /// </summary>
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool CreateFrom([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);
        /// <summary>
        /// The Optional and DefaultParameterValue pairs make Mode, KeepLines and CopyMode optional
        /// in C#. For example, CopyFromShape(s) sends cdrEnvelopePutty, false and
        /// cdrEnvelopeCenter. CornerIndices is an object marshalled as a VARIANT
        /// (UnmanagedType.Struct) and has no default value.
        /// </summary>
        [DispId(1610743819)]
        bool CopyFromShape([In][MarshalAs(UnmanagedType.Interface)] Shape Source, [In][Optional][DefaultParameterValue(cdrEnvelopeMode.cdrEnvelopePutty)] cdrEnvelopeMode Mode, [In][Optional][DefaultParameterValue(false)] bool KeepLines, [In][Optional][DefaultParameterValue(cdrEnvelopeCopyMode.cdrEnvelopeCenter)] cdrEnvelopeCopyMode CopyMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CornerIndices);
        /// <summary>
        /// Takes the same optional arguments with the same defaults as CopyFromShape; only the
        /// Source type differs, a Curve in place of a Shape.
        /// </summary>
        [DispId(1610743820)]
        bool CopyFromCurve([In][MarshalAs(UnmanagedType.Interface)] Curve Source, [In][Optional][DefaultParameterValue(cdrEnvelopeMode.cdrEnvelopePutty)] cdrEnvelopeMode Mode, [In][Optional][DefaultParameterValue(false)] bool KeepLines, [In][Optional][DefaultParameterValue(cdrEnvelopeCopyMode.cdrEnvelopeCenter)] cdrEnvelopeCopyMode CopyMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CornerIndices);
    }

    [ComImport, Guid("E9880133-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EffectEnvelopeClass))]
    public interface EffectEnvelope : IVGEffectEnvelope { }

    [ComImport, Guid("E9880134-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEffectExtrude
    {
        /// <summary>
        /// get_LightPosition and set_LightPosition share one DispId because they are the get and
        /// the put of a single indexed property. IDispatch tells them apart by invoke flags. They
        /// are declared as two methods, so C# callers write get_LightPosition(i) and
        /// set_LightPosition(i, value).
        /// </summary>
        [DispId(1610743842)]
        cdrExtrudeLightPosition get_LightPosition([In] int Index);
        [DispId(1610743842)]
        void set_LightPosition([In] int Index, [In] cdrExtrudeLightPosition pVal);
        [DispId(1610743844)]
        int get_LightIntensity([In] int Index);
        [DispId(1610743844)]
        void set_LightIntensity([In] int Index, [In] int pVal);
        [DispId(1610743852)]
        void Rotate([In] double AngleX, [In] double AngleY, [In] double AngleZ);
        [DispId(1610743853)]
        void SetBevel([In] double Depth, [In] double Angle, [In] bool ShowBevelOnly);
        [DispId(1610743854)]
        void SetLight([In] int Index, [In] cdrExtrudeLightPosition Position, [In] int LightIntensity);
        [DispId(1610743855)]
        void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] EffectExtrude Source);
    }

    [ComImport, Guid("E9880134-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EffectExtrudeClass))]
    public interface EffectExtrude : IVGEffectExtrude { }

    [ComImport, Guid("E9880135-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEffectLens
    {
        [DispId(1610743810)]
        void Freeze();
        [DispId(1610743811)]
        void Unfreeze();
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange Ungroup();
    }

    [ComImport, Guid("E9880135-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EffectLensClass))]
    public interface EffectLens : IVGEffectLens { }

    [ComImport, Guid("E9880138-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEffects
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    [ComImport, Guid("E9880138-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EffectsClass))]
    public interface Effects : IVGEffects { }

    [ComImport, Guid("E988013C-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGEllipse
    {
        [DispId(1610743824)]
        void SetCenterPosition([In] double PositionX, [In] double PositionY);
        /// <summary>
        /// The out doubles are marshalled as pointers that the object fills in. C# callers must
        /// pass variables marked out, as in GetCenterPosition(out x, out y).
        /// </summary>
        [DispId(1610743825)]
        void GetCenterPosition(out double PositionX, out double PositionY);
        /// <summary>
        /// VRadius is optional with a default of 0. So SetRadius(5) sends HRadius 5 and VRadius 0.
        /// </summary>
        [DispId(1610743826)]
        void SetRadius([In] double HRadius, [Optional][DefaultParameterValue(0)][In] double VRadius);
        [DispId(1610743827)]
        void GetRadius(out double HRadius, out double VRadius);
    }

    [ComImport, Guid("E988013C-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(EllipseClass))]
    public interface Ellipse : IVGEllipse { }

    [ComImport, Guid("E988013E-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface ICyrofenExportFilter
    {
        [DispId(1)]
        void Reset();
        [DispId(2)]
        void Finish();
        /// <summary>
        /// hWnd is an int with a default of 0, so ShowDialog() with no argument sends 0.
        /// </summary>
        [DispId(4)]
        bool ShowDialog([In][Optional][DefaultParameterValue(0)] int hWnd);
    }

    [ComImport, Guid("E988013E-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(ExportFilterClass))]
    public interface ExportFilter : ICyrofenExportFilter { }

    [ComImport, Guid("E988013F-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGExtrudeVanishingPoint
    {
        [DispId(1610743817)]
        bool Share([In][MarshalAs(UnmanagedType.Interface)] EffectExtrude Source);
    }

    [ComImport, Guid("E988013F-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(ExtrudeVanishingPointClass))]
    public interface ExtrudeVanishingPoint : IVGExtrudeVanishingPoint { }

    [ComImport, Guid("E9880128-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGDuotone
    {
        /// <summary>
        /// Only a get_ method is declared for Inks, so from C# the indexed inks can be read but not
        /// replaced.
        /// </summary>
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DuotoneInk get_Inks([In] int Index);
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Duotone GetCopy();
        [DispId(1610743817)]
        void CopyAssign([In][MarshalAs(UnmanagedType.Interface)] Duotone Duotone);
        [DispId(1610743818)]
        void ResetOverprints();
        /// <summary>
        /// FileName crosses as a BSTR, the length-prefixed COM string the marshaller builds from
        /// the .NET string for the duration of the call.
        /// </summary>
        [DispId(1610743819)]
        bool Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(1610743820)]
        bool Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [ComImport, Guid("E9880128-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(DuotoneClass))]
    public interface Duotone : IVGDuotone { }

    [ComImport, Guid("E9880129-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGDuotoneInk
    {
        /// <summary>
        /// This is the get and put of one indexed property, sharing DispId 1610743813, in the same
        /// way as LightPosition on IVGEffectExtrude.
        /// </summary>
        [DispId(1610743813)]
        int get_HandleY([In] int Index);
        [DispId(1610743813)]
        void set_HandleY([In] int Index, [In] int pVal);
        [DispId(1610743815)]
        int AddHandle([In] int x, [In] int y);
        [DispId(1610743816)]
        bool RemoveHandle([In] int Index);
        [DispId(1610743817)]
        int FindHandle([In] int x, [In] int y);
        [DispId(1610743818)]
        bool Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(1610743819)]
        bool Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(1610743820)]
        int get_CurveLevel([In] int Index);
        [DispId(1610743821)]
        void Reset();
        [DispId(1610743822)]
        Array GetCurveLevels();
        [DispId(1610743823)]
        Array GetHandles();
        /// <summary>
        /// HandleArray travels as a VARIANT (UnmanagedType.Struct). NumElements is optional with a
        /// default of -1, so PutHandles(a) sends -1.
        /// </summary>
        [DispId(1610743824)]
        void PutHandles([In][MarshalAs(UnmanagedType.Struct)] object HandleArray, [In][Optional][DefaultParameterValue(-1)] int NumElements);
    }

    [ComImport, Guid("E9880129-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(DuotoneInkClass))]
    public interface DuotoneInk : IVGDuotoneInk { }

    [ComImport, Guid("E988012A-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGDuotoneOverprint
    {
        [DispId(1610743818)]
        void Reset();
        [DispId(1610743819)]
        void SetValues([In] int Cyan, [In] int Magenta, [In] int Yellow, [In] int Black);
    }

    [ComImport, Guid("E988012A-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(DuotoneOverprintClass))]
    public interface DuotoneOverprint : IVGDuotoneOverprint { }

    [ComImport, Guid("E98801C9-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGImage
    {
        /// <summary>
        /// The IVGImage DispIds are written in hex. 0x60030000 is 1610809344 in decimal, while the
        /// decimal IDs elsewhere in this file, such as 1610743812, fall in 0x6002xxxx.
        /// </summary>
        [DispId(0x60030000)]
        cdrImageType get_Type();
        [DispId(0x60030001)]
        int get_Width();
        [DispId(0x60030002)]
        int get_Height();
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color get_Pixel([In] int x, [In] int y);
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Image GetCopy();
        [DispId(0x60030005)]
        bool get_ReadOnly();
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageTiles get_Tiles();
        /// <summary>
        /// MergeMode has a C# default, default(cdrMergeMode), which is 0, that is cdrMergeNormal.
        /// Callers can therefore stop after SrcHeight. The destination and source rectangles each
        /// take their own width and height.
        /// </summary>
        [DispId(0x60030007)]
        void Blit([In] int DestX, [In] int DestY, [In] int DestWidth, [In] int DestHeight, [In, MarshalAs(UnmanagedType.Interface)] Image SrcImage, [In] int SrcX, [In] int SrcY, [In] int SrcWidth, [In] int SrcHeight, [In] cdrMergeMode MergeMode = default(cdrMergeMode));
        [DispId(0x60030008)]
        void FillArea([In] int x, [In] int y, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.Interface)] Color Color);
        /// <summary>
        /// cdrFlipAxes is a [Flags] enum, so both axes can go in one call as cdrFlipHorizontal |
        /// cdrFlipVertical, which is 3.
        /// </summary>
        [DispId(0x60030009)]
        void FlipArea([In] int x, [In] int y, [In] int Width, [In] int Height, [In] cdrFlipAxes Axes);
    }

    /// <summary>
    /// Without a CoClass, new Image() does not compile in VGCore. An Image comes from CyrofenDRAW
    /// or from a member that returns one, such as GetCopy.
    /// </summary>
    [ComImport, Guid("E98801C9-8C42-45FD-81EA-2E751150E40F")]
    public interface Image : IVGImage { }

    [ComImport, Guid("E98801CB-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGImageTile
    {
        [DispId(0x60030000)]
        int get_Left();
        [DispId(0x60030001)]
        int get_Top();
        [DispId(0x60030002)]
        int get_Right();
        [DispId(0x60030003)]
        int get_Bottom();
        [DispId(0x60030004)]
        int get_Width();
        [DispId(0x60030005)]
        int get_Height();
        [DispId(0x60030006)]
        int get_BytesPerTile();
        [DispId(0x60030007)]
        int get_BytesPerLine();
        [DispId(0x60030008)]
        int get_BytesPerPixel();
        /// <summary>
        /// get_PixelData and set_PixelData share DispId 0x60030009, so they form one property. The
        /// put takes the array by ref, which marshals it in and out, so any change the object makes
        /// to it comes back to the caller's variable.
        /// </summary>
        [DispId(0x60030009)]
        Array get_PixelData();
        [DispId(0x60030009)]
        void set_PixelData([In] ref Array pVal);
        [DispId(0x6003000b)]
        bool get_ReadOnly();
    }

    [ComImport, Guid("E98801CB-8C42-45FD-81EA-2E751150E40F")]
    public interface ImageTile : IVGImageTile { }

    [ComImport, Guid("E98801CA-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface IVGImageTiles
    {
        [DispId(0x60030000)]
        int get_Count();
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes get_Item the default member that late-bound
        /// clients reach through the collection itself.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageTile get_Item([In] int Index);
        /// <summary>
        /// This is the same DISPID_NEWENUM and marshaler hookup as in IVGDocuments, so foreach
        /// works over an ImageTiles value.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageTile get_First();
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageTile get_Last();
    }

    [ComImport, Guid("E98801CA-8C42-45FD-81EA-2E751150E40F")]
    public interface ImageTiles : IVGImageTiles { }

    [ComImport, Guid("E9880150-8C42-45FD-81EA-2E751150E40F"), TypeLibType(4160)]
    public interface ICyrofenImportFilter
    {
        [DispId(1)]
        void Reset();
        [DispId(2)]
        void Finish();
        /// <summary>
        /// HasDialog is read-only: only a get_ method is declared, under DispId 3, between Finish
        /// and ShowDialog.
        /// </summary>
        [DispId(3)]
        bool get_HasDialog();
        [DispId(4)]
        bool ShowDialog([Optional, In, DefaultParameterValue(0)] int hWnd);
    }
}
