#region

using PostSharp.Patterns.Contracts;

#endregion

namespace Configuration
{
  /// <summary>
  /// [Required] on WorldCoordinates rejects null, and Offset must not be negative. No contract
  /// bounds the angle or swipe values. The defaults are Offset 90, swipe 18–70, and range 0–30.
  /// </summary>
  public class Laser
  {
    [Required]
    public Coordinates WorldCoordinates { get; set; }

    /// <summary>
    ///   Upper angle where the laser can reach rotation around X (only)
    /// </summary>
    public float UpperRange { get; set; }

    /// <summary>
    ///   Lower angle where the laser can reach rotation around X (only)
    /// </summary>
    public float LowerRange { get; set; }

    /// <summary>
    ///   Physical offset
    /// </summary>
    [Positive]
    public int Offset { get; set; }

    /// <summary>
    ///   Used to calibrate the laser, minimum rotation starting at offset
    /// </summary>
    public float SwipeMin { get; set; }

    /// <summary>
    ///   Used to calibrate the laser, maximum rotation starting at offset
    /// </summary>
    public float SwipeMax { get; set; }

    /// <summary>
    /// Switch to use middle of the laser line or using a middle point from left to right to calculate depth
    /// </summary>
    public bool MotorEnabled { get; set; }
  }
}
