// Stand-in for Syncfusion's RadialSlider (namespace Syncfusion.Windows.Forms.Tools) and
// RadialGauge (namespace Syncfusion.Windows.Forms.Gauge), which no package registry serves here.
// Both draw a 270 degree arc from the lower left (minimum) clockwise to the lower right (maximum).
// There is no licence check in it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum SliderNeedleType
    {
        Default,
        Needle1,
        Pin
    }

    public enum RangeStyles
    {
        Default,
        RangeBar
    }

    public enum SliderStyles
    {
        Default,
        Style1,
        Segmented
    }

    /// <summary>
    /// A round dial showing Value between MinimumValue and MaximumValue. Pressing or dragging the
    /// mouse sets Value by the angle of the pointer; ValueChanged is raised whenever Value changes,
    /// from the mouse or from code.
    /// </summary>
    public class RadialSlider : Control
    {
        internal const float StartAngle = 135, SweepAngle = 270;

        private double value;

        public RadialSlider()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs args);

        public event ValueChangedEventHandler ValueChanged;

        public Color BackgroundColor { get; set; }
        public Size BeforeTouchSize { get; set; }
        public Color InnerCircleColor { get; set; } = Color.LightGray;
        public Color LinesColor { get; set; } = Color.Gray;
        public double MaximumValue { get; set; } = 100;
        public double MinimumValue { get; set; }
        public SliderNeedleType NeedleType { get; set; }
        public int NeedleWidth { get; set; } = 2;
        public Color OuterCircleColor { get; set; }
        public RangeStyles RangeStyle { get; set; }
        public bool ShowOuterCircle { get; set; }
        public bool ShowRangeBorder { get; set; }
        public int SliderDivision { get; set; } = 10;
        public Color SliderNeedleColor { get; set; } = Color.Black;
        public string SliderStringFormat { get; set; } = "N0";
        public SliderStyles SliderStyle { get; set; }

        public double Value
        {
            get { return value; }
            set
            {
                if (this.value.Equals(value)) return;
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, new ValueChangedEventArgs(value));
            }
        }

        private RectangleF Dial
        {
            get
            {
                var size = Math.Max(10, Math.Min(ClientSize.Width, ClientSize.Height - 16) - 10);
                return new RectangleF((ClientSize.Width - size) / 2f, 5, size, size);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var dial = Dial;
            using (var brush = new SolidBrush(InnerCircleColor)) g.FillEllipse(brush, dial);
            var range = MaximumValue - MinimumValue;
            var fraction = range > 0 ? (float) ((Value - MinimumValue) / range) : 0;
            using (var pen = new Pen(LinesColor, 3))
            {
                g.DrawArc(pen, dial, StartAngle, SweepAngle);
                for (var i = 0; i <= SliderDivision && SliderDivision > 0; i++)
                    DrawRay(g, pen, dial, (float) i / SliderDivision, 0.85f, 1f);
            }
            using (var pen = new Pen(SliderNeedleColor, Math.Max(1, NeedleWidth))) DrawRay(g, pen, dial, fraction, 0f, 0.9f);
            var center = new PointF(dial.X + dial.Width / 2, dial.Y + dial.Height / 2);
            var format = new StringFormat { Alignment = StringAlignment.Center };
            using (var brush = new SolidBrush(ForeColor))
            {
                g.DrawString(Value.ToString(SliderStringFormat), Font, brush, center.X, center.Y + dial.Height / 4, format);
                g.DrawString(Text, Font, brush, center.X, dial.Bottom, format);
            }
        }

        private static void DrawRay(Graphics g, Pen pen, RectangleF dial, float fraction, float from, float to)
        {
            var angle = (StartAngle + SweepAngle * fraction) * Math.PI / 180;
            float cx = dial.X + dial.Width / 2, cy = dial.Y + dial.Height / 2, r = dial.Width / 2;
            float cos = (float) Math.Cos(angle), sin = (float) Math.Sin(angle);
            g.DrawLine(pen, cx + cos * r * from, cy + sin * r * from, cx + cos * r * to, cy + sin * r * to);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SetValueAt(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left) SetValueAt(e.Location);
        }

        /// <summary>
        /// The pointer's angle, counted clockwise from the start of the arc, gives the value;
        /// the gap below the dial goes to the nearer end.
        /// </summary>
        private void SetValueAt(Point point)
        {
            var dial = Dial;
            var angle = Math.Atan2(point.Y - (dial.Y + dial.Height / 2), point.X - (dial.X + dial.Width / 2)) * 180 / Math.PI;
            var fromStart = ((angle - StartAngle) % 360 + 360) % 360;
            if (fromStart > SweepAngle) fromStart = fromStart - SweepAngle < (360 - SweepAngle) / 2 ? SweepAngle : 0;
            Value = MinimumValue + (MaximumValue - MinimumValue) * fromStart / SweepAngle;
        }

        public class ValueChangedEventArgs : EventArgs
        {
            public ValueChangedEventArgs(double value)
            {
                Value = value;
            }

            public double Value { get; }
        }
    }
}

namespace Syncfusion.Windows.Forms.Gauge
{
    /// <summary>
    /// Shows Value out of MaximumValue as a filled arc, with the value and GaugeLabel below it.
    /// </summary>
    public class RadialGauge : Control
    {
        private float value;

        public RadialGauge()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color BackgroundGradientEndColor { get; set; }
        public Color BackgroundGradientStartColor { get; set; }
        public bool EnableCustomNeedles { get; set; }
        public Color GaugeArcColor { get; set; } = Color.Gray;
        public string GaugeLabel { get; set; } = "";
        public Font GaugeLableFont { get; set; }
        public Font GaugeValueFont { get; set; }
        public Color InnerFrameGradientEndColor { get; set; }
        public float MaximumValue { get; set; } = 100;
        public Color OuterFrameGradientEndColor { get; set; }
        public Color OuterFrameGradientStartColor { get; set; }

        public float Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var size = Math.Max(10, Math.Min(ClientSize.Width, ClientSize.Height) - 20);
            var dial = new RectangleF((ClientSize.Width - size) / 2f, 10, size, size);
            var fraction = MaximumValue > 0 ? Math.Max(0, Math.Min(1, Value / MaximumValue)) : 0;
            using (var pen = new Pen(Color.LightGray, 10)) g.DrawArc(pen, dial, 135, 270);
            using (var pen = new Pen(GaugeArcColor, 10)) g.DrawArc(pen, dial, 135, 270 * fraction);
            var format = new StringFormat { Alignment = StringAlignment.Center };
            using (var brush = new SolidBrush(ForeColor))
            {
                g.DrawString(Value.ToString("N0"), GaugeValueFont ?? Font, brush, dial.X + dial.Width / 2, dial.Y + dial.Height / 2, format);
                g.DrawString(GaugeLabel, GaugeLableFont ?? Font, brush, dial.X + dial.Width / 2, dial.Y + dial.Height / 2 + 20, format);
            }
        }
    }
}
