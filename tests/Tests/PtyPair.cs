using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Tests
{
    /// <summary>A socat pty pair with unique links: Host is the PC driver's end, Device the far end.</summary>
    public sealed class PtyPair : IDisposable
    {
        private readonly Process _socat;
        public readonly string Host, Device;

        public PtyPair(string name)
        {
            var link = "/tmp/" + name + "-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Host = link + "-host";
            Device = link + "-dev";
            _socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", Host, Device)) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            for (var i = 0; i < 100 && !(File.Exists(Host) && File.Exists(Device)); i++) Thread.Sleep(50);
        }

        public void Dispose()
        {
            try { _socat.Kill(); _socat.WaitForExit(5000); } catch (InvalidOperationException) { }
            File.Delete(Host);
            File.Delete(Device);
        }
    }

    /// <summary>A device parser's side of the line: a read timeout reads as "no data yet".</summary>
    public class Line : MemoryStream
    {
        private readonly SerialPort _port;
        public Line(SerialPort port) { _port = port; }
        public override int Read(byte[] b, int o, int c) { try { return _port.Read(b, o, c); } catch (TimeoutException) { return 0; } }
        public override void Write(byte[] b, int o, int c) { _port.Write(b, o, c); }
        public override void WriteByte(byte v) { _port.Write(new[] { v }, 0, 1); }
    }
}
