/*
 * A plain stand-in for the drawing application's shapes, colours, documents, ellipses, EPS shapes
 * and filters: plain state that the calls read and change.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using VGCore;
using Color = VGCore.Color;

namespace Stubs
{
    public class ShapeStub : Shape
    {
        public RectangleF Bounds;

        public ShapeStub(float x, float y, float width, float height)
        {
            Bounds = new RectangleF(x, y, width, height);
        }
    }

    public class ShapeRangeStub : ShapeRange
    {
        public readonly List<Shape> Shapes;

        public ShapeRangeStub(IEnumerable<Shape> shapes)
        {
            Shapes = new List<Shape>(shapes);
        }
    }

    public class CurveStub : Curve { }

    public class Rgb : Color
    {
        public readonly int Value;

        public Rgb(int value)
        {
            Value = value;
        }
    }

    public class DocumentsStub : IVGDocuments, Documents
    {
        public readonly List<string> Names = new List<string>();

        public IEnumerator GetEnumerator()
        {
            return Names.GetEnumerator();
        }
    }

    public class EllipseStub : IVGEllipse, Ellipse
    {
        public double CenterX, CenterY, HRadius, VRadius;

        public void SetCenterPosition(double PositionX, double PositionY)
        {
            CenterX = PositionX;
            CenterY = PositionY;
        }

        public void GetCenterPosition(out double PositionX, out double PositionY)
        {
            PositionX = CenterX;
            PositionY = CenterY;
        }

        public void SetRadius(double HRadius, double VRadius)
        {
            this.HRadius = HRadius;
            this.VRadius = VRadius;
        }

        public void GetRadius(out double HRadius, out double VRadius)
        {
            HRadius = this.HRadius;
            VRadius = this.VRadius;
        }
    }

    public class EpsStub : IVGEPS, EPS
    {
        public readonly RectangleF Bounds;
        public RectangleF Crop;

        public EpsStub(RectangleF bounds, RectangleF crop)
        {
            Bounds = bounds;
            Crop = crop;
        }

        public void ResetCropEnvelope()
        {
            Crop = Bounds;
        }
    }

    /// <summary>
    /// Records what the application's export and import filters are asked to do.
    /// </summary>
    public class FilterStub
    {
        public int Resets;
        public bool Finished;
        public int? DialogOwner;

        public void Reset()
        {
            Resets++;
            Finished = false;
        }

        public void Finish()
        {
            Finished = true;
        }

        public bool ShowDialog(int hWnd)
        {
            DialogOwner = hWnd;
            return true;
        }
    }

    public class ExportFilterStub : FilterStub, ICyrofenExportFilter, ExportFilter { }

    public class ImportFilterStub : FilterStub, ICyrofenImportFilter
    {
        public bool HasDialog;

        public bool get_HasDialog()
        {
            return HasDialog;
        }
    }
}
