/*
 * Lets the user choose a DirectShow camera and a precision, then runs a laser scan on a background
 * worker and saves the resulting 3D points. Clicking the capture toggle starts the worker with the
 * slider's precision, and clicking it again while the worker runs requests cancellation. The
 * worker clears the image folder and, if a laser motor is present, moves the laser to its left
 * start position. It then captures images at each turntable step, turns them into points through
 * TransformImage and adds them to a point writer. A scan that finishes uncancelled opens a save
 * dialog on the UI thread. The shared configuration Information holds the camera, laser, motor and
 * file settings; camera selection updates it and the scan reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;

using Configuration;
using Logging;
using ArduinoConnection;
using SharedObjects;
using PointWriter;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace Simple3DScan.UI
{
    public class ScanControl : UserControl
    {
        /// <summary>
        /// One worker is reused for every scan. Its handlers are attached in
        /// ToggleButtonCapture_Click and removed in ScanWorker_RunWorkerCompleted, so each scan has
        /// exactly one set attached.
        /// </summary>
        private readonly BackgroundWorker scanWorker = new BackgroundWorker();
        /// <summary>
        /// Shared settings from the Config singleton. Camera selection writes the name, moniker,
        /// width and height into it, and the scan reads them back.
        /// </summary>
        private readonly Information configurationInformation;

        /// <summary>
        /// Maps each device's display name to its DirectShow moniker. InitiateCameraDropdown fills
        /// it, and the combo box selection handler looks names up in it.
        /// </summary>
        private readonly Dictionary<String, String> videoSources;

        private IContainer components = null;
        private SplitContainerAdv splitContainerScanControl;
        protected Label LabelSelectCamera;
        protected ComboBox ComboBoxCameras;
        protected RadialSlider RadialSliderPrecision;
        protected Label LabelCapture;
        protected ToggleButton ToggleButtonCapture;
        protected Label labelPrecision;
        protected CameraControl ImagingControl;
        private ButtonAdv buttonRefreshCams;
        private ProgressBar progressBar;

        /// <summary>
        /// Set by Init. It must be set before a scan starts, because DoWork and RunWorkerCompleted
        /// both call it.
        /// </summary>
        public ArduinoCommands Arduino { private get; set; }

        public delegate void StartScan();
        public delegate void StopScan();

        /// <summary>
        /// StartScanning is raised from DoWork, so it fires on the worker thread. StopScanning is
        /// raised from the completion handler.
        /// </summary>
        public event StartScan StartScanning;
        public event StopScan StopScanning;

        public ScanControl()
        {
            configurationInformation = Singleton<Config>.Instance.Information;
            videoSources = new Dictionary<String, String>();

            InitializeComponent();   
        }

        private void ScanControl_Load(object sender, EventArgs e)
        {
            // Device enumeration is skipped in the designer.
            if (!DesignMode) InitiateCameraDropdown();
        }

        public void Init(ArduinoCommands arduino)
        {
            Arduino = arduino;
            Arduino.ActivateLaser(false);
            ButtonRenderer buttonRenderer = new ButtonRenderer();
            ToggleButtonCapture.Renderer = buttonRenderer;
            RadialSliderPrecision.ValueChanged += new Syncfusion.Windows.Forms.Tools.RadialSlider.ValueChangedEventHandler(this.RadialSliderPrecision_ValueChanged);
        }

        private void InitiateCameraDropdown()
        {
            // i stays equal to the combo box index of the current device because items are added
            // in enumeration order.
            int i = 0;
            foreach (FilterInfo videoCaptureDevice in new FilterInfoCollection(FilterCategory.VideoInputDevice))
            {
                ComboBoxCameras.Items.Add(videoCaptureDevice.Name);
                // Of two devices with the same name, the later one's moniker is kept.
                videoSources[videoCaptureDevice.Name] = videoCaptureDevice.MonikerString;

                if (!string.IsNullOrEmpty(configurationInformation.Camera.Name))
                {
                    if (videoCaptureDevice.Name == configurationInformation.Camera.Name)
                    {
                        // Setting SelectedIndex raises SelectedIndexChanged at once. That handler
                        // finds this device in videoSources, which was filled just above, and
                        // starts imaging.
                        ComboBoxCameras.SelectedIndex = i;
                    }
                }
                i++;
            }
        }

        private void buttonRefreshCams_Click(object sender, EventArgs e)
        {
            ComboBoxCameras.Items.Clear();
            videoSources.Clear();
            
            InitiateCameraDropdown();

            // SelectedItem is null when the saved name matched no device; the camera then stays as
            // it was.
            if (ComboBoxCameras.SelectedItem == null) return;
            configurationInformation.Camera.Name = ComboBoxCameras.SelectedItem.ToString();
            ImagingControl.StartImaging(configurationInformation.Camera.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // Imaging is stopped only on the disposing path: the finalizer does not call into
                // other controls.
                ImagingControl.StopImaging();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on the worker thread. PerformScan returns true when cancelled, so the points are
        /// saved only after all steps have run. If InitiateWriter fails for an unknown format, the
        /// method returns without scanning.
        /// </summary>
        private void ScanWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            StartScanning?.Invoke();

            // This is the Precision cast from the slider value in ToggleButtonCapture_Click.
            var precision = (Precision) e.Argument;

            var imageFolder = ResetImageFolder(configurationInformation);

            int numberOfTotalSteps;
            Resolution resolution;
            GetResolutionAndSteps(precision, configurationInformation, out numberOfTotalSteps, out resolution);

            MoveLaserToLeftStartPosition(Arduino, ImagingControl, configurationInformation);

            // For ASC, InitiateWriter also switches the laser on. It stays on for the whole scan,
            // because ScanImage switches it only for PCD.
            if (!InitiateWriter(Arduino, configurationInformation, out var writer)) return;
            
            if (!PerformScan(Arduino, ImagingControl, configurationInformation, numberOfTotalSteps, resolution, imageFolder, writer))
            {
                if (configurationInformation.Places.FileFormat == FileFormat.Ascii) Arduino.ActivateLaser(false);

                // SavePoints blocks this thread until the save dialog closes.
                SavePoints(this, writer, configurationInformation);
            }
        }

        private void ScanWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged is raised on the thread that started the worker, so setting the
            // progress bar here is allowed.
            progressBar.Value = e.ProgressPercentage;
        }

        protected void ScanWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            StopScanning?.Invoke();

            // Resetting the toggle means the next click starts a fresh scan.
            ToggleButtonCapture.ToggleState = ToggleButtonState.Inactive;

            // Detaching here keeps the next ToggleButtonCapture_Click from attaching a second copy
            // of each handler.
            scanWorker.DoWork -= this.ScanWorker_DoWork;
            scanWorker.ProgressChanged -= this.ScanWorker_ProgressChanged;
            scanWorker.RunWorkerCompleted -= this.ScanWorker_RunWorkerCompleted;

            Arduino.ActivateLaser(false);

            // An exception in the worker, such as a camera that delivers no picture, is logged.
            if (e.Error != null) Singleton<Logger>.Instance.LogException(e.Error);
        }

        private void ToggleButtonCapture_Click(object sender, EventArgs e)
        {
            progressBar.Value = 0;

            // The first click starts a scan, and a click during a scan requests cancellation. The
            // worker checks for cancellation only between steps and inside the sweep loops.
            if (!scanWorker.IsBusy)
            {
                scanWorker.DoWork += new DoWorkEventHandler(ScanWorker_DoWork);
                scanWorker.ProgressChanged += new ProgressChangedEventHandler(ScanWorker_ProgressChanged);
                scanWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ScanWorker_RunWorkerCompleted);

                scanWorker.WorkerReportsProgress = true;
                scanWorker.WorkerSupportsCancellation = true;

                // The slider ranges from 1 to 5, and its ValueChanged handler snaps it to whole
                // numbers. A value of 3.0 becomes 3 and then Precision 3. If no configured
                // Resolution has that Precision, First throws inside the worker, and the
                // completion handler logs the error.
                scanWorker.RunWorkerAsync((Precision)(int)RadialSliderPrecision.Value);
                
            }
            else
            {
                scanWorker.CancelAsync();
            }
        }

        private void ComboBoxCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!videoSources.ContainsKey(ComboBoxCameras.SelectedItem.ToString())) { return; }

            configurationInformation.Camera.Name = ComboBoxCameras.SelectedItem.ToString();
            configurationInformation.Camera.Moniker = videoSources[ComboBoxCameras.SelectedItem.ToString()];

            SetMaxFrameSizes(configurationInformation.Camera.Moniker);

            ImagingControl.LaserMotorEnabled = configurationInformation.Laser.MotorEnabled;
            // SwipeMin and SwipeMax are percentages of the frame width. For example, SwipeMin 10
            // at width 1280 gives pixel 128. This must run after SetMaxFrameSizes so that Width is
            // the new camera's width.
            ImagingControl.LaserLeftPosition = (configurationInformation.Laser.SwipeMin) * configurationInformation.Camera.Width / 100f;
            ImagingControl.LaserRightPosition = (configurationInformation.Laser.SwipeMax) * configurationInformation.Camera.Width / 100f;

            ImagingControl.StartImaging(configurationInformation.Camera.Name);
        }

        /// <summary>
        /// Opens the device only to query it. It picks the capability with the largest frame width,
        /// since OrderBy sorts ascending and Last takes the top. The configured width and height
        /// are updated only when a resolution is set.
        /// </summary>
        private void SetMaxFrameSizes(String monikerString)
        {
            var videoCaptureDevice = new AForge.Video.DirectShow.VideoCaptureDevice(monikerString);
            if (videoCaptureDevice.VideoCapabilities.Length > 0)
            {
                var videoResolution = videoCaptureDevice.VideoCapabilities.OrderBy(p => p.FrameSize.Width).Last();
                videoCaptureDevice.VideoResolution = videoResolution;
            }

            if (null != videoCaptureDevice.VideoResolution)
            {
                configurationInformation.Camera.Height = videoCaptureDevice.VideoResolution.FrameSize.Height;
                configurationInformation.Camera.Width = videoCaptureDevice.VideoResolution.FrameSize.Width;
            }
        }

        /// <summary>
        /// Scans one turntable position, then turns the table by steps. It returns null if
        /// cancelled during a sweep, and in that case the table is not turned.
        /// </summary>
        private IEnumerable<ColorPoint3D> ScanImage(Int32 actualSteps, String imageFolder, Int32 steps, Int32 sweep, ArduinoCommands arduino, CameraControl imaging, Information configuration)
        {
            Image originalImage = null;

            var points = new List<ColorPoint3D>();

            // Without a laser motor there is one laser image per step. For PCD, a laser-off
            // frame is taken first as the colour source. For ASC, originalImage stays null and the
            // laser stays on.
            if (!configuration.Laser.MotorEnabled)
            {
                if (configuration.Places.FileFormat == FileFormat.Pcd)
                {
                    arduino.ActivateLaser(false);

                    var picture = imaging.GetNextPicture();
                    originalImage = (Image)picture.Clone();

                    originalImage.SaveImage(imageFolder, "OffLaserLight", actualSteps, configuration);

                    arduino.ActivateLaser(true);
                }

                var image = imaging.GetNextPicture();

                // For PCD, the laser is switched off again, so the next step's colour frame is
                // taken without laser light.
                if (configuration.Places.FileFormat == FileFormat.Pcd) arduino.ActivateLaser(false);

                image.SaveImage(imageFolder, "OnLaserLight", actualSteps, configuration);

                image = TransformImage.CreateGrayImageOfLaser((Bitmap)image, configuration.Filter);
                image.SaveImage(imageFolder, "LaserLight", actualSteps, configuration);

                var skeleton = TransformImage.SimpleSkeletonizationImage((Bitmap)image);
                skeleton.SaveImage(imageFolder, "Skeleton", actualSteps, configuration);

                points = TransformImage.TransformStepImage(skeleton, originalImage, actualSteps, configuration.Motor.MicroStepsEnabled, configuration);
                
            }

            if (configuration.Laser.MotorEnabled)
            {
                // Sweep line from left to right or from right to left

                if (configuration.Places.FileFormat == FileFormat.Pcd) arduino.ActivateLaser(true);

                var image = imaging.GetNextPicture();

                var laserLinePosition = TransformImage.GetLaserLinePosition(image, configuration.Filter);

                // The start side sets the sweep direction. A line at or left of the left limit is
                // swept clockwise until it reaches the right limit; otherwise it is swept
                // counter-clockwise to the left limit. Successive steps therefore alternate
                // direction. Example: at width 1000, SwipeMin 20 and SwipeMax 80, a line at 150 is
                // at or below 200, so it sweeps clockwise until it reaches 800.
                if (laserLinePosition <= (configuration.Laser.SwipeMin) * configuration.Camera.Width / 100f)
                {
                    while (TransformImage.GetLaserLinePosition(image, configuration.Filter) < (configuration.Laser.SwipeMax) * configuration.Camera.Width / 100f)
                    {
                        // Abort check
                        if (scanWorker.CancellationPending)
                        {
                            return null;
                        }

                        arduino.RotateLaserCw(sweep);

                        // The frame returned here is the one the loop condition tests for the line
                        // position.
                        image = CaptureSweepImage(actualSteps, imaging, configuration, ref points);
                    }
                }
                else
                {
                    while (TransformImage.GetLaserLinePosition(image, configuration.Filter) > (configuration.Laser.SwipeMin) * configuration.Camera.Width / 100f)
                    {
                        // Abort check
                        if (scanWorker.CancellationPending) return null;

                        arduino.RotateLaserCcw(sweep);

                        image = CaptureSweepImage(actualSteps, imaging, configuration, ref points);
                    }
                }
            }

            arduino.RotateTurnTableCw(steps);

            return points;
        }

        /// <summary>
        /// Converts one frame into points, with no colour image. It then captures a second frame,
        /// which the caller uses only to test the laser position.
        /// </summary>
        private static Image CaptureSweepImage(Int32 actualSteps, CameraControl imaging, Information configuration, ref List<ColorPoint3D> points)
        {
            Image image = imaging.GetNextPicture();
            image = TransformImage.CreateGrayImageOfLaser((Bitmap)image, configuration.Filter);

            Image skeleton = TransformImage.SimpleSkeletonizationImage((Bitmap)image);
            points.AddRange(TransformImage.TransformStepImage(skeleton, null, actualSteps, configuration.Motor.MicroStepsEnabled, configuration));

            return imaging.GetNextPicture();
        }

        /// <summary>
        /// Steps from 0 up to numberOfTotalSteps inclusive, in strides of resolution.Steps. It
        /// returns true on cancellation and false when all steps have run. Example: a total of 200
        /// with Steps 50 scans at 0, 50, 100, 150 and 200, reporting 0, 25, 50, 75 and 100 percent.
        /// </summary>
        private Boolean PerformScan(ArduinoCommands arduino, CameraControl cameraControl, Information configuration, Int32 numberOfTotalSteps, Resolution resolution, String imageFolder, IPointWriter writer)
        {
            for (var actualSteps = 0; actualSteps <= numberOfTotalSteps; actualSteps += resolution.Steps)
            {
                // Abort check
                if (scanWorker.CancellationPending) return true;

                // Report progress of rotation
                var progress = 100 * actualSteps / numberOfTotalSteps;
                var points = ScanImage(
                    actualSteps,
                    imageFolder,
                    resolution.Steps,
                    resolution.SweepSteps,
                    arduino,
                    cameraControl,
                    configuration);

                // Null means a sweep was cancelled. The cancellation check at the top of the next
                // iteration then returns true.
                if (points != null)
                {
                    foreach (var colorPoint3D in points)
                        writer.AddPoint(colorPoint3D);
                }

                scanWorker.ReportProgress(progress);
            }

            return false;
        }

        /// <summary>
        /// Only acts when the laser motor is enabled. It moves the laser counter-clockwise in
        /// 4-step moves until the line is at or left of the left limit, then makes one further
        /// move. This way the first ScanImage sweep starts on the left and runs clockwise.
        /// </summary>
        private static void MoveLaserToLeftStartPosition(ArduinoCommands arduino, CameraControl cameraControl, Information configuration)
        {
            if (!configuration.Laser.MotorEnabled) { return; }

            arduino.ActivateLaser(true);
            var laserLinePosition = TransformImage.GetLaserLinePosition(cameraControl.GetNextPicture(), configuration.Filter);

            while (laserLinePosition > (configuration.Laser.SwipeMin) * configuration.Camera.Width / 100f)
            {
                arduino.RotateLaserCcw(4);
                laserLinePosition = TransformImage.GetLaserLinePosition(cameraControl.GetNextPicture(), configuration.Filter);
            }

            arduino.RotateLaserCcw(4);

            arduino.ActivateLaser(false);
        }

        private static void GetResolutionAndSteps(Precision precision, Information configuration, out Int32 numberOfTotalSteps, out Resolution resolution)
        {
            // With micro-steps, for example Steps 200 and MicroSteps 16, the total is 3200.
            // Without them it is 200.
            numberOfTotalSteps = configuration.Motor.MicroStepsEnabled ? configuration.Motor.MicroSteps * configuration.Motor.Steps : configuration.Motor.Steps;
            // Takes the first Resolution matching the precision. If none matches, First throws
            // InvalidOperationException.
            resolution = configuration.Resolutions.First(x => x.Precision == precision);
        }

        /// <summary>
        /// Builds the folder under the application base directory, creates it if needed and empties
        /// it. Afterwards the folder holds only this scan's images.
        /// </summary>
        private static String ResetImageFolder(Information configuration)
        {
            var imageFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configuration.Places.ImageSubPath);

            FileHelper.CreatePathIfNotExisting(imageFolder);
            FileHelper.DeleteAllFilesInFolder(imageFolder);

            return imageFolder;
        }

        /// <summary>
        /// For any other format it returns false with a null writer, and DoWork then ends without
        /// scanning.
        /// </summary>
        private Boolean InitiateWriter(ArduinoCommands arduino, Information configuration, out IPointWriter writer)
        {
            switch (configuration.Places.FileFormat)
            {
                case FileFormat.Ascii:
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
        /// Invoke runs the dialog on the UI thread. Cancelling the dialog discards the collected
        /// points. The suggested name gets a DateTime.ToFileTime suffix, and the chosen folder
        /// becomes LastFilePath for the next save.
        /// </summary>
        private static void SavePoints(Control control, IPointWriter writer, Information configuration)
        {
            control.Invoke(new MethodInvoker(() =>
            {
                var dlg = new SaveFileDialog();
                // The dialog opens in the folder of the last saved scan.
                if (!string.IsNullOrEmpty(configuration.Places.LastFilePath))
                    dlg.InitialDirectory = configuration.Places.LastFilePath;
                switch (configuration.Places.FileFormat)
                {
                    case FileFormat.Pcd:
                        dlg.DefaultExt = ".pcd";
                        dlg.Filter = "PCD (.pcd)|*.pcd";
                        dlg.FileName = "ColoredPoints" + DateTime.Now.ToFileTime();
                        break;
                    default:
                        dlg.DefaultExt = ".asc";
                        dlg.Filter = "Ascii (.asc)|*.asc";
                        dlg.FileName = "Points" + DateTime.Now.ToFileTime();
                        break;
                }

                var result = dlg.ShowDialog();

                if (result != DialogResult.OK) return;

                var path = dlg.FileName;

                configuration.Places.LastFilePath = Path.GetDirectoryName(path);

                writer.Write(path);
            }));
        }

        /// <summary>
        /// Stops the live image and, if a scan is running, requests its cancellation. Start resumes
        /// imaging with the configured camera.
        /// </summary>
        internal void Stop()
        {
            ImagingControl.StopImaging();

            if (scanWorker.IsBusy) scanWorker.CancelAsync();
        }

        internal void Start()
        {
            ImagingControl.StartImaging(configurationInformation.Camera.Name);
        }

        /// <summary>
        /// The handler unhooks itself while snapping the value to a whole number, because assigning
        /// Value raises ValueChanged again. For example, 2.6 becomes 3, while 2.5 becomes 2 under
        /// Math.Round's default to-even rounding.
        /// </summary>
        private void RadialSliderPrecision_ValueChanged(object sender, Syncfusion.Windows.Forms.Tools.RadialSlider.ValueChangedEventArgs args)
        {
            RadialSliderPrecision.ValueChanged -= this.RadialSliderPrecision_ValueChanged;
            var val = (int)Math.Round(RadialSliderPrecision.Value);
            RadialSliderPrecision.Value = val;
            RadialSliderPrecision.ValueChanged += new Syncfusion.Windows.Forms.Tools.RadialSlider.ValueChangedEventHandler(this.RadialSliderPrecision_ValueChanged);
        }

        /// <summary>
        /// Builds the layout and wires the Load, Refresh, camera selection and capture handlers.
        /// The slider's ValueChanged handler is attached in Init instead.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ActiveStateCollection activeStateCollection1 = new ActiveStateCollection();
            InactiveStateCollection inactiveStateCollection1 = new InactiveStateCollection();
            ToggleButtonRenderer toggleButtonRenderer1 = new ToggleButtonRenderer();
            SliderCollection sliderCollection1 = new SliderCollection();
            splitContainerScanControl = new SplitContainerAdv();
            buttonRefreshCams = new ButtonAdv();
            labelPrecision = new Label();
            LabelSelectCamera = new Label();
            ComboBoxCameras = new ComboBox();
            RadialSliderPrecision = new RadialSlider();
            LabelCapture = new Label();
            ToggleButtonCapture = new ToggleButton();
            ImagingControl = new CameraControl();
            progressBar = new ProgressBar();
            ((ISupportInitialize)splitContainerScanControl).BeginInit();
            splitContainerScanControl.Panel1.SuspendLayout();
            splitContainerScanControl.Panel2.SuspendLayout();
            splitContainerScanControl.SuspendLayout();
            ((ISupportInitialize)ToggleButtonCapture).BeginInit();
            SuspendLayout();
            // 
            // splitContainerScanControl
            // 
            splitContainerScanControl.BeforeTouchSize = 7;
            splitContainerScanControl.BorderStyle = BorderStyle.FixedSingle;
            splitContainerScanControl.Dock = DockStyle.Fill;
            splitContainerScanControl.FixedPanel = Syncfusion.Windows.Forms.Tools.Enums.FixedPanel.Panel1;
            splitContainerScanControl.IsSplitterFixed = true;
            splitContainerScanControl.Location = new Point(0, 0);
            splitContainerScanControl.Name = "splitContainerScanControl";
            splitContainerScanControl.Panel1.Controls.Add(progressBar);
            splitContainerScanControl.Panel1.Controls.Add(buttonRefreshCams);
            splitContainerScanControl.Panel1.Controls.Add(labelPrecision);
            splitContainerScanControl.Panel1.Controls.Add(LabelSelectCamera);
            splitContainerScanControl.Panel1.Controls.Add(ComboBoxCameras);
            splitContainerScanControl.Panel1.Controls.Add(RadialSliderPrecision);
            splitContainerScanControl.Panel1.Controls.Add(LabelCapture);
            splitContainerScanControl.Panel1.Controls.Add(ToggleButtonCapture);
            splitContainerScanControl.Panel1.MinimumSize = new Size(2, 230);
            splitContainerScanControl.Panel1MinSize = 230;
            splitContainerScanControl.Panel2.Controls.Add(ImagingControl);
            splitContainerScanControl.Size = new Size(1057, 547);
            splitContainerScanControl.SplitterDistance = 267;
            splitContainerScanControl.TabIndex = 0;
            splitContainerScanControl.Text = "splitContainerScanControl";
            // 
            // buttonRefreshCams
            // 
            buttonRefreshCams.BeforeTouchSize = new Size(64, 23);
            buttonRefreshCams.IsBackStageButton = false;
            buttonRefreshCams.Location = new Point(161, 1);
            buttonRefreshCams.Name = "buttonRefreshCams";
            buttonRefreshCams.Size = new Size(64, 23);
            buttonRefreshCams.TabIndex = 23;
            buttonRefreshCams.Text = "Refresh";
            buttonRefreshCams.Click += new EventHandler(buttonRefreshCams_Click);
            // 
            // labelPrecision
            // 
            labelPrecision.AutoSize = true;
            labelPrecision.Location = new Point(12, 132);
            labelPrecision.Name = "labelPrecision";
            labelPrecision.Size = new Size(50, 13);
            labelPrecision.TabIndex = 22;
            labelPrecision.Text = "Precision";
            // 
            // LabelSelectCamera
            // 
            LabelSelectCamera.AutoSize = true;
            LabelSelectCamera.Location = new Point(7, 5);
            LabelSelectCamera.Name = "LabelSelectCamera";
            LabelSelectCamera.Size = new Size(73, 13);
            LabelSelectCamera.TabIndex = 21;
            LabelSelectCamera.Text = "SelectCamera";
            // 
            // ComboBoxCameras
            // 
            ComboBoxCameras.BackColor = Color.PapayaWhip;
            ComboBoxCameras.FormattingEnabled = true;
            ComboBoxCameras.Location = new Point(20, 24);
            ComboBoxCameras.Name = "ComboBoxCameras";
            ComboBoxCameras.Size = new Size(205, 21);
            ComboBoxCameras.TabIndex = 20;
            ComboBoxCameras.SelectedIndexChanged += new EventHandler(ComboBoxCameras_SelectedIndexChanged);
            // 
            // RadialSliderPrecision
            // 
            RadialSliderPrecision.BackgroundColor = Color.PapayaWhip;
            RadialSliderPrecision.BeforeTouchSize = new Size(196, 196);
            RadialSliderPrecision.ForeColor = Color.Gray;
            RadialSliderPrecision.InnerCircleColor = Color.Tan;
            RadialSliderPrecision.LinesColor = Color.Gray;
            RadialSliderPrecision.Location = new Point(15, 115);
            RadialSliderPrecision.MaximumValue = 5D;
            RadialSliderPrecision.MinimumSize = new Size(75, 75);
            RadialSliderPrecision.MinimumValue = 1D;
            RadialSliderPrecision.Name = "RadialSliderPrecision";
            RadialSliderPrecision.NeedleType = default(SliderNeedleType);
            RadialSliderPrecision.NeedleWidth = 2;
            RadialSliderPrecision.OuterCircleColor = Color.Tan;
            RadialSliderPrecision.RangeStyle = default(RangeStyles);
            RadialSliderPrecision.ShowOuterCircle = false;
            RadialSliderPrecision.ShowRangeBorder = true;
            RadialSliderPrecision.Size = new Size(196, 196);
            RadialSliderPrecision.SliderDivision = 4;
            RadialSliderPrecision.SliderNeedleColor = Color.Gray;
            RadialSliderPrecision.SliderStringFormat = "N00";
            RadialSliderPrecision.SliderStyle = default(SliderStyles);
            RadialSliderPrecision.TabIndex = 16;
            RadialSliderPrecision.Text = "Precision";
            RadialSliderPrecision.Value = 1D;
            // 
            // LabelCapture
            // 
            LabelCapture.AutoSize = true;
            LabelCapture.Location = new Point(12, 71);
            LabelCapture.Name = "LabelCapture";
            LabelCapture.Size = new Size(44, 13);
            LabelCapture.TabIndex = 19;
            LabelCapture.Text = "Capture";
            // 
            // ToggleButtonCapture
            // 
            ToggleButtonCapture.ActiveState = activeStateCollection1;
            ToggleButtonCapture.Font = new Font("Segoe UI", 9F);
            ToggleButtonCapture.ForeColor = Color.Black;
            inactiveStateCollection1.BorderColor = Color.FromArgb(151, 151, 151);
            ToggleButtonCapture.InactiveState = inactiveStateCollection1;
            ToggleButtonCapture.Location = new Point(116, 67);
            ToggleButtonCapture.MinimumSize = new Size(52, 20);
            ToggleButtonCapture.Name = "ToggleButtonCapture";
            ToggleButtonCapture.Renderer = toggleButtonRenderer1;
            ToggleButtonCapture.Size = new Size(109, 24);
            ToggleButtonCapture.Slider = sliderCollection1;
            ToggleButtonCapture.TabIndex = 18;
            ToggleButtonCapture.Text = "Laser";
            ToggleButtonCapture.Click += new EventHandler(ToggleButtonCapture_Click);
            // 
            // ImagingControl
            // 
            ImagingControl.BackColor = Color.PapayaWhip;
            ImagingControl.Dock = DockStyle.Fill;
            ImagingControl.FilterLaser = false;
            ImagingControl.LaserLeftPosition = 0F;
            ImagingControl.LaserMotorEnabled = false;
            ImagingControl.LaserRightPosition = 0F;
            ImagingControl.Location = new Point(0, 0);
            ImagingControl.Name = "ImagingControl";
            ImagingControl.ShowLaserLine = false;
            ImagingControl.Size = new Size(781, 545);
            ImagingControl.TabIndex = 9;
            // 
            // progressBar
            // 
            progressBar.ForeColor = Color.DarkGoldenrod;
            progressBar.Location = new Point(20, 349);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(191, 23);
            progressBar.TabIndex = 24;
            // 
            // ScanControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.PapayaWhip;
            Controls.Add(splitContainerScanControl);
            Name = "ScanControl";
            Size = new Size(1057, 547);
            Load += new EventHandler(ScanControl_Load);
            splitContainerScanControl.Panel1.ResumeLayout(false);
            splitContainerScanControl.Panel1.PerformLayout();
            splitContainerScanControl.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerScanControl).EndInit();
            splitContainerScanControl.ResumeLayout(false);
            ((ISupportInitialize)ToggleButtonCapture).EndInit();
            ResumeLayout(false);
        }
    }
}
