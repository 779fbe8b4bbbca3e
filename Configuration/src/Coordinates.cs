/*
 * Holds an X, Y, Z float position for world placement.
 */
namespace Configuration
{
  public class Coordinates
  {
    public float X { get; set; }

    public float Y { get; set; }

    public float Z { get; set; }
  }
}
