/*
 * Points are added one at a time, then written together to a file.
 */
using SharedObjects;

namespace PointWriter
{
    public interface IPointWriter
    {
        void AddPoint(ColorPoint3D point);
        void Write(string fileName);
    }
}
