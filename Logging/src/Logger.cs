using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Configuration;
using SharedObjects;

namespace Logging
{
    /// <summary>
    ///     Hands each entry to a LoggerTask that writes it on a thread of its own into a new file in
    ///     the configured log folder below the program's folder.
    /// </summary>
    public class Logger
    {
        private readonly LoggerTask loggerTask;

        public Logger()
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Singleton<Config>.Instance.Information.Places.LogSubPath);
            FileHelper.CreatePathIfNotExisting(folder);
            loggerTask = new LoggerTask(folder, "Simple3DScan");
            new Thread(loggerTask.DoWork) { IsBackground = true, Name = "Logger" }.Start();
        }

        public void LogInfo(string message, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0)
        {
            loggerTask.EnqueueObject(new LoggerInfo(DateTime.Now, Severity.Info, message, memberName, filePath, lineNumber));
        }

        public void LogWarning(string message, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0)
        {
            loggerTask.EnqueueObject(new LoggerInfo(DateTime.Now, Severity.Warning, message, memberName, filePath, lineNumber));
        }

        public void LogException(Exception exception, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0)
        {
            loggerTask.EnqueueObject(new LoggerInfo(DateTime.Now, Severity.Exception, exception.ToString(), memberName, filePath, lineNumber));
        }

        /// <summary>
        ///     Writes what is queued, closes the file and returns once it is closed.
        /// </summary>
        public void Stop()
        {
            loggerTask.Stop();
            while (!loggerTask.IsStopped) Thread.Sleep(10);
        }
    }
}
