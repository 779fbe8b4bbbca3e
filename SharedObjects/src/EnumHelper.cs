using System;

namespace SharedObjects
{
    public static class EnumHelper
    {
        /// <summary>
        /// Parses a member name such as "BT709" into the enum; throws on text that names no member.
        /// </summary>
        public static T ParseEnum<T>(this string value) where T : struct
        {
            return (T) Enum.Parse(typeof (T), value, true);
        }
    }
}
