namespace Configuration
{
  public class Filter
  {
    /// <summary>
    /// Saturation and luminance bounds are fractions from 0 to 1, and hue bounds are degrees. The
    /// defaults keep hue 280–340 with saturation and luminance from 0.05 to 1.
    /// </summary>
    public bool UseHslFilter { get; set; }

    /// <summary>
    ///   Saturation to remove light pink color
    /// </summary>
    public float SaturationMin { get; set; }

    /// <summary>
    ///   Saturation to remove
    /// </summary>
    public float SaturationMax { get; set; }

    /// <summary>
    ///   Luminance to remove really dark
    /// </summary>
    public float LuminanceMin { get; set; }

    /// <summary>
    ///   Luminance max
    /// </summary>
    public float LuminanceMax { get; set; }

    /// <summary>
    ///   Hue to match maximum 340 is pink color
    /// </summary>
    public int HueMin { get; set; }

    /// <summary>
    ///   Hue to remove really dark
    /// </summary>
    public int HueMax { get; set; }

    /// <summary>
    ///   Filter based on red, green and blue color filter
    /// </summary>
    public bool UseColorFilter { get; set; }

    //Color to filter on
    public int FilterRedMin { get; set; }
    /// <summary>
    /// Channel bounds use the 0–255 range. With the defaults only red is narrowed, to 252–255,
    /// while green and blue pass every value.
    /// </summary>
    public int FilterRedMax { get; set; }
    public int FilterGreenMin { get; set; }
    public int FilterGreenMax { get; set; }
    public int FilterBlueMin { get; set; }
    public int FilterBlueMax { get; set; }

    /// <summary>
    /// Defaults to BT709.
    /// </summary>
    public GrayFilter GrayFilter { get; set; }

    /// <summary>
    ///   Brightness filter
    /// </summary>
    public bool UseThresholdFilter { get; set; }

    /// <summary>
    ///   Threshold for brightness filter
    /// </summary>
    public int Threshold { get; set; }

    public bool UseErosionFilter { get; set; }

    public bool UseDiletationFilter { get; set; }
  }
}
