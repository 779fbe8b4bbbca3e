/*
 * Runs a laser-line turntable scan from a form. At each turntable position the object is
 * photographed, the laser line is reduced to a grayscale and then a skeleton image, and that image
 * is turned into ColorPoint3D points. When the laser has its own motor, more points come from
 * sweeping the line across the picture. PerformScan calls ScanImage once per position and hands
 * every point to an IPointWriter. The static helpers prepare the image folder, step counts and
 * laser start position beforehand, and SavePoints writes the file afterwards. All of these share
 * ScanWorker, polling its CancellationPending and calling its ReportProgress, so they are meant to
 * run inside that worker's DoWork.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using ArduinoConnection;
using Configuration;
using PointWriter;
using SharedObjects;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Gauge;

namespace Simple3DScan.UI
{
    public class SimpleScanBase: Form
    {
        /// <summary>
        /// Shared with subclasses. ScanImage and PerformScan read CancellationPending and call
        /// ReportProgress, which BackgroundWorker only allows when WorkerReportsProgress is set.
        /// </summary>
        protected readonly BackgroundWorker ScanWorker = new BackgroundWorker();
        protected ArduinoCommands Arduino;
        protected readonly Information ConfigurationInformation = Singleton<Config>.Instance.Information;
        /// <summary>
        /// Maps a camera's display name to its DirectShow moniker string; subclasses fill it when
        /// listing devices.
        /// </summary>
        protected readonly Dictionary<string, string> VideoSources = new Dictionary<string, string>();

        /// <summary>
        /// Captures and converts one turntable position, then turns the table by steps. Returns the
        /// points found, or null if cancellation was requested during the laser sweep, in which
        /// case the table is not turned. actualSteps is the table's current position, passed to
        /// TransformStepImage and used in the saved image names.
        /// </summary>
        protected IEnumerable<ColorPoint3D> ScanImage(int actualSteps, string imageFolder, int steps,
            ArduinoCommands arduino, CameraControl imaging, Information configuration)
        {

            // Stays null for ASC output. Only PCD takes the picture without laser light, and it is
            // passed along with every laser picture of this step.
            Image rotatedOffLaserLightImage = null;
            if (configuration.Places.FileFormat == FileFormat.Pcd)
            {
                // Save picture without laser light
                arduino.ActivateLaser(false);
                var offLaserLightImage = imaging.GetNextPicture();
                rotatedOffLaserLightImage = (Image)offLaserLightImage.Clone();

                rotatedOffLaserLightImage.SaveImage(imageFolder, "OffLaserLight", actualSteps, configuration);
                arduino.ActivateLaser(true);
            }

            var onLaserLightImage = imaging.GetNextPicture();
            // For PCD the laser is switched off again, so the next step's picture without laser
            // light is free of it. For ASC it stays on for the whole scan.
            if (configuration.Places.FileFormat == FileFormat.Pcd)
            {
                arduino.ActivateLaser(false);
            }

            onLaserLightImage.SaveImage(imageFolder, "OnLaserLight", actualSteps, configuration);
            // Each stage is saved under its own label, so a step's intermediate pictures can be
            // inspected in the image folder.
            var rotatedGrayImage = TransformImage.CreateGrayImageOfLaser((Bitmap)onLaserLightImage);
            rotatedGrayImage.SaveImage(imageFolder, "LaserLight", actualSteps, configuration);
            var rotatedSkeletonImage = TransformImage.SimpleSkeletonizationImage((Bitmap)rotatedGrayImage);
            rotatedSkeletonImage.SaveImage(imageFolder, "Skeleton", actualSteps, configuration);

            // Points from the fixed laser position; the sweep below appends to this same list.
            var pointList = TransformImage.TransformStepImage(rotatedSkeletonImage, rotatedOffLaserLightImage, actualSteps, configuration.Motor.MicroStepsEnabled, configuration);


            // Swipe with the the laser if activated
            if (configuration.Laser.MotorEnabled)
            {
                // PCD turned the laser off above, so the sweep has to switch it back on.
                if (configuration.Places.FileFormat == FileFormat.Pcd)
                {
                    arduino.ActivateLaser(true);
                }
                var laserImage = imaging.GetNextPicture();
                // Positions are compared in pixels, because SwipeMin and SwipeMax are percentages
                // of the camera width: with SwipeMin 20, SwipeMax 80 and a width of 640, the
                // bounds are 128 and 512.
                var laserImageLinePosition = TransformImage.GetLaserLinePosition(laserImage);
                // A line at or left of the left bound is swept clockwise until it reaches the
                // right bound; otherwise it is swept counterclockwise until it is back at the left
                // bound. With SwipeMax above SwipeMin, each sweep ends past the bound that sends
                // the next step the other way, so successive steps alternate direction.
                if (laserImageLinePosition <= configuration.Laser.SwipeMin * configuration.Camera.Width / 100f)
                {

                    // The iterator takes one more picture after each processed one, and the
                    // condition is tested on that fresh picture rather than on the processed one.
                    for (; TransformImage.GetLaserLinePosition(laserImage) < configuration.Laser.SwipeMax * configuration.Camera.Width / 100f; laserImage = imaging.GetNextPicture())
                    {
                        if (ScanWorker.CancellationPending)
                        {
                            return null;
                        }
                        // Each sweep increment is four motor steps, so the number of extra point
                        // sets per sweep depends on how far the line moves per increment.
                        arduino.RotateLaserCw(4);
                        laserImage = imaging.GetNextPicture();
                        rotatedGrayImage = TransformImage.CreateGrayImageOfLaser((Bitmap)laserImage);
                        rotatedSkeletonImage = TransformImage.SimpleSkeletonizationImage((Bitmap)rotatedGrayImage);

                        pointList.AddRange(TransformImage.TransformStepImage(rotatedSkeletonImage, rotatedOffLaserLightImage, actualSteps, configuration.Motor.MicroStepsEnabled, configuration));

                    }
                    // One more increment after the line has crossed the right bound.
                    arduino.RotateLaserCw(4);

                }
                else
                {

                    while (TransformImage.GetLaserLinePosition(laserImage) > configuration.Laser.SwipeMin * configuration.Camera.Width / 100f)
                    {
                        if (ScanWorker.CancellationPending)
                        {
                            return null;
                        }
                        arduino.RotateLaserCcw(4);
                        laserImage = imaging.GetNextPicture();
                        rotatedGrayImage = TransformImage.CreateGrayImageOfLaser((Bitmap)laserImage);
                        rotatedSkeletonImage = TransformImage.SimpleSkeletonizationImage((Bitmap)rotatedGrayImage);

                        pointList.AddRange(TransformImage.TransformStepImage(rotatedSkeletonImage, rotatedOffLaserLightImage,
                            actualSteps, configuration.Motor.MicroStepsEnabled, configuration));

                        // As in the clockwise loop, the condition is tested on a picture taken
                        // after the processed one.
                        laserImage = imaging.GetNextPicture();
                    }

                    arduino.RotateLaserCcw(4);
                }
            }
            // Reached only after the sweep finishes, so a cancelled step leaves the table where it
            // was.
            arduino.RotateTurnTableCw(steps);
            return pointList;
        }

        /// <summary>
        /// Walks the table from position 0 up to and including numberOfTotalSteps in increments of
        /// resolution.Steps, writing each step's points to writer. Returns true as soon as
        /// cancellation is seen at the top of a step, and false after the last step.
        /// </summary>
        protected bool PerformScan(ArduinoCommands arduino, CameraControl cameraControl, Information configuration,
            int numberOfTotalSteps, Resolution resolution, string imageFolder, IPointWriter writer)
        {
            // The bound is inclusive: with 3200 total steps and increments of 16, the loop runs
            // 201 times, the last at 3200.
            for (var actualSteps = 0; actualSteps <= numberOfTotalSteps; actualSteps += resolution.Steps)
            {
                if (ScanWorker.CancellationPending)
                {
                    return true;
                }
                // An integer percentage of the position this step starts at, e.g. 1600 of 3200
                // gives 50; the last step reports 100.
                var progress = actualSteps * 100 / numberOfTotalSteps;

                var pointList = ScanImage(actualSteps, imageFolder, resolution.Steps, arduino,
                    cameraControl, configuration);

                // A null list means cancellation during the sweep. The next loop check then
                // returns true.
                if (pointList != null)
                {
                    foreach (var point in pointList)
                    {
                        writer.AddPoint(point);
                    }
                }

                // Reported even when cancellation left this step without points.
                ScanWorker.ReportProgress(progress);
            }
            return false;
        }

        /// <summary>
        /// Turns the laser counterclockwise in increments of 10 until its line is at or left of
        /// SwipeMin percent of the camera width, then 4 further steps, and leaves the laser off.
        /// Without a laser motor it does nothing and leaves the laser state unchanged.
        /// </summary>
        protected static void MoveLaserToLeftStartPosition(ArduinoCommands arduino, CameraControl cameraControl,
            Information configuration)
        {
            if (configuration.Laser.MotorEnabled)
            {
                arduino.ActivateLaser(true);

                var laserImage = cameraControl.GetNextPicture();
                var laserImageLinePosition = TransformImage.GetLaserLinePosition(laserImage);
                while (laserImageLinePosition > configuration.Laser.SwipeMin * configuration.Camera.Width / 100f)
                {
                    arduino.RotateLaserCcw(10);
                    laserImage = cameraControl.GetNextPicture();
                    laserImageLinePosition = TransformImage.GetLaserLinePosition(laserImage);
                }
                arduino.RotateLaserCcw(4);
                arduino.ActivateLaser(false);
            }
        }

        /// <summary>
        /// With microstepping the total is MicroSteps times Steps, e.g. 16 × 200 = 3200, and the
        /// resolution comes from the microstep table. Otherwise the total is Steps itself and the
        /// resolution comes from the native table.
        /// </summary>
        protected static void GetResolutionAndSteps(out int numberOfTotalSteps, Precision precision,
            out Resolution resolution, Information configuration)
        {
            numberOfTotalSteps = configuration.Motor.MicroStepsEnabled
                ? configuration.Motor.MicroSteps*configuration.Motor.Steps
                : configuration.Motor.Steps;
            resolution = configuration.Motor.MicroStepsEnabled
                ? Resolutions.GetMicroStepResolution(precision)
                : Resolutions.GetNativeStepResolution(precision);
        }

        /// <summary>
        /// The folder lies under the application's base directory and is emptied, so pictures from
        /// an earlier scan are removed before the new one saves its own.
        /// </summary>
        protected static string ResetImageFolder(Information configuration)
        {
            var imageFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configuration.Places.ImageSubPath);
            FileHelper.CreatePathIfNotExisting(imageFolder);
            FileHelper.DeleteAllFilesInFolder(imageFolder);
            return imageFolder;
        }

        /// <summary>
        /// Returns false with a null writer for any format other than ASC and PCD, and callers then
        /// skip the scan.
        /// </summary>
        protected bool InitiateWriter(ArduinoCommands arduino, Information configuration, out IPointWriter writer)
        {
            switch (configuration.Places.FileFormat)
            {
                case FileFormat.Ascii:
                    // ASC keeps the laser on for the whole scan, since ScanImage only switches it
                    // for PCD.
                    arduino.ActivateLaser(true);
                    writer = new WriterAsc();
                    break;
                case FileFormat.Pcd:
                    writer = new WriterPcd();
                    break;
                default:
                    writer = null;
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the dialog and the write through control.Invoke, so a call from the worker thread
        /// blocks until the dialog is closed and the file is written. Closing the dialog without OK
        /// writes nothing.
        /// </summary>
        protected static void SavePoints(Control control, IPointWriter writer, Information configuration)
        {
            control.Invoke(new MethodInvoker(() =>
            {
                var saveFileDialog = new SaveFileDialog();
                // The dialog opens in the folder of the last saved scan.
                if (!string.IsNullOrEmpty(configuration.Places.LastFilePath))
                {
                    saveFileDialog.InitialDirectory = configuration.Places.LastFilePath;
                }
                switch (configuration.Places.FileFormat)
                {
                    case FileFormat.Pcd:
                        saveFileDialog.DefaultExt = ".pcd";
                        saveFileDialog.Filter = @"PCD (.pcd)|*.pcd";
                        // ToFileTime gives the current time as a number, so repeated scans propose
                        // distinct default names.
                        saveFileDialog.FileName = "ColoredPoints" + DateTime.Now.ToFileTime();
                        break;
                    default:
                        saveFileDialog.DefaultExt = ".asc";
                        saveFileDialog.Filter = @"Ascii (.asc)|*.asc";
                        saveFileDialog.FileName = "Points" + DateTime.Now.ToFileTime();
                        break;
                }

                var result = saveFileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return;
                }
                var outPath = saveFileDialog.FileName;
                // Stored before writing, so the next dialog opens in this folder even if the write
                // fails.
                configuration.Places.LastFilePath = Path.GetDirectoryName(outPath);
                writer.Write(outPath);
            }));
        }
    }
}
