// Stand-in for Syncfusion's tab, split, numeric and combo box controls (namespace
// Syncfusion.Windows.Forms.Tools), which no package registry serves here. Each is the Windows
// Forms control of the same kind with the designer's extra properties. There is no licence check
// in it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>
    /// A TabControl whose TabPages keeps every page in the order added, hidden ones too: a page
    /// whose TabVisible is false is taken out of the shown tabs and put back at its place when it
    /// is set to true again.
    /// </summary>
    public class TabControlAdv : TabControl, ISupportInitialize
    {
        public new List<TabPageAdv> TabPages { get; } = new List<TabPageAdv>();

        public Color ActiveTabColor { get; set; }
        public Size BeforeTouchSize { get; set; }
        public bool FocusOnTabClick { get; set; }
        public Type TabStyle { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabPageAdv page && !TabPages.Contains(page))
            {
                TabPages.Add(page);
                page.Owner = this;
            }
        }

        internal void ShowTab(TabPageAdv page, bool visible)
        {
            var shown = base.TabPages.Contains(page);
            if (!visible && shown) base.TabPages.Remove(page);
            if (!visible || shown) return;
            var index = 0;
            foreach (var other in TabPages)
            {
                if (other == page) break;
                if (base.TabPages.Contains(other)) index++;
            }
            base.TabPages.Insert(index, page);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TabPageAdv : TabPage
    {
        private bool tabVisible = true;

        internal TabControlAdv Owner { get; set; }

        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ThemesEnabled { get; set; }

        public bool TabVisible
        {
            get { return tabVisible; }
            set
            {
                tabVisible = value;
                Owner?.ShowTab(this, value);
            }
        }
    }

    /// <summary>
    /// Names the look of the tabs; the stand-in draws every tab the Windows Forms way.
    /// </summary>
    public class TabRenderer2D
    {
    }

    public class SplitContainerAdv : SplitContainer, ISupportInitialize
    {
        public int BeforeTouchSize { get; set; }

        public new Enums.FixedPanel FixedPanel
        {
            get { return (Enums.FixedPanel) base.FixedPanel; }
            set { base.FixedPanel = (System.Windows.Forms.FixedPanel) value; }
        }

        public new void BeginInit()
        {
        }

        public new void EndInit()
        {
        }
    }

    public class NumericUpDownExt : NumericUpDown
    {
        public Size BeforeTouchSize { get; set; }
        public Color MetroColor { get; set; }
    }

    public enum AutoCompleteStyle
    {
        Default,
        DropDown,
        AutoSuggest
    }

    /// <summary>
    /// Settings of a ComboBoxAutoComplete's suggestion list; the stand-in's list is the combo
    /// box's own drop-down.
    /// </summary>
    public class AutoComplete : Component, ISupportInitialize
    {
        public bool ChangeDataManagerPosition { get; set; }
        public Font HeaderFont { get; set; }
        public Font ItemFont { get; set; }
        public Color MetroColor { get; set; }
        public bool OverrideCombo { get; set; }
        public Control ParentForm { get; set; }
        public AutoCompleteStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ComboBoxAutoComplete : ComboBox
    {
        public AutoComplete AutoCompleteControl { get; } = new AutoComplete();
        public Control ParentForm { get; set; }
    }
}

namespace Syncfusion.Windows.Forms.Tools.Enums
{
    /// <summary>
    /// Same values as Windows Forms' FixedPanel.
    /// </summary>
    public enum FixedPanel
    {
        None,
        Panel1,
        Panel2
    }
}
