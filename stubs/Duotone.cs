/*
 * A plain stand-in for the drawing application's duotone settings: inks whose curves are kept as
 * handles sorted by x, read and written as plain text files, and overprint values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VGCore;

namespace Stubs
{
    public class DuotoneStub : IVGDuotone, Duotone
    {
        public readonly List<InkStub> Inks = new List<InkStub>();
        public readonly List<OverprintStub> Overprints = new List<OverprintStub>();

        public DuotoneStub(int inks)
        {
            for (int i = 0; i < inks; i++)
                Inks.Add(new InkStub());
            for (int i = 1; i < inks; i++)
                Overprints.Add(new OverprintStub());
        }

        /// <summary>Inks are numbered from 1.</summary>
        public DuotoneInk get_Inks(int Index)
        {
            return Inks[Index - 1];
        }

        public Duotone GetCopy()
        {
            var copy = new DuotoneStub(Inks.Count);
            copy.CopyAssign(this);
            return copy;
        }

        public void CopyAssign(Duotone Duotone)
        {
            var from = (DuotoneStub)Duotone;
            for (int i = 0; i < Inks.Count; i++)
                Inks[i].Text = from.Inks[i].Text;
            for (int i = 0; i < Overprints.Count; i++)
                Overprints[i].Values = (int[])from.Overprints[i].Values.Clone();
        }

        public void ResetOverprints()
        {
            Overprints.ForEach(o => o.Reset());
        }

        public bool Load(string FileName)
        {
            string[] lines;
            try { lines = File.ReadAllLines(FileName); }
            catch (IOException) { return false; }
            if (lines.Length != Inks.Count)
                return false;
            for (int i = 0; i < lines.Length; i++)
                Inks[i].Text = lines[i];
            return true;
        }

        public bool Save(string FileName)
        {
            return InkStub.Write(FileName, Inks.Select(i => i.Text));
        }
    }

    public class InkStub : IVGDuotoneInk, DuotoneInk
    {
        public SortedList<int, int> Handles = new SortedList<int, int>();

        public InkStub()
        {
            Reset();
        }

        /// <summary>The handles as "x,y" pairs separated by spaces.</summary>
        public string Text
        {
            get { return string.Join(" ", Handles.Select(h => h.Key + "," + h.Value)); }
            set
            {
                Handles.Clear();
                foreach (var pair in value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var xy = pair.Split(',');
                    Handles[int.Parse(xy[0])] = int.Parse(xy[1]);
                }
            }
        }

        public int get_HandleY(int Index)
        {
            return Handles.Values[Index];
        }

        public void set_HandleY(int Index, int pVal)
        {
            Handles[Handles.Keys[Index]] = pVal;
        }

        public int AddHandle(int x, int y)
        {
            Handles[x] = y;
            return Handles.IndexOfKey(x);
        }

        public bool RemoveHandle(int Index)
        {
            if (Index < 0 || Index >= Handles.Count)
                return false;
            Handles.RemoveAt(Index);
            return true;
        }

        public int FindHandle(int x, int y)
        {
            int index = Handles.IndexOfKey(x);
            return index >= 0 && Handles.Values[index] == y ? index : -1;
        }

        public bool Load(string FileName)
        {
            try { Text = File.ReadAllText(FileName); }
            catch (IOException) { return false; }
            return true;
        }

        public bool Save(string FileName)
        {
            return Write(FileName, new[] { Text });
        }

        internal static bool Write(string fileName, IEnumerable<string> lines)
        {
            try { File.WriteAllLines(fileName, lines); }
            catch (IOException) { return false; }
            return true;
        }

        /// <summary>
        /// The level at x = Index, on the straight line between the handles on either side of it.
        /// </summary>
        public int get_CurveLevel(int Index)
        {
            var xs = Handles.Keys;
            int right = 0;
            while (right < xs.Count - 1 && xs[right] < Index)
                right++;
            int left = Math.Max(right - 1, 0);
            if (Index <= xs[left] || xs[right] <= Index)
                return Handles.Values[Index <= xs[left] ? left : right];
            return Handles.Values[left] + (Handles.Values[right] - Handles.Values[left]) * (Index - xs[left]) / (xs[right] - xs[left]);
        }

        public void Reset()
        {
            Text = "0,0 255,255";
        }

        public Array GetCurveLevels()
        {
            return Enumerable.Range(0, 256).Select(get_CurveLevel).ToArray();
        }

        /// <summary>The handles as x, y pairs one after another.</summary>
        public Array GetHandles()
        {
            return Handles.SelectMany(h => new[] { h.Key, h.Value }).ToArray();
        }

        /// <summary>
        /// Replaces the handles with the first NumElements x, y pairs of HandleArray, or all of
        /// them when NumElements is -1.
        /// </summary>
        public void PutHandles(object HandleArray, int NumElements)
        {
            var values = ((Array)HandleArray).Cast<object>().Select(Convert.ToInt32).ToArray();
            int count = NumElements == -1 ? values.Length / 2 : NumElements;
            Handles.Clear();
            for (int i = 0; i < count; i++)
                Handles[values[2 * i]] = values[2 * i + 1];
        }
    }

    public class OverprintStub : IVGDuotoneOverprint, DuotoneOverprint
    {
        /// <summary>Cyan, magenta, yellow and black.</summary>
        public int[] Values = new int[4];

        public void Reset()
        {
            Values = new int[4];
        }

        public void SetValues(int Cyan, int Magenta, int Yellow, int Black)
        {
            Values = new[] { Cyan, Magenta, Yellow, Black };
        }
    }
}
