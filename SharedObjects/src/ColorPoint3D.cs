using System.Drawing;

namespace SharedObjects
{
    /// <summary>
    /// A scanned point in cm with the colour seen at its pixel.
    /// </summary>
    public class ColorPoint3D
    {
        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public Color Color { get; set; }
    }
}
