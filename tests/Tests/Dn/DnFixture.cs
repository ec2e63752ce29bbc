using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using com.lanvarel.utils.expert.dntools;

namespace Tests.Dn
{
    /// <summary>
    /// The WNJI tool (008) against its device stand-in (stubs/WnjiDevice) over a socat pty pair: Form1
    /// lives on its own UI thread, where a timer answers every modal dialog (recording its texts) as
    /// the user would. The stand-in runs with bin/ptymodem.so preloaded; the test runner needs it too
    /// (Mono's SerialPort cannot open a pty without it).
    /// </summary>
    public sealed class DnFixture : IDisposable
    {
        private static readonly Assembly Tool = typeof(Form1).Assembly;
        private readonly PtyPair _pty = new PtyPair("dn-tool-test");
        private readonly Process _device;
        private readonly List<string> _log = new List<string>();
        private readonly List<string> _dialogs = new List<string>();
        private readonly Thread _ui;
        private static readonly FieldInfo Poster = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
        private Control _sync;
        private object _poster;
        private Form1 _form;
        private CultureInfo _culture = new CultureInfo("ru-ru");

        /// <summary>The button a Yes/No question gets.</summary>
        public string Answer = "Yes";

        public DnFixture()
        {
            var root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
            var device = new ProcessStartInfo("mono", Path.Combine(root, "bin", "WnjiDevice", "WnjiDevice.exe") + " " + _pty.Device) { UseShellExecute = false, RedirectStandardOutput = true };
            device.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(root, "bin", "ptymodem.so");
            _device = Process.Start(device);
            _device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.Add(e.Data); };
            _device.BeginOutputReadLine();
            try { WaitLog(0, "WNJI stand-in"); }
            catch { Stop(); throw; }

            var ready = new ManualResetEvent(false);
            _ui = new Thread(() =>
            {
                SetCulture("ru-ru");
                Tool.GetType("com.lanvarel.utils.expert.dntools.Program").GetField("Device", BindingFlags.NonPublic | BindingFlags.Static)
                    .SetValue(null, new com.lanvarel.drivers.wnji.fiscaldevice.Wnji());
                _sync = new Control();
                _sync.CreateControl();
                // Mono posts await and BackgroundWorker completions through one static control, made on
                // whichever thread first needed it: while this fixture lives, that is one of this thread.
                _poster = Poster.GetValue(null);
                Poster.SetValue(null, _sync);
                new System.Windows.Forms.Timer { Interval = 50, Enabled = true }.Tick += (s, e) => AnswerDialogs();
                ready.Set();
                Application.Run();
            });
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.IsBackground = true;
            _ui.Start();
            ready.WaitOne();
        }

        /// <summary>The tool's main window (a new one after a language switch closed the last).</summary>
        public Form1 Form
        {
            get
            {
                Ui(() =>
                {
                    if (_form != null && !_form.IsDisposed) return;
                    _form = new Form1(true);
                    _form.Show();
                });
                return _form;
            }
        }

        /// <summary>
        /// Runs on the UI thread. Invoke runs the action under the caller's culture, so the UI
        /// thread's culture (which the language switch changes) is carried from call to call.
        /// </summary>
        public void Ui(Action action)
        {
            _sync.Invoke((Action)(() =>
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = _culture;
                try { action(); }
                finally { _culture = Thread.CurrentThread.CurrentUICulture; }
            }));
        }

        public static void SetCulture(string name)
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
            Tool.GetType("com.lanvarel.utils.expert.dntools.Properties.Resources").GetProperty("Culture", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new CultureInfo(name));
        }

        private void AnswerDialogs()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                // A message box draws its text: it is read from the box's own string fields.
                var drawn = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f));
                var texts = new[] { f.Text }.Concat(Controls(f).Select(c => c.Text)).Concat(drawn).Where(t => !string.IsNullOrEmpty(t));
                lock (_dialogs) _dialogs.Add(string.Join("|", texts));
                // A Form1 shown by the language switch closes without writing Config.xml here.
                if (f is Form1) Set(f, "_languageChange", true);
                var button = Controls(f).OfType<Button>().FirstOrDefault(b => b.Text == Answer);
                if (button != null) button.PerformClick();
                else f.Close();
            }
        }

        private static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

        /// <summary>Where the stand-in log and the dialogs stand now (log count in the low 16 bits).</summary>
        public int Mark() { lock (_log) lock (_dialogs) return _log.Count + (_dialogs.Count << 16); }

        /// <summary>Waits for a stand-in log line (after mark) containing the text; returns that line.</summary>
        public string WaitLog(int mark, string text, int ms = 5000) => Wait(_log, mark & 0xFFFF, text, ms);

        /// <summary>Waits for a dialog (after mark) whose texts contain the text.</summary>
        public string WaitDialog(int mark, string text, int ms = 5000) => Wait(_dialogs, mark >> 16, text, ms);

        public int Count(int mark, string text) { lock (_log) return _log.Skip(mark & 0xFFFF).Count(l => l.Contains(text)); }

        private static string Wait(List<string> list, int from, string text, int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); ; Thread.Sleep(20))
            {
                lock (list)
                {
                    var line = list.Skip(from).FirstOrDefault(l => l.Contains(text));
                    if (line != null) return line;
                    if (DateTime.Now > end) throw new TimeoutException(text + " not seen in:\n" + string.Join("\n", list.Skip(from)));
                }
            }
        }

        public static object Get(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
        public static void Set(object o, string name, object value) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(o, args);

        public T C<T>(string name) => (T)Get(Form, name);

        /// <summary>Runs a Form1 handler on the UI thread as a click would.</summary>
        public void Click(string handler) { var f = Form; Ui(() => Call(f, handler, f, EventArgs.Empty)); }

        /// <summary>Clicks and waits for the stand-in to log the text.</summary>
        public string Do(string handler, string logText) { var mark = Mark(); Click(handler); return WaitLog(mark, logText); }

        /// <summary>Types into the controls: name, text, name, text...</summary>
        public void Type(params string[] pairs) { var f = Form; Ui(() => { for (var i = 0; i < pairs.Length; i += 2) ((Control)Get(f, pairs[i])).Text = pairs[i + 1]; }); }

        public void Select(string comboBox, int index) { var c = C<ComboBox>(comboBox); Ui(() => c.SelectedIndex = index); }

        /// <summary>Settings.Instance (internal to the tool) by property name.</summary>
        public object Setting(string name, object value = null, bool set = false)
        {
            var type = Tool.GetType("com.lanvarel.utils.expert.dntools.Settings");
            var instance = type.GetProperty("Instance").GetValue(null);
            if (set) type.GetProperty(name).SetValue(instance, value);
            return type.GetProperty(name).GetValue(instance);
        }

        public void Connect()
        {
            if (Device.IsConnected()) return;
            Type("portComboBox", _pty.Host);
            Click("portOpenButton_Click");
        }

        public com.lanvarel.iface.IFiscalDevice Device =>
            (com.lanvarel.iface.IFiscalDevice)Tool.GetType("com.lanvarel.utils.expert.dntools.Program").GetMethod("GetDevice", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        public void Dispose()
        {
            try
            {
                Ui(() =>
                {
                    if (_form != null && !_form.IsDisposed) Set(_form, "_languageChange", true);
                    _form?.Close();
                    Device.Disconnect();
                    Poster.SetValue(null, _poster);
                    Application.ExitThread();
                });
            }
            finally { Stop(); }
        }

        private void Stop()
        {
            if (!_device.HasExited) _device.Kill();
            _pty.Dispose();
        }
    }
}
