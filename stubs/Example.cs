/*
 * The example: gets an image, an ellipse and a duotone ink from the stand-in as the project's
 * classes, calls a few of their members and prints what comes back.
 */
using System;
using CyrofenDRAW;
using VGCore;

namespace Stubs
{
    static class Example
    {
        static void Main()
        {
            var image = Host.As<ImageClass>(new ImageStub(cdrImageType.cdrRGBColorImage, 100, 80));
            image.FillArea(0, 0, 30, 20, new Rgb(0xFF8000));
            image.FlipArea(0, 0, 100, 80, cdrFlipAxes.cdrFlipHorizontal);
            var tiles = Host.As<ImageTilesClass>(image.get_Tiles());
            var last = Host.As<ImageTileClass>(tiles.get_Last());
            Console.WriteLine("image {0}x{1}: pixel (99,0) is {2:X6}, pixel (0,0) is {3:X6}; {4} tiles, the last {5}x{6} at ({7},{8})",
                image.get_Width(), image.get_Height(), ((Rgb)image.get_Pixel(99, 0)).Value, ((Rgb)image.get_Pixel(0, 0)).Value,
                tiles.get_Count(), last.get_Width(), last.get_Height(), last.get_Left(), last.get_Top());

            var ellipse = Host.As<EllipseClass>(new EllipseStub());
            ellipse.SetCenterPosition(3, 4);
            ellipse.SetRadius(5);
            double x, y, h, v;
            ellipse.GetCenterPosition(out x, out y);
            ellipse.GetRadius(out h, out v);
            Console.WriteLine("ellipse at ({0},{1}), radii {2} and {3}", x, y, h, v);

            var ink = Host.As<DuotoneInkClass>(new InkStub());
            int handle = ink.AddHandle(128, 200);
            Console.WriteLine("ink handle {0} at y {1}; curve level at 64 is {2}, at 192 is {3}",
                handle, ink.get_HandleY(handle), ink.get_CurveLevel(64), ink.get_CurveLevel(192));
        }
    }
}
