namespace Simple3DScan.UI
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Syncfusion.Windows.Forms.Gauge;
    using Syncfusion.Windows.Forms.Tools;

    partial class SimpleScanEasyMode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.Tools.ActiveStateCollection activeStateCollection1 = new Syncfusion.Windows.Forms.Tools.ActiveStateCollection();
            Syncfusion.Windows.Forms.Tools.InactiveStateCollection inactiveStateCollection1 = new Syncfusion.Windows.Forms.Tools.InactiveStateCollection();
            Syncfusion.Windows.Forms.Tools.ToggleButtonRenderer toggleButtonRenderer1 = new Syncfusion.Windows.Forms.Tools.ToggleButtonRenderer();
            Syncfusion.Windows.Forms.Tools.SliderCollection sliderCollection1 = new Syncfusion.Windows.Forms.Tools.SliderCollection();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleScanEasyMode));
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelSelectCamera = new System.Windows.Forms.Label();
            this.ComboBoxCameras = new System.Windows.Forms.ComboBox();
            this.LabelCapture = new System.Windows.Forms.Label();
            this.ToggleButtonCapture = new Syncfusion.Windows.Forms.Tools.ToggleButton();
            this.RadialGaugeProgress = new Syncfusion.Windows.Forms.Gauge.RadialGauge();
            this.RadialSliderPrecision = new Syncfusion.Windows.Forms.Tools.RadialSlider();
            this.ImagingControl = new CameraControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleButtonCapture)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PapayaWhip;
            this.panel1.Controls.Add(this.LabelSelectCamera);
            this.panel1.Controls.Add(this.ComboBoxCameras);
            this.panel1.Controls.Add(this.LabelCapture);
            this.panel1.Controls.Add(this.ToggleButtonCapture);
            this.panel1.Controls.Add(this.RadialGaugeProgress);
            this.panel1.Controls.Add(this.RadialSliderPrecision);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(832, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(222, 594);
            this.panel1.TabIndex = 9;
            // 
            // LabelSelectCamera
            // 
            this.LabelSelectCamera.AutoSize = true;
            this.LabelSelectCamera.Location = new System.Drawing.Point(0, 2);
            this.LabelSelectCamera.Name = "labelSelectCamera";
            this.LabelSelectCamera.Size = new System.Drawing.Size(73, 13);
            this.LabelSelectCamera.TabIndex = 15;
            this.LabelSelectCamera.Text = "SelectCamera";
            // 
            // ComboBoxCameras
            // 
            this.ComboBoxCameras.BackColor = System.Drawing.Color.PapayaWhip;
            this.ComboBoxCameras.FormattingEnabled = true;
            this.ComboBoxCameras.Location = new System.Drawing.Point(13, 21);
            this.ComboBoxCameras.Name = "comboBoxCameras";
            this.ComboBoxCameras.Size = new System.Drawing.Size(205, 21);
            this.ComboBoxCameras.TabIndex = 14;
            this.ComboBoxCameras.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCameras_SelectedIndexChanged);
            // 
            // LabelCapture
            // 
            this.LabelCapture.AutoSize = true;
            this.LabelCapture.Location = new System.Drawing.Point(5, 68);
            this.LabelCapture.Name = "labelCapture";
            this.LabelCapture.Size = new System.Drawing.Size(44, 13);
            this.LabelCapture.TabIndex = 13;
            this.LabelCapture.Text = "Capture";
            // 
            // ToggleButtonCapture
            // 
            this.ToggleButtonCapture.ActiveState = activeStateCollection1;
            this.ToggleButtonCapture.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ToggleButtonCapture.ForeColor = System.Drawing.Color.Black;
            inactiveStateCollection1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(151)))), ((int)(((byte)(151)))));
            this.ToggleButtonCapture.InactiveState = inactiveStateCollection1;
            this.ToggleButtonCapture.Location = new System.Drawing.Point(109, 64);
            this.ToggleButtonCapture.MinimumSize = new System.Drawing.Size(52, 20);
            this.ToggleButtonCapture.Name = "toggleButtonCapture";
            this.ToggleButtonCapture.Renderer = toggleButtonRenderer1;
            this.ToggleButtonCapture.Size = new System.Drawing.Size(109, 24);
            this.ToggleButtonCapture.Slider = sliderCollection1;
            this.ToggleButtonCapture.TabIndex = 12;
            this.ToggleButtonCapture.Text = "Laser";
            this.ToggleButtonCapture.Click += new System.EventHandler(this.ToggleButtonCapture_Click);
            // 
            // RadialGaugeProgress
            // 
            this.RadialGaugeProgress.BackgroundGradientEndColor = System.Drawing.Color.PapayaWhip;
            this.RadialGaugeProgress.BackgroundGradientStartColor = System.Drawing.Color.PapayaWhip;
            this.RadialGaugeProgress.EnableCustomNeedles = false;
            this.RadialGaugeProgress.GaugeArcColor = System.Drawing.Color.DarkGoldenrod;
            this.RadialGaugeProgress.GaugeLabel = "Progress";
            this.RadialGaugeProgress.GaugeLableFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RadialGaugeProgress.GaugeValueFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RadialGaugeProgress.InnerFrameGradientEndColor = System.Drawing.Color.PapayaWhip;
            this.RadialGaugeProgress.Location = new System.Drawing.Point(-4, 314);
            this.RadialGaugeProgress.MaximumValue = 100F;
            this.RadialGaugeProgress.MinimumSize = new System.Drawing.Size(230, 230);
            this.RadialGaugeProgress.Name = "radialGaugeProgress";
            this.RadialGaugeProgress.OuterFrameGradientEndColor = System.Drawing.Color.PapayaWhip;
            this.RadialGaugeProgress.OuterFrameGradientStartColor = System.Drawing.Color.PapayaWhip;
            this.RadialGaugeProgress.Size = new System.Drawing.Size(230, 230);
            this.RadialGaugeProgress.TabIndex = 11;
            // 
            // RadialSliderPrecision
            // 
            this.RadialSliderPrecision.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.RadialSliderPrecision.BeforeTouchSize = new System.Drawing.Size(196, 196);
            this.RadialSliderPrecision.ForeColor = System.Drawing.Color.Gray;
            this.RadialSliderPrecision.InnerCircleColor = System.Drawing.Color.Tan;
            this.RadialSliderPrecision.LinesColor = System.Drawing.Color.Gray;
            this.RadialSliderPrecision.Location = new System.Drawing.Point(8, 112);
            this.RadialSliderPrecision.MaximumValue = 5D;
            this.RadialSliderPrecision.MinimumSize = new System.Drawing.Size(75, 75);
            this.RadialSliderPrecision.MinimumValue = 1D;
            this.RadialSliderPrecision.Name = "radialSliderPrecision";
            this.RadialSliderPrecision.NeedleType = Syncfusion.Windows.Forms.Tools.SliderNeedleType.Needle1;
            this.RadialSliderPrecision.NeedleWidth = 2;
            this.RadialSliderPrecision.OuterCircleColor = System.Drawing.Color.Tan;
            this.RadialSliderPrecision.RangeStyle = Syncfusion.Windows.Forms.Tools.RangeStyles.Default;
            this.RadialSliderPrecision.ShowOuterCircle = false;
            this.RadialSliderPrecision.ShowRangeBorder = true;
            this.RadialSliderPrecision.Size = new System.Drawing.Size(196, 196);
            this.RadialSliderPrecision.SliderDivision = 4;
            this.RadialSliderPrecision.SliderNeedleColor = System.Drawing.Color.Gray;
            this.RadialSliderPrecision.SliderStringFormat = "N00";
            this.RadialSliderPrecision.SliderStyle = Syncfusion.Windows.Forms.Tools.SliderStyles.Style1;
            this.RadialSliderPrecision.TabIndex = 10;
            this.RadialSliderPrecision.Text = "radialSlider1";
            this.RadialSliderPrecision.Value = 1D;
            // 
            // ImagingControl
            // 
            this.ImagingControl.BackColor = System.Drawing.Color.PapayaWhip;
            this.ImagingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImagingControl.Location = new System.Drawing.Point(0, 0);
            this.ImagingControl.Name = "imagingControl";
            this.ImagingControl.Size = new System.Drawing.Size(832, 594);
            this.ImagingControl.TabIndex = 8;
            // 
            // SimpleScanEasyMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.ClientSize = new System.Drawing.Size(1054, 594);
            this.Controls.Add(this.ImagingControl);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SimpleScanEasyMode";
            this.Text = "Simple3DScan";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SimpleScan_FormClosed);
            this.Load += new System.EventHandler(this.SimpleScan_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleButtonCapture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        protected RadialGauge RadialGaugeProgress;
        protected CameraControl ImagingControl;
        protected ToggleButton ToggleButtonCapture;
        protected Label LabelSelectCamera;
        protected ComboBox ComboBoxCameras;
        protected Label LabelCapture;
        protected RadialSlider RadialSliderPrecision;
    }
}
