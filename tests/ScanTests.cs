/*
 * Runs the Scan tab and the easy-mode window through their private and protected members against
 * TestEnvironment's camera folder and Firmware. The tests check turntable steps, Arduino lines,
 * logged failures and the points handed to an IPointWriter. ScanTab builds a started control whose
 * camera shows one laser line at column 140. Call reaches private methods by reflection, and
 * RecordingWriter keeps points in memory. The tests share the configuration singleton and
 * Firmware, so each one measures from the current turntable position or clears ArduinoLines first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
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
        /// <summary>
        /// Keeps points for the assertions; Write throws, so any save through this writer fails the
        /// test.
        /// </summary>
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
            // Column 140 is 20 pixels left of the 320-pixel frame's centre, the case worked by
            // hand in TransformImageTests.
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
            // BackgroundWorker.ReportProgress throws unless WorkerReportsProgress is true, so the
            // flag is set on the control's private worker before PerformScan is called directly on
            // the test thread.
            worker.WorkerReportsProgress = true;
            var writer = new RecordingWriter();
            var start = TestEnvironment.Arduino.TurntablePosition;
            var beasty = configuration.Resolutions.First(r => r.Precision == Precision.Beasty);

            // Runs the scan synchronously, with 3200 steps for a full turn.
            var cancelled = Call(scan, "PerformScan", new ArduinoCommands(9600, TestEnvironment.Arduino.PortName), typeof(ScanControl).GetField("ImagingControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan),
                configuration, 3200, beasty, TestEnvironment.Folder, writer);
            scan.Stop();

            Assert.False((bool) cancelled);
            // 21 positions, 0 to 3200 steps, and the table turns after each of them.
            Assert.Equal(start + 21 * 160, TestEnvironment.Arduino.TurntablePosition);
            // Each image gives 186 points, the rows of the line above the table, as counted in
            // TransformImageTests.
            Assert.Equal(21 * 186, writer.Points.Count);
            // Every point lies at the hand-worked radius for column 140, so turning the table only
            // rotates the points.
            Assert.All(writer.Points, p => Assert.Equal(3.110148, Math.Sqrt(p.X * p.X + p.Z * p.Z), 3));
            // The outer % 360 maps an angle that rounds to 360 back to 0.
            var angles = writer.Points.Select(p => (int) Math.Round((Math.Atan2(p.Z, p.X) * 180 / Math.PI + 360) % 360) % 360).Distinct();
            // 160 of 3200 steps is 18 degrees, and positions 0 and 3200 give the same angle, so 21
            // positions yield 20 directions.
            Assert.Equal(20, angles.Count());
        }

        [Fact]
        public void ASecondCaptureClickCancelsTheScanAndNothingIsSaved()
        {
            var scan = ScanTab();
            var stopped = false;
            scan.StopScanning += () => stopped = true;
            var start = TestEnvironment.Arduino.TurntablePosition;
            // Drops lines left by earlier tests.
            while (TestEnvironment.ArduinoLines.TryDequeue(out _)) { }
            // No message loop runs here: the worker reports its end on a pool thread.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Call(scan, "ToggleButtonCapture_Click", scan, EventArgs.Empty);
            Call(scan, "ToggleButtonCapture_Click", scan, EventArgs.Empty);
            TestEnvironment.WaitFor(() => stopped);
            scan.Stop();

            // A full scan would move 21 * 160 = 3360 steps.
            Assert.True(TestEnvironment.Arduino.TurntablePosition - start < 21 * 160);
            // A finished Ascii scan switches the laser off before it saves, then once more at the end.
            Assert.Single(TestEnvironment.ArduinoLines, line => line.StartsWith("Laser off"));
        }
        [Fact]
        public void RefreshKeepsTheCameraWhenTheSavedOneIsGoneAndAFailedScanIsLogged()
        {
            var scan = ScanTab();
            var stopped = false;
            scan.StopScanning += () => stopped = true;
            var start = DateTime.Now.AddSeconds(-1);
            TestEnvironment.Configuration.Camera.Name = "Unplugged";
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Call(scan, "buttonRefreshCams_Click", scan, EventArgs.Empty);
            // Refreshing leaves the configured name unchanged although no camera folder of that
            // name exists.
            Assert.Equal("Unplugged", TestEnvironment.Configuration.Camera.Name);

            // With no camera the scan has no picture and fails: that is logged.
            scan.Stop();
            Call(scan, "ToggleButtonCapture_Click", scan, EventArgs.Empty);
            TestEnvironment.WaitFor(() => stopped);
            var logs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TestEnvironment.Configuration.Places.LogSubPath);
            // Polls for a log written since the test began whose tab-separated entry names an
            // Exception from ScanWorker_RunWorkerCompleted.
            TestEnvironment.WaitFor(() => Directory.GetFiles(logs, "*.log").Where(f => File.GetLastWriteTime(f) >= start)
                .Any(f => File.ReadAllText(f).Contains("\tException\tScanWorker_RunWorkerCompleted(")));
        }

        /// <summary>
        /// Subclass of SimpleScanEasyMode that reaches its protected worker, imaging control and
        /// PerformScan, so a scan can run on a pool thread and be cancelled from the test.
        /// </summary>
        private class EasyMode : SimpleScanEasyMode
        {
            public EasyMode() : base(new ArduinoCommands(9600, TestEnvironment.Arduino.PortName)) { }

            public Task<bool> Scan(Resolution resolution, IPointWriter writer)
            {
                // Set before scanning: CancelAsync and ReportProgress throw on a BackgroundWorker
                // whose matching flag is false.
                ScanWorker.WorkerSupportsCancellation = ScanWorker.WorkerReportsProgress = true;
                ImagingControl.StartImaging(ConfigurationInformation.Camera.Name);
                return Task.Run(() => PerformScan(Arduino, ImagingControl, ConfigurationInformation, 3200, resolution, TestEnvironment.Folder, writer));
            }

            /// <summary>
            /// Sets CancellationPending on ScanWorker, which is never started here.
            /// </summary>
            public void Cancel() => ScanWorker.CancelAsync();
        }

        [Fact]
        public void TheEasyWindowsScanEndsAsCancelledWhenCancelledDuringTheLaserSweep()
        {
            var configuration = TestEnvironment.Configuration;
            configuration.Camera.Name = TestEnvironment.Camera("LineLeft", TestEnvironment.Frame(320, 240, 20));
            configuration.Camera.Width = 320;
            // With the laser motor enabled the scan sweeps the line; finally restores the setting
            // because the configuration is shared by all tests.
            configuration.Laser.MotorEnabled = true;
            var easy = new EasyMode();
            try
            {
                while (TestEnvironment.ArduinoLines.TryDequeue(out _)) { }
                var scan = easy.Scan(configuration.Resolutions.First(), new RecordingWriter());
                // The line never reaches the right limit, so the sweep goes on until cancelled.
                TestEnvironment.WaitFor(() => TestEnvironment.ArduinoLines.Any(line => line.StartsWith("Laser cw")));
                easy.Cancel();

                // Result blocks until PerformScan returns; true is the cancelled outcome.
                Assert.True(scan.Result);
            }
            finally
            {
                configuration.Laser.MotorEnabled = false;
                easy.Dispose();
            }
        }

        [Fact]
        public void APcdFileDeclaresItsPackedColoursAsUnsigned()
        {
            var writer = new WriterPcd();
            writer.AddPoint(new ColorPoint3D { X = 1, Y = 2, Z = 3, Color = Color.FromArgb(255, 128, 0) });
            var path = Path.Combine(TestEnvironment.Folder, "Colours.pcd");

            writer.Write(path);

            var lines = File.ReadAllLines(path);
            var fields = lines.Single(l => l.StartsWith("FIELDS ")).Split(' ');
            var types = lines.Single(l => l.StartsWith("TYPE ")).Split(' ');
            // The rgb column's TYPE entry, found by its index in FIELDS, must be U for unsigned.
            Assert.Equal("U", types[Array.IndexOf(fields, "rgb")]);
            // The colour 255, 128, 0 packs as (255 << 16) | (128 << 8) | 0 = 0xFF8000; on the
            // point line the fourth value, after x, y and z, is rgb.
            Assert.Equal(0xFF8000u, uint.Parse(lines.Last().Split(' ')[3]));
        }
    }
}
