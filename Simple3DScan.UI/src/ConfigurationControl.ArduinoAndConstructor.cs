/*
 * Fills the Arduino port and baud-rate combo boxes from the shared configuration object and writes
 * the user's choices back to it. The constructor builds the designer layout, then runs each Init
 * method in turn, and Dispose stops imaging and detaches the event handlers. Selection handlers
 * are attached only after the boxes are filled, so setting the saved selection does not write
 * back. Every method logs exceptions through the Logger singleton instead of rethrowing them.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Logging;
using SharedObjects;
using AForge.Video.DirectShow;
using Syncfusion.Windows.Forms.Tools;

namespace Simple3DScan.UI
{
    public partial class ConfigurationControl : UserControl
    {
        #region ArduinoValues

        private void InitArduinoValues()
        {
            try
            {
                // The index counts each added port, so a saved port that matches selects its own
                // position; a saved port that is not currently available selects nothing.
                var indexFound = 0;
                var ports = SerialPort.GetPortNames();
                foreach (var port in ports)
                {
                    comboBoxPort.Items.Add(port);
                    if (configuration.Arduino.Port == port) comboBoxPort.SelectedIndex = indexFound;
                    indexFound++;
                }
                // Each call attaches once more, so this method must only run after
                // DetachArduinoEvents, or a change would run the handler twice.
                comboBoxPort.SelectedIndexChanged += comboBoxPort_SelectedIndexChanged;

                // A saved rate outside this fixed list, such as 250000, matches no entry and
                // leaves the box unselected.
                var values = new int[] { 300, 600, 1200, 2400, 4800, 9600, 14400, 19200, 28800, 31250, 38400, 57600, 115200 };
                indexFound = 0;
                foreach (var value in values)
                {
                    comboBoxBaudRate.Items.Add(value);
                    if (configuration.Arduino.BaudRate == value) comboBoxBaudRate.SelectedIndex = indexFound;
                    indexFound++;
                }

                comboBoxBaudRate.SelectedIndexChanged += comboBoxBaudRate_SelectedIndexChanged;
                
            }
            catch (Exception exception)
            {
                Singleton<Logger>.Instance.LogException(exception);
            }
           
        }

        private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The items are ints, so Text holds their string form, for example "9600" parses
                // back to 9600; if parsing fails, the error is logged and the configuration keeps
                // its old rate.
                configuration.Arduino.BaudRate = int.Parse(comboBoxBaudRate.Text);
            }
            catch (Exception exception)
            {
                Singleton<Logger>.Instance.LogException(exception);
            }
        }

        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                configuration.Arduino.Port = comboBoxPort.Text;
            }
            catch (Exception exception)
            {
                Singleton<Logger>.Instance.LogException(exception);
            }
        }

        private void buttonLoadArduinoDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                // Detaching first keeps the re-attach in InitArduinoValues from adding a second
                // copy of each handler.
                DetachArduinoEvents();

                comboBoxBaudRate.Items.Clear();
                comboBoxPort.Items.Clear();

                // The port is saved and restored, so the defaults replace the other Arduino
                // settings but keep the user's port.
                var port = configuration.Arduino.Port;
                configuration.Arduino = Configuration.Config.CreateDefaultArduinoSettings();
                configuration.Arduino.Port = port;

                InitArduinoValues();
            }
            catch (Exception exception)
            {
                Singleton<Logger>.Instance.LogException(exception);
            }
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing in C#, so this is safe to call more
        /// than once.
        /// </summary>
        private void DetachArduinoEvents()
        {
            comboBoxBaudRate.SelectedIndexChanged -= comboBoxBaudRate_SelectedIndexChanged;
            comboBoxPort.SelectedIndexChanged -= comboBoxPort_SelectedIndexChanged;
        }


        #endregion

        public ConfigurationControl()
        {
            try
            {
                // InitializeComponent must come first because the Init methods fill the controls
                // it creates; an exception stops the remaining Init calls.
                InitializeComponent();
                InitArduinoValues();
                InitCameraValues();
                InitTurnTableValues();
                InitLaserValues();
                InitLimitValues();
                InitPlacesValues();
                InitResolutionValues();
                InitLanguageValues();
                InitFilterValues();
            }
            catch (Exception exception)
            {
                Singleton<Logger>.Instance.LogException(exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    components?.Dispose();

                    // Runs before the event handlers are detached, and only on the disposing path:
                    // the finalizer does not call into other controls.
                    imagingControl.StopImaging();
                }

                // The detach calls run on both the disposing and the finalizer paths.
                DetachArduinoEvents();
                DetachTurntableEvents();
                DetachCameraEvents();
                DetachFilterEvents();
                DetachLaserEvents();
                DetachLimitEvents();
                DetachPlacesEvents();

                base.Dispose(disposing);

            }
            catch (Exception exception)
            {
                Singleton<Logger>.Instance.LogException(exception);
            }
           
        }
    }
}
