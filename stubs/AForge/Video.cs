// Stand-in for AForge.NET's video capture (namespaces AForge.Video and AForge.Video.DirectShow),
// which no package registry serves here and whose DirectShow devices can't exist on this machine.
// A capture device is a folder: each subfolder of the camera folder is one device, named after
// the folder, and its frames are the folder's PNG files in name order, played over and over at a
// steady rate while it runs. The camera folder is named by the environment variable
// SIMPLE3DSCAN_CAMERAS, else it is the folder Cameras beside the program; without it there are
// no devices.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        /// <summary>
        /// Valid only while the handler runs: it is disposed after it.
        /// </summary>
        public Bitmap Frame { get; }
    }
}

namespace AForge.Video.DirectShow
{
    using AForge.Video;

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            Name = Path.GetFileName(monikerString);
        }

        public string Name { get; }

        public string MonikerString { get; }
    }

    /// <summary>
    /// The devices of a category: the subfolders of the camera folder, in name order.
    /// </summary>
    public class FilterInfoCollection : IEnumerable
    {
        private readonly List<FilterInfo> devices = new List<FilterInfo>();

        public FilterInfoCollection(Guid category)
        {
            var folder = Environment.GetEnvironmentVariable("SIMPLE3DSCAN_CAMERAS");
            if (string.IsNullOrEmpty(folder)) folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cameras");
            if (category != FilterCategory.VideoInputDevice || !Directory.Exists(folder)) return;
            devices.AddRange(Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal).Select(d => new FilterInfo(Path.GetFullPath(d))));
        }

        public int Count => devices.Count;

        public FilterInfo this[int index] => devices[index];

        public IEnumerator GetEnumerator()
        {
            return devices.GetEnumerator();
        }
    }

    public class VideoCapabilities
    {
        internal VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; }
    }

    /// <summary>
    /// Plays the PNG files of its folder through NewFrame, ten frames a second, on a thread of its
    /// own.
    /// </summary>
    public class VideoCaptureDevice
    {
        private const int FrameInterval = 100;
        private readonly string[] files;
        private volatile bool stopRequested;
        private Thread thread;

        public VideoCaptureDevice(string deviceMoniker)
        {
            files = Directory.Exists(deviceMoniker)
                ? Directory.GetFiles(deviceMoniker, "*.png").OrderBy(f => f, StringComparer.Ordinal).ToArray()
                : new string[0];
            if (files.Length == 0)
            {
                VideoCapabilities = new VideoCapabilities[0];
                return;
            }
            using (var first = new Bitmap(files[0])) VideoCapabilities = new[] { new VideoCapabilities(first.Size) };
        }

        public event NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; }

        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (IsRunning || files.Length == 0) return;
            stopRequested = false;
            thread = new Thread(Play) { IsBackground = true, Name = "Camera " + Path.GetFileName(Path.GetDirectoryName(files[0])) };
            thread.Start();
        }

        public void SignalToStop()
        {
            stopRequested = true;
        }

        public void WaitForStop()
        {
            if (thread != null && thread != Thread.CurrentThread) thread.Join();
        }

        private void Play()
        {
            var frames = files.Select(f => new Bitmap(f)).ToArray();
            try
            {
                for (var i = 0; !stopRequested; i = (i + 1) % frames.Length)
                {
                    using (var frame = new Bitmap(frames[i])) NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    Thread.Sleep(FrameInterval);
                }
            }
            finally
            {
                foreach (var frame in frames) frame.Dispose();
            }
        }
    }
}
