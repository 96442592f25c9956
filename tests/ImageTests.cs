/*
 * Drives the fill, flip, copy, blit and tile calls of the typed image classes against ImageStub
 * and checks either the pixel array or the returned values, including the tile geometry that a 100
 * by 70 grey image gives.
 */
using System;
using CyrofenDRAW;
using Stubs;
using VGCore;
using Xunit;

namespace Tests
{
    // Under Mono, foreach over DocumentsClass, EffectsClass and ImageTilesClass (no
    // EnumeratorToEnumVariantMarshaler) and the SAFEARRAY members DuotoneInkClass.GetCurveLevels/
    // GetHandles and ImageTileClass.get_PixelData/set_PixelData (the process aborts) cannot cross
    // the COM boundary, so no test calls them through the class.
    public class ImageTests
    {
        [Fact]
        public void FillFlipAndBlitChangeThePixels()
        {
            var stub = new ImageStub(cdrImageType.cdrRGBColorImage, 4, 3);
            var image = Host.As<ImageClass>(stub);
            image.FillArea(0, 0, 1, 3, new Rgb(0x112233));
            // A horizontal flip over the full width 4 sends column 0 to column 3 (4 - 1 - 0), so
            // the filled column lands at x 3 and column 0 takes the old, still empty column 3.
            image.FlipArea(0, 0, 4, 3, cdrFlipAxes.cdrFlipHorizontal);
            Assert.Equal(0x112233, ((Rgb)image.get_Pixel(3, 1)).Value);
            Assert.Equal(0, ((Rgb)image.get_Pixel(0, 1)).Value);

            // GetCopy clones the pixel array, so filling the whole copy must leave the original's
            // pixel 0,0 at 0.
            var copy = Host.As<ImageClass>(image.GetCopy());
            copy.FillArea(0, 0, 4, 3, new Rgb(0x445566));
            Assert.Equal(0, ((Rgb)image.get_Pixel(0, 0)).Value);
            image.Blit(0, 0, 2, 1, copy, 0, 0, 2, 1);
            // The destination and source are both 2 by 1, so the scale is 1 and pixel 1,0 comes
            // from the copy's pixel 1,0, which holds 0x445566.
            Assert.Equal(0x445566, stub.Pixels[1, 0]);
            Assert.Equal((cdrMergeMode)0, stub.LastMergeMode);
            Assert.Equal(new object[] { cdrImageType.cdrRGBColorImage, 4, 3, false }, new object[] { image.get_Type(), image.get_Width(), image.get_Height(), image.get_ReadOnly() });
        }

        [Fact]
        public void APixelOutsideTheImageIsAnError()
        {
            var image = Host.As<ImageClass>(new ImageStub(cdrImageType.cdrRGBColorImage, 4, 3));
            // X 4 is one past the last column of a 4-wide image; any exception type is accepted,
            // since the array's error has to cross the COM boundary.
            Assert.ThrowsAny<Exception>(() => image.get_Pixel(4, 0));
        }

        [Fact]
        public void TilesAreCutFromTheImageSize()
        {
            var image = Host.As<ImageClass>(new ImageStub(cdrImageType.cdrGrayscaleImage, 100, 70));
            var tiles = Host.As<ImageTilesClass>(image.get_Tiles());
            // Width 100 needs 2 columns of 64 and height 70 needs 2 rows, giving 4 tiles.
            Assert.Equal(4, tiles.get_Count());
            var first = Host.As<ImageTileClass>(tiles.get_First());
            var second = Host.As<ImageTileClass>(tiles.get_Item(2));
            var last = Host.As<ImageTileClass>(tiles.get_Last());
            Assert.Equal(new[] { 0, 0, 64, 64 }, new[] { first.get_Left(), first.get_Top(), first.get_Right(), first.get_Bottom() });
            // Tile 2 starts at x 64 and its right edge is clipped to the image width 100, so its
            // width is 36.
            Assert.Equal(new[] { 64, 0, 36, 64 }, new[] { second.get_Left(), second.get_Top(), second.get_Width(), second.get_Height() });
            // The last tile is clipped on both sides: 100 - 64 = 36 wide and 70 - 64 = 6 high.
            Assert.Equal(new[] { 64, 64, 36, 6 }, new[] { last.get_Left(), last.get_Top(), last.get_Width(), last.get_Height() });
            // A grey image takes 1 byte a pixel, so a line is 36 bytes and the tile 36 × 6 = 216
            // bytes.
            Assert.Equal(new[] { 1, 36, 216 }, new[] { last.get_BytesPerPixel(), last.get_BytesPerLine(), last.get_BytesPerTile() });
            Assert.False(last.get_ReadOnly());
        }
    }
}
