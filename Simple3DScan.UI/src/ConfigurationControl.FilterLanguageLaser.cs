/*
 * Binds the filter, language and laser controls of the configuration form to the shared
 * configuration object. Each change handler writes its control's value straight into
 * configuration.Filter, configuration.Language or configuration.Laser, with no checks beyond the
 * control's own limits. The init methods set each control from the configuration first and attach
 * its handler only afterwards, so loading values never writes them back. Loading filter defaults
 * detaches the filter handlers, swaps in a fresh filter and reinitialises the controls. Start and
 * Stop drive the live camera preview with laser filtering turned on.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Configuration;
using Logging;
using SharedObjects;

// ReSharper disable LocalizableElement

namespace Simple3DScan.UI
{
    public partial class ConfigurationControl : UserControl
    {
        private void NumericBlueMinOnValueChanged(object sender, EventArgs eventArgs)
        {
            // Casting the decimal control value to int truncates toward zero, so a fractional
            // value such as 12.7 is stored as 12.
            configuration.Filter.FilterBlueMin = (int)numericBlueMin.Value;
        }

        private void NumericBlueMaxOnValueChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.FilterBlueMax = (int)numericBlueMax.Value;
        }

        private void comboBoxGrayFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's displayed text is read as a GrayFilter member name, so every item text
            // must spell a member of that enum.
            configuration.Filter.GrayFilter = comboBoxGrayFilter.Text.ParseEnum<GrayFilter>();
        }

        private void CheckBoxUseThresholdFilterOnCheckStateChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.UseThresholdFilter = checkBoxUseThresholdFilter.Checked;
        }

        private void NumericThresholdOnValueChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.Threshold = (int)numericThreshold.Value;
        }

        private void CheckBoxUseErosionFilterOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.UseErosionFilter = checkBoxUseErosionFilter.Checked;
        }

        private void CheckBoxUseDiletationFilterOnCheckStateChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.UseDiletationFilter = checkBoxUseDiletationFilter.Checked;
        }

        private void buttonLoadFilterDefaults_Click(object sender, EventArgs e)
        {
            // Handlers come off first because clearing the combo and re-setting every control
            // would raise change events that write into the filter while it is being replaced.
            DetachFilterEvents();
            comboBoxGrayFilter.Items.Clear();
            // The whole filter object is replaced rather than updated field by field, so every
            // filter setting returns to its default at once.
            configuration.Filter = Config.CreateDefaultFilter();
            InitFilterValues();
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing in .NET, so calling this twice, or
        /// before the handlers were added, is harmless.
        /// </summary>
        private void DetachFilterEvents()
        {
            checkBoxUseHSLFilter.CheckedChanged -= CheckBoxUseHslFilterOnCheckedChanged;
            numericHueMin.ValueChanged -= NumericHueMinOnValueChanged;
            numericHueMax.ValueChanged -= NumericHueMaxOnValueChanged;
            textBoxSaturationMin.TextChanged -= TextBoxSaturationMinOnTextChanged;
            textBoxSaturationMax.TextChanged -= TextBoxSaturationMaxOnTextChanged;
            textBoxLuminanceMin.TextChanged -= TextBoxLuminanceMinOnTextChanged;
            textBoxLuminanceMax.TextChanged -= TextBoxLuminanceMaxOnTextChanged;
            checkBoxUseColorFilter.CheckedChanged -= CheckBoxUseColorFilterOnCheckedChanged;
            numericRedMin.ValueChanged -= NumericRedMinOnValueChanged;
            numericRedMax.ValueChanged -= NumericRedMaxOnValueChanged;
            numericGreenMin.ValueChanged -= NumericGreenMinOnValueChanged;
            numericGreenMax.ValueChanged -= NumericGreenMaxOnValueChanged;
            numericBlueMin.ValueChanged -= NumericBlueMinOnValueChanged;
            numericBlueMax.ValueChanged -= NumericBlueMaxOnValueChanged;
            comboBoxGrayFilter.SelectedIndexChanged -= comboBoxGrayFilter_SelectedIndexChanged;
            checkBoxUseThresholdFilter.CheckStateChanged -= CheckBoxUseThresholdFilterOnCheckStateChanged;
            numericThreshold.ValueChanged -= NumericThresholdOnValueChanged;
            checkBoxUseErosionFilter.CheckedChanged -= CheckBoxUseErosionFilterOnCheckedChanged;
            checkBoxUseDiletationFilter.CheckStateChanged -= CheckBoxUseDiletationFilterOnCheckStateChanged;
        }

        internal void Stop()
        {
            // Only the imaging stops; the configuration, including the camera name used by Start,
            // is left as it is.
            imagingControl.StopImaging();
        }

        internal void Start()
        {
            // The camera is opened by its configured name before laser filtering and the laser
            // line overlay are enabled on the preview.
            imagingControl.StartImaging(configuration.Camera.Name);
            imagingControl.FilterLaser = true;
            imagingControl.ShowLaserLine = true;
        }

        private void InitLanguageValues()
        {
            // Each entry is compared with configuration.Language.ToString() and later parsed back
            // as a Language name, so the texts must match the enum's member names exactly; if none
            // matches, nothing is selected.
            var languages = new[] { "English", "Deutsch" };
            var index = 0;
            foreach (var language in languages)
            {
                comboBoxLanguage.Items.Add(language);
                if (configuration.Language.ToString() == language)
                   {
                    comboBoxLanguage.SelectedIndex = index;
                }
                index++;
            }

            // The handler is attached after the initial selection so that preselecting the stored
            // language does not write it back.
            comboBoxLanguage.SelectedIndexChanged += comboBoxLanguage_SelectedIndexChanged;
        }

        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            configuration.Language = comboBoxLanguage.Text.ParseEnum<Configuration.Language>();
        }

        private void InitLaserValues()
        {
            // Formatting with the invariant culture matches the invariant parse in the change
            // handler, so 1.5 shows as "1.5" whatever the system locale.
            textBoxLaserX.Text = configuration.Laser.WorldCoordinates.X.ToString(CultureInfo.InvariantCulture);
            textBoxLaserX.TextChanged += TextBoxLaserXOnTextChanged;
            textBoxLaserY.Text = configuration.Laser.WorldCoordinates.Y.ToString(CultureInfo.InvariantCulture);
            textBoxLaserY.TextChanged += TextBoxLaserYOnTextChanged;
            textBoxLaserZ.Text = configuration.Laser.WorldCoordinates.Z.ToString(CultureInfo.InvariantCulture);
            textBoxLaserZ.TextChanged += TextBoxLaserZOnTextChanged;

            // NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies outside
            // the control's Minimum and Maximum, and the int cast truncates any fraction first.
            numericUpperRange.Value = (int)configuration.Laser.UpperRange;
            numericUpperRange.ValueChanged += NumericUpperRangeOnValueChanged;
            numericLowerRange.Value = (int)configuration.Laser.LowerRange;
            numericLowerRange.ValueChanged += NumericLowerRangeOnValueChanged;

            numericOffset.Value = configuration.Laser.Offset;
            numericOffset.ValueChanged += NumericOffsetOnValueChanged;

            // The check box is set before its handler is attached, so the stored motor setting is
            // not rewritten during loading.
            checkBoxMotorEnabled.Checked = configuration.Laser.MotorEnabled;
            checkBoxMotorEnabled.CheckStateChanged += CheckBoxMotorEnabledOnCheckStateChanged;

            numericSwipeMin.Value = (int)configuration.Laser.SwipeMin;
            numericSwipeMin.ValueChanged += NumericSwipeMinOnValueChanged;
            numericSwipeMax.Value = (int)configuration.Laser.SwipeMax;
            numericSwipeMax.ValueChanged += NumericSwipeMaxOnValueChanged;
        }

        /// <summary>
        /// The handler runs on every keystroke, so X follows the text box as the user types.
        /// </summary>
        private void TextBoxLaserXOnTextChanged(object sender, EventArgs eventArgs)
        {
            // Parsed in the invariant culture that shows the value. Half-typed text such as "" or
            // "-" does not parse and leaves the last value.
            if (Single.TryParse(textBoxLaserX.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                configuration.Laser.WorldCoordinates.X = value;
        }
    }
}
