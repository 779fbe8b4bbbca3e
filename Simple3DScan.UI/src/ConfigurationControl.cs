/*
 * Binds the camera part of a settings form to the shared camera configuration taken from a
 * singleton. Setup lists the DirectShow video input devices, selects the one whose name matches
 * the stored camera name, and fills the text boxes from stored values. Change handlers are
 * attached only after that filling, so loading values does not write them back. Choosing a device
 * stores its name and moniker and probes it for its widest capture resolution, which becomes the
 * stored pixel size. Loading defaults detaches every handler, resets the camera settings but keeps
 * the device identity, and runs setup again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using AForge.Video.DirectShow;
using ArduinoConnection;
using Configuration;
using AForge.Video;
using Logging;
using SharedObjects;

namespace Simple3DScan.UI
{
    public partial class ConfigurationControl : UserControl
    {
        #region Member
        /// <summary>
        /// Maps each listed device name to its moniker string. It is filled by
        /// InitiateCameraDropdown and emptied when defaults are loaded.
        /// </summary>
        private readonly Dictionary<string, string> videoSources = new Dictionary<string, string>();
        /// <summary>
        /// Created once with the control and reused by every InitiateCameraDropdown call.
        /// </summary>
        private readonly FilterInfoCollection filterInfoCollection = new FilterInfoCollection(FilterCategory.VideoInputDevice);
        /// <summary>
        /// The shared settings object is edited in place, so every handler change goes straight
        /// into the application configuration.
        /// </summary>
        private readonly Information configuration = Singleton<Config>.Instance.Information;
        #endregion

        private IContainer components;

        /// <summary>
        /// The dropdown is filled first because selecting the stored device can update the pixel
        /// size in the configuration. The pixel text boxes are filled afterwards from that updated
        /// configuration.
        /// </summary>
        private void InitCameraValues()
        {
            InitiateCameraDropdown();

            textBoxMoniker.Text = configuration.Camera.Moniker;

            textBoxCameraX.Text = configuration.Camera.WorldCoordinates.X.ToString(CultureInfo.InvariantCulture);
            // The handler is attached after Text is set, because setting Text raises TextChanged
            // and would otherwise parse the value straight back.
            textBoxCameraX.TextChanged += TextBoxCameraXOnTextChanged;

            textBoxCameraY.Text = configuration.Camera.WorldCoordinates.Y.ToString(CultureInfo.InvariantCulture);
            textBoxCameraY.TextChanged += TextBoxCameraYOnTextChanged;

            textBoxCameraZ.Text = configuration.Camera.WorldCoordinates.Z.ToString(CultureInfo.InvariantCulture);
            textBoxCameraZ.TextChanged += TextBoxCameraZOnTextChanged;

            textBoxCameraWidthCM.Text = configuration.Camera.WorldWidth.ToString(CultureInfo.InvariantCulture);
            textBoxCameraWidthCM.TextChanged += TextBoxCameraWidthOnTextChanged;

            // The pixel boxes get no handlers and only show the size found by SetMaxFrameSizes.
            textBoxCameraHeightPX.Text = configuration.Camera.Height.ToString();
            textBoxCameraWidthPX.Text = configuration.Camera.Width.ToString();
        }

        private void InitiateCameraDropdown()
        {
            try
            {
                var i = 0;
                foreach (FilterInfo videoInput in filterInfoCollection)
                {
                    comboBoxCamera.Items.Add(videoInput.Name);
                    // Of two devices with the same name, the later one's moniker is kept.
                    videoSources[videoInput.Name] = videoInput.MonikerString;

                    // An empty stored name matches no device, so nothing is preselected. Setting
                    // SelectedIndex here does not raise the handler, which is attached only after
                    // the loop, so the size probe is called directly.
                    if (!string.IsNullOrEmpty(configuration.Camera.Name) && videoInput.Name == configuration.Camera.Name)
                    {
                        comboBoxCamera.SelectedIndex = i;
                        SetMaxFrameSizes(videoInput.MonikerString);
                    }
                    i++;
                }

                // Add inside, in case we already have a camera select with a different one
                comboBoxCamera.SelectedIndexChanged += ComboBoxCameras_SelectedIndexChanged;           
                
            }
            catch (Exception ex)
            {
                Singleton<Logger>.Instance.LogException(ex);
            }
        }

        private void ComboBoxCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignores text that is not a listed device name, such as an empty selection after
                // Items.Clear.
                if (!videoSources.ContainsKey(comboBoxCamera.Text))
                {
                    return;
                }
                
                configuration.Camera.Name = comboBoxCamera.Text;
                configuration.Camera.Moniker = videoSources[comboBoxCamera.Text];
                textBoxMoniker.Text = configuration.Camera.Moniker;

                SetMaxFrameSizes(configuration.Camera.Moniker);
            }
            catch (Exception ex)
            {
                Singleton<Logger>.Instance.LogException(ex);
            }
        }

        private void SetMaxFrameSizes(string monikerString)
        {
            try
            {
                VideoCaptureDevice camera = new VideoCaptureDevice(monikerString);

                if (camera.VideoCapabilities.Length > 0)
                {
                    // For example, capabilities with widths 640, 1920 and 1280 order to 640, 1280,
                    // 1920, and the 1920 entry is chosen. Among equal widths, the stable sort
                    // keeps the one listed last.
                    var maximumVideoRes = camera.VideoCapabilities.OrderBy(p => p.FrameSize.Width).Last();
                    camera.VideoResolution = maximumVideoRes;
                }

                // When the device reports no capabilities and no resolution is set, the stored
                // pixel size is left unchanged.
                if (null != camera.VideoResolution)
                {
                    configuration.Camera.Height = camera.VideoResolution.FrameSize.Height;
                    configuration.Camera.Width = camera.VideoResolution.FrameSize.Width;

                    textBoxCameraHeightPX.Text = camera.VideoResolution.FrameSize.Height.ToString();
                    textBoxCameraWidthPX.Text = camera.VideoResolution.FrameSize.Width.ToString();
                }
            }
            catch (Exception ex)
            {
                Singleton<Logger>.Instance.LogException(ex);
            }
        }

        private void TextBoxCameraXOnTextChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                // Text that is not a number, such as an empty box or a lone "-" while typing,
                // makes Parse throw. The exception is logged and the previous X value stays in the
                // configuration.
                configuration.Camera.WorldCoordinates.X = Single.Parse(textBoxCameraX.Text, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                Singleton<Logger>.Instance.LogException(ex);
            }
        }

        private void TextBoxCameraYOnTextChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                configuration.Camera.WorldCoordinates.Y = Single.Parse(textBoxCameraY.Text, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                Singleton<Logger>.Instance.LogException(ex);
            }
        }

        private void TextBoxCameraZOnTextChanged(object sender, EventArgs eventArgs)
        {
            try
            {
                configuration.Camera.WorldCoordinates.Z = Single.Parse(textBoxCameraZ.Text, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                Singleton<Logger>.Instance.LogException(ex);
            }
        }

        private void TextBoxCameraWidthOnTextChanged(object sender, EventArgs e)
        {
            try
            {
                configuration.Camera.WorldWidth = Single.Parse(textBoxCameraWidthCM.Text, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                Singleton<Logger>.Instance.LogException(ex);
            }
        }       

        #region Camera Load Defaults
        /// <summary>
        /// Resets the camera settings to defaults while keeping the selected device's name and
        /// moniker, then rebuilds the controls.
        /// </summary>
        private void buttonLoadCameraDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                // Handlers are removed before the controls are cleared and refilled. This stops
                // the resets from writing into the configuration, and InitCameraValues can attach
                // each handler once without subscribing it twice.
                DetachCameraEvents();

                comboBoxCamera.Items.Clear();
                videoSources.Clear();

                var name = configuration.Camera.Name;
                var moniker = configuration.Camera.Moniker;
                // Name and moniker are saved before the camera object is replaced, so the same
                // device is preselected again and reprobed for its size.
                configuration.Camera = Config.CreateDefaultCamera();
                configuration.Camera.Name = name;
                configuration.Camera.Moniker = moniker;

                InitCameraValues();
            }
            catch (Exception ex)
            {
                Singleton<Logger>.Instance.LogException(ex);
            }
        }

        /// <summary>
        /// Must remove exactly the handlers that InitCameraValues and InitiateCameraDropdown
        /// attach.
        /// </summary>
        private void DetachCameraEvents()
        {
            textBoxCameraX.TextChanged -= TextBoxCameraXOnTextChanged;
            textBoxCameraY.TextChanged -= TextBoxCameraYOnTextChanged;
            textBoxCameraZ.TextChanged -= TextBoxCameraZOnTextChanged;
            textBoxCameraWidthCM.TextChanged -= TextBoxCameraWidthOnTextChanged;

            comboBoxCamera.SelectedIndexChanged -= ComboBoxCameras_SelectedIndexChanged;
        }
        #endregion
    }
}
