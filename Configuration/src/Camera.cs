#region

using PostSharp.Patterns.Contracts;

#endregion

namespace Configuration
{
  public class Camera
  {
    public string Name { get; set; }
    public string Moniker { get; set; }

    [Required]
    public Coordinates WorldCoordinates { get; set; }

    /// <summary>
    ///   Width of image in pixels
    /// </summary>
    [StrictlyPositive]
    public int Width { get; set; }

    /// <summary>
    ///   Height of image in pixels
    /// </summary>
    [StrictlyPositive]
    public int Height { get; set; }

    /// <summary>
    ///   Width of world around the camera (cm)
    /// </summary>
    public float WorldWidth { get; set; }

    /// <summary>
    /// This is not stored in the XML because it has no setter. Defaults give 24.6 × 960/1280 =
    /// 18.45 cm. The float cast keeps 960/1280 from becoming integer 0.
    /// </summary>
    public float WorldHeight
    {
      get { return WorldWidth*((float) Height/Width); }
    }
  }
}
