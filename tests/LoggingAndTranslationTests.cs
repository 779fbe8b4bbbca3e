/*
 * Checks that the translator gives German texts and leaves English and unknown texts alone, and
 * that a stopped Logger's file holds its entries with their level and calling method.
 */
using System;
using System.IO;
using System.Linq;
using Configuration;
using Logging;
using SharedObjects;
using Translator;
using Xunit;

namespace Simple3DScan.Tests
{
    public class LoggingAndTranslationTests
    {
        [Fact]
        public void TranslatesKnownTextsIntoGermanOnly()
        {
            var translate = Singleton<Translate>.Instance;
            Assert.Equal("Aufnahme", translate.GetString("Capture", Language.Deutsch));
            Assert.Equal("Capture", translate.GetString("Capture", Language.English));
            Assert.Equal("Not a known text", translate.GetString("Not a known text", Language.Deutsch));
        }

        [Fact]
        public void AStoppedLoggersFileHoldsItsEntries()
        {
            var configuration = TestEnvironment.Configuration;
            // A fresh Guid picks this test's log file out of any others in the folder; Single
            // fails if no file, or more than one file, contains it.
            var marker = Guid.NewGuid().ToString();
            var logger = new Logger();
            logger.LogInfo("first " + marker);
            logger.LogWarning("second " + marker);
            // Stop is called before the folder is read, so the test expects every entry to be in
            // the file by then.
            logger.Stop();

            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configuration.Places.LogSubPath);
            var text = Directory.GetFiles(folder, "*.log").Select(File.ReadAllText).Single(t => t.Contains(marker));
            // Entries are expected to be tab separated, with the level followed by the calling
            // method's name and an opening parenthesis.
            Assert.Contains("\tInfo\tAStoppedLoggersFileHoldsItsEntries(", text);
            Assert.Contains("\tWarning\tAStoppedLoggersFileHoldsItsEntries(", text);
            Assert.Contains("\t\tsecond " + marker, text);
        }
    }
}
