#region

using System;
using PostSharp.Patterns.Contracts;

#endregion

namespace Configuration
{
  [Serializable]
  public class Resolution
  {
    /// <summary>
    /// With the default motor, Degrees equals Steps × 360 / 3200, for example 40 steps give 4.5°.
    /// The tables in Resolutions leave out sweepSteps: their scan sweeps the laser by 4.
    /// </summary>
    public Resolution(Precision precision, float degrees, int steps, int sweepSteps = 4)
    {
      Precision = precision;
      Degrees = degrees;
      Steps = steps;
      SweepSteps = sweepSteps;
    }

    /// <summary>
    /// XmlSerializer needs this to rebuild list entries.
    /// </summary>
    public Resolution()
    {
    }

    public Precision Precision { get; set; }

    public float Degrees { get; set; }

    [StrictlyPositive]
    public int Steps { get; set; }

    /// <summary>
    ///   If microstepping is off
    /// </summary>
    [StrictlyPositive]
    public int SweepSteps { get; set; }
  }
}
