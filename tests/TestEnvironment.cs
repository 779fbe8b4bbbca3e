using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Threading;
using ArduinoStandIn;
using Configuration;
using SharedObjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Simple3DScan.Tests
{
    /// <summary>
    /// What the program sets up before its windows: the configuration (defaults, read in a new
    /// working directory that holds Deutsch.txt), a camera folder and the Arduino stand-in.
    /// </summary>
    internal static class TestEnvironment
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "Simple3DScanTests" + Guid.NewGuid().ToString("N"));
        public static readonly Firmware Arduino;
        public static readonly ConcurrentQueue<string> ArduinoLines = new ConcurrentQueue<string>();

        static TestEnvironment()
        {
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Deutsch.txt"), Path.Combine(Folder, "Deutsch.txt"));
            Directory.SetCurrentDirectory(Folder);
            Environment.SetEnvironmentVariable("SIMPLE3DSCAN_CAMERAS", Path.Combine(Folder, "Cameras"));
            Singleton<Config>.Instance.ReadConfiguration();
            Arduino = new Firmware(ArduinoLines.Enqueue);
        }

        public static Information Configuration => Singleton<Config>.Instance.Information;

        /// <summary>
        /// A grey frame with a vertical magenta laser line 5 pixels wide centred on column x
        /// (no line when x is negative).
        /// </summary>
        public static Bitmap Frame(int width, int height, int x)
        {
            var frame = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(frame))
            {
                graphics.Clear(Color.FromArgb(90, 90, 90));
                if (x >= 0) graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 60, 200)), x - 2, 0, 5, height);
            }
            return frame;
        }

        /// <summary>
        /// A camera device of the stand-in camera whose one frame is the given bitmap.
        /// </summary>
        public static string Camera(string name, Bitmap frame)
        {
            var folder = Path.Combine(Folder, "Cameras", name);
            Directory.CreateDirectory(folder);
            frame.Save(Path.Combine(folder, "frame.png"));
            return name;
        }

        public static void WaitFor(Func<bool> condition)
        {
            for (var i = 0; i < 300 && !condition(); i++) Thread.Sleep(50);
            Assert.True(condition());
        }
    }
}
