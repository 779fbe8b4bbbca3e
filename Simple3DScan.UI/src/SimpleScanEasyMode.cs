/*
 * Easy-mode scan window: the user picks a camera, starts and cancels a scan with one toggle
 * button, and follows progress on a gauge. A click wires the worker's handlers and starts it with
 * the slider's precision. DoWork then runs the base-class steps in order: reset the image folder,
 * compute the steps, park the laser at the left, create the writer, scan and save. Completion
 * unhooks the handlers, resets the button and turns the laser off. Choosing a camera stores it in
 * the configuration and starts the live picture with the sweep bounds.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using ArduinoConnection;
using AForge.Video.DirectShow;
using SharedObjects;
using Configuration;
using Logging;
using PointWriter;
using Syncfusion.Windows.Forms.Tools;

namespace Simple3DScan.UI
{
    public partial class SimpleScanEasyMode : SimpleScanBase
    {

        /// <summary>
        /// Arduino is set before the form loads, because InitialLoad and the worker use it.
        /// </summary>
        public SimpleScanEasyMode(ArduinoCommands arduinoCommands)
        {
            Arduino = arduinoCommands;

            InitializeComponent();
        }

        private void SimpleScan_Load(object sender, EventArgs e)
        {
            InitialLoad();
        }

        private void SimpleScan_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stop the video image capture
            ImagingControl.StopImaging();
        }

        /// <summary>
        /// Runs on the worker thread. A false return from InitiateWriter or a cancelled scan ends
        /// it without saving, and SavePoints moves its dialog to the UI thread.
        /// </summary>
        protected void ScanWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var precision = (Precision) e.Argument;

            var imageFolder = ResetImageFolder(ConfigurationInformation);

            int numberOfTotalSteps;
            Resolution resolution;
            GetResolutionAndSteps(out numberOfTotalSteps, precision, out resolution, ConfigurationInformation);
            // Move the laser to its left start position
            MoveLaserToLeftStartPosition(Arduino, ImagingControl, ConfigurationInformation);

            IPointWriter writer;
            // Created after the laser is parked: parking leaves the laser off, and for ASC
            // InitiateWriter turns it back on for the scan.
            if (!InitiateWriter(Arduino, ConfigurationInformation, out writer))
            {
                return;
            }

            var resultWasCancelled = PerformScan(Arduino, ImagingControl, ConfigurationInformation, numberOfTotalSteps, resolution, imageFolder, writer);
            if (resultWasCancelled)
            {
                return;
            }

            // Only ASC left the laser on. PCD switches it off after each step.
            if (ConfigurationInformation.Places.FileFormat == FileFormat.Ascii)
            {
                Arduino.ActivateLaser(false);
            }
            SavePoints(this, writer, ConfigurationInformation);
        }


        /// <summary>
        /// Subscribed at every start and unsubscribed on completion, so each run has exactly one
        /// subscription; subscribing again without that would run DoWork more than once per start.
        /// </summary>
        protected void InitScanBackgroundworker()
        {
            ScanWorker.DoWork += ScanWorker_DoWork;
            ScanWorker.ProgressChanged += ScanWorker_ProgressChanged;
            ScanWorker.RunWorkerCompleted += ScanWorker_RunWorkerCompleted;
            ScanWorker.WorkerReportsProgress = true;
            ScanWorker.WorkerSupportsCancellation = true;
        }

        protected void ScanWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged is raised on the UI thread, so the gauge can be set directly.
            RadialGaugeProgress.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, for whatever reason it ends.
        /// </summary>
        protected virtual void ScanWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ToggleButtonCapture.ToggleState = ToggleButtonState.Inactive;
            ScanWorker.DoWork -= ScanWorker_DoWork;
            ScanWorker.ProgressChanged -= ScanWorker_ProgressChanged;
            ScanWorker.RunWorkerCompleted -= ScanWorker_RunWorkerCompleted;
            // Turns the laser off however the scan ended, including cancellation or an exception
            // in the worker. Such an exception, for example from a camera that delivers no picture,
            // is logged.
            Arduino.ActivateLaser(false);
            if (e.Error != null) Singleton<Logger>.Instance.LogException(e.Error);
        }

        protected void InitialLoad()
        {
            InitiateCameraDropdown();
            // The laser starts off, whatever state the device was in.
            Arduino.ActivateLaser(false);
            var renderer = new ButtonRenderer();
            ToggleButtonCapture.Renderer = renderer;
        }

        protected void ToggleButtonCapture_Click(object sender, EventArgs e)
        {
            RadialGaugeProgress.Value = 0;
            if (!ScanWorker.IsBusy)
            {
                InitScanBackgroundworker();
                // The slider runs from 1 to 5; its double value is truncated to int before the
                // cast to Precision, so 2.7 becomes 2.
                ScanWorker.RunWorkerAsync((Precision)(int)RadialSliderPrecision.Value);
            }
            else
            {
                // This only requests cancellation. The scan stops at its next check of
                // CancellationPending, and completion then resets the button.
                ScanWorker.CancelAsync();
            }
        }

        protected void InitiateCameraDropdown()
        {
            // Dropdown mit Videoquellen füllen
            var videoSources = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            // Counts in step with Items.Add, so it equals the new item's index as long as the list
            // started empty.
            var selectionIndex = 0;
            foreach (FilterInfo videoSource in videoSources)
            {
                ComboBoxCameras.Items.Add(videoSource.Name);
                // Added before SelectedIndex is set, because setting it raises
                // ComboBoxCameras_SelectedIndexChanged, which looks the name up here. Of two
                // devices with the same name, the later one's moniker is kept.
                VideoSources[videoSource.Name] = videoSource.MonikerString;
                if (!string.IsNullOrEmpty(ConfigurationInformation.Camera.Name) &&
                    videoSource.Name == ConfigurationInformation.Camera.Name)
                {
                    ComboBoxCameras.SelectedIndex = selectionIndex;
                }
                selectionIndex++;
            }
        }

        protected void ComboBoxCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Names without an entry in VideoSources are ignored.
            if (!VideoSources.ContainsKey(ComboBoxCameras.SelectedItem.ToString()))
            {
                return;
            }

            // Videobildübertragung starten
            ConfigurationInformation.Camera.Name = ComboBoxCameras.SelectedItem.ToString();
            ConfigurationInformation.Camera.Moniker = VideoSources[ComboBoxCameras.SelectedItem.ToString()];

            ImagingControl.LaserMotorEnabled = ConfigurationInformation.Laser.MotorEnabled;
            // The sweep bounds are converted from percentages of the camera width to pixels, the
            // same bounds ScanImage uses.
            ImagingControl.LaserLeftPosition = ConfigurationInformation.Laser.SwipeMin*ConfigurationInformation.Camera.Width/100f;
            ImagingControl.LaserRightPosition = ConfigurationInformation.Laser.SwipeMax*ConfigurationInformation.Camera.Width/100f;

            ImagingControl.StartImaging(ConfigurationInformation.Camera.Name);
        }
    }
}
