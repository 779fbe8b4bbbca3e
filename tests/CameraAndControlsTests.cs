using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Simple3DScan.UI;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Simple3DScan.Tests
{
    public class CameraAndControlsTests
    {
        [Fact]
        public void TheNextPictureHasTheDevicesSizeAndIsNullOnceStopped()
        {
            var name = TestEnvironment.Camera("Small", TestEnvironment.Frame(64, 48, 20));
            var camera = new CameraControl();

            camera.StartImaging(name);
            var picture = camera.GetNextPicture();
            camera.StopImaging();

            Assert.Equal(64, picture.Width);
            Assert.Equal(48, picture.Height);
            // After StopImaging, and after starting a camera name that is not registered,
            // GetNextPicture is expected to give null rather than throw.
            Assert.Null(camera.GetNextPicture());
            camera.StartImaging("No such camera");
            Assert.Null(camera.GetNextPicture());
        }

        [Fact]
        public void HiddenTabsStayInTabPagesAndComeBackInTheirPlace()
        {
            var tabs = new TabControlAdv();
            TabPageAdv first = new TabPageAdv(), second = new TabPageAdv(), third = new TabPageAdv();
            tabs.Controls.Add(first);
            tabs.Controls.Add(second);
            tabs.Controls.Add(third);

            second.TabVisible = false;
            first.TabVisible = false;
            Assert.Equal(new[] { first, second, third }, tabs.TabPages);
            Assert.Equal(1, tabs.TabCount);

            // Only third is shown at this point. Showing second counts the shown pages before it
            // in TabPages (none) and inserts it at 0, giving second, third. First then goes in at
            // 0 as well, restoring first, second, third.
            second.TabVisible = true;
            first.TabVisible = true;
            Assert.Equal(new TabPage[] { first, second, third }, ((TabControl) tabs).TabPages.Cast<TabPage>());
        }

        private class ClickableToggle : ToggleButton
        {
            /// <summary>
            /// OnClick is protected, so this subclass exposes it to click the toggle without a
            /// window or mouse.
            /// </summary>
            public void Press() => OnClick(EventArgs.Empty);
        }

        [Fact]
        public void AToggleSwitchesItsStateBeforeTheClickHandlersRun()
        {
            var toggle = new ClickableToggle();
            var seen = new List<ToggleButtonState>();
            toggle.Click += (sender, e) => seen.Add(toggle.ToggleState);

            toggle.Press();
            toggle.Press();

            Assert.Equal(new List<ToggleButtonState> { ToggleButtonState.Active, ToggleButtonState.Inactive }, seen);
            // Inactive must stay 0 because callers take any other value as on.
            Assert.Equal(0, (int) ToggleButtonState.Inactive);
        }
    }
}
