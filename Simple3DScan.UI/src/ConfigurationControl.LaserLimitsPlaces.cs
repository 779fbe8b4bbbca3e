/*
 * Copies the user's edits from WinForms controls into the Laser, VisibleLimit and Places sections
 * of the shared configuration object, with one event handler per control that writes its value
 * straight through. Each handler wraps its write in an empty catch, so a value that fails to
 * convert or assign leaves the previous setting in place. The Init methods fill controls from the
 * configuration first and subscribe the handlers afterwards, so loading a value does not write it
 * back. The default buttons unsubscribe, replace the whole section with a fresh default object and
 * then reload the controls.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Configuration;
using SharedObjects;
using Syncfusion.Windows.Forms.Tools;

namespace Simple3DScan.UI
{
    public partial class ConfigurationControl : UserControl
    {
        private void TextBoxLaserYOnTextChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                // Half-typed text such as "" or "-" makes float.Parse throw; the empty catch keeps
                // the last value that parsed. Parsing uses the invariant culture that shows the value.
                configuration.Laser.WorldCoordinates.Y = float.Parse(textBoxLaserY.Text, CultureInfo.InvariantCulture);
            }
            catch
            {
            }
        }

        private void TextBoxLaserZOnTextChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                // Z follows the same parse rule as Y: text that does not parse keeps the last Z
                // that did.
                configuration.Laser.WorldCoordinates.Z = float.Parse(textBoxLaserZ.Text, CultureInfo.InvariantCulture);
            }
            catch
            {
            }
        }

        private void NumericUpperRangeOnValueChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                // NumericUpDown.Value is a decimal, so it is narrowed to float here, and in the
                // range, swipe and percent handlers below.
                configuration.Laser.UpperRange = (float) numericUpperRange.Value;
            }
            catch
            {
            }
        }

        private void NumericLowerRangeOnValueChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                configuration.Laser.LowerRange = (float) numericLowerRange.Value;
            }
            catch
            {
            }
        }

        private void NumericOffsetOnValueChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                // The explicit decimal-to-int conversion truncates toward zero, so 2.7 becomes 2.
                configuration.Laser.Offset = (int) numericOffset.Value;
            }
            catch
            {
            }
        }

        private void CheckBoxMotorEnabledOnCheckStateChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                // Checked is true for both the Checked and the Indeterminate states.
                configuration.Laser.MotorEnabled = checkBoxMotorEnabled.Checked;
            }
            catch
            {
            }
        }

        private void NumericSwipeMinOnValueChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                configuration.Laser.SwipeMin = (float) numericSwipeMin.Value;
            }
            catch
            {
            }
        }

        private void NumericSwipeMaxOnValueChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                configuration.Laser.SwipeMax = (float) numericSwipeMax.Value;
            }
            catch
            {
            }
        }

        private void buttonLoadLaserDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                //Hotfix. Since no UI is drawn on tabsadding, ValueChanged Event is automatically triggered.
                DetachLaserEvents();

                // The handlers read configuration.Laser on every event, so after this assignment
                // they write into the new default object.
                configuration.Laser = Config.CreateDefaultLaser();

                InitLaserValues();
            }
            catch
            {
            }
        }

        private void DetachLaserEvents()
        {
            textBoxLaserX.TextChanged -= TextBoxLaserXOnTextChanged;
            textBoxLaserY.TextChanged -= TextBoxLaserYOnTextChanged;
            textBoxLaserZ.TextChanged -= TextBoxLaserZOnTextChanged;
            numericUpperRange.ValueChanged -= NumericUpperRangeOnValueChanged;
            numericLowerRange.ValueChanged -= NumericLowerRangeOnValueChanged;
            numericOffset.ValueChanged -= NumericOffsetOnValueChanged;
            checkBoxMotorEnabled.CheckStateChanged -= CheckBoxMotorEnabledOnCheckStateChanged;
            numericSwipeMin.ValueChanged -= NumericSwipeMinOnValueChanged;
            numericSwipeMax.ValueChanged -= NumericSwipeMaxOnValueChanged;
        }

        private void InitLimitValues()
        {
            // If assigning Value throws, for example when the stored percent lies outside the
            // control's Minimum and Maximum, the catch also skips both subscriptions below.
            try
            {
                //get Config Data
                numericPercentFromTop.Value = (int) configuration.VisibleLimit.PercentFromTop;
                // The handler is subscribed only after Value is set, so the load above does not
                // write the truncated integer back; a stored 33.7 shows as 33 and stays 33.7 until
                // the user edits it.
                numericPercentFromTop.ValueChanged += NumericPercentFromTopOnValueChanged;

                //get Config Data
                colorUIControl.SelectedColor = configuration.VisibleLimit.Color;
                colorUIControl.ColorSelected += ColorUiControlOnColorSelected;
            }
            catch
            {
            }
        }

        private void NumericPercentFromTopOnValueChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                configuration.VisibleLimit.PercentFromTop = (double) numericPercentFromTop.Value;
            }
            catch
            {
            }
        }

        private void ColorUiControlOnColorSelected(object sender, EventArgs eventArgs)
        {
            try
            {
                configuration.VisibleLimit.Color = colorUIControl.SelectedColor;
            }
            catch
            {
            }
        }

        private void buttonLoadLimitDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                //Hotfix. Since no UI is drawn on tabsadding, ValueChanged Event is automatically triggered.
                DetachLimitEvents();

                // Unsubscribing first matters because InitLimitValues subscribes again; without it
                // each change would call the handler once more per reset.
                configuration.VisibleLimit = Config.CreateDefaultVisibleLimits();

                InitLimitValues();
            }
            catch
            {
            }
        }

        private void DetachLimitEvents()
        {
            // Removing a handler that is not subscribed does nothing, so this is harmless before
            // the first InitLimitValues call.
            numericPercentFromTop.ValueChanged -= NumericPercentFromTopOnValueChanged;
            colorUIControl.ColorSelected -= ColorUiControlOnColorSelected;
        }

        private void InitPlacesValues()
        {
            try
            {
                //get possible values for filetype
                string[] filetypes = {"Ascii", "Pcd"};

                // The counter equals the new item's index only while the combo box held no items
                // before the loop.
                int i = 0;
                foreach (string filetype in filetypes)
                {
                    comboBoxFileFormat.Items.Add(filetype);
                    // The enum's name is compared with each entry, so FileFormat.Pcd gives "Pcd"
                    // and index 1; a format with no matching name leaves the selection unchanged.
                    if (configuration.Places.FileFormat.ToString() == filetype)
                        comboBoxFileFormat.SelectedIndex = i;
                    i++;
                }

                // Subscribed after the selection is set, so the initial SelectedIndex does not
                // raise a write back.
                comboBoxFileFormat.SelectedIndexChanged += comboBoxFileFormat_SelectedIndexChanged;

                // The three path boxes get no handler here, so editing them does not change the
                // configuration.
                textBoxImagePath.Text = configuration.Places.ImageSubPath;
                textBoxLogPath.Text = configuration.Places.LogSubPath;
                textBoxLastFilePath.Text = configuration.Places.LastFilePath;
                checkBoxSaveImages.Checked = configuration.Places.SaveImages;
                checkBoxSaveImages.CheckedChanged += CheckBoxSaveImagesOnCheckedChanged;
            }
            catch
            {
            }
        }

        private void comboBoxFileFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo box text is the selected item name; if it does not parse, the catch
                // keeps the previous format.
                configuration.Places.FileFormat =
                    EnumHelper.ParseEnum<FileFormat>(comboBoxFileFormat.Text);
            }
            catch
            {
            }
        }
    }
}
