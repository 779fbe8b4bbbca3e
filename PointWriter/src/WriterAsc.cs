/*
 * Buffers added points in memory and, on Write, creates or overwrites the file with one text line
 * of x, y and z per point.
 */
using SharedObjects;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PointWriter
{
    public class WriterAsc : IPointWriter
    {
        readonly List<ColorPoint3D> points = new List<ColorPoint3D>();

        [LogException]
        public void AddPoint(ColorPoint3D point)
        {
            points.Add(point);
        }

        [Log]
        [LogException]
        public void Write(string fileName)
        {
            // Clones the thread culture with a dot decimal separator and installs it, so 1.5
            // prints as "1.5" rather than "1,5"; the thread keeps this culture afterwards.
            CultureInfo customCulture = (CultureInfo) System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            customCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            // Disposed when the method ends, so the file is closed even when a write fails.
            using StreamWriter writer = new StreamWriter(fileName);

            foreach (ColorPoint3D p in points)
            {
                // Colour is not written, only the three coordinates separated by single spaces.
                writer.WriteLine("{0} {1} {2}", (float)p.X, (float)p.Y, (float)p.Z);
            }
        }
    }
}
