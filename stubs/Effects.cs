/*
 * A plain stand-in for the drawing application's effects: each keeps the state that its calls set
 * and change.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using VGCore;

namespace Stubs
{
    public class EffectsStub : IVGEffects, Effects
    {
        public readonly List<Effect> Items = new List<Effect>();

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class EffectStub : IVGEffect, Effect
    {
        readonly EffectsStub owner;
        readonly List<Shape> shapes;

        public EffectStub(EffectsStub owner, params Shape[] shapes)
        {
            this.owner = owner;
            this.shapes = new List<Shape>(shapes);
            owner.Items.Add(this);
        }

        public void Clear()
        {
            owner.Items.Remove(this);
        }

        public ShapeRange Separate()
        {
            Clear();
            return new ShapeRangeStub(shapes);
        }
    }

    /// <summary>
    /// A blend of Steps shapes between two shapes; its steps are computed from the two.
    /// </summary>
    public class BlendStub : IVGEffectBlend, EffectBlend
    {
        public ShapeStub Start, End;
        public int Steps;
        public int SplitAt;

        public BlendStub(ShapeStub start, ShapeStub end, int steps)
        {
            Start = start;
            End = end;
            Steps = steps;
        }

        public Shape Split(int StepNo)
        {
            if (StepNo < 1 || StepNo > Steps)
                throw new System.ArgumentOutOfRangeException("StepNo");
            SplitAt = StepNo;
            float t = (float)StepNo / (Steps + 1);
            RectangleF a = Start.Bounds, b = End.Bounds;
            return new ShapeStub(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.Width + (b.Width - a.Width) * t, a.Height + (b.Height - a.Height) * t);
        }

        public bool FuseStart()
        {
            return Fuse();
        }

        public bool FuseEnd()
        {
            return Fuse();
        }

        bool Fuse()
        {
            bool wasSplit = SplitAt != 0;
            SplitAt = 0;
            return wasSplit;
        }

        public bool CopyFrom(EffectBlend Source)
        {
            Steps = ((BlendStub)Source).Steps;
            return true;
        }
    }

    public class DistortionStub : IVGEffectDistortion, EffectDistortion
    {
        readonly ShapeStub shape;
        public PointF Center;

        public DistortionStub(ShapeStub shape)
        {
            this.shape = shape;
        }

        public void CenterDistortion()
        {
            Center = new PointF(shape.Bounds.X + shape.Bounds.Width / 2, shape.Bounds.Y + shape.Bounds.Height / 2);
        }
    }

    public class DropShadowStub : IVGEffectDropShadow, EffectDropShadow
    {
        public double OffsetX, OffsetY;

        public void SetOffset(double OffsetX, double OffsetY)
        {
            this.OffsetX = OffsetX;
            this.OffsetY = OffsetY;
        }
    }

    public class EnvelopeStub : IVGEffectEnvelope, EffectEnvelope
    {
        public int Preset;
        public object Source;
        public cdrEnvelopeMode Mode;
        public bool KeepLines;
        public cdrEnvelopeCopyMode CopyMode;

        public void Select(int PresetIndex)
        {
            Preset = PresetIndex;
        }

        public void CopyFrom(EffectEnvelope Source)
        {
            var from = (EnvelopeStub)Source;
            Preset = from.Preset;
            Take(from.Source, from.Mode, from.KeepLines, from.CopyMode);
        }

        public bool CreateFrom(Shape Shape)
        {
            return Take(Shape, cdrEnvelopeMode.cdrEnvelopePutty, false, cdrEnvelopeCopyMode.cdrEnvelopeCenter);
        }

        public bool CopyFromShape(Shape Source, cdrEnvelopeMode Mode, bool KeepLines, cdrEnvelopeCopyMode CopyMode, object CornerIndices)
        {
            return Take(Source, Mode, KeepLines, CopyMode);
        }

        public bool CopyFromCurve(Curve Source, cdrEnvelopeMode Mode, bool KeepLines, cdrEnvelopeCopyMode CopyMode, object CornerIndices)
        {
            return Take(Source, Mode, KeepLines, CopyMode);
        }

        bool Take(object source, cdrEnvelopeMode mode, bool keepLines, cdrEnvelopeCopyMode copyMode)
        {
            Source = source;
            Mode = mode;
            KeepLines = keepLines;
            CopyMode = copyMode;
            return source != null;
        }
    }

    /// <summary>
    /// An extrusion with three lights, numbered from 1.
    /// </summary>
    public class ExtrudeStub : IVGEffectExtrude, EffectExtrude
    {
        public cdrExtrudeLightPosition[] Positions = new cdrExtrudeLightPosition[3];
        public int[] Intensities = new int[3];
        public double[] Rotation = new double[3];
        public double BevelDepth, BevelAngle;
        public bool ShowBevelOnly;
        public VanishingPointStub VanishingPoint;

        public cdrExtrudeLightPosition get_LightPosition(int Index)
        {
            return Positions[Index - 1];
        }

        public void set_LightPosition(int Index, cdrExtrudeLightPosition pVal)
        {
            Positions[Index - 1] = pVal;
        }

        public int get_LightIntensity(int Index)
        {
            return Intensities[Index - 1];
        }

        public void set_LightIntensity(int Index, int pVal)
        {
            Intensities[Index - 1] = pVal;
        }

        public void Rotate(double AngleX, double AngleY, double AngleZ)
        {
            Rotation[0] += AngleX;
            Rotation[1] += AngleY;
            Rotation[2] += AngleZ;
        }

        public void SetBevel(double Depth, double Angle, bool ShowBevelOnly)
        {
            BevelDepth = Depth;
            BevelAngle = Angle;
            this.ShowBevelOnly = ShowBevelOnly;
        }

        public void SetLight(int Index, cdrExtrudeLightPosition Position, int LightIntensity)
        {
            set_LightPosition(Index, Position);
            set_LightIntensity(Index, LightIntensity);
        }

        public void CopyFrom(EffectExtrude Source)
        {
            var from = (ExtrudeStub)Source;
            Positions = (cdrExtrudeLightPosition[])from.Positions.Clone();
            Intensities = (int[])from.Intensities.Clone();
            Rotation = (double[])from.Rotation.Clone();
            SetBevel(from.BevelDepth, from.BevelAngle, from.ShowBevelOnly);
        }
    }

    public class VanishingPointStub : IVGExtrudeVanishingPoint, ExtrudeVanishingPoint
    {
        public bool Share(EffectExtrude Source)
        {
            ((ExtrudeStub)Source).VanishingPoint = this;
            return true;
        }
    }

    public class LensStub : IVGEffectLens, EffectLens
    {
        readonly List<Shape> shapes;
        public bool Frozen;

        public LensStub(params Shape[] shapes)
        {
            this.shapes = new List<Shape>(shapes);
        }

        public void Freeze()
        {
            Frozen = true;
        }

        public void Unfreeze()
        {
            Frozen = false;
        }

        public ShapeRange Ungroup()
        {
            return new ShapeRangeStub(shapes);
        }
    }
}
