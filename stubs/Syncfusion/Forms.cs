// Stand-in for Syncfusion Essential Studio's Windows Forms controls (namespace
// Syncfusion.Windows.Forms), which no package registry serves here. Each type is built on the
// Windows Forms control closest to it; appearance properties that have no such control are kept
// and otherwise unused. There is no licence check in it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public class Office2007Form : Form
    {
        public bool UseOffice2007SchemeBackColor { get; set; }
    }

    public class ButtonAdv : Button
    {
        public Size BeforeTouchSize { get; set; }
        public bool IsBackStageButton { get; set; }
    }

    public class MetroColorTable
    {
        public Color ArrowChecked { get; set; }
        public Color ArrowInActive { get; set; }
        public Color ArrowNormal { get; set; }
        public Color ArrowNormalBackGround { get; set; }
        public Color ArrowPushed { get; set; }
        public Color ArrowPushedBackGround { get; set; }
        public Color ScrollerBackground { get; set; }
        public Color ThumbChecked { get; set; }
        public Color ThumbInActive { get; set; }
        public Color ThumbNormal { get; set; }
        public Color ThumbPushed { get; set; }
        public Color ThumbPushedBorder { get; set; }
    }

    public enum ColorUISelectedGroup
    {
        None,
        CustomColors,
        StandardColors,
        SystemColors
    }

    /// <summary>
    /// A grid of colour cells; a click on a cell selects its colour and raises ColorSelected.
    /// The selected cell is framed.
    /// </summary>
    public class ColorUIControl : Control
    {
        private const int Columns = 8;
        private static readonly Color[] Palette =
        {
            Color.White, Color.Silver, Color.Gray, Color.Black, Color.Red, Color.Maroon, Color.Yellow, Color.Olive,
            Color.Lime, Color.Green, Color.Aqua, Color.Teal, Color.Blue, Color.Navy, Color.Fuchsia, Color.Purple,
            Color.Orange, Color.Brown, Color.Pink, Color.Magenta, Color.Cyan, Color.Gold, Color.Tan, Color.PapayaWhip,
            Color.DarkRed, Color.DarkGreen, Color.DarkBlue, Color.DarkOrange, Color.Violet, Color.Indigo, Color.Khaki, Color.Coral
        };

        private Color selectedColor;

        public ColorUIControl()
        {
            DoubleBuffered = true;
        }

        public event EventHandler ColorSelected;

        public Size BeforeTouchSize { get; set; }
        public bool Flag { get; set; }
        public Color MetroColor { get; set; }
        public Color MetroForeColor { get; set; }
        public MetroColorTable ScrollMetroColorTable { get; set; }
        public ColorUISelectedGroup SelectedColorGroup { get; set; }
        public bool ShowUserSelectionColors { get; set; }

        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; Invalidate(); }
        }

        private int CellSize => Math.Max(4, Width / Columns);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (var i = 0; i < Palette.Length; i++)
            {
                var cell = new Rectangle(i % Columns * CellSize, i / Columns * CellSize, CellSize - 2, CellSize - 2);
                using (var brush = new SolidBrush(Palette[i])) e.Graphics.FillRectangle(brush, cell);
                var selected = Palette[i].ToArgb() == selectedColor.ToArgb();
                e.Graphics.DrawRectangle(selected ? new Pen(Color.Black, 3) : Pens.Gray, cell);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var index = e.Y / CellSize * Columns + e.X / CellSize;
            if (e.X >= Columns * CellSize || index >= Palette.Length) return;
            SelectedColor = Palette[index];
            ColorSelected?.Invoke(this, EventArgs.Empty);
        }
    }
}
