using SharedObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace PointWriter
{
    public class WriterPcd : IPointWriter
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
            // Disposed when the method ends, so the file is closed even when a write fails.
            using StreamWriter writer = new StreamWriter(fileName);

            writer.Write(CreateHeader());

            foreach (ColorPoint3D p in points)
            {
                // Colour is packed as 0xRRGGBB into an integer and printed as that integer, e.g.
                // R=255,G=128,B=0 gives 16744448. The header declares it unsigned (U), so a reader
                // takes the number as those packed bits.
                writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", (float)p.X, (float)p.Y, (float)p.Z, (p.Color.R << 16) | (p.Color.G << 8) | p.Color.B));
            }
        }

        [LogException]
        private string CreateHeader()
        {
            StringBuilder sb = new StringBuilder();

            // Header lines must stay in this order, ending with DATA ascii just before the point
            // rows.
            sb.AppendLine("VERSION .7");
            sb.AppendLine("FIELDS x y z rgb");
            sb.AppendLine("SIZE 4 4 4 4");
            sb.AppendLine("TYPE F F F U");
            sb.AppendLine("COUNT 1 1 1 1");
            // WIDTH and POINTS both equal the point count and HEIGHT is 1, so the cloud is written
            // as unorganised.
            sb.AppendLine(string.Format("WIDTH   {0}", points.Count));
            sb.AppendLine("HEIGHT 1");
            sb.AppendLine("VIEWPOINT 0 0 0 1 0 0 0");
            sb.AppendLine(string.Format("POINTS   {0}", points.Count));
            sb.AppendLine("DATA ascii");

            return sb.ToString();
        }
    }
}
