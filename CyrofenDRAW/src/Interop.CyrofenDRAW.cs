/*
 * Binds the application's raster image, tile, tile collection and import filter COM classes to
 * .NET, so managed code can call them through their typed interfaces. Each class is marked
 * ComImport and each of its extern methods has runtime-provided code, so a call is handed on to
 * the underlying COM object under the DispId it carries. An image hands out a tile collection, and
 * each tile in it exposes geometry, byte layout and a pixel array that can be read or replaced.
 * The import filter class is a separate path that resets, finishes and optionally shows a dialog
 * for a filter.
 */
namespace CyrofenDRAW
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no extra class interface is generated, so callers reach these
    /// members only through the implemented image interfaces; the SpecialName getters are the
    /// property accessors of those interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4E4E00C9-E433-42C9-BE39-58651B76C3C3"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ImageClass : VGCore.IVGImage, Image
    {
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern VGCore.cdrImageType get_Type();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_Width();
        [DispId(0x60030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Height();
        /// <summary>
        /// Coordinates are passed through unchanged, so any range check happens in the COM object
        /// and not in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VGCore.Color get_Pixel([In] int x, [In] int y);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VGCore.Image GetCopy();
        [DispId(0x60030005), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VGCore.ImageTiles get_Tiles();
        /// <summary>
        /// Copies a source rectangle of SrcImage into a destination rectangle of this image; when
        /// MergeMode is omitted, the enum's zero value is sent.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Blit([In] int DestX, [In] int DestY, [In] int DestWidth, [In] int DestHeight, [In, MarshalAs(UnmanagedType.Interface)] VGCore.Image SrcImage, [In] int SrcX, [In] int SrcY, [In] int SrcWidth, [In] int SrcHeight, [In] VGCore.cdrMergeMode MergeMode = default(VGCore.cdrMergeMode));
        /// <summary>
        /// The Color is marshalled as a COM interface pointer, so a color object obtained from the
        /// same automation interface must be passed.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillArea([In] int x, [In] int y, [In] int Width, [In] int Height, [In, MarshalAs(UnmanagedType.Interface)] VGCore.Color Color);
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FlipArea([In] int x, [In] int y, [In] int Width, [In] int Height, [In] VGCore.cdrFlipAxes Axes);
    }

    /// <summary>
    /// Describes one tile of an image through its edges, size and byte layout, and exposes the
    /// tile's raw bytes as a COM array.
    /// </summary>
    [ComImport, Guid("4E4E00CB-E433-42C9-BE39-58651B76C3C3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ImageTileClass : VGCore.IVGImageTile, ImageTile
    {
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        public virtual extern int get_Left();
        [DispId(0x60030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Top();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002), SpecialName]
        public virtual extern int get_Right();
        [DispId(0x60030003), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Bottom();
        [SpecialName, DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Width();
        [DispId(0x60030005), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Height();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006), SpecialName]
        public virtual extern int get_BytesPerTile();
        [DispId(0x60030007), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_BytesPerLine();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        public virtual extern int get_BytesPerPixel();
        /// <summary>
        /// The pixel bytes come back as a COM SAFEARRAY surfaced as System.Array; its layout should
        /// be read together with BytesPerLine and BytesPerPixel.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        public virtual extern Array get_PixelData();
        /// <summary>
        /// This setter shares DispId 0x60030009 with get_PixelData because COM gives a property's
        /// get and put accessors the same dispatch id. The array is passed by reference.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_PixelData([In] ref Array pVal);
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ReadOnly();
    }

    /// <summary>
    /// A collection of an image's tiles, reachable by index, as first or last, or by enumeration.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4E4E00CA-E433-42C9-BE39-58651B76C3C3"), ClassInterface(ClassInterfaceType.None)]
    public class ImageTilesClass : VGCore.IVGImageTiles, ImageTiles, IEnumerable
    {
        [DispId(0x60030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Count();
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly by Index.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VGCore.ImageTile get_Item([In] int Index);
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The EnumeratorToEnumVariantMarshaler wraps
        /// the returned IEnumVARIANT as an IEnumerator, which is what lets foreach walk the tiles.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VGCore.ImageTile get_First();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VGCore.ImageTile get_Last();
    }

    /// <summary>
    /// Controls an import filter through its dispatch members Reset, Finish, HasDialog and
    /// ShowDialog. These use small DispIds from 1 to 4 instead of the 0x6003xxxx range used by the
    /// image classes.
    /// </summary>
    [ComImport, Guid("4E4E0050-E433-42C9-BE39-58651B76C3C3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ImportFilterClass : VGCore.ICyrofenImportFilter, ImportFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Reset();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Finish();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_HasDialog();
        /// <summary>
        /// hWnd is a window handle sent as an int; when the caller leaves it out, 0 is passed.
        /// Checking HasDialog first tells whether there is a dialog to show.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowDialog([Optional, In, DefaultParameterValue(0)] int hWnd);
    }
}
