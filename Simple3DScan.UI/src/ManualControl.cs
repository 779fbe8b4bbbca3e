/*
 * Gives the operator manual control of the scanner hardware and a live camera view, side by side
 * in a split panel. The constructor reads the configuration once and builds the controls. The
 * owner then calls Init to supply the Arduino link that every laser, turntable and light handler
 * sends commands through, so Init must run before any of those buttons are clicked. Camera
 * handlers and the internal Start and Stop methods drive the hosted camera control. The
 * configuration supplies its device name and, on a button start, the laser swipe bounds.
 */
using ArduinoConnection;
using Configuration;
using SharedObjects;
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Simple3DScan.UI
{
    /// <summary>
    /// User control for manual control of the 3D scanner
    /// </summary>
    public class ManualControl : UserControl
    {
        /// <summary>
        /// Taken once in the constructor; the camera name and the laser swipe percentages are read
        /// from it on each camera start.
        /// </summary>
        readonly Information configurationInformation;

        /// <summary>
        /// Outside code can only assign this; Init sets it, and the click handlers read it.
        /// </summary>
        public ArduinoCommands Arduino { private get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        [MethodTrace]
        public ManualControl()
        {
            configurationInformation = Singleton<Config>.Instance.Information;

            InitializeComponent();
        }

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="arduino">Arduino connected</param>
        [MethodTrace]
        public void Init(ArduinoCommands arduino)
        {
            Arduino = arduino;
            // The laser is switched off whenever the control is initialised.
            Arduino.ActivateLaser(false);
            // Both toggles share this single renderer instance, replacing the separate renderers
            // assigned in InitializeComponent.
            var buttonRenderer = new ButtonRenderer();
            toggleButtonLaser.Renderer = buttonRenderer;
            toggleButtonLight.Renderer = buttonRenderer;
        }

        /// <summary>
        /// Set laser on or off
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void toggleButtonLaser_Click(object sender, EventArgs e)
        {
            // Any nonzero ToggleState counts as on, so the command sent follows the toggle's state
            // after the click.
            Arduino.ActivateLaser(toggleButtonLaser.ToggleState != 0);
        }

        /// <summary>
        /// Show detected laser pixels
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void buttonDetectLaser_Click(object sender, EventArgs e)
        {
            // Each click flips the flag, so the same button turns laser pixel filtering on and
            // then off.
            imagingControl.FilterLaser = !imagingControl.FilterLaser;
        }
   
         /// <summary>
         /// Rotate turntable counterclockwise
         /// </summary>
         /// <param name="sender">Sending object</param>
         /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void buttonCCW_Click(object sender, EventArgs e)
        {
            // Each click sends one fixed amount of 100; holding the button does not repeat it.
            Arduino.RotateTurnTableCcw(100);
        }

        /// <summary>
        /// Rotate turntable clockwise
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void buttonCW_Click(object sender, EventArgs e)
        {
            Arduino.RotateTurnTableCw(100);
        }

        /// <summary>
        /// Rotate laser counterclockwise
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void buttonLaserCCW_Click(object sender, EventArgs e)
        {
            // The laser moves by a fixed 10 per click, a smaller step than the turntable's 100.
            Arduino.RotateLaserCcw(10);
        }

        /// <summary>
        /// Rotate laser clockwise
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void buttonLaserCW_Click(object sender, EventArgs e)
        {
            Arduino.RotateLaserCw(10);
        }

        /// <summary>
        /// Turn light on or off
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void toggleButtonLight_Click(object sender, EventArgs e)
        {
            // Turning on passes 10 as the second argument; turning off passes 0.
            if (toggleButtonLight.ToggleState != 0)
                Arduino.ActivateLight(true, 10);
            else
                Arduino.ActivateLight(false, 0);
        }

        /// <summary>
        /// Start imaging
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void buttonStartCamera_Click(object sender, EventArgs e)
        {
            // SwipeMin and SwipeMax are treated as percentages of the camera width. With SwipeMin
            // 20 and Width 640, the left position is 20 * 640 / 100f = 128.
            imagingControl.LaserLeftPosition = configurationInformation.Laser.SwipeMin * configurationInformation.Camera.Width / 100f;
            imagingControl.LaserRightPosition = configurationInformation.Laser.SwipeMax * configurationInformation.Camera.Width / 100f;
            // The laser bounds are set before imaging starts, so the camera control has them from
            // the first frame.
            imagingControl.StartImaging(configurationInformation.Camera.Name);
        }
   
        /// <summary>
        /// Stop imaging
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void buttonStopCamera_Click(object sender, EventArgs e)
        {
            imagingControl.StopImaging();
        }

        /// <summary>
        /// Save image
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Eventargs</param>
        [MethodTrace]
        private void buttonSaveImage_Click(object sender, EventArgs e)
        {
            // A null result means no picture is available; the handler returns without opening the
            // dialog.
            var image = imagingControl.GetNextPicture();

            if (image == null)
            {
                return;
            }
            
            // ToFileTime gives the current time as a count of 100-nanosecond ticks, so each click
            // proposes a different default name.
            var saveFileDialog = new SaveFileDialog { FileName = "Image_" + DateTime.Now.ToFileTime(), DefaultExt = ".png", Filter = "Images (.png)|*.png" };

            var result = saveFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                var fileName = saveFileDialog.FileName;
                // The image is always written as PNG, whatever extension the user types.
                image.Save(fileName, ImageFormat.Png);
            }
        }

        /// <summary>
        /// Stop imaging
        /// </summary>
        [MethodTrace]
	    internal void Stop()
        {
            // Lets the owning form stop capture without going through the button handler.
            imagingControl.StopImaging();
        }

        /// <summary>
        /// Start imaging
        /// </summary>
        [MethodTrace]
        internal void Start()
        {
            // Unlike the Start camera button, this does not recompute the laser bounds. It keeps
            // whatever values were set last, which are the designer's zeros if the button was
            // never used.
            imagingControl.StartImaging(configurationInformation.Camera.Name);
        }

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [MethodTrace]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();

                // Camera capture is stopped before the base class disposes the child controls, and
                // only on the disposing path: the finalizer does not call into other controls.
                imagingControl.StopImaging();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize controls
        /// </summary>
        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.Tools.ActiveStateCollection activeState1 = new Syncfusion.Windows.Forms.Tools.ActiveStateCollection();
            Syncfusion.Windows.Forms.Tools.InactiveStateCollection inactiveState1 = new Syncfusion.Windows.Forms.Tools.InactiveStateCollection();
            Syncfusion.Windows.Forms.Tools.ToggleButtonRenderer buttonRenderer1 = new Syncfusion.Windows.Forms.Tools.ToggleButtonRenderer();
            Syncfusion.Windows.Forms.Tools.SliderCollection sliderCollection1 = new Syncfusion.Windows.Forms.Tools.SliderCollection();
            Syncfusion.Windows.Forms.Tools.ActiveStateCollection activeState2 = new Syncfusion.Windows.Forms.Tools.ActiveStateCollection();
            Syncfusion.Windows.Forms.Tools.InactiveStateCollection inactiveState2 = new Syncfusion.Windows.Forms.Tools.InactiveStateCollection();
            Syncfusion.Windows.Forms.Tools.ToggleButtonRenderer buttonRenderer2 = new Syncfusion.Windows.Forms.Tools.ToggleButtonRenderer();
            Syncfusion.Windows.Forms.Tools.SliderCollection sliderCollection2 = new Syncfusion.Windows.Forms.Tools.SliderCollection();
            this.splitContainerControl = new Syncfusion.Windows.Forms.Tools.SplitContainerAdv();
            this.buttonLaserCW = new System.Windows.Forms.Button();
            this.buttonLaserCCW = new System.Windows.Forms.Button();
            this.labelLaser = new System.Windows.Forms.Label();
            this.buttonSaveImage = new System.Windows.Forms.Button();
            this.buttonStartCamera = new System.Windows.Forms.Button();
            this.buttonStopCamera = new System.Windows.Forms.Button();
            this.buttonDetectLaser = new System.Windows.Forms.Button();
            this.buttonCW = new System.Windows.Forms.Button();
            this.buttonCCW = new System.Windows.Forms.Button();
            this.labelActivateLight = new System.Windows.Forms.Label();
            this.toggleButtonLight = new Syncfusion.Windows.Forms.Tools.ToggleButton();
            this.labelActivateTurntable = new System.Windows.Forms.Label();
            this.labelActivateLaser = new System.Windows.Forms.Label();
            this.toggleButtonLaser = new Syncfusion.Windows.Forms.Tools.ToggleButton();
            this.imagingControl = new CameraControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonLaser)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.BeforeTouchSize = 7;
            this.splitContainerControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.FixedPanel = Syncfusion.Windows.Forms.Tools.Enums.FixedPanel.Panel1;
            this.splitContainerControl.IsSplitterFixed = true;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.buttonLaserCW);
            this.splitContainerControl.Panel1.Controls.Add(this.buttonLaserCCW);
            this.splitContainerControl.Panel1.Controls.Add(this.labelLaser);
            this.splitContainerControl.Panel1.Controls.Add(this.buttonSaveImage);
            this.splitContainerControl.Panel1.Controls.Add(this.buttonStartCamera);
            this.splitContainerControl.Panel1.Controls.Add(this.buttonStopCamera);
            this.splitContainerControl.Panel1.Controls.Add(this.buttonDetectLaser);
            this.splitContainerControl.Panel1.Controls.Add(this.buttonCW);
            this.splitContainerControl.Panel1.Controls.Add(this.buttonCCW);
            this.splitContainerControl.Panel1.Controls.Add(this.labelActivateLight);
            this.splitContainerControl.Panel1.Controls.Add(this.toggleButtonLight);
            this.splitContainerControl.Panel1.Controls.Add(this.labelActivateTurntable);
            this.splitContainerControl.Panel1.Controls.Add(this.labelActivateLaser);
            this.splitContainerControl.Panel1.Controls.Add(this.toggleButtonLaser);
            this.splitContainerControl.Panel1MinSize = 230;
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.imagingControl);
            this.splitContainerControl.Size = new System.Drawing.Size(730, 406);
            this.splitContainerControl.SplitterDistance = 267;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerAdv1";
            // 
            // buttonLaserCW
            // 
            this.buttonLaserCW.BackColor = System.Drawing.Color.Tan;
            this.buttonLaserCW.Location = new System.Drawing.Point(163, 91);
            this.buttonLaserCW.Name = "buttonLaserCW";
            this.buttonLaserCW.Size = new System.Drawing.Size(57, 23);
            this.buttonLaserCW.TabIndex = 28;
            this.buttonLaserCW.Text = ">>";
            this.buttonLaserCW.UseVisualStyleBackColor = false;
            this.buttonLaserCW.Click += new System.EventHandler(this.buttonLaserCW_Click);
            // 
            // buttonLaserCCW
            // 
            this.buttonLaserCCW.BackColor = System.Drawing.Color.Tan;
            this.buttonLaserCCW.Location = new System.Drawing.Point(111, 91);
            this.buttonLaserCCW.Name = "buttonLaserCCW";
            this.buttonLaserCCW.Size = new System.Drawing.Size(57, 23);
            this.buttonLaserCCW.TabIndex = 27;
            this.buttonLaserCCW.Text = "<<";
            this.buttonLaserCCW.UseVisualStyleBackColor = false;
            this.buttonLaserCCW.Click += new System.EventHandler(this.buttonLaserCCW_Click);
            // 
            // labelLaser
            // 
            this.labelLaser.AutoSize = true;
            this.labelLaser.Location = new System.Drawing.Point(7, 96);
            this.labelLaser.Name = "labelLaser";
            this.labelLaser.Size = new System.Drawing.Size(33, 13);
            this.labelLaser.TabIndex = 26;
            this.labelLaser.Text = "Laser";
            // 
            // buttonSaveImage
            // 
            this.buttonSaveImage.BackColor = System.Drawing.Color.Tan;
            this.buttonSaveImage.Location = new System.Drawing.Point(15, 208);
            this.buttonSaveImage.Name = "buttonSaveImage";
            this.buttonSaveImage.Size = new System.Drawing.Size(205, 23);
            this.buttonSaveImage.TabIndex = 25;
            this.buttonSaveImage.Text = "Save image";
            this.buttonSaveImage.UseVisualStyleBackColor = false;
            this.buttonSaveImage.Click += new System.EventHandler(this.buttonSaveImage_Click);
            // 
            // buttonStartCamera
            // 
            this.buttonStartCamera.BackColor = System.Drawing.Color.Tan;
            this.buttonStartCamera.Location = new System.Drawing.Point(15, 150);
            this.buttonStartCamera.Name = "buttonStartCamera";
            this.buttonStartCamera.Size = new System.Drawing.Size(205, 23);
            this.buttonStartCamera.TabIndex = 23;
            this.buttonStartCamera.Text = "Start camera";
            this.buttonStartCamera.UseVisualStyleBackColor = false;
            this.buttonStartCamera.Click += new System.EventHandler(this.buttonStartCamera_Click);
            // 
            // buttonStopCamera
            // 
            this.buttonStopCamera.BackColor = System.Drawing.Color.Tan;
            this.buttonStopCamera.Location = new System.Drawing.Point(15, 179);
            this.buttonStopCamera.Name = "buttonStopCamera";
            this.buttonStopCamera.Size = new System.Drawing.Size(205, 23);
            this.buttonStopCamera.TabIndex = 24;
            this.buttonStopCamera.Text = "Stop camera";
            this.buttonStopCamera.UseVisualStyleBackColor = false;
            this.buttonStopCamera.Click += new System.EventHandler(this.buttonStopCamera_Click);
            // 
            // buttonDetectLaser
            // 
            this.buttonDetectLaser.BackColor = System.Drawing.Color.Tan;
            this.buttonDetectLaser.Location = new System.Drawing.Point(111, 32);
            this.buttonDetectLaser.Name = "buttonDetectLaser";
            this.buttonDetectLaser.Size = new System.Drawing.Size(109, 23);
            this.buttonDetectLaser.TabIndex = 22;
            this.buttonDetectLaser.Text = "Show";
            this.buttonDetectLaser.UseVisualStyleBackColor = false;
            this.buttonDetectLaser.Click += new System.EventHandler(this.buttonDetectLaser_Click);
            // 
            // buttonCW
            // 
            this.buttonCW.BackColor = System.Drawing.Color.Tan;
            this.buttonCW.Location = new System.Drawing.Point(163, 60);
            this.buttonCW.Name = "buttonCW";
            this.buttonCW.Size = new System.Drawing.Size(57, 23);
            this.buttonCW.TabIndex = 21;
            this.buttonCW.Text = ">>";
            this.buttonCW.UseVisualStyleBackColor = false;
            this.buttonCW.Click += new System.EventHandler(this.buttonCW_Click);
            // 
            // buttonCCW
            // 
            this.buttonCCW.BackColor = System.Drawing.Color.Tan;
            this.buttonCCW.Location = new System.Drawing.Point(111, 60);
            this.buttonCCW.Name = "buttonCCW";
            this.buttonCCW.Size = new System.Drawing.Size(57, 23);
            this.buttonCCW.TabIndex = 20;
            this.buttonCCW.Text = "<<";
            this.buttonCCW.UseVisualStyleBackColor = false;
            this.buttonCCW.Click += new System.EventHandler(this.buttonCCW_Click);
            // 
            // labelActivateLight
            // 
            this.labelActivateLight.AutoSize = true;
            this.labelActivateLight.Location = new System.Drawing.Point(7, 125);
            this.labelActivateLight.Name = "labelActivateLight";
            this.labelActivateLight.Size = new System.Drawing.Size(30, 13);
            this.labelActivateLight.TabIndex = 19;
            this.labelActivateLight.Text = "Light";
            // 
            // toggleButtonLight
            // 
            this.toggleButtonLight.ActiveState = activeState1;
            this.toggleButtonLight.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toggleButtonLight.ForeColor = System.Drawing.Color.Black;
            inactiveState1.BorderColor = System.Drawing.Color.FromArgb(151, 151, 151);
            this.toggleButtonLight.InactiveState = inactiveState1;
            this.toggleButtonLight.Location = new System.Drawing.Point(111, 120);
            this.toggleButtonLight.MinimumSize = new System.Drawing.Size(52, 20);
            this.toggleButtonLight.Name = "toggleButtonLight";
            this.toggleButtonLight.Renderer = buttonRenderer1;
            this.toggleButtonLight.Size = new System.Drawing.Size(109, 24);
            this.toggleButtonLight.Slider = sliderCollection1;
            this.toggleButtonLight.TabIndex = 18;
            this.toggleButtonLight.Text = "Light";
            this.toggleButtonLight.Click += new System.EventHandler(this.toggleButtonLight_Click);
            // 
            // labelActivateTurntable
            // 
            this.labelActivateTurntable.AutoSize = true;
            this.labelActivateTurntable.Location = new System.Drawing.Point(7, 65);
            this.labelActivateTurntable.Name = "labelActivateTurntable";
            this.labelActivateTurntable.Size = new System.Drawing.Size(52, 13);
            this.labelActivateTurntable.TabIndex = 17;
            this.labelActivateTurntable.Text = "Turntable";
            // 
            // labelActivateLaser
            // 
            this.labelActivateLaser.AutoSize = true;
            this.labelActivateLaser.Location = new System.Drawing.Point(7, 7);
            this.labelActivateLaser.Name = "labelActivateLaser";
            this.labelActivateLaser.Size = new System.Drawing.Size(33, 13);
            this.labelActivateLaser.TabIndex = 16;
            this.labelActivateLaser.Text = "Laser";
            // 
            // toggleButtonLaser
            // 
            this.toggleButtonLaser.ActiveState = activeState2;
            this.toggleButtonLaser.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toggleButtonLaser.ForeColor = System.Drawing.Color.Black;
            inactiveState2.BorderColor = System.Drawing.Color.FromArgb(151, 151, 151);
            this.toggleButtonLaser.InactiveState = inactiveState2;
            this.toggleButtonLaser.Location = new System.Drawing.Point(111, 3);
            this.toggleButtonLaser.MinimumSize = new System.Drawing.Size(52, 20);
            this.toggleButtonLaser.Name = "toggleButtonLaser";
            this.toggleButtonLaser.Renderer = buttonRenderer2;
            this.toggleButtonLaser.Size = new System.Drawing.Size(109, 24);
            this.toggleButtonLaser.Slider = sliderCollection2;
            this.toggleButtonLaser.TabIndex = 15;
            this.toggleButtonLaser.Text = "Laser";
            this.toggleButtonLaser.Click += new System.EventHandler(this.toggleButtonLaser_Click);
            // 
            // imagingControl
            // 
            this.imagingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagingControl.FilterLaser = false;
            this.imagingControl.LaserLeftPosition = 0F;
            this.imagingControl.LaserMotorEnabled = false;
            this.imagingControl.LaserRightPosition = 0F;
            this.imagingControl.Location = new System.Drawing.Point(0, 0);
            this.imagingControl.Name = "imagingControl";
            this.imagingControl.Size = new System.Drawing.Size(454, 404);
            this.imagingControl.TabIndex = 0;
            // 
            // ManualControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ManualControl";
            this.Size = new System.Drawing.Size(730, 406);
            this.splitContainerControl.Panel1.ResumeLayout(false);
            this.splitContainerControl.Panel1.PerformLayout();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonLaser)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These fields are created and placed in InitializeComponent, and the handlers above reach
        /// them directly.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.SplitContainerAdv splitContainerControl;
        private System.Windows.Forms.Button buttonLaserCW;
        private System.Windows.Forms.Button buttonLaserCCW;
        private System.Windows.Forms.Label labelLaser;
        private System.Windows.Forms.Button buttonSaveImage;
        private System.Windows.Forms.Button buttonStartCamera;
        private System.Windows.Forms.Button buttonStopCamera;
        private System.Windows.Forms.Button buttonDetectLaser;
        private System.Windows.Forms.Button buttonCW;
        private System.Windows.Forms.Button buttonCCW;
        private System.Windows.Forms.Label labelActivateLight;
        private Syncfusion.Windows.Forms.Tools.ToggleButton toggleButtonLight;
        private System.Windows.Forms.Label labelActivateTurntable;
        private System.Windows.Forms.Label labelActivateLaser;
        private Syncfusion.Windows.Forms.Tools.ToggleButton toggleButtonLaser;
        /// <summary>
        /// Hosted in Panel2 and filling it. The handlers and Dispose use it for capture, filtering
        /// and saving.
        /// </summary>
        private CameraControl imagingControl;

        #endregion
    }
}
