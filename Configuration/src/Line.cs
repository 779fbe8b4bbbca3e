#region

using System.Drawing;
using System.Xml.Serialization;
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
    [XmlIgnore]
    public Color Color { get; set; }

    /// <summary>
    ///   Carries Color through the file as an HTML colour, since XmlSerializer writes a Color empty
    /// </summary>
    [XmlElement("Color")]
    public string HtmlColor
    {
      get { return ColorTranslator.ToHtml(Color); }
      set { Color = ColorTranslator.FromHtml(value); }
    }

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
