// Starts the Arduino stand-in: prints the serial port it serves, links it under the name given
// (for example /dev/ttyUSB9, a name the program's port probing finds) and reports each command.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ArduinoStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var firmware = new Firmware(Console.WriteLine);
            var port = firmware.PortName;
            if (args.Length > 0)
            {
                unlink(args[0]);
                if (symlink(firmware.PortName, args[0]) != 0) throw new InvalidOperationException("Can't link " + args[0]);
                port = args[0];
            }
            Console.WriteLine($"Arduino stand-in on {port}");
            Thread.Sleep(Timeout.Infinite);
        }

        [DllImport("libc")] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);
    }
}
