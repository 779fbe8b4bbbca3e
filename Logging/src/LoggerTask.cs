using System.Collections.Concurrent;
using System.IO;

namespace Logging
{
    /// <summary>
    ///     logger task responsible for log loggerInfo into file (asynchronously)
    /// </summary>
    internal class LoggerTask
    {
        public bool IsStopped { get; private set; }

        public LoggerTask(string folder, string fileName)
        {
            // ToFileTime gives a 100-ns tick count, so each instance writes a new
            // timestamp-prefixed file. GetFileName drops any directory part, and ".log" is
            // appended even if the name already has an extension.
            fileName = string.IsNullOrWhiteSpace(fileName)
                ? $"{System.DateTime.Now.ToFileTime()}_DefaultLog.log"
                : $"{System.DateTime.Now.ToFileTime()}_{Path.GetFileName(fileName)}.log";

            // The folder must already exist; an existing file of the same name is overwritten.
            streamWriter = new StreamWriter(Path.Combine(folder, fileName));
        }

        /// <summary>
        ///     wait til isStopped 
        /// </summary>
        public void DoWork()
        {
            // After Stop the entries queued before the wake-up marker are still written, so the
            // file is complete when it is closed.
            while (!stop || logEntries.Count > 0)
            {
                // Take blocks until an entry arrives, so the stop flag is rechecked only after
                // each item.
                var loggerInfo = logEntries.Take();

                // Null is the wake-up marker queued by Stop and is never written.
                if (loggerInfo != null) Log(loggerInfo);
            }

            if (streamWriter == null) return;

            lock (lockObject)
            {
                streamWriter.Close();
            }
            // Set only after the writer is closed.
            IsStopped = true;
        }

        /// <summary>
        ///     write logger info to given file
        /// </summary>
        /// <param name="logInfo"></param>
        private void Log(LoggerInfo logInfo)
        {
            lock (lockObject)
            {
                streamWriter.WriteLine(logInfo.ToString());
                streamWriter.Flush();
            }
        }

        /// <summary>
        ///     method response for enqueue Object
        /// </summary>
        /// <param name="loggerInfo"></param>
        internal void EnqueueObject(LoggerInfo loggerInfo)
        {
            logEntries.Add(loggerInfo);
        }

        /// <summary>
        ///     method response for stop
        /// </summary>
        internal void Stop()
        {
            stop = true;
            // Wakes a worker blocked in Take so it can observe stop.
            logEntries.Add(null);
        }

        #region data

        private readonly BlockingCollection<LoggerInfo> logEntries = new BlockingCollection<LoggerInfo>();
        private readonly StreamWriter streamWriter;
        private readonly object lockObject = new object();
        private bool stop;

        #endregion
    }
}
