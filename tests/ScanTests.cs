using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using ArduinoConnection;
using Configuration;
using PointWriter;
using SharedObjects;
using Simple3DScan.UI;
using Xunit;

namespace Simple3DScan.Tests
{
    public class ScanTests
    {
        private class RecordingWriter : IPointWriter
        {
            public readonly List<ColorPoint3D> Points = new List<ColorPoint3D>();
            public void AddPoint(ColorPoint3D point) => Points.Add(point);
            public void Write(string fileName) => throw new InvalidOperationException("Nothing is written in this test");
        }

        /// <summary>
        /// The Scan tab as the main window sets it up, on the stand-in camera with a vertical laser
        /// line 20 pixels left of the centre of a 320 x 240 frame, and on the stand-in Arduino.
        /// </summary>
        private static ScanControl ScanTab()
        {
            var configuration = TestEnvironment.Configuration;
            configuration.Camera.Name = TestEnvironment.Camera("Turntable", TestEnvironment.Frame(320, 240, 140));
            configuration.Camera.Width = 320;
            configuration.Camera.Height = 240;
            configuration.Places.FileFormat = FileFormat.Ascii;
            var scan = new ScanControl();
            scan.Init(new ArduinoCommands(9600, TestEnvironment.Arduino.PortName));
            scan.Start();
            return scan;
        }

        private static object Call(ScanControl scan, string method, params object[] arguments)
        {
            return typeof(ScanControl).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scan, arguments);
        }

        [Fact]
        public void AScanTurnsTheTableAFullTurnAndHandsOnPointsAllRoundIt()
        {
            var scan = ScanTab();
            var configuration = TestEnvironment.Configuration;
            var worker = (BackgroundWorker) typeof(ScanControl).GetField("scanWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan);
            worker.WorkerReportsProgress = true;
            var writer = new RecordingWriter();
            var start = TestEnvironment.Arduino.TurntablePosition;
            var beasty = configuration.Resolutions.First(r => r.Precision == Precision.Beasty);

            var cancelled = Call(scan, "PerformScan", new ArduinoCommands(9600, TestEnvironment.Arduino.PortName), typeof(ScanControl).GetField("ImagingControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan),
                configuration, 3200, beasty, TestEnvironment.Folder, writer);
            scan.Stop();

            Assert.False((bool) cancelled);
            // 21 positions, 0 to 3200 steps, and the table turns after each of them.
            Assert.Equal(start + 21 * 160, TestEnvironment.Arduino.TurntablePosition);
            Assert.Equal(21 * 186, writer.Points.Count);
            Assert.All(writer.Points, p => Assert.Equal(3.110148, Math.Sqrt(p.X * p.X + p.Z * p.Z), 3));
            var angles = writer.Points.Select(p => (int) Math.Round((Math.Atan2(p.Z, p.X) * 180 / Math.PI + 360) % 360) % 360).Distinct();
            Assert.Equal(20, angles.Count());
        }

        [Fact]
        public void ASecondCaptureClickCancelsTheScanAndNothingIsSaved()
        {
            var scan = ScanTab();
            var stopped = false;
            scan.StopScanning += () => stopped = true;
            var start = TestEnvironment.Arduino.TurntablePosition;
            while (TestEnvironment.ArduinoLines.TryDequeue(out _)) { }
            // No message loop runs here: the worker reports its end on a pool thread.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Call(scan, "ToggleButtonCapture_Click", scan, EventArgs.Empty);
            Call(scan, "ToggleButtonCapture_Click", scan, EventArgs.Empty);
            TestEnvironment.WaitFor(() => stopped);
            scan.Stop();

            Assert.True(TestEnvironment.Arduino.TurntablePosition - start < 21 * 160);
            // A finished Ascii scan switches the laser off before it saves, then once more at the end.
            Assert.Single(TestEnvironment.ArduinoLines, line => line.StartsWith("Laser off"));
        }
    }
}
