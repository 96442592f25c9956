using System.IO;
using Stubs;
using VGCore;
using Xunit;

namespace Tests
{
    public class DuotoneTests
    {
        [Fact]
        public void HandlesAndLevelsFollowTheCalls()
        {
            var stub = new InkStub();
            var ink = Host.As<DuotoneInkClass>(stub);
            // AddHandle is expected to return the new handle's index, starting at 1, and a level
            // of 25 at input 50 matches a straight line from 0,0 to the added handle at 100,50.
            Assert.Equal(1, ink.AddHandle(100, 50));
            Assert.Equal(25, ink.get_CurveLevel(50));
            Assert.Equal(1, ink.FindHandle(100, 50));
            // FindHandle must match both coordinates exactly, so a y that is off by one gives -1
            // rather than the nearest handle.
            Assert.Equal(-1, ink.FindHandle(100, 51));
            ink.set_HandleY(1, 150);
            Assert.Equal(150, ink.get_HandleY(1));
            Assert.True(ink.RemoveHandle(1));
            Assert.False(ink.RemoveHandle(5));
            ink.PutHandles(new[] { 0, 10, 100, 90, 255, 250 });
            Assert.Equal("0,10 100,90 255,250", stub.Text);
            ink.Reset();
            // After Reset, input 128 is expected to map to itself, as an unchanged curve would.
            Assert.Equal(128, ink.get_CurveLevel(128));
        }

        [Fact]
        public void ASavedDuotoneLoadsBackEqualAndAMissingFileGivesFalse()
        {
            var stub = new DuotoneStub(2);
            var duotone = Host.As<DuotoneClass>(stub);
            Host.As<DuotoneInkClass>(duotone.get_Inks(2)).AddHandle(60, 20);
            string file = Path.GetTempFileName();
            Assert.True(duotone.Save(file));
            var loaded = new DuotoneStub(2);
            Assert.True(Host.As<DuotoneClass>(loaded).Load(file));
            Assert.Equal(stub.Inks[1].Text, loaded.Inks[1].Text);
            File.Delete(file);
            // Once the file is deleted, Load must report false rather than throw.
            Assert.False(duotone.Load(file));

            var ink = Host.As<DuotoneInkClass>(duotone.get_Inks(1));
            Assert.True(ink.Save(file));
            Assert.True(Host.As<DuotoneInkClass>(new InkStub()).Load(file));
            File.Delete(file);
        }

        [Fact]
        public void CopiesAndOverprintsCarryTheValues()
        {
            var stub = new DuotoneStub(2);
            var duotone = Host.As<DuotoneClass>(stub);
            var overprint = Host.As<DuotoneOverprintClass>(stub.Overprints[0]);
            overprint.SetValues(1, 2, 3, 4);
            // The copy's values are checked again after the original's overprints are reset, so
            // the copy must hold its own values and not share them.
            var copy = (DuotoneStub)duotone.GetCopy();
            Assert.Equal(new[] { 1, 2, 3, 4 }, copy.Overprints[0].Values);
            duotone.ResetOverprints();
            Assert.Equal(new int[4], stub.Overprints[0].Values);
            duotone.CopyAssign(copy);
            Assert.Equal(new[] { 1, 2, 3, 4 }, stub.Overprints[0].Values);
            overprint.Reset();
            Assert.Equal(new int[4], stub.Overprints[0].Values);
        }
    }
}
