using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using ArduinoConnection;
using ArduinoStandIn;
using Xunit;

namespace Simple3DScan.Tests
{
    public class ArduinoTests
    {
        /// <summary>
        /// libc's symlink returns 0 on success and -1 on failure, so the assert in Link fails if
        /// the link cannot be made.
        /// </summary>
        [DllImport("libc")] private static extern int symlink(string target, string link);

        private static string Link(string target, string name)
        {
            // Environment.TickCount makes the name new on each run, so a link left behind by an
            // earlier run cannot clash.
            var link = $"/dev/{name}{Environment.TickCount}";
            Assert.Equal(0, symlink(target, link));
            return link;
        }

        [Fact]
        public void ProbingTakesThePortThatAnswersAndNotOneThatIsSilent()
        {
            // Nothing reads or writes the other end of this pseudo terminal, so a probe sent to
            // its link gets no answer.
            using (var silent = new PseudoTerminal())
            {
                var silentLink = Link(silent.SlaveName, "ttyACMsilent");
                var standInLink = Link(TestEnvironment.Arduino.PortName, "ttyUSBstandin");
                try
                {
                    var found = new ArduinoCommands(9600);
                    Assert.True(found.PortFound);
                    Assert.Equal(standInLink, found.PortString);

                    File.Delete(standInLink);
                    var notFound = new ArduinoCommands(9600);
                    Assert.False(notFound.PortFound);
                    Assert.NotEqual(silentLink, notFound.PortString);
                }
                finally
                {
                    File.Delete(silentLink);
                    File.Delete(standInLink);
                }
            }
        }

        private static string NextLine()
        {
            TestEnvironment.WaitFor(() => !TestEnvironment.ArduinoLines.IsEmpty);
            TestEnvironment.ArduinoLines.TryDequeue(out var line);
            return line;
        }

        [Fact]
        public void ARotateReachesTheArduinoWithItsParameterAndOneOver255IsNotSent()
        {
            var arduino = new ArduinoCommands(9600, TestEnvironment.Arduino.PortName);
            // Lines left from earlier tests are drained, so the next line read belongs to this
            // test.
            while (TestEnvironment.ArduinoLines.TryDequeue(out _)) { }
            var position = TestEnvironment.Arduino.TurntablePosition;

            arduino.RotateTurnTableCw(200);
            Assert.StartsWith("Turntable cw 200 -> Ack", NextLine());
            Assert.Equal(position + 200, TestEnvironment.Arduino.TurntablePosition);

            // 300 does not fit in 0 to 255, so the rotate must not be sent. The next line read is
            // the light command's, and the turntable stays at position + 200.
            arduino.RotateTurnTableCw(300);
            arduino.ActivateLight(true, 10);
            Assert.StartsWith("Light on 10 -> Ack", NextLine());
            Assert.Equal(position + 200, TestEnvironment.Arduino.TurntablePosition);
        }
    }
}
