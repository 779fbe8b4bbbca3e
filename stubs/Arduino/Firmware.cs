// Stand-in for the scanner's Arduino and its firmware, which is a device and not here. It speaks
// the byte protocol of ArduinoConnection's CommandRepresentations on a pseudo-terminal: each
// command is one byte, the rotate and light-on commands are followed by one parameter byte. It
// answers Ack to Ping and to every command it knows and Nack to any other byte, keeps the state
// the commands change and reports one line per command with the new state.
using System;
using System.Threading;

namespace ArduinoStandIn
{
    public sealed class Firmware : IDisposable
    {
        private const int Ping = 201, Ack = 202, Nack = 203;
        private readonly PseudoTerminal line = new PseudoTerminal();
        private readonly Action<string> report;
        private readonly Thread thread;
        private volatile bool stopped;

        public Firmware(Action<string> report)
        {
            this.report = report;
            thread = new Thread(Run) { IsBackground = true, Name = "Arduino stand-in" };
            thread.Start();
        }

        public string PortName => line.SlaveName;

        public bool LaserOn { get; private set; }
        public bool LightOn { get; private set; }
        public int LightValue { get; private set; }
        public int TurntablePosition { get; private set; }
        public int LaserPosition { get; private set; }
        public bool MicroStepping { get; private set; }

        private void Run()
        {
            while (!stopped)
            {
                var command = line.ReadByte(200);
                if (command < 0) continue;
                var name = Execute(command);
                line.WriteByte(name == null ? Nack : Ack);
                report(name == null
                    ? $"unknown byte {command} -> Nack"
                    : $"{name} -> Ack | laser {(LaserOn ? "on" : "off")}, light {(LightOn ? "on " + LightValue : "off")}, " +
                      $"turntable {TurntablePosition} steps, laser motor {LaserPosition} steps, microstepping {(MicroStepping ? "on" : "off")}");
            }
        }

        /// <summary>
        /// Applies one command and names it, or returns null for a byte that is no command.
        /// </summary>
        private string Execute(int command)
        {
            switch (command)
            {
                case Ping: return "Ping";
                case 100: LaserOn = false; return "Laser off";
                case 101: LaserOn = true; return "Laser on";
                case 110: LaserPosition += Parameter(out var laserCw); return $"Laser cw {laserCw}";
                case 111: LaserPosition -= Parameter(out var laserCcw); return $"Laser ccw {laserCcw}";
                case 120: TurntablePosition += Parameter(out var tableCw); return $"Turntable cw {tableCw}";
                case 121: TurntablePosition -= Parameter(out var tableCcw); return $"Turntable ccw {tableCcw}";
                case 130: LightOn = true; LightValue = Parameter(out _); return $"Light on {LightValue}";
                case 131: LightOn = false; LightValue = 0; return "Light off";
                case 141: MicroStepping = true; return "Microstepping on";
                case 142: MicroStepping = false; return "Microstepping off";
                default: return null;
            }
        }

        private int Parameter(out int value)
        {
            do value = line.ReadByte(200); while (value < 0 && !stopped);
            return value;
        }

        public void Dispose()
        {
            stopped = true;
            thread.Join();
            line.Dispose();
        }
    }
}
