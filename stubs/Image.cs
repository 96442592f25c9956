/*
 * A plain stand-in for the drawing application's raster images: a grid of RGB colours, cut into
 * square tiles whose geometry and byte layout follow from the image's size and type.
 */
using System;
using System.Collections;
using System.Linq;
using VGCore;

namespace Stubs
{
    /// <summary>
    /// ImageStub holds every pixel as one int in Pixels, indexed [x, y], and the tile objects read
    /// and write that same array rather than a copy, so bytes set through a tile show at once in
    /// get_Pixel. TilesStub works out its column count once, and a tile keeps only its top-left
    /// corner, deriving its clipped size and byte counts from the image on each call. Blit and
    /// FlipArea copy the pixels first, so a source area that overlaps the destination is read as it
    /// was before the call.
    /// </summary>
    public class ImageStub : IVGImage, Image
    {
        public const int TileSize = 64;
        public readonly int[,] Pixels;
        public readonly cdrImageType Type;
        public readonly bool ReadOnly;
        public cdrMergeMode? LastMergeMode;

        public ImageStub(cdrImageType type, int width, int height, bool readOnly = false)
        {
            Type = type;
            Pixels = new int[width, height];
            ReadOnly = readOnly;
        }

        public cdrImageType get_Type()
        {
            return Type;
        }

        public int get_Width()
        {
            return Pixels.GetLength(0);
        }

        public int get_Height()
        {
            return Pixels.GetLength(1);
        }

        public Color get_Pixel(int x, int y)
        {
            return new Rgb(Pixels[x, y]);
        }

        public Image GetCopy()
        {
            var copy = new ImageStub(Type, get_Width(), get_Height(), ReadOnly);
            Array.Copy(Pixels, copy.Pixels, Pixels.Length);
            return copy;
        }

        public bool get_ReadOnly()
        {
            return ReadOnly;
        }

        public ImageTiles get_Tiles()
        {
            return new TilesStub(this);
        }

        /// <summary>
        /// Copies the source rectangle into the destination rectangle, scaled to it by taking the
        /// nearest source pixel.
        /// </summary>
        public void Blit(int DestX, int DestY, int DestWidth, int DestHeight, Image SrcImage, int SrcX, int SrcY, int SrcWidth, int SrcHeight, cdrMergeMode MergeMode)
        {
            var source = (int[,])((ImageStub)SrcImage).Pixels.Clone();
            for (int i = 0; i < DestWidth; i++)
                for (int j = 0; j < DestHeight; j++)
                    Pixels[DestX + i, DestY + j] = source[SrcX + i * SrcWidth / DestWidth, SrcY + j * SrcHeight / DestHeight];
            LastMergeMode = MergeMode;
        }

        public void FillArea(int x, int y, int Width, int Height, Color Color)
        {
            for (int i = x; i < x + Width; i++)
                for (int j = y; j < y + Height; j++)
                    Pixels[i, j] = ((Rgb)Color).Value;
        }

        public void FlipArea(int x, int y, int Width, int Height, cdrFlipAxes Axes)
        {
            var area = (int[,])Pixels.Clone();
            bool horizontal = Axes.HasFlag(cdrFlipAxes.cdrFlipHorizontal), vertical = Axes.HasFlag(cdrFlipAxes.cdrFlipVertical);
            for (int i = 0; i < Width; i++)
                for (int j = 0; j < Height; j++)
                    Pixels[x + i, y + j] = area[x + (horizontal ? Width - 1 - i : i), y + (vertical ? Height - 1 - j : j)];
        }
    }

    /// <summary>
    /// The image's tiles, numbered from 1 row by row.
    /// </summary>
    public class TilesStub : IVGImageTiles, ImageTiles
    {
        readonly ImageStub image;
        readonly int columns;

        public TilesStub(ImageStub image)
        {
            this.image = image;
            columns = (image.get_Width() + ImageStub.TileSize - 1) / ImageStub.TileSize;
        }

        public int get_Count()
        {
            return columns * ((image.get_Height() + ImageStub.TileSize - 1) / ImageStub.TileSize);
        }

        public ImageTile get_Item(int Index)
        {
            if (Index < 1 || Index > get_Count())
                throw new ArgumentOutOfRangeException("Index");
            return new TileStub(image, (Index - 1) % columns * ImageStub.TileSize, (Index - 1) / columns * ImageStub.TileSize);
        }

        public IEnumerator GetEnumerator()
        {
            return Enumerable.Range(1, get_Count()).Select(get_Item).GetEnumerator();
        }

        public ImageTile get_First()
        {
            return get_Item(1);
        }

        public ImageTile get_Last()
        {
            return get_Item(get_Count());
        }
    }

    /// <summary>
    /// One tile; Right and Bottom lie just past its last pixel. Each pixel takes BytesPerPixel bytes
    /// of its colour, red first (grey images keep the lowest byte).
    /// </summary>
    public class TileStub : IVGImageTile, ImageTile
    {
        readonly ImageStub image;
        readonly int left, top;

        public TileStub(ImageStub image, int left, int top)
        {
            this.image = image;
            this.left = left;
            this.top = top;
        }

        public int get_Left() { return left; }
        public int get_Top() { return top; }
        public int get_Right() { return Math.Min(left + ImageStub.TileSize, image.get_Width()); }
        public int get_Bottom() { return Math.Min(top + ImageStub.TileSize, image.get_Height()); }
        public int get_Width() { return get_Right() - left; }
        public int get_Height() { return get_Bottom() - top; }
        public int get_BytesPerTile() { return get_BytesPerLine() * get_Height(); }
        public int get_BytesPerLine() { return get_BytesPerPixel() * get_Width(); }
        public int get_BytesPerPixel() { return image.Type == cdrImageType.cdrGrayscaleImage ? 1 : 3; }
        public bool get_ReadOnly() { return image.ReadOnly; }

        public Array get_PixelData()
        {
            var data = new byte[get_BytesPerTile()];
            int bytes = get_BytesPerPixel();
            for (int n = 0; n < data.Length; n++)
                data[n] = (byte)(Pixel(n, bytes) >> 8 * (bytes - 1 - n % bytes));
            return data;
        }

        public void set_PixelData(ref Array pVal)
        {
            var data = (byte[])pVal;
            int bytes = get_BytesPerPixel();
            for (int n = 0; n < data.Length; n += bytes)
                Pixel(n, bytes) = Enumerable.Range(n, bytes).Aggregate(0, (value, i) => value << 8 | data[i]);
        }

        ref int Pixel(int n, int bytes)
        {
            return ref image.Pixels[left + n % get_BytesPerLine() / bytes, top + n / get_BytesPerLine()];
        }
    }
}
