/*
 * Loads, defaults and saves the settings as one Information object stored in Configuration.xml in
 * the current working directory. ReadConfiguration must run before Information is used or written.
 * It deserializes the file when present and backfills a few values. Otherwise it builds a full
 * default set in memory without creating the file. WriteConfiguration serializes the current
 * Information back over that file, and the public static factories supply each section's defaults
 * to both the first-run path and the backfill.
 */
#region

using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

#endregion

namespace Configuration
{
  public class Config
  {
    /// <summary>
    /// Null until ReadConfiguration runs; the private setter means only this class replaces the
    /// whole object, though callers can still change its sections.
    /// </summary>
    public Information Information { get; private set; }

    public void ReadConfiguration()
    {
      if (File.Exists("Configuration.xml"))
      {
        Information = new Information();

        var serializer = new XmlSerializer(typeof (Information));
        // Disposed when this block ends, so the file is closed even when it does not deserialize.
        using var reader = new StreamReader("Configuration.xml");
        // If the XML cannot be deserialized, the exception propagates and Information stays the
        // empty object assigned above.
        Information = (Information) serializer.Deserialize(reader);

        SetMissingValues();
      }
      else
      {
        Information = CreateInitialConfiguration();
      }
    }

    /// <summary>
    /// Only Resolutions, turntable Radius and SafetyDistance, and Filter are backfilled; other
    /// sections keep what the file gave, including null. Turntable itself must be present in the
    /// file, since its members are read without a null check.
    /// </summary>
    private void SetMissingValues()
    {
      // Each default comes from the same factory as in CreateInitialConfiguration.
      if (Information.Resolutions == null || Information.Resolutions.Count == 0)
      {
        Information.Resolutions = CreateDefaultResolutions();
      }
      // The 0.01 threshold treats a missing element (read as 0) or a near-zero radius as unset,
      // restoring the default 6.25 cm.
      if (Information.Turntable.Radius <= 0.01)
        Information.Turntable.Radius = CreateDefaultTurntable().Radius;
      if (Information.Turntable.SafetyDistance == 0)
        Information.Turntable.SafetyDistance = CreateDefaultTurntable().SafetyDistance;
      if (null == Information.Filter)
      {
        Information.Filter = CreateDefaultFilter();
      }
    }

    /// <summary>
    /// Overwrites Configuration.xml with the current Information, so call it after
    /// ReadConfiguration has set that object.
    /// </summary>
    public void WriteConfiguration()
    {
      var serializer = new XmlSerializer(typeof (Information));
      var writer = new StreamWriter("Configuration.xml");
      serializer.Serialize(writer, Information);
      writer.Close();
    }

    private static Information CreateInitialConfiguration()
    {
      var information = new Information();

      information.Language = Language.English;
      information.Camera = CreateDefaultCamera();
      information.Motor = CreateDefaultMotor();
      information.Laser = CreateDefaultLaser();
      information.Turntable = CreateDefaultTurntable();

      information.VisibleLimit = CreateDefaultVisibleLimits();

      information.Arduino = CreateDefaultArduinoSettings();
      information.Places = CreateDefaultPlaces();
      information.Resolutions = CreateDefaultResolutions();

      information.Filter = CreateDefaultFilter();

      return information;
    }

    public static Camera CreateDefaultCamera()
    {
      // With these values WorldHeight works out to 24.6 × 960 / 1280 = 18.45 cm.
      return new Camera
      {
        Name = "",
        Moniker = "",
        WorldCoordinates = new Coordinates { X = 0, Y = 5.57f, Z = 30.9f },
        Width = 1280,
        Height = 960,
        WorldWidth = 24.6f
      };
    }

    public static Motor CreateDefaultMotor()
    {
      // 200 full steps × 16 microsteps give 3200 steps per turn, so DegPerStep returns 360 / 3200
      // = 0.1125°.
      return new Motor
      {
        Steps = 200,
        MicroSteps = 16,
        MicroStepsEnabled = true
      };
    }

    public static Laser CreateDefaultLaser()
    {
      return new Laser
      {
        WorldCoordinates = new Coordinates { X = 14, Y = 6.4f, Z = 28.8f },
        UpperRange = 0,
        LowerRange = 30,
        Offset = 90,
        SwipeMin = 18,
        SwipeMax = 70,
        MotorEnabled = false
      };
    }

    public static Turntable CreateDefaultTurntable()
    {
      return new Turntable
      {
        WorldCoordinates = new Coordinates { X = 0, Y = 0, Z = 7.5f },
        Radius = 6.25,
        SafetyDistance = 5
      };
    }

    public static Line CreateDefaultVisibleLimits()
    {
      return new Line
      {
        PercentFromTop = 75,
        Color = Color.Blue
      };
    }

    public static Arduino CreateDefaultArduinoSettings()
    {
      // 9600 satisfies BaudRate's strictly-positive contract; Port starts empty.
      return new Arduino
      {
        Port = string.Empty,
        BaudRate = 9600
      };
    }

    public static Places CreateDefaultPlaces()
    {
      return new Places
      {
        ImageSubPath = "Images",
        LogSubPath = "Logs",
        LastFilePath = string.Empty,
        SaveImages = false,
        FileFormat = FileFormat.Ascii
      };
    }

    public static List<Resolution> CreateDefaultResolutions()
    {
      // Each Degrees value equals steps × 0.1125° from the default motor, e.g. 40 × 0.1125 = 4.5°;
      // the last argument sets SweepSteps, rising from 4 to 12.
      return new List<Resolution>
      {
        new Resolution(Precision.Excellent, 1.125f, 10, 4),
        new Resolution(Precision.Good, 2.25f, 20, 6),
        new Resolution(Precision.Average, 4.5f, 40, 8),
        new Resolution(Precision.BelowAverage, 9, 80, 10),
        new Resolution(Precision.Beasty, 18, 160, 12)
      };
    }

    public static Filter CreateDefaultFilter()
    {
      return new Filter
      {
        UseHslFilter = true,
        SaturationMin = 0.05f,
        SaturationMax = 1,
        LuminanceMin = 0.05f,
        LuminanceMax = 1,
        HueMin = 280,
        HueMax = 340,
        UseColorFilter = true,
        FilterRedMin = 252,
        FilterRedMax = 255,
        FilterGreenMin = 0,
        FilterGreenMax = 255,
        FilterBlueMin = 0,
        FilterBlueMax = 255,
        GrayFilter = GrayFilter.BT709,
        UseThresholdFilter = true,
        Threshold = 40,
        UseErosionFilter = true,
        UseDiletationFilter = true
      };
    }
  }
}
