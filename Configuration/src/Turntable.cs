#region

using PostSharp.Patterns.Contracts;

#endregion

namespace Configuration
{
  /// <summary>
  /// Radius must be above 0 and SafetyDistance not negative. The default radius is 6.25 cm.
  /// </summary>
  public class Turntable
  {
    public Coordinates WorldCoordinates { get; set; }

    /// <summary>
    ///   in cm
    /// </summary>
    [StrictlyPositive]
    public double Radius { get; set; }

    /// <summary>
    ///   (camera needs to be on but off turntable)
    /// </summary>
    [Positive]
    public int SafetyDistance { get; set; }
  }
}
