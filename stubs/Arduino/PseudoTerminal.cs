// Part of the stand-in for the scanner's Arduino: the serial line is a pseudo-terminal. This
// class holds its far end (the master side) and names the near end (the slave side), which the
// program opens as its serial port.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ArduinoStandIn
{
    public sealed class PseudoTerminal : IDisposable
    {
        private const int OpenReadWrite = 2, NoControllingTerminal = 0x100, PollIn = 1;
        private readonly int master;

        public PseudoTerminal()
        {
            master = posix_openpt(OpenReadWrite | NoControllingTerminal);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new InvalidOperationException("No pseudo-terminal can be opened");
            // Raw bytes in both directions: no echo, no line editing.
            var settings = new byte[256];
            tcgetattr(master, settings);
            cfmakeraw(settings);
            tcsetattr(master, 0, settings);
            SlaveName = Marshal.PtrToStringAnsi(ptsname(master));
        }

        /// <summary>
        /// The path that the program opens as its serial port, such as /dev/pts/3.
        /// </summary>
        public string SlaveName { get; }

        /// <summary>
        /// The next byte from the program, or -1 when none came within the timeout. While no one
        /// holds the port open the master reads an error: that only means wait.
        /// </summary>
        public int ReadByte(int timeoutMilliseconds)
        {
            var poll = new PollFd { Fd = master, Events = PollIn };
            if (Poll(ref poll, 1, timeoutMilliseconds) <= 0) return -1;
            var buffer = new byte[1];
            if (read(master, buffer, (IntPtr) 1).ToInt64() == 1) return buffer[0];
            Thread.Sleep(20);
            return -1;
        }

        public void WriteByte(int value)
        {
            write(master, new[] { (byte) value }, (IntPtr) 1);
        }

        public void Dispose()
        {
            close(master);
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] settings);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] settings);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] settings);
        [DllImport("libc", EntryPoint = "poll")] private static extern int Poll(ref PollFd fds, uint count, int timeout);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);
    }
}
