using System.Drawing;
using CyrofenDRAW;
using Stubs;
using VGCore;
using Xunit;

namespace Tests
{
    public class ShapeTests
    {
        [Fact]
        public void EllipseAndEpsKeepWhatIsSet()
        {
            var ellipse = Host.As<EllipseClass>(new EllipseStub());
            double x, y, h, v;
            ellipse.SetCenterPosition(3, 4);
            // Only the horizontal radius is given, and the test expects the vertical radius to
            // come back as 0.
            ellipse.SetRadius(5);
            ellipse.GetCenterPosition(out x, out y);
            ellipse.GetRadius(out h, out v);
            Assert.Equal(new[] { 3.0, 4, 5, 0 }, new[] { x, y, h, v });

            var eps = new EpsStub(new RectangleF(0, 0, 10, 20), new RectangleF(2, 2, 5, 5));
            Host.As<EPSClass>(eps).ResetCropEnvelope();
            Assert.Equal(eps.Bounds, eps.Crop);
        }

        [Fact]
        public void EffectsChangeTheirShapes()
        {
            var owner = new EffectsStub();
            var shape = new ShapeStub(0, 0, 1, 1);
            var effect = Host.As<EffectClass>(new EffectStub(owner, shape));
            // Separate is expected to return the effect's shape in a range and to leave the owner
            // with no effects.
            Assert.Equal(new Shape[] { shape }, ((ShapeRangeStub)effect.Separate()).Shapes);
            Assert.Empty(owner.Items);

            var blend = Host.As<EffectBlendClass>(new BlendStub(new ShapeStub(0, 0, 10, 10), new ShapeStub(30, 0, 10, 50), 2));
            // The expected rectangle lies a third of the way from the start shape to the end
            // shape, as step 1 of 2 falls at 1 / (2 + 1): x 0 + 30 / 3 = 10 and height 10 + 40 / 3
            // ≈ 23.33, with the width 10 unchanged.
            Assert.Equal(new RectangleF(10, 0, 10, 23.333334f), ((ShapeStub)blend.Split(1)).Bounds);
            Assert.True(blend.FuseStart());
            Assert.False(blend.FuseEnd());
            var other = new BlendStub(shape, shape, 7);
            // CopyFrom must carry the step count, so 7 is replaced by the source blend's 2.
            Assert.True(Host.As<EffectBlendClass>(other).CopyFrom(blend));
            Assert.Equal(2, other.Steps);

            var distortion = new DistortionStub(new ShapeStub(2, 4, 6, 8));
            Host.As<EffectDistortionClass>(distortion).CenterDistortion();
            // The centre of the rectangle at 2,4 sized 6 by 8 is 2 + 6 / 2 = 5 and 4 + 8 / 2 = 8.
            Assert.Equal(new PointF(5, 8), distortion.Center);

            var shadow = new DropShadowStub();
            Host.As<EffectDropShadowClass>(shadow).SetOffset(1.5, -2);
            Assert.Equal(new[] { 1.5, -2 }, new[] { shadow.OffsetX, shadow.OffsetY });

            var lens = new LensStub(shape);
            var lensClass = Host.As<EffectLensClass>(lens);
            lensClass.Freeze();
            Assert.True(lens.Frozen);
            // Ungroup is called while the lens is frozen and is expected to return the lens's
            // shape in a range.
            Assert.Equal(new Shape[] { shape }, ((ShapeRangeStub)lensClass.Ungroup()).Shapes);
            lensClass.Unfreeze();
            Assert.False(lens.Frozen);
        }

