using System;

namespace Logging
{
    /// <summary>
    ///     logger information
    /// </summary>
    public class LoggerInfo
    {
        /// <summary>
        ///     logger constructor related to priority, message, calling method name, f name and lines numer of call
        /// </summary>
        public LoggerInfo(DateTime time, Severity severity, string message, string memberName, string filePath,
            int lineNumber)
        {
            // The timestamp is whatever the caller supplies, so entries carry call time rather
            // than write time.
            this.time = time;
            this.severity = severity;
            this.message = message;
            this.memberName = memberName;
            this.filePath = filePath;
            this.lineNumber = lineNumber;
        }

        /// <summary>
        ///     data to string convert
        /// </summary>
        public override string ToString()
        {
            // Produces two lines per entry: a tab-separated header (time, severity name,
            // member(file:line)), then the message indented by two tabs. The trailing NewLine plus
            // WriteLine leaves a blank line between entries.
            return $"{time.ToString("yyyy.MM.dd HH:mm:ss.fff")}\t{severity}\t{memberName}({filePath}:{lineNumber})\t{Environment.NewLine}\t\t{message}{Environment.NewLine}";
        }

        #region data

        private readonly string filePath;
        private readonly string memberName;
        private readonly string message;
        private readonly int lineNumber;
        private readonly Severity severity;

        private DateTime time;

        #endregion
    }
}
