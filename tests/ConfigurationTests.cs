/*
 * Tests how Config reads and writes Configuration.xml in the current directory, and how
 * ConfigurationControl binds its text boxes to the shared configuration. ReadIn switches the
 * process-wide current directory into a folder under TestEnvironment.Folder and then restores it.
 * Objects are compared through their XmlSerializer output, so whole sections, lists included, are
 * compared by value rather than by reference. The control test changes the thread culture and the
 * shared laser coordinates, and puts both back in a finally block.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Configuration;
using Simple3DScan.UI;
using Xunit;

namespace Simple3DScan.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// With xml null no file is written, so Config reads whatever the folder already holds; for
        /// a folder that was never given a file, that is nothing.
        /// </summary>
        private static Information ReadIn(string folder, string xml = null)
        {
            var before = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            try
            {
                if (xml != null) File.WriteAllText("Configuration.xml", xml);
                var config = new Config();
                config.ReadConfiguration();
                return config.Information;
            }
            finally
            {
                // The current directory belongs to the whole process, so it is restored even when
                // reading throws; otherwise later tests would read and write in the wrong folder.
                Directory.SetCurrentDirectory(before);
            }
        }

        /// <summary>
        /// Two values count as equal when their serialized text matches. Only public read-write
        /// members take part, so anything XmlSerializer skips is not compared.
        /// </summary>
        private static string Xml<T>(T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        [Fact]
        public void EachDefaultFactoryGivesTheInitialConfigurationsValues()
        {
            // This folder never gets a Configuration.xml, so what Config gives here is its initial
            // configuration. The asserts expect each CreateDefault factory to match it, and pin
            // three of its values.
            var initial = ReadIn(Path.Combine(TestEnvironment.Folder, "NoFile"));

            Assert.Equal(Xml(initial.Camera), Xml(Config.CreateDefaultCamera()));
            Assert.Equal(Xml(initial.Motor), Xml(Config.CreateDefaultMotor()));
            Assert.Equal(Xml(initial.Laser), Xml(Config.CreateDefaultLaser()));
            Assert.Equal(Xml(initial.Turntable), Xml(Config.CreateDefaultTurntable()));
            Assert.Equal(Xml(initial.VisibleLimit), Xml(Config.CreateDefaultVisibleLimits()));
            Assert.Equal(Xml(initial.Arduino), Xml(Config.CreateDefaultArduinoSettings()));
            Assert.Equal(Xml(initial.Places), Xml(Config.CreateDefaultPlaces()));
            Assert.Equal(Xml(initial.Resolutions), Xml(Config.CreateDefaultResolutions()));
            Assert.Equal(Xml(initial.Filter), Xml(Config.CreateDefaultFilter()));
            Assert.Equal(6.25, initial.Turntable.Radius);
            Assert.Equal(9600, initial.Arduino.BaudRate);
            Assert.Equal(5, initial.Resolutions.Count);
        }

        [Fact]
        public void ReadingAFileThatLacksSectionsFillsThem()
        {
            // The file has only Language and a Turntable with WorldCoordinates. Every missing
            // section is expected to come back as its default, and so are the turntable's missing
            // Radius (6.25) and SafetyDistance (5).
            var information = ReadIn(Path.Combine(TestEnvironment.Folder, "Partial"),
                "<?xml version=\"1.0\"?><Information><Language>Deutsch</Language>" +
                "<Turntable><WorldCoordinates><X>0</X><Y>0</Y><Z>7.5</Z></WorldCoordinates></Turntable></Information>");

            Assert.Equal(Language.Deutsch, information.Language);
            Assert.Equal(Xml(Config.CreateDefaultResolutions()), Xml(information.Resolutions));
            Assert.Equal(Xml(Config.CreateDefaultFilter()), Xml(information.Filter));
            Assert.Equal(6.25, information.Turntable.Radius);
            Assert.Equal(5, information.Turntable.SafetyDistance);
        }

        [Fact]
        public void WrittenValuesAreReadBack()
        {
            var folder = Path.Combine(TestEnvironment.Folder, "RoundTrip");
            var before = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            var config = new Config();
            config.ReadConfiguration();
            config.Information.Turntable.Radius = 8.5;
            config.Information.Arduino.BaudRate = 115200;
            config.Information.Places.FileFormat = FileFormat.Pcd;
            config.Information.Language = Language.Deutsch;
            config.Information.VisibleLimit.Color = Color.Red;
            config.WriteConfiguration();
            Directory.SetCurrentDirectory(before);

            var read = ReadIn(folder);

            Assert.Equal(Xml(config.Information), Xml(read));
            Assert.Equal(8.5, read.Turntable.Radius);
            // System.Drawing.Color has only read-only public properties, which XmlSerializer does
            // not write, so the Xml comparison above may not tell colours apart; this assert
            // checks the colour directly.
            Assert.Equal(Color.Red, read.VisibleLimit.Color);
        }
        private static T Field<T>(ConfigurationControl control, string name)
        {
            // The designer fields are private and read by name through reflection. If a field is
            // renamed, GetField gives null and the test fails with a NullReferenceException, not a
            // compile error.
            return (T) typeof(ConfigurationControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        [Fact]
        public void TheConfigurationTabListsEveryCameraAndReadsTypedNumbersAsShown()
        {
            // The control edits this shared configuration, so the laser coordinates are saved here
            // and restored in the finally block. The saturation value is kept only to check that
            // it does not change.
            var configuration = TestEnvironment.Configuration;
            var laser = configuration.Laser.WorldCoordinates;
            float x = laser.X, y = laser.Y, z = laser.Z;
            var saturation = configuration.Filter.SaturationMin;
            var culture = Thread.CurrentThread.CurrentCulture;
            TestEnvironment.Camera("Front", TestEnvironment.Frame(32, 24, 10));
            TestEnvironment.Camera("Side", TestEnvironment.Frame(32, 24, 10));
            configuration.Camera.Name = "Front";
            try
            {
                // de-DE uses a comma as its decimal separator and a point as its group separator,
                // so "12.5" parsed in this culture would give 125; the asserts expect 12.5.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var control = new ConfigurationControl();

                // The saved camera is not the last one: the ones after it are listed too.
                Assert.Contains("Side", Field<ComboBox>(control, "comboBoxCamera").Items.Cast<string>());
                // Numbers are shown with a decimal point and read back the same way in any culture.
                Field<TextBox>(control, "textBoxLaserX").Text = "12.5";
                // Setting Text raises TextChanged straight away, so the control is expected to
                // update the configuration without being shown on a form.
                Field<TextBox>(control, "textBoxLaserY").Text = "6.5";
                Field<TextBox>(control, "textBoxLaserZ").Text = "28.5";
                Assert.Equal(12.5f, laser.X);
                Assert.Equal(6.5f, laser.Y);
                Assert.Equal(28.5f, laser.Z);
                // Half-typed text keeps the last value.
                Field<TextBox>(control, "textBoxLaserX").Text = "";
                // An empty box and a lone minus sign are what a user passes through while typing;
                // neither may overwrite the stored value.
                Field<TextBox>(control, "textBoxSaturationMin").Text = "-";
                Assert.Equal(12.5f, laser.X);
                Assert.Equal(saturation, configuration.Filter.SaturationMin);
            }
            finally
            {
                // The culture is set per thread, so it is put back for the later tests that run on
                // this thread.
                Thread.CurrentThread.CurrentCulture = culture;
                laser.X = x;
                laser.Y = y;
                laser.Z = z;
            }
        }
    }
}
