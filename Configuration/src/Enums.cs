/*
 * Declares enums for configuration choices, and only Precision gives its members explicit values.
 */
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

   /// <summary>
   /// Values start at one, so a default Precision of zero matches no named member.
   /// </summary>
   public enum Precision
   {
      Excellent = 1,
      Good = 2,
      Average = 3,
      BelowAverage = 4,
      Beasty = 5
   }
}
