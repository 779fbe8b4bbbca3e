using System.Drawing;
using Syncfusion.Windows.Forms.Tools;

namespace Simple3DScan.UI
{
    /// <summary>
    /// Draws the toggle buttons in the program's colours: Tan when active, PapayaWhip when not.
    /// </summary>
    public class ButtonRenderer : ToggleButtonRenderer
    {
        public override void DrawBackground(Graphics graphics, Rectangle bounds, ToggleButton button)
        {
            using (var brush = new SolidBrush(button.ToggleState == ToggleButtonState.Active ? Color.Tan : Color.PapayaWhip))
                graphics.FillRectangle(brush, bounds);
        }
    }
}
