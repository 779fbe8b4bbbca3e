/*
 * Frames arrive on the capture thread through OnNewFrame, which stores a copy under frameLock,
 * advances frameNumber and wakes any waiting caller. A separate display copy is then posted to the
 * UI thread. GetNextPicture blocks on the same lock until that counter moves. OnPaint stretches
 * the latest posted image over the control and adds the overlay lines.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using Configuration;
using SharedObjects;

namespace Simple3DScan.UI
{
    /// <summary>
    /// Shows a capture device's frames live, scaled into the control, and hands out the next frame
    /// to the scan. It can show the filtered laser image instead, the visible limit and the laser's
    /// sweep limits.
    /// </summary>
    public class CameraControl : UserControl
    {
        private readonly object frameLock = new object();
        private VideoCaptureDevice device;
        private Bitmap lastFrame;
        private Image shownImage;
        private long frameNumber;

        public CameraControl()
        {
            // Double buffering and repaint on resize keep the stretched image from flickering or
            // going stale when the control changes size.
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public bool FilterLaser { get; set; }
        public bool ShowLaserLine { get; set; }
        public bool LaserMotorEnabled { get; set; }
        public float LaserLeftPosition { get; set; }
        public float LaserRightPosition { get; set; }

        /// <summary>
        /// Shows the frames of the device of that name; an empty or unknown name shows nothing.
        /// </summary>
        public void StartImaging(string cameraName)
        {
            // Stopping first means a failed lookup leaves the control blank rather than still
            // showing the previous device.
            StopImaging();
            var info = new FilterInfoCollection(FilterCategory.VideoInputDevice).Cast<FilterInfo>().FirstOrDefault(f => f.Name == cameraName);
            if (string.IsNullOrEmpty(cameraName) || info == null) return;
            device = new VideoCaptureDevice(info.MonikerString);
            device.NewFrame += OnNewFrame;
            device.Start();
        }

        public void StopImaging()
        {
            // Device is cleared before the pulse below, so woken waiters see null and return
            // instead of waiting again.
            var stopping = device;
            device = null;
            if (stopping != null)
            {
                stopping.SignalToStop();
                stopping.WaitForStop();
                stopping.NewFrame -= OnNewFrame;
            }
            lock (frameLock)
            {
                lastFrame?.Dispose();
                lastFrame = null;
                Monitor.PulseAll(frameLock);
            }
            ShowImage(null);
        }

        /// <summary>
        /// A copy of the first frame taken after the call, or null when imaging is stopped.
        /// </summary>
        public Image GetNextPicture()
        {
            lock (frameLock)
            {
                var calledAt = frameNumber;
                // The loop re-checks after each wake. A five-second silence returns null. Example:
                // called when frameNumber is 7, the next frame makes it 8 and the loop ends.
                while (device != null && frameNumber == calledAt)
                    if (!Monitor.Wait(frameLock, 5000)) return null;
                // A copy is returned because lastFrame is disposed and replaced on the next frame.
                return device == null || lastFrame == null ? null : new Bitmap(lastFrame);
            }
        }

        private void OnNewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            lock (frameLock)
            {
                lastFrame?.Dispose();
                // The stored frame is a private copy, so this class can dispose it when the next
                // one arrives.
                lastFrame = new Bitmap(eventArgs.Frame);
                frameNumber++;
                Monitor.PulseAll(frameLock);
            }
            // Built outside the lock so waiters are not held up. Ownership of the new image passes
            // to ShowImage.
            ShowImage(FilterLaser ? TransformImage.CreateGrayImageOfLaser(eventArgs.Frame) : new Bitmap(eventArgs.Frame));
        }

        private void ShowImage(Image image)
        {
            // ShowImage owns the image: it disposes it when it cannot be shown, otherwise it
            // disposes the previously shown one on the UI thread.
            if (!IsHandleCreated || IsDisposed)
            {
                image?.Dispose();
                return;
            }
            BeginInvoke(new MethodInvoker(() =>
            {
                shownImage?.Dispose();
                shownImage = image;
                Invalidate();
            }));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (shownImage == null) return;
            e.Graphics.DrawImage(shownImage, ClientRectangle);
            var limit = Singleton<Config>.Instance.Information.VisibleLimit;
            if (ShowLaserLine)
            {
                // Example: height 480 and PercentFromTop 25 give y = 120.
                var y = (float) (ClientSize.Height * limit.PercentFromTop / 100);
                using (var pen = new Pen(limit.Color, 2)) e.Graphics.DrawLine(pen, 0, y, ClientSize.Width, y);
            }
            if (!LaserMotorEnabled) return;
            // Only horizontal scaling applies: a 1280-wide image in a 640-wide control gives scale
            // 0.5, so position 300 draws at x 150.
            var scale = (float) ClientSize.Width / shownImage.Width;
            using (var pen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawLine(pen, LaserLeftPosition * scale, 0, LaserLeftPosition * scale, ClientSize.Height);
                e.Graphics.DrawLine(pen, LaserRightPosition * scale, 0, LaserRightPosition * scale, ClientSize.Height);
            }
        }
    }
}
