using System;

namespace Logging
{
    /// <summary>
    ///     priority of logger message
    /// </summary>
    public enum Severity
    {
        /// <summary>
        /// Implicit values are 0, 1, 2; log lines print the member name.
        /// </summary>
        Info,
        Warning, 
        Exception
    }
}
