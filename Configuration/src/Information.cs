/*
 * Groups every settings section into the single object that Config reads from and writes to
 * Configuration.xml.
 */
#region

using System.Collections.Generic;

#endregion

namespace Configuration
{
  public class Information
  {
    public Language Language { get; set; }

    public Laser Laser { get; set; }

    public Camera Camera { get; set; }

    public Turntable Turntable { get; set; }

    public Line VisibleLimit { get; set; }

    public Arduino Arduino { get; set; }

    public Motor Motor { get; set; }

    public Places Places { get; set; }

    /// <summary>
    /// Config replaces a null or empty list with defaults after loading.
    /// </summary>
    public List<Resolution> Resolutions { get; set; }

    public Filter Filter { get; set; }
  }
}
