#region

using PostSharp.Patterns.Contracts;

#endregion

namespace Configuration
{
  /// <summary>
  /// Steps and MicroSteps must both be above 0. The defaults of 200 and 16 give 3200 microsteps per
  /// full turn.
  /// </summary>
  public class Motor
  {
    // Amount of steps for complete motor rotation
    [StrictlyPositive]
    public int Steps { get; set; }

    /// <summary>
    /// Used only for amount of steps when motor isn't in microstepping mode, but need to be relatively
    /// accurate to get a proper sweep
    /// </summary>
    [StrictlyPositive]
    public int MicroSteps { get; set; }

    /// <summary>
    /// Normally on for more smoothly operation running the motor, but some time better to use sweep steps to be more accurate
    /// </summary>
    public bool MicroStepsEnabled { get; set; }

    public double DegPerStep()
    {
      double steps = Steps;
      double microsteps = MicroSteps;

      // Degrees turned by one microstep: a full turn divided by Steps times MicroSteps, e.g.
      // 200 steps with 16 microsteps gives 360 / 3200 = 0.1125. Both are converted to double
      // first, so the product cannot overflow int.
      return 360.0 / (steps * microsteps);
    }
  }
}
