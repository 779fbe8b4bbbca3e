using PostSharp.Patterns.Contracts;
using System.Xml.Serialization;

namespace Configuration
{
   public enum FileFormat
   {
      Ascii,
      Pcd
   }

   public enum GrayFilter
   {
      BT709,
      RMY,
      Y
   }

   public enum Language
   {
      Deutsch,
      English
   }

   public enum Precision
   {
      /// <summary>
      /// Underlying values run from 1 to 5, with 1 as the finest setting.
      /// </summary>
      Excellent = 1,
      Good = 2,
      Average = 3,
      BelowAverage = 4,
      Beasty = 5
   }

   public class Camera
   {
      [Required, StrictlyPositive]
      public int Width = 0;

      [Required, StrictlyPositive]
      public int Height = 0;

      [Required]
      public Coordinates WorldCoordinates = new Coordinates();
   }

   public class Places
   {
      [Required]
      public string LogSubPath = "";

      [Required]
      public string ImageSubPath = "";
   }

   public class Laser
   {
      /// <summary>
      /// Positive allows zero, unlike the StrictlyPositive sizes of Camera.
      /// </summary>
      [Required, Positive]
      public int Offset = 0;

      [Required]
      public Coordinates WorldCoordinates = new Coordinates();
   }

   public class Line
   {
      [Required, Positive]
      public double PercentFromTop = 66.6;

      [Required]
      public Coordinates Coordinates = new Coordinates();
   }

   public class Arduino
   {
      /// <summary>
      /// No Required here, so the default of 250000 holds when the setting is absent.
      /// </summary>
      [StrictlyPositive]
      public int BaudRate = 250000;
   }

   public class Motor
   {
      [StrictlyPositive]
      public int Steps = 0;

      [StrictlyPositive]
      public int MicroSteps = 0;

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

   public class Resolution
   {
      [StrictlyPositive]
      public int Steps = 0;

      [StrictlyPositive]
      public int SweepSteps = 0;
   }

   public class Turntable
   {
      [StrictlyPositive]
      public double Radius = 25.0;

      [Positive]
      public int SafetyDistance = 3000;
   }
}
