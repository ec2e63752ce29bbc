using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests.Ap
{
    /// <summary>The AFP tool's tests share one static device (Program) and the open-forms list: run them one at a time.</summary>
    [CollectionDefinition("AfpTool", DisableParallelization = true)]
    public class AfpToolCollection
    {
    }

    /// <summary>
    /// A fresh AFP stand-in (stubs/AfpDevice) behind a socat pty pair with unique links; the tool
    /// opens HostPort. The device needs bin/ptymodem.so preloaded, as does the test runner.
    /// </summary>
    public sealed class AfpStandIn : IDisposable
    {
        private readonly PtyPair _pty = new PtyPair("afp-standin");
        private readonly Process _device;
        private readonly System.Text.StringBuilder _output = new System.Text.StringBuilder();

        public string HostPort { get { return _pty.Host; } }

        /// <summary>What the stand-in has logged so far: requests, refusals and its printed lines.</summary>
        public string Output { get { lock (_output) return _output.ToString(); } }

        /// <param name="settings">key=value overrides of afp-device.ini, e.g. firmware=3.0.7.</param>
        public AfpStandIn(params string[] settings)
        {
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(bin, "AfpDevice", "AfpDevice.exe")))
                bin = Path.GetDirectoryName(bin.TrimEnd('/'));
            var start = new ProcessStartInfo("mono", Path.Combine(bin, "AfpDevice", "AfpDevice.exe") + " " + _pty.Device + " " + string.Join(" ", settings))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(bin, "ptymodem.so");
            var ready = new ManualResetEventSlim();
            _device = new Process { StartInfo = start };
            _device.OutputDataReceived += (s, e) => { lock (_output) _output.AppendLine(e.Data); ready.Set(); };
            _device.Start();
            _device.BeginOutputReadLine();
            // The stand-in prints its identity once the port is open.
            if (!ready.Wait(20000))
            {
                Dispose();
                throw new InvalidOperationException("AFP stand-in did not start on " + _pty.Device);
            }
        }

        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        private static readonly FieldInfo Poster = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
        private static Thread _ui;
        private static Control _poster;

        /// <summary>
        /// Runs body on the one UI thread of these tests. Mono's WindowsFormsSynchronizationContext
        /// posts (await, BackgroundWorker completion) through one static control, made on whichever
        /// thread first needed it: during body that control is one of this thread.
        /// </summary>
        public static void OnUiThread(Action body)
        {
            ExceptionDispatchInfo error = null;
            lock (Work)
            {
                if (_ui == null)
                {
                    _ui = new Thread(() =>
                    {
                        _poster = new Control();
                        _poster.CreateControl();
                        // Idle, it leaves X alone: another test's UI thread may be pumping (Xlib is not thread-safe).
                        foreach (var next in Work.GetConsumingEnumerable()) next();
                    }) { IsBackground = true };
                    _ui.SetApartmentState(ApartmentState.STA);
                    _ui.Start();
                }
            }
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    var before = Poster.GetValue(null);
                    Poster.SetValue(null, _poster);
                    try { body(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { Poster.SetValue(null, before); done.Set(); }
                });
                done.Wait();
            }
            if (error != null) error.Throw();
        }

        public void Dispose()
        {
            try { _device.Kill(); _device.WaitForExit(5000); } catch (InvalidOperationException) { }
            _pty.Dispose();
        }
    }
}
