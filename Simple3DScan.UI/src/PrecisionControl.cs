/*
 * Lets the user edit one Resolution entry through two radial sliders: one sets the step count and
 * the degrees derived from it, the other sets the laser sweep steps. Init must run before any
 * slider event, because both handlers dereference resolution. Each change rounds the slider to a
 * whole number and stores it back into the shared configuration.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Configuration;
using SharedObjects;
using Syncfusion.Windows.Forms.Tools;

namespace Simple3DScan.UI
{
    public partial class PrecisionControl : UserControl
    {
        private readonly Configuration.Information configuration;
        private Resolution resolution;

        public PrecisionControl()
        {
            configuration = Singleton<Config>.Instance.Information;
            components = null;

            InitializeComponent();
        }

        internal void Init(Resolution res)
        {
            resolution = res;
            radialSliderLaserSweepSteps.Value = resolution.SweepSteps;
            RadialSliderPrecision.Value = resolution.Steps;
            textBoxDegrees.Text = resolution.Degrees.ToString(CultureInfo.InvariantCulture);
        }

        private void RadialSliderPrecision_ValueChanged(object sender, RadialSlider.ValueChangedEventArgs args)
        {
            // Degrees per motor step. For example, 200 steps with 16 microsteps gives 360/3200 =
            // 0.1125 degrees.
            var degreesPerStep = configuration.Motor.MicroStepsEnabled
                ? 360.0f/(configuration.Motor.Steps*configuration.Motor.MicroSteps)
                : 360.0f/configuration.Motor.Steps;

            resolution.Steps = (int) Math.Round(RadialSliderPrecision.Value);
            // Writes the rounded value back so the needle shows a whole step count.
            RadialSliderPrecision.Value = resolution.Steps;
            // For example, 80 steps × 0.1125 gives 9 degrees.
            resolution.Degrees = degreesPerStep*resolution.Steps;
            textBoxDegrees.Text = resolution.Degrees.ToString(CultureInfo.InvariantCulture);
            UpdateResolutionConfiguration();
        }

        private void radialSliderLaserSweepSteps_ValueChanged(object sender, RadialSlider.ValueChangedEventArgs args)
        {
            resolution.SweepSteps = (int) Math.Round(radialSliderLaserSweepSteps.Value);
            radialSliderLaserSweepSteps.Value = resolution.SweepSteps;
            UpdateResolutionConfiguration();
        }

        private void UpdateResolutionConfiguration()
        {
            for (int l = 0; l < configuration.Resolutions.Count; l++)
            {
                // Only the first entry with matching Precision is replaced. If none matches, the
                // change is not stored.
                if (configuration.Resolutions[l].Precision != resolution.Precision) continue;
                configuration.Resolutions[l] = resolution;
                break;
            }
        }
    }
}
