/*
 * Shows the scanner's filter settings in this control and writes edits straight back to
 * configuration.Filter. InitFilterValues copies each stored value into its control and only then
 * attaches the change handler, so the initial fill does not echo values back. Each handler
 * afterwards overwrites one Filter property from its control, with no other shared state. Text
 * boxes hold floats parsed with the invariant culture, numeric controls hold integers, and the
 * gray filter mode is chosen in a combo box by matching text.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Translator;

namespace Simple3DScan.UI
{
    public partial class ConfigurationControl : UserControl
    {
        /// <summary>
        /// Must run before the user can edit and only once, since every call adds another
        /// subscription per control and a second call would also add the three gray filter items
        /// again.
        /// </summary>
        void InitFilterValues()
        {
            checkBoxUseHSLFilter.Checked = configuration.Filter.UseHslFilter;
            checkBoxUseHSLFilter.CheckedChanged += CheckBoxUseHslFilterOnCheckedChanged;

            // Assigning a NumericUpDown value outside its Minimum and Maximum throws, so a stored
            // hue bound must fit the control's range.
            numericHueMin.Value = configuration.Filter.HueMin;
            numericHueMin.ValueChanged += NumericHueMinOnValueChanged;

            numericHueMax.Value = configuration.Filter.HueMax;
            numericHueMax.ValueChanged += NumericHueMaxOnValueChanged;

            // Invariant formatting writes 0.5 as "0.5" on every locale, matching the invariant
            // parsing in the text handlers.
            textBoxSaturationMin.Text = configuration.Filter.SaturationMin.ToString(CultureInfo.InvariantCulture);
            textBoxSaturationMin.TextChanged += TextBoxSaturationMinOnTextChanged;

            textBoxSaturationMax.Text = configuration.Filter.SaturationMax.ToString(CultureInfo.InvariantCulture);
            textBoxSaturationMax.TextChanged += TextBoxSaturationMaxOnTextChanged;

            textBoxLuminanceMin.Text = configuration.Filter.LuminanceMin.ToString(CultureInfo.InvariantCulture);
            textBoxLuminanceMin.TextChanged += TextBoxLuminanceMinOnTextChanged;

            textBoxLuminanceMax.Text = configuration.Filter.LuminanceMax.ToString(CultureInfo.InvariantCulture);
            textBoxLuminanceMax.TextChanged += TextBoxLuminanceMaxOnTextChanged;

            checkBoxUseColorFilter.Checked = configuration.Filter.UseColorFilter;
            checkBoxUseColorFilter.CheckedChanged += CheckBoxUseColorFilterOnCheckedChanged;

            numericRedMin.Value = configuration.Filter.FilterRedMin;
            numericRedMin.ValueChanged += NumericRedMinOnValueChanged;

            numericRedMax.Value = configuration.Filter.FilterRedMax;
            numericRedMax.ValueChanged += NumericRedMaxOnValueChanged;

            numericGreenMin.Value = configuration.Filter.FilterGreenMin;
            numericGreenMin.ValueChanged += NumericGreenMinOnValueChanged;

            numericGreenMax.Value = configuration.Filter.FilterGreenMax;
            numericGreenMax.ValueChanged += NumericGreenMaxOnValueChanged;

            numericBlueMin.Value = configuration.Filter.FilterBlueMin;
            numericBlueMin.ValueChanged += NumericBlueMinOnValueChanged;

            numericBlueMax.Value = configuration.Filter.FilterBlueMax;
            numericBlueMax.ValueChanged += NumericBlueMaxOnValueChanged;

            string[] strItems =
            {
                "BT709",
                "RMY",
                "Y",
            };

            // i counts items in the order they are added, so it equals the combo index of the
            // current item; with GrayFilter printing as "RMY" the match sets index 1. If
            // GrayFilter's text matches no entry, no index is set here.
            int i = 0;
            foreach (var item in strItems)
            {
                comboBoxGrayFilter.Items.Add(item);

                if (configuration.Filter.GrayFilter.ToString() == item)
                    comboBoxGrayFilter.SelectedIndex = i;
                i++;
            }
            // Attached after the selection is made so choosing the stored mode raises no handler.
            comboBoxGrayFilter.SelectedIndexChanged += comboBoxGrayFilter_SelectedIndexChanged;

            checkBoxUseThresholdFilter.Checked = configuration.Filter.UseThresholdFilter;
            // CheckStateChanged fires on every toggle of a two-state check box, like
            // CheckedChanged.
            checkBoxUseThresholdFilter.CheckStateChanged += CheckBoxUseThresholdFilterOnCheckStateChanged;

            numericThreshold.Value = configuration.Filter.Threshold;
            numericThreshold.ValueChanged += NumericThresholdOnValueChanged;

            checkBoxUseErosionFilter.Checked = configuration.Filter.UseErosionFilter;
            checkBoxUseErosionFilter.CheckedChanged += CheckBoxUseErosionFilterOnCheckedChanged;

            checkBoxUseDiletationFilter.Checked = configuration.Filter.UseDiletationFilter;
            checkBoxUseDiletationFilter.CheckStateChanged += CheckBoxUseDiletationFilterOnCheckStateChanged;
        }

        //Filter

        void CheckBoxUseHslFilterOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.UseHslFilter = checkBoxUseHSLFilter.Checked;
        }

        void NumericHueMinOnValueChanged(object sender, EventArgs eventArgs)
        {
            // Casting the decimal truncates toward zero, so 12.7 would become 12.
            configuration.Filter.HueMin = (int)numericHueMin.Value;
        }

        void NumericHueMaxOnValueChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.HueMax = (int)numericHueMax.Value;
        }

        void TextBoxSaturationMinOnTextChanged(object sender, EventArgs e)
        {
            // Half-typed text such as "" or "-" does not parse and leaves the last value.
            if (float.TryParse(textBoxSaturationMin.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                configuration.Filter.SaturationMin = value;
        }

        /// <summary>
        /// Float style allows a sign, decimal point and exponent but no group separator, so "1e-1"
        /// stores 0.1 while "0,5" fails and keeps the earlier value.
        /// </summary>
        void TextBoxSaturationMaxOnTextChanged(object sender, EventArgs e)
        {
            if (float.TryParse(textBoxSaturationMax.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                configuration.Filter.SaturationMax = value;
        }

        /// <summary>
        /// Follows the saturation handlers: only text that parses replaces LuminanceMin.
        /// </summary>
        void TextBoxLuminanceMinOnTextChanged(object sender, EventArgs e)
        {
            if (float.TryParse(textBoxLuminanceMin.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                configuration.Filter.LuminanceMin = value;
        }

        void TextBoxLuminanceMaxOnTextChanged(object sender, EventArgs eventArgs)
        {
            if (float.TryParse(textBoxLuminanceMax.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                configuration.Filter.LuminanceMax = value;
        }

        /// <summary>
        /// Reads Checked from the field, so the result does not depend on the sender.
        /// </summary>
        void CheckBoxUseColorFilterOnCheckedChanged(object sender, EventArgs e)
        {
            configuration.Filter.UseColorFilter = checkBoxUseColorFilter.Checked;
        }

        /// <summary>
        /// Each color bound handler stores one bound only, truncating the control value to int.
        /// </summary>
        void NumericRedMinOnValueChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.FilterRedMin = (int)numericRedMin.Value;
        }

        void NumericRedMaxOnValueChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.FilterRedMax = (int)numericRedMax.Value;
        }

        void NumericGreenMinOnValueChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.FilterGreenMin = (int)numericGreenMin.Value;
        }

        /// <summary>
        /// Last of the color bound handlers; it writes FilterGreenMax in the same way as the
        /// others.
        /// </summary>
        void NumericGreenMaxOnValueChanged(object sender, EventArgs eventArgs)
        {
            configuration.Filter.FilterGreenMax = (int)numericGreenMax.Value;
        }
    }
}
