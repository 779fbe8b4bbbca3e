/*
 * Keeps the configuration control's path, precision and turntable/motor widgets in step with the
 * shared configuration object, where each change handler writes one widget's value straight into
 * configuration.Places, Turntable or Motor. The Init methods copy configuration values into the
 * widgets, and InitTurnTableValues attaches each change handler only after setting that widget's
 * value. Each load-defaults button replaces a configuration section with the defaults from Config
 * and then calls the matching Init method. For places and turntable, the button first detaches
 * that section's handlers.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Configuration;
using SharedObjects;

namespace Simple3DScan.UI
{
    public partial class ConfigurationControl : UserControl
    {
        [Log]
        [LogException]
        private void CheckBoxSaveImagesOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            configuration.Places.SaveImages = checkBoxSaveImages.Checked;
        }

        [Log]
        [LogException]
        private void buttonLoadPathDefaults_Click(object sender, EventArgs e)
        {
            // Handlers are detached before the items are cleared and Places is replaced, so the
            // selection change caused by clearing the list does not reach the format handler
            // mid-rebuild.
            DetachPlacesEvents();
            comboBoxFileFormat.Items.Clear();
            configuration.Places = Config.CreateDefaultPlaces();
            InitPlacesValues();
        }

        private void DetachPlacesEvents()
        {
            comboBoxFileFormat.SelectedIndexChanged -= comboBoxFileFormat_SelectedIndexChanged;
            checkBoxSaveImages.CheckedChanged -= CheckBoxSaveImagesOnCheckedChanged;
        }

        private void InitResolutionValues()
        {
            // First throws InvalidOperationException when no entry has the given precision, so
            // Resolutions must hold an entry for each of the five precisions. If a precision
            // appears twice, only the first entry is shown.
            this.precisionControlExcellent.Init(configuration.Resolutions.First(x => x.Precision == Precision.Excellent));
            this.precisionControlGood.Init(configuration.Resolutions.First(x => x.Precision == Precision.Good));
            this.precisionControlAverage.Init(configuration.Resolutions.First(x => x.Precision == Precision.Average));
            this.precisionControlBelowAverage.Init(configuration.Resolutions.First(x => x.Precision == Precision.BelowAverage));
            this.precisionControlBeasty.Init(configuration.Resolutions.First(x => x.Precision == Precision.Beasty));
        }
        
        [Log]
        [LogException]
        private void buttonLoadPrecisionDefaults_Click(object sender, EventArgs e)
        {
            // The whole list is replaced, and each precision control is then re-initialised from
            // it.
            configuration.Resolutions = Config.CreateDefaultResolutions();
            InitResolutionValues();
        }

        [LogException]
        private void InitTurnTableValues()
        {
            // Invariant culture makes 12.5 show as "12.5" on any system locale, which matches the
            // invariant parsing in the text handlers.
            this.textBoxTableX.Text = configuration.Turntable.WorldCoordinates.X.ToString(CultureInfo.InvariantCulture);
            // Attaching after the text is set means filling the box does not write back into the
            // configuration. Calling this method again without DetachTurntableEvents would attach
            // every handler a second time.
            this.textBoxTableX.TextChanged += this.TextBoxTableXOnTextChanged;
            this.textBoxTableY.Text = configuration.Turntable.WorldCoordinates.Y.ToString(CultureInfo.InvariantCulture);
            this.textBoxTableY.TextChanged += this.TextBoxTableYOnTextChanged;
            this.textBoxTableZ.Text = configuration.Turntable.WorldCoordinates.Z.ToString(CultureInfo.InvariantCulture);
            this.textBoxTableZ.TextChanged += this.TextBoxTableZOnTextChanged;
            this.textBoxRadius.Text = configuration.Turntable.Radius.ToString(CultureInfo.InvariantCulture);
            this.textBoxRadius.TextChanged += this.TextBoxRadiusOnTextChanged;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored value lies
            // outside the control's Minimum and Maximum.
            this.numericSafetyDistance.Value = configuration.Turntable.SafetyDistance;
            this.numericSafetyDistance.ValueChanged += this.NumericSafetyDistanceOnValueChanged;
            this.numericSteps.Value = configuration.Motor.Steps;
            this.numericSteps.ValueChanged += this.NumericStepsOnValueChanged;
            this.numericMicroSteps.Value = configuration.Motor.MicroSteps;
            this.numericMicroSteps.ValueChanged += this.NumericMicroStepsOnValueChanged;
            this.checkBoxMicroStepsEnabled.Checked = configuration.Motor.MicroStepsEnabled;
            this.checkBoxMicroStepsEnabled.CheckStateChanged += this.CheckBoxMicroStepsEnabledOnCheckStateChanged;
        }

        [Log]
        [LogException]
        private void TextBoxTableXOnTextChanged(object sender, EventArgs eventArgs)
        {
            // Text that is empty or half-typed, such as "" or "-", does not parse. The field then
            // keeps its previous value until the text parses.
            if (float.TryParse(this.textBoxTableX.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                this.configuration.Turntable.WorldCoordinates.X = value;
        }

        [Log]
        [LogException]
        private void TextBoxTableYOnTextChanged(object sender, EventArgs eventArgs)
        {
            if (float.TryParse(this.textBoxTableY.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                this.configuration.Turntable.WorldCoordinates.Y = value;
        }

        [Log]
        [LogException]
        private void TextBoxTableZOnTextChanged(object sender, EventArgs eventArgs)
        {
            if (float.TryParse(this.textBoxTableZ.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                this.configuration.Turntable.WorldCoordinates.Z = value;
        }

        [Log]
        [LogException]
        private void TextBoxRadiusOnTextChanged(object sender, EventArgs eventArgs)
        {
            // NumberStyles.Float accepts a sign, decimal point and exponent, so "1e2" stores a
            // radius of 100, while "1,000" fails to parse and leaves the radius unchanged.
            if (float.TryParse(this.textBoxRadius.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                this.configuration.Turntable.Radius = value;
        }

        [Log]
        [LogException]
        private void NumericSafetyDistanceOnValueChanged(object sender, EventArgs eventArgs)
        {
            // The cast truncates toward zero, so a control value of 2.7 would be stored as 2.
            this.configuration.Turntable.SafetyDistance = (int)this.numericSafetyDistance.Value;
        }

        [Log]
        [LogException]
        private void NumericStepsOnValueChanged(object sender, EventArgs eventArgs)
        {
            this.configuration.Motor.Steps = (int)this.numericSteps.Value;
        }

        [Log]
        [LogException]
        private void NumericMicroStepsOnValueChanged(object sender, EventArgs eventArgs)
        {
            this.configuration.Motor.MicroSteps = (int)this.numericMicroSteps.Value;
        }

        [Log]
        [LogException]
        private void CheckBoxMicroStepsEnabledOnCheckStateChanged(object sender, EventArgs eventArgs)
        {
            // Checked is true for both the Checked and Indeterminate states, so only an unchecked
            // box turns micro steps off.
            this.configuration.Motor.MicroStepsEnabled = this.checkBoxMicroStepsEnabled.Checked;
        }

        [Log]
        [LogException]
        private void buttonLoadTurntableDefauts_Click(object sender, EventArgs e)
        {
            // Detaching first prevents InitTurnTableValues from adding a second copy of each
            // handler. Both Motor and Turntable are reset because this panel edits both.
            DetachTurntableEvents();
            configuration.Motor = Config.CreateDefaultMotor();
            configuration.Turntable = Config.CreateDefaultTurntable();
            InitTurnTableValues();
        }

        private void DetachTurntableEvents()
        {
            // These removals must match the subscriptions in InitTurnTableValues one for one; a
            // handler left out here would end up attached twice after defaults are loaded.
            this.textBoxTableX.TextChanged -= this.TextBoxTableXOnTextChanged;
            this.textBoxTableY.TextChanged -= this.TextBoxTableYOnTextChanged;
            this.textBoxTableZ.TextChanged -= this.TextBoxTableZOnTextChanged;
            this.textBoxRadius.TextChanged -= this.TextBoxRadiusOnTextChanged;
            this.numericSafetyDistance.ValueChanged -= this.NumericSafetyDistanceOnValueChanged;
            this.numericSteps.ValueChanged -= this.NumericStepsOnValueChanged;
            this.numericMicroSteps.ValueChanged -= this.NumericMicroStepsOnValueChanged;
            this.checkBoxMicroStepsEnabled.CheckStateChanged -= this.CheckBoxMicroStepsEnabledOnCheckStateChanged;
        }
    }
}
