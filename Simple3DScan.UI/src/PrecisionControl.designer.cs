namespace Simple3DScan.UI
{
    partial class PrecisionControl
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelPrecision = new System.Windows.Forms.Label();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.RadialSliderPrecision = new Syncfusion.Windows.Forms.Tools.RadialSlider();
            this.panelSteps = new System.Windows.Forms.Panel();
            this.labelSteps = new System.Windows.Forms.Label();
            this.panelDegrees = new System.Windows.Forms.Panel();
            this.textBoxDegrees = new System.Windows.Forms.TextBox();
            this.labelDegrees = new System.Windows.Forms.Label();
            this.panelTurnSteps = new System.Windows.Forms.Panel();
            this.radialSliderLaserSweepSteps = new Syncfusion.Windows.Forms.Tools.RadialSlider();
            this.labelSweepSteps = new System.Windows.Forms.Label();
            this.panelHeader.SuspendLayout();
            this.panelSteps.SuspendLayout();
            this.panelDegrees.SuspendLayout();
            this.panelTurnSteps.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPrecision
            // 
            this.labelPrecision.AutoSize = true;
            this.labelPrecision.Location = new System.Drawing.Point(20, 20);
            this.labelPrecision.Name = "labelPrecision";
            this.labelPrecision.Size = new System.Drawing.Size(50, 13);
            this.labelPrecision.TabIndex = 0;
            this.labelPrecision.Text = "Precision";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelPrecision);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(598, 55);
            this.panelHeader.TabIndex = 2;
            // 
            // RadialSliderPrecision
            // 
            this.RadialSliderPrecision.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.RadialSliderPrecision.BeforeTouchSize = new System.Drawing.Size(220, 220);
            this.RadialSliderPrecision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadialSliderPrecision.ForeColor = System.Drawing.Color.PapayaWhip;
            this.RadialSliderPrecision.InnerCircleColor = System.Drawing.Color.Tan;
            this.RadialSliderPrecision.LinesColor = System.Drawing.Color.Silver;
            this.RadialSliderPrecision.Location = new System.Drawing.Point(0, 13);
            this.RadialSliderPrecision.Margin = new System.Windows.Forms.Padding(10);
            this.RadialSliderPrecision.MaximumValue = 200D;
            this.RadialSliderPrecision.MinimumSize = new System.Drawing.Size(75, 75);
            this.RadialSliderPrecision.MinimumValue = 1D;
            this.RadialSliderPrecision.Name = "RadialSliderPrecision";
            this.RadialSliderPrecision.NeedleType = Syncfusion.Windows.Forms.Tools.SliderNeedleType.Pin;
            this.RadialSliderPrecision.NeedleWidth = 2;
            this.RadialSliderPrecision.OuterCircleColor = System.Drawing.Color.Tan;
            this.RadialSliderPrecision.Padding = new System.Windows.Forms.Padding(20);
            this.RadialSliderPrecision.RangeStyle = Syncfusion.Windows.Forms.Tools.RangeStyles.RangeBar;
            this.RadialSliderPrecision.ShowOuterCircle = false;
            this.RadialSliderPrecision.ShowRangeBorder = true;
            this.RadialSliderPrecision.Size = new System.Drawing.Size(220, 220);
            this.RadialSliderPrecision.SliderDivision = 20;
            this.RadialSliderPrecision.SliderNeedleColor = System.Drawing.Color.Gainsboro;
            this.RadialSliderPrecision.SliderStringFormat = "N00";
            this.RadialSliderPrecision.SliderStyle = Syncfusion.Windows.Forms.Tools.SliderStyles.Segmented;
            this.RadialSliderPrecision.TabIndex = 17;
            this.RadialSliderPrecision.Text = "Precision";
            this.RadialSliderPrecision.Value = 80D;
            this.RadialSliderPrecision.ValueChanged += new Syncfusion.Windows.Forms.Tools.RadialSlider.ValueChangedEventHandler(this.RadialSliderPrecision_ValueChanged);
            // 
            // panelSteps
            // 
            this.panelSteps.Controls.Add(this.RadialSliderPrecision);
            this.panelSteps.Controls.Add(this.labelSteps);
            this.panelSteps.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSteps.Location = new System.Drawing.Point(0, 55);
            this.panelSteps.Name = "panelSteps";
            this.panelSteps.Size = new System.Drawing.Size(220, 243);
            this.panelSteps.TabIndex = 18;
            // 
            // labelSteps
            // 
            this.labelSteps.AutoSize = true;
            this.labelSteps.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSteps.Location = new System.Drawing.Point(0, 0);
            this.labelSteps.Name = "labelSteps";
            this.labelSteps.Size = new System.Drawing.Size(34, 13);
            this.labelSteps.TabIndex = 1;
            this.labelSteps.Text = "Steps";
            this.labelSteps.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelDegrees
            // 
            this.panelDegrees.Controls.Add(this.textBoxDegrees);
            this.panelDegrees.Controls.Add(this.labelDegrees);
            this.panelDegrees.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelDegrees.Location = new System.Drawing.Point(220, 55);
            this.panelDegrees.Name = "panelDegrees";
            this.panelDegrees.Size = new System.Drawing.Size(220, 243);
            this.panelDegrees.TabIndex = 19;
            // 
            // textBoxDegrees
            // 
            this.textBoxDegrees.BackColor = System.Drawing.Color.PapayaWhip;
            this.textBoxDegrees.Enabled = false;
            this.textBoxDegrees.Location = new System.Drawing.Point(7, 31);
            this.textBoxDegrees.Name = "textBoxDegrees";
            this.textBoxDegrees.Size = new System.Drawing.Size(179, 20);
            this.textBoxDegrees.TabIndex = 3;
            // 
            // labelDegrees
            // 
            this.labelDegrees.AutoSize = true;
            this.labelDegrees.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDegrees.Location = new System.Drawing.Point(0, 0);
            this.labelDegrees.Name = "labelDegrees";
            this.labelDegrees.Size = new System.Drawing.Size(47, 13);
            this.labelDegrees.TabIndex = 2;
            this.labelDegrees.Text = "Degrees";
            this.labelDegrees.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelTurnSteps
            // 
            this.panelTurnSteps.Controls.Add(this.radialSliderLaserSweepSteps);
            this.panelTurnSteps.Controls.Add(this.labelSweepSteps);
            this.panelTurnSteps.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTurnSteps.Location = new System.Drawing.Point(440, 55);
            this.panelTurnSteps.Name = "panelTurnSteps";
            this.panelTurnSteps.Size = new System.Drawing.Size(220, 243);
            this.panelTurnSteps.TabIndex = 20;
            // 
            // radialSliderLaserSweepSteps
            // 
            this.radialSliderLaserSweepSteps.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.radialSliderLaserSweepSteps.BeforeTouchSize = new System.Drawing.Size(220, 220);
            this.radialSliderLaserSweepSteps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radialSliderLaserSweepSteps.ForeColor = System.Drawing.Color.PapayaWhip;
            this.radialSliderLaserSweepSteps.InnerCircleColor = System.Drawing.Color.Tan;
            this.radialSliderLaserSweepSteps.LinesColor = System.Drawing.Color.Silver;
            this.radialSliderLaserSweepSteps.Location = new System.Drawing.Point(0, 13);
            this.radialSliderLaserSweepSteps.MaximumValue = 20D;
            this.radialSliderLaserSweepSteps.MinimumSize = new System.Drawing.Size(75, 75);
            this.radialSliderLaserSweepSteps.MinimumValue = 1D;
            this.radialSliderLaserSweepSteps.Name = "radialSliderLaserSweepSteps";
            this.radialSliderLaserSweepSteps.NeedleType = Syncfusion.Windows.Forms.Tools.SliderNeedleType.Pin;
            this.radialSliderLaserSweepSteps.NeedleWidth = 2;
            this.radialSliderLaserSweepSteps.OuterCircleColor = System.Drawing.Color.Tan;
            this.radialSliderLaserSweepSteps.RangeStyle = Syncfusion.Windows.Forms.Tools.RangeStyles.RangeBar;
            this.radialSliderLaserSweepSteps.ShowOuterCircle = false;
            this.radialSliderLaserSweepSteps.ShowRangeBorder = true;
            this.radialSliderLaserSweepSteps.Size = new System.Drawing.Size(220, 220);
            this.radialSliderLaserSweepSteps.SliderDivision = 19;
            this.radialSliderLaserSweepSteps.SliderNeedleColor = System.Drawing.Color.Gainsboro;
            this.radialSliderLaserSweepSteps.SliderStringFormat = "N00";
            this.radialSliderLaserSweepSteps.SliderStyle = Syncfusion.Windows.Forms.Tools.SliderStyles.Segmented;
            this.radialSliderLaserSweepSteps.TabIndex = 18;
            this.radialSliderLaserSweepSteps.Text = "Precision";
            this.radialSliderLaserSweepSteps.Value = 4D;
            this.radialSliderLaserSweepSteps.ValueChanged += new Syncfusion.Windows.Forms.Tools.RadialSlider.ValueChangedEventHandler(this.radialSliderLaserSweepSteps_ValueChanged);
            // 
            // labelSweepSteps
            // 
            this.labelSweepSteps.AutoSize = true;
            this.labelSweepSteps.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSweepSteps.Location = new System.Drawing.Point(0, 0);
            this.labelSweepSteps.Name = "labelSweepSteps";
            this.labelSweepSteps.Size = new System.Drawing.Size(93, 13);
            this.labelSweepSteps.TabIndex = 4;
            this.labelSweepSteps.Text = "LaserSweepSteps";
            this.labelSweepSteps.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PrecisionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelTurnSteps);
            this.Controls.Add(this.panelDegrees);
            this.Controls.Add(this.panelSteps);
            this.Controls.Add(this.panelHeader);
            this.MaximumSize = new System.Drawing.Size(4096, 300);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "PrecisionControl";
            this.Size = new System.Drawing.Size(598, 298);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelSteps.ResumeLayout(false);
            this.panelSteps.PerformLayout();
            this.panelDegrees.ResumeLayout(false);
            this.panelDegrees.PerformLayout();
            this.panelTurnSteps.ResumeLayout(false);
            this.panelTurnSteps.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label labelPrecision;
        private System.Windows.Forms.Panel panelHeader;
        protected Syncfusion.Windows.Forms.Tools.RadialSlider RadialSliderPrecision;
        private System.Windows.Forms.Panel panelSteps;
        private System.Windows.Forms.Label labelSteps;
        private System.Windows.Forms.Panel panelDegrees;
        private System.Windows.Forms.TextBox textBoxDegrees;
        private System.Windows.Forms.Label labelDegrees;
        private System.Windows.Forms.Panel panelTurnSteps;
        protected Syncfusion.Windows.Forms.Tools.RadialSlider radialSliderLaserSweepSteps;
        private System.Windows.Forms.Label labelSweepSteps;
    }
}