        [Fact]
        public void EnvelopeStoresWhatIsPassedOrTheDefaults()
        {
            var stub = new EnvelopeStub();
            var envelope = Host.As<EffectEnvelopeClass>(stub);
            // The selected preset 3 is checked on the copy, so it must survive CopyFrom along with
            // the mode and flags passed to CopyFromShape.
            envelope.Select(3);
            Assert.True(envelope.CopyFromShape(new ShapeStub(0, 0, 1, 1), cdrEnvelopeMode.cdrEnvelopeHorizontal, true, cdrEnvelopeCopyMode.cdrEnvelopeCorners));
            var copy = new EnvelopeStub();
            Host.As<EffectEnvelopeClass>(copy).CopyFrom(envelope);
            Assert.Equal(new object[] { 3, cdrEnvelopeMode.cdrEnvelopeHorizontal, true, cdrEnvelopeCopyMode.cdrEnvelopeCorners }, new object[] { copy.Preset, copy.Mode, copy.KeepLines, copy.CopyMode });
            Assert.True(envelope.CopyFromCurve(new CurveStub()));
            Assert.Equal(new object[] { cdrEnvelopeMode.cdrEnvelopePutty, false, cdrEnvelopeCopyMode.cdrEnvelopeCenter }, new object[] { stub.Mode, stub.KeepLines, stub.CopyMode });
            Assert.True(Host.As<EffectEnvelopeClass>(copy).CreateFrom(new ShapeStub(0, 0, 1, 1)));
            // CreateFrom is likewise given only the shape and is expected to set the putty mode.
            Assert.Equal(cdrEnvelopeMode.cdrEnvelopePutty, copy.Mode);
        }

        [Fact]
        public void ExtrudeLightsRotationAndBevelCopyAcross()
        {
            var stub = new ExtrudeStub();
            var extrude = Host.As<EffectExtrudeClass>(stub);
            // Light 1 is set through the two properties and light 2 through SetLight, so both ways
            // of setting a light are checked after the copy.
            extrude.set_LightPosition(1, cdrExtrudeLightPosition.cdrLightFrontTopLeft);
            extrude.set_LightIntensity(1, 80);
            extrude.SetLight(2, cdrExtrudeLightPosition.cdrLightBackBottomRight, 40);
            extrude.Rotate(10, 20, 30);
            extrude.SetBevel(0.5, 45, true);
            var copy = new ExtrudeStub();
            Host.As<EffectExtrudeClass>(copy).CopyFrom(extrude);
            var copied = Host.As<EffectExtrudeClass>(copy);
            Assert.Equal(cdrExtrudeLightPosition.cdrLightFrontTopLeft, copied.get_LightPosition(1));
            Assert.Equal(new[] { 80, 40 }, new[] { copied.get_LightIntensity(1), copied.get_LightIntensity(2) });
            Assert.Equal(cdrExtrudeLightPosition.cdrLightBackBottomRight, copied.get_LightPosition(2));
            Assert.Equal(new[] { 10.0, 20, 30, 0.5, 45 }, new[] { copy.Rotation[0], copy.Rotation[1], copy.Rotation[2], copy.BevelDepth, copy.BevelAngle });
            Assert.True(copy.ShowBevelOnly);

            var point = new VanishingPointStub();
            // Share is expected to hand the vanishing point object itself to the extrusion, which
            // Assert.Same checks by reference.
            Assert.True(Host.As<ExtrudeVanishingPointClass>(point).Share(extrude));
            Assert.Same(point, stub.VanishingPoint);
        }

        [Fact]
        public void FiltersRecordResetFinishAndTheDialogOwner()
        {
            var export = new ExportFilterStub();
            var exportClass = Host.As<ExportFilterClass>(export);
            exportClass.Reset();
            exportClass.Finish();
            // ShowDialog is called without a window handle, and the expected DialogOwner is 0.
            Assert.True(exportClass.ShowDialog());
            Assert.Equal(new object[] { 1, true, 0 }, new object[] { export.Resets, export.Finished, export.DialogOwner });

            // Finished starts as true so that Reset's clearing of it can be seen.
            var import = new ImportFilterStub { HasDialog = true, Finished = true };
            var importClass = Host.As<ImportFilterClass>(import);
            importClass.Reset();
            Assert.False(import.Finished);
            Assert.True(importClass.get_HasDialog());
            importClass.ShowDialog();
            Assert.Equal(0, import.DialogOwner);
            // An explicit handle is passed through unchanged, replacing the 0 recorded by the call
            // before.
            importClass.ShowDialog(42);
            Assert.Equal(42, import.DialogOwner);
        }
    }
}
