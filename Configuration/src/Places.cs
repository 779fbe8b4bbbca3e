#region

using PostSharp.Patterns.Contracts;

#endregion

namespace Configuration
{
  /// <summary>
  /// LogSubPath and ImageSubPath carry [Required], so assigning null throws. The defaults are Logs
  /// and Images, with FileFormat set to Ascii.
  /// </summary>
  public class Places
  {
    /// <summary>
    ///   Save colored images with external laser line on turntable
    /// </summary>
    public bool SaveImages { get; set; }

    /// <summary>
    ///   Last file read or written
    /// </summary>
    public string LastFilePath { get; set; }

    /// <summary>
    ///   Sub path to logfile directory
    /// </summary>
    [Required]
    public string LogSubPath { get; set; }

    /// <summary>
    ///   Subpath to directory with collected images from camera
    /// </summary>
    [Required]
    public string ImageSubPath { get; set; }

    /// <summary>
    ///   Use ascii or binary when saving points
    /// </summary>
    public FileFormat FileFormat { get; set; }
  }
}
