#region

using System.Drawing;
using PostSharp.Patterns.Contracts;

#endregion

namespace Configuration
{
  /// <summary>
  ///   Stop capturing images when laser is passing this point (only for resolution)
  /// </summary>
  public class Line
  {
    /// <summary>
    /// [Required] rejects a null Coordinates, and PercentFromTop may be 0 but not negative.
    /// </summary>
    public Color Color { get; set; }

    /// <summary>
    ///   Line position Top, (togheter with fromTheTop)!! only for showing purpose
    /// </summary>
    [Required]
    public Coordinates Coordinates { get; set; }

    /// <summary>
    ///   Where the line is from the bottom
    /// </summary>
    [Positive]
    public double PercentFromTop { get; set; }
  }
}
