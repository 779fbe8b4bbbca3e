// Stand-in for Syncfusion's ToggleButton (namespace Syncfusion.Windows.Forms.Tools), which no
// package registry serves here: a switch that changes its ToggleState on each click, before the
// Click handlers run, and draws itself through its Renderer. There is no licence check in it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>
    /// Inactive is 0: callers take any other state as on.
    /// </summary>
    public enum ToggleButtonState
    {
        Inactive = 0,
        Active = 1
    }

    public class ActiveStateCollection
    {
        public string Text { get; set; } = "On";
        public Color BackColor { get; set; } = Color.LightGreen;
        public Color BorderColor { get; set; } = Color.Gray;
    }

    public class InactiveStateCollection
    {
        public string Text { get; set; } = "Off";
        public Color BackColor { get; set; } = Color.LightGray;
        public Color BorderColor { get; set; } = Color.Gray;
    }

    public class SliderCollection
    {
        public Color BackColor { get; set; } = Color.White;
        public Color BorderColor { get; set; } = Color.Gray;
    }

    /// <summary>
    /// Draws a toggle: its background, the slider at the left (inactive) or right (active), and
    /// the state's text beside the slider. A program changes the look by overriding DrawBackground.
    /// </summary>
    public class ToggleButtonRenderer
    {
        public virtual void DrawBackground(Graphics graphics, Rectangle bounds, ToggleButton button)
        {
            var color = button.ToggleState == ToggleButtonState.Active ? button.ActiveState.BackColor : button.InactiveState.BackColor;
            using (var brush = new SolidBrush(color)) graphics.FillRectangle(brush, bounds);
        }

        internal void Draw(Graphics graphics, ToggleButton button)
        {
            var bounds = new Rectangle(0, 0, button.Width - 1, button.Height - 1);
            var active = button.ToggleState == ToggleButtonState.Active;
            DrawBackground(graphics, bounds, button);
            var border = active ? button.ActiveState.BorderColor : button.InactiveState.BorderColor;
            using (var pen = new Pen(border)) graphics.DrawRectangle(pen, bounds);

            var sliderWidth = bounds.Height;
            var slider = new Rectangle(active ? bounds.Right - sliderWidth : bounds.Left, bounds.Top, sliderWidth, bounds.Height);
            using (var brush = new SolidBrush(button.Slider.BackColor)) graphics.FillRectangle(brush, slider);
            using (var pen = new Pen(button.Slider.BorderColor)) graphics.DrawRectangle(pen, slider);

            var textArea = new Rectangle(active ? bounds.Left : slider.Right, bounds.Top, bounds.Width - sliderWidth, bounds.Height);
            TextRenderer.DrawText(graphics, active ? button.ActiveState.Text : button.InactiveState.Text, button.Font, textArea, button.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class ToggleButton : Control, ISupportInitialize
    {
        private ToggleButtonState toggleState;
        private ToggleButtonRenderer renderer = new ToggleButtonRenderer();

        public ToggleButton()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ActiveStateCollection ActiveState { get; set; } = new ActiveStateCollection();
        public InactiveStateCollection InactiveState { get; set; } = new InactiveStateCollection();
        public SliderCollection Slider { get; set; } = new SliderCollection();

        public ToggleButtonRenderer Renderer
        {
            get { return renderer; }
            set { renderer = value; Invalidate(); }
        }

        public ToggleButtonState ToggleState
        {
            get { return toggleState; }
            set { toggleState = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            ToggleState = ToggleState == ToggleButtonState.Active ? ToggleButtonState.Inactive : ToggleButtonState.Active;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Renderer.Draw(e.Graphics, this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
