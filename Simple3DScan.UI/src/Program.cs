using System;
using System.Reflection;
using System.Windows.Forms;
using ArduinoConnection;
using Configuration;
using Logging;
using SharedObjects;

namespace Simple3DScan.UI
{
    /// <summary>
    /// Starts the program: reads Configuration.xml, connects the Arduino, runs the main window and
    /// writes the configuration back when it closes.
    /// </summary>
    public static class Program
    {
        public static string Version => Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

        [STAThread]
        public static void Main()
        {
            Singleton<Config>.Instance.ReadConfiguration();
            var arduino = Singleton<Config>.Instance.Information.Arduino;
            // An empty Port makes ArduinoCommands probe every serial port.
            var arduinoCommands = new ArduinoCommands(arduino.BaudRate, arduino.Port);

            Application.EnableVisualStyles();
            // An exception in a window's event handler, such as text that does not parse, is
            // logged and the program goes on.
            Application.ThreadException += (sender, e) => Singleton<Logger>.Instance.LogException(e.Exception);
            Application.Run(new SimpleScanMainForm(arduinoCommands));

            Singleton<Config>.Instance.WriteConfiguration();
            Singleton<Logger>.Instance.Stop();
        }
    }
}
