/*
 * Drives the AFP tool's Form1 through its own click handlers, reached by reflection. Every test
 * runs on the shared UI thread from AfpStandIn.OnUiThread against a new AfpStandIn process. Run
 * sets Russian culture, installs a new Afp driver in Program's static Device and starts a timer
 * that answers modal dialogs. It then shows the form, opens the port, clears Seen and calls the
 * test body; its finally closes the form and deletes the temporary folder. Ui's Click fills boxes,
 * calls a handler, records escaping exception messages in Seen and pumps messages. The tests
 * compare control text, Seen, written files and the process log in StandIn.Output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.aptools;
using com.lanvarel.utils.expert.tools;
using Xunit;

namespace Tests.Ap
{
    /// <summary>
    /// Jobs 9-17 of the AFP tool (OFD, archive and exports, clock, dump, logo, service, config,
    /// language, About): Form1's own handlers as the program joins them, its 002 driver, a fresh stand-in.
    /// </summary>
    [Collection("AfpTool")]
    public class AfpToolServiceJobsTests
    {
        /// <summary>
        /// Covers public, private, instance and static members, so private handlers and fields of
        /// the tool are reachable.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// The tool's internal types Program, Settings and Resources are looked up by full name in
        /// this assembly.
        /// </summary>
        private static readonly Assembly Tool = typeof(Form1).Assembly;

        /// <summary>A field or method of o's class or of the nearest base class that declares it.</summary>
        private static object Field(object o, string name) { var t = o.GetType(); while (t.GetField(name, Any) == null) t = t.BaseType; return t.GetField(name, Any).GetValue(o); }
        /// <summary>
        /// Walks up base classes until one declares the method; a name declared nowhere would run t
        /// to null and throw.
        /// </summary>
        private static object Call(object o, string name, params object[] args) { var t = o.GetType(); while (t.GetMethod(name, Any) == null) t = t.BaseType; return t.GetMethod(name, Any).Invoke(o, args); }
        /// <summary>
        /// Reads through the generated Resources property, so expected texts follow the culture Run
        /// sets, matching what the tool shows.
        /// </summary>
        private static string R(string key) { return (string)Tool.GetType("com.lanvarel.utils.expert.aptools.Properties.Resources").GetProperty(key, Any).GetValue(null); }

        /// <summary>Form1 as Program.Main builds it. Modal windows are answered: file dialogs take the next of Files, message boxes Yes/OK (their text goes to Seen).</summary>
        private sealed class Ui
        {
            public readonly AfpStandIn StandIn;
            /// <summary>
            /// A unique folder per Ui, from a GUID, that Run's finally deletes with everything in
            /// it.
            /// </summary>
            public readonly string Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "aptools-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// Dialog texts and escaped exception messages, in the order they appeared; several
            /// tests compare the whole sequence.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Each file dialog takes the next name; with the queue empty the dialog is just
            /// closed.
            /// </summary>
            public readonly Queue<string> Files = new Queue<string>();
            /// <summary>
            /// Gets first look at each modal form; returning true means the test handled it and the
            /// default answering is skipped.
            /// </summary>
            public Func<Form, bool> OnDialog = f => false;
            public Form1 Form;

            public Ui(AfpStandIn standIn)
            {
                StandIn = standIn;
                Directory.CreateDirectory(Dir);
                // Mono's file dialogs open on the Desktop folder and refuse every name while it is missing.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            }
            /// <summary>
            /// Read from Program.GetDevice on every access, so it returns whatever driver Program
            /// holds at that moment.
            /// </summary>
            public IFiscalDevice Device { get { return (IFiscalDevice)Tool.GetType("com.lanvarel.utils.expert.aptools.Program").GetMethod("GetDevice", Any).Invoke(null, null); } }
            public string Config { get { return (string)Field(Form, "_configPath"); } }
            public T Get<T>(string name) { return (T)Field(Form, name); }
            public void Set(string box, string text) { Get<Control>(box).Text = text; }
            public string Text(string box) { return Get<Control>(box).Text; }
            public string Path(string name) { return System.IO.Path.Combine(Dir, name); }

            /// <summary>A new Form1, as Program.Main makes it, reading and saving its config at config.</summary>
            public void Show(string config)
            {
                Form = new Form1(true);
                // The path is set before Show, so the form reads and later saves its config in the
                // test folder.
                typeof(Form1).GetField("_configPath", Any).SetValue(Form, config);
                Form.Show();
                Pump(() => Form.Visible);
            }

            /// <summary>Fills the boxes (name, text, ...) and clicks: an exception leaving the handler is shown, as Program's ThreadException handler does.</summary>
            public void Click(string handler, params string[] boxes)
            {
                // boxes come in name, text pairs; an odd count would index past the end.
                for (var i = 0; i < boxes.Length; i += 2) Set(boxes[i], boxes[i + 1]);
                // The handler gets a null sender and EventArgs.Empty; reflection wraps anything it
                // throws in TargetInvocationException, whose inner message is what Seen keeps.
                try { Call(Form, handler, null, EventArgs.Empty); }
                catch (TargetInvocationException e) { Seen.Add(e.InnerException.Message); }
                // One pass of DoEvents, so work the handler posted gets its turn before the test
                // goes on.
                Pump(() => true);
            }

            public void Pump(Func<bool> until, int ms = 15000)
            {
                // Polls every 10 ms for up to ms, 15 s by default; on timeout the message lists
                // Seen and the open forms to show what was left waiting.
                for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(10))
                {
                    Application.DoEvents();
                    if (until()) return;
                }
                throw new TimeoutException("waited in vain; seen: " + string.Join(" | ", Seen) + "; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)));
            }

            /// <summary>
            /// Holds forms whose answer is queued, so later timer ticks do not answer the same
            /// dialog twice.
            /// </summary>
            private readonly HashSet<Form> _answering = new HashSet<Form>();

            /// <summary>Each dialog is answered from the message queue, so the timer stays free for a dialog that the answer opens.</summary>
            public void Answer(object sender, EventArgs e)
            {
                // Takes modal, visible forms other than the main one that are not already being
                // answered; ToArray is taken before posting, so OpenForms is not enumerated while
                // it changes.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal && f.Visible && _answering.Add(f)).ToArray())
                    f.BeginInvoke((Action)(() => { try { AnswerOne(f); } finally { _answering.Remove(f); } }));
            }

            private void AnswerOne(Form f)
            {
                if (OnDialog(f)) return;
                // A form of type DialogForm is treated as a file dialog. Its owner field holds the
                // object with the file-name combo and the open/save button handler.
                if (f.GetType().Name == "DialogForm")
                {
                    var file = Field(f, "owner");
                    if (Files.Count == 0) { f.Close(); return; }
                    ((ComboBox)Field(file, "fileNameComboBox")).Text = Files.Dequeue();
                    Call(file, "OnClickOpenSaveButton", null, EventArgs.Empty);
                    return;
                }
                // Message boxes give msgbox_text, ResponseForm gives its textBoxMessage and other
                // forms give their title. Yes/No boxes answer Yes, other boxes OK, and other forms
                // are closed.
                var box = f.GetType().Name == "MessageBoxForm";
                Seen.Add(box ? (string)Field(f, "msgbox_text") : f is ResponseForm ? f.Controls.Find("textBoxMessage", false)[0].Text : f.Text);
                if (box) f.DialogResult = (MessageBoxButtons)Field(f, "msgbox_buttons") == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                else f.Close();
            }

            /// <summary>Registration through the tool's own tab (RNM with its check code for this INN and the device serial), then a shift.</summary>
            public void RegisterAndOpenShift()
            {
                var head = "0000000001";
                // The check code is the CRC16 of head, the 12-character INN string and the serial
                // padded to 20 by NormalizeByLength, in code page 866. Written as six decimal
                // digits, a CRC of 4660 gives 004660.
                var crc = CRC16.GetCrc(Encoding.GetEncoding(866).GetBytes(head + "007707083893" + Helper.NormalizeByLength(Device.GetSerial(), 20)));
                Set("regNumTextBox", head + crc.ToString("D6"));
                Set("taxIdTextBox", "7707083893");
                // Fiscalization goes through the tool's tab; the shift is then opened on the
                // driver directly.
                Click("fiscalizeButton_Click");
                Device.OpenDay();
            }
        }

        /// <summary>Runs body on the tests' UI thread against a fresh stand-in, with the tool connected to it.</summary>
        private static void Run(Action<Ui> body)
        {
            // Each run starts its own process, killed when the using block ends.
            using (var standIn = new AfpStandIn())
            {
                var ui = new Ui(standIn);
                AfpStandIn.OnUiThread(() =>
                {
                    // Ticking every 50 ms into ui.Answer lets dialogs opened inside a handler's
                    // modal loop be answered while that loop runs.
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    try
                    {
                        // ru-ru keeps the tool's texts and the date parsing in line with R() and
                        // the Russian resources.
                        Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-ru");
                        // Null Culture makes Resources follow the UI culture, clearing any value
                        // an earlier test left.
                        Tool.GetType("com.lanvarel.utils.expert.aptools.Properties.Resources").GetProperty("Culture", Any).SetValue(null, null);
                        // Program.Device is static, so a new driver replaces whatever the previous
                        // test left there.
                        Tool.GetType("com.lanvarel.utils.expert.aptools.Program").GetField("Device", Any).SetValue(null, new com.lanvarel.drivers.afp.fiscaldevice.Afp());
                        timer.Tick += ui.Answer;
                        timer.Start();
                        ui.Show(ui.Path("ApToolsConfig.xml"));
                        ui.Set("portComboBox", standIn.HostPort);
                        ui.Click("portOpenButton_Click");
                        Assert.True(ui.Device.IsConnected());
                        // Messages from connecting are dropped, so each body sees only its own.
                        ui.Seen.Clear();
                        body(ui);
                    }
                    finally
                    {
                        // The body may already have closed the form, as the language-switch test
                        // does.
                        if (!ui.Form.IsDisposed) ui.Form.Close();
                        timer.Dispose();
                        // Deleted only after the form has closed, since closing can save the
                        // config into this folder.
                        Directory.Delete(ui.Dir, true);
                    }
                });
            }
        }

        [Fact]
        public void OfdPingAndApprovalQuery() => Run(ui =>
        {
            ui.RegisterAndOpenShift();
            ui.Click("pingOfdButton_Click");
            Assert.Contains("35", ui.Text("ofdDataTextBox"));
            // Document 2 exists after registration (#1) and the shift opening (#2); number 9 does
            // not, so the placeholder text is shown.
            ui.Click("aprrovementQueryButton_Click", "fdNumTextBox", "2");
            Assert.Contains(": 2", ui.Text("ofdDataTextBox"));
            ui.Click("aprrovementQueryButton_Click", "fdNumTextBox", "9");
            Assert.Equal(R("Placeholder_no_data"), ui.Text("ofdDataTextBox"));
        });

        [Fact]
        public void ArchiveInfoPrintLastCopyTlvAndControlTape() => Run(ui =>
        {
            ui.RegisterAndOpenShift();
            ui.Click("getDocInTLVButton_Click", "archFdNumTextBox", "1");
            Assert.Contains("1018: 7707083893", ui.Text("archDataTextBox"));
            // Takes the value of tag 1077 from document 1's TLV text, so the archive query can be
            // checked to show the same value.
            var sign = ui.Text("archDataTextBox").Split('\n').First(l => l.StartsWith("1077: ")).Substring(6).Trim();
            ui.Click("archQueryButton_Click");
            Assert.Contains(" " + sign + "\r\n", ui.Text("archDataTextBox"));
            // Asking for a single tag gives its bare value.
            ui.Click("requestRegTlvButton_Click", "requestRegTlvTextBox", "1018");
            Assert.Equal("7707083893", ui.Text("archDataTextBox"));
            ui.Click("lastReceiptParamsButton_Click");
            Assert.EndsWith(": 2", ui.Text("archDataTextBox"));
            ui.Click("copyDocButton_Click");
            ui.Click("printDocButton_Click");
            // Printing document 9 fails with not-found, and a full tape up to 3 fails with
            // wrong-range, because only documents 1 and 2 exist; these are the only two entries in
            // Seen.
            ui.Click("printDocButton_Click", "archFdNumTextBox", "9");
            ui.Click("shortControlTapeButton_Click", "controlTapeFromTextBox", "1", "controlTapeToTextBox", "2");
            ui.Click("controlTapeFullButton_Click");
            ui.Click("controlTapeFullButton_Click", "controlTapeToTextBox", "3");
            Assert.Equal(new[] { R("Error_msg_printdoc_not_found"), R("Error_msg_wrong_range") }, ui.Seen);
            // The process logs printed lines on its own schedule, so the test waits for the last
            // ones before checking the rest.
            ui.Pump(() => ui.StandIn.Output.Contains("tape: DayOpen #2") && ui.StandIn.Output.Contains(", fiscal sign"));
            foreach (var line in new[] { "from archive: RegistrationSummary #1", "copy of DayOpen #2", "tape: RegistrationSummary #1" })
                Assert.Contains(line, ui.StandIn.Output);
        });

        /// <summary>.crpt: "CRPT" big-endian, count, the numbers less one, each document's TLV, CRC32 of all that before.</summary>
        [Fact]
        public void NotificationAndCrptExportsLayoutAndRange() => Run(ui =>
        {
            ui.RegisterAndOpenShift();
            // The notification export while the archive export runs leaves that one's button and bar alone.
            ui.Get<TabControl>("mainTabControl").SelectedTab = ui.Get<TabPage>("archiveTab");
            ui.Get<Button>("fdExportButton").Enabled = false;
            ui.Get<ProgressBar>("crptProgressBar").Visible = true;
            ui.Files.Enqueue(ui.Path("9999078900001234.crpt"));
            ui.Click("notificationExportButton_Click");
            // Checked right after the click: the file is written and the notification button
            // enabled again.
            Assert.True(File.Exists(ui.Path("9999078900001234.crpt")) && ui.Get<Button>("notificationExportButton").Enabled);
            Assert.True(!ui.Get<Button>("fdExportButton").Enabled && ui.Get<ProgressBar>("crptProgressBar").Visible);
            ui.Get<Button>("fdExportButton").Enabled = true;
            ui.Files.Enqueue(ui.Path("arc.crpt"));
            // The archive export takes its range 1..2 from the control-tape boxes.
            ui.Click("fdExportButton_Click", "controlTapeFromTextBox", "1", "controlTapeToTextBox", "2");
            // This export finishes in the background; wait for the file and for the button to come
            // back.
            ui.Pump(() => File.Exists(ui.Path("arc.crpt")) && ui.Get<Button>("fdExportButton").Enabled);
            var data = File.ReadAllBytes(ui.Path("arc.crpt"));
            var tlv = ui.Device.GetDocInTLVBin(1).Concat(ui.Device.GetDocInTLVBin(2)).ToArray();
            Assert.Equal("CRPT", Encoding.ASCII.GetString(data, 0, 4));
            // The header is "CRPT" at 0, the count at 4 and the numbers less one at 8 and 12; for
            // documents 1 and 2 that is 2, 0, 1.
            Assert.Equal(new[] { 2, 0, 1 }, new[] { 4, 8, 12 }.Select(o => BitConverter.ToInt32(data, o)));
            Assert.Equal(tlv, data.Skip(16).Take(tlv.Length));
            // The file is the 16-byte header, the two TLVs, then a 4-byte CRC.
            Assert.Equal(16 + tlv.Length + 4, data.Length);
            // The CRC32 covers every byte before the last four.
            Assert.Equal(Force.Crc32.Crc32Algorithm.Compute(data, 0, data.Length - 4), BitConverter.ToUInt32(data, data.Length - 4));
            // A start of 0 is out of range and leaves wrong-range as the only message.
            ui.Click("fdExportButton_Click", "controlTapeFromTextBox", "0");
            Assert.Equal(new[] { R("Error_msg_wrong_range") }, ui.Seen);
        });

        [Fact]
        public void ClockReadSetAndDeviceLogLevel() => Run(ui =>
        {
            ui.RegisterAndOpenShift();
            var picker = ui.Get<DateTimePicker>("dateTimePicker");
            picker.Value = DateTime.Now.AddDays(1);
            ui.Click("setCustomTimeButton_Click");
            ui.Click("getKKTTimeButton_Click");
            // Setting tomorrow and reading back must give a time 23.9 to 24.1 hours ahead of now.
            Assert.InRange((DateTime.Parse(ui.Text("kktTimeStrLabel"), new CultureInfo("ru-ru")) - DateTime.Now).TotalHours, 23.9, 24.1);
            picker.Value = new DateTime(2020, 1, 1);
            // A date of 2020-01-01 is refused, leaving exactly one message in Seen.
            ui.Click("setCustomTimeButton_Click");
            Assert.Single(ui.Seen);
            ui.Click("setCurrentTimeButton_Click");
            // Setting the current time puts the device within one minute of the PC clock.
            Assert.InRange((ui.Device.GetTime() - DateTime.Now).TotalMinutes, -1, 1);
            ui.Get<ComboBox>("verbosityComboBox").SelectedIndex = 2;
            ui.Click("logVerbosityButton_Click");
            // Level 2 from the combo must reach the process, which logs it.
            ui.Pump(() => ui.StandIn.Output.Contains("SetLoggerVerbosity 2|"));
        });

        [Fact]
        public void DumpReadToFileAndCompared() => Run(ui =>
        {
            foreach (var name in new[] { "a.bin", "b.bin" })
            {
                ui.Files.Enqueue(ui.Path(name));
                ui.Click("requestDumpBtn_Click");
                // Seen.Remove is true only once the success message has appeared; removing it lets
                // the second pass wait for a new one.
                ui.Pump(() => ui.Seen.Remove(R("Info_msg_dump_read_success")));
            }
            // A dump is a whole number of 4096-byte blocks, and " fw " appears in its first 128
            // bytes.
            Assert.Equal(0, new FileInfo(ui.Path("a.bin")).Length % 4096);
            Assert.Contains(" fw ", Encoding.ASCII.GetString(File.ReadAllBytes(ui.Path("a.bin")), 0, 128));
            ui.Files.Enqueue(ui.Path("a.bin"));
            ui.Click("checkDump_Click");
            ui.Pump(() => ui.Seen.Contains(R("Info_msg_dump_compare_success")));
            ui.Files.Enqueue(ui.Path("b.bin"));
            ui.Click("checkDump_Click");
            // Comparing a.bin succeeds; comparing b.bin gives the same-file message, and those two
            // are the whole of Seen.
            Assert.Equal(new[] { R("Info_msg_dump_compare_success"), R("Error_msg_same_file") }, ui.Seen);
        });

        [Fact]
        public void LogoUploadedInBlocksAndStored() => Run(ui =>
        {
            // Two blank 24-bit bitmaps, 200 and 700 pixels wide and 100 high.
            foreach (var size in new[] { new Size(200, 100), new Size(700, 100) })
                using (var bmp = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb)) bmp.Save(ui.Path(size.Width + ".bmp"), ImageFormat.Bmp);
            ui.Files.Enqueue(ui.Path("700.bmp"));
            ui.Click("bmpSelectButton_Click");
            // The 700-pixel-wide image is refused with the wrong-size message.
            Assert.Equal(new[] { R("Error_msg_logo_wrong_size") }, ui.Seen);
            ui.Files.Enqueue(ui.Path("200.bmp"));
            ui.Click("bmpSelectButton_Click");
            ui.Click("setLogoButton_Click");
            ui.Pump(() => ui.Seen.Contains(R("Info_msg_logo_success")));
            // The process must report logo 0 stored with a byte count equal to the BMP file's
            // size.
            ui.Pump(() => ui.StandIn.Output.Contains("logo 0 stored, " + new FileInfo(ui.Path("200.bmp")).Length + " bytes"));
        });

        [Fact]
        public void ServiceOperations() => Run(ui =>
        {
            ui.RegisterAndOpenShift();
            var stress = 0;
            ui.OnDialog = f =>
            {
                // On the stress form's first appearance the combos are set (payment to 4,
                // commodity to 1, the others to 0), two documents are requested and the run is
                // started.
                if (f is FormStressTesting && stress++ == 0)
                {
                    foreach (var box in new[] { "opTypeComboBox", "taxationSystemComboBox", "taxComboBox", "commodityParamComboBox", "paymentPropertyComboBox" })
                        ((ComboBox)Field(f, box)).SelectedIndex = box.StartsWith("pay") ? 4 : box.StartsWith("comm") ? 1 : 0;
                    ((TextBox)Field(f, "testDocsCountTextBox")).Text = "2";
                    ((TextBox)Field(f, "commodityTextBox")).Text = "Tovar";
                    Call(f, "runTestButton_Click", null, EventArgs.Empty);
                }
                else if (f is FormStressTesting && !((Button)Field(f, "testCancelButton")).Enabled) f.Close();
                // Stress forms are always handled here; any other dialog gets the default answer.
                return f is FormStressTesting;
            };
            ui.Click("runTestButton_Click");
            ui.Click("cloneButton_Click", "magicTextBox", "MAGIC-1");
            ui.Click("eraseButton_Click");
            ui.Click("setSerialButton_Click", "serialTextBox", "0000000042");
            Assert.Equal("0000000042", ui.Device.GetSerial().Trim());
            ui.Click("emergensyFNClose_Click");
            ui.Click("sendCustomCmdButton_Click", "cmdCodeTextBox", "11", "customCmdTextBox", "32301C30");
            ui.Click("kkmResetButton_Click");
            ui.Click("fnResetButton_Click");
            ui.Click("sendCustomCmdButton_Click", "cmdCodeTextBox", "1");
            ui.Click("calibrateButton_Click");
            // The three confirmations, the refused emergency close, the one-letter command, Calibrate.
            Assert.Equal(6, ui.Seen.Count);
            Assert.Contains(R("Info_msg_fp_erase"), ui.Seen);
            // Calibrate comes last, and its message is NotSupportedException's default text.
            Assert.Equal(new NotSupportedException().Message, ui.Seen.Last());
            // The process log lags the clicks, so the test waits for the last reset before
            // checking the earlier lines.
            ui.Pump(() => ui.StandIn.Output.Contains("<- FnResetState"));
            // Registration (#1), the shift (#2) and the stress run's two documents bring the
            // receipt number to #4.
            foreach (var line in new[] { "CashReceipt #4", "FmSetClone MAGIC-1|", "FmResetState MAGIC-1|", "-> FmEmergencyClosing", "ReadOptionsTable 20|0|", "<- TechReset" })
                Assert.Contains(line, ui.StandIn.Output);
        });

        /// <summary>Config by menu and at close/start; ports above 32767 and flag bytes above 127 survive the file's short/sbyte fields.</summary>
        [Fact]
        public void ConfigRoundTripByMenuAndAtCloseAndStart() => Run(ui =>
        {
            var settings = Tool.GetType("com.lanvarel.utils.expert.aptools.Settings").GetProperty("Instance", Any).GetValue(null);
            var port = settings.GetType().GetProperty("OfdPort");
            var printer = (Bitmask)settings.GetType().GetProperty("PrinterParameters").GetValue(settings);
            // 40000 is above short's range and 200 above sbyte's, so both must survive the file's
            // narrower fields.
            port.SetValue(settings, (ushort)40000);
            printer.SetValue(200);
            ui.Files.Enqueue(ui.Path("saved.xml"));
            ui.Click("saveToolStripMenuItem_Click", "timeoutTextBox", "2500");
            // 40000 stored as a short reads as 40000 − 65536 = −25536.
            Assert.Contains("<OfdPort>-25536</OfdPort>", File.ReadAllText(ui.Path("saved.xml")));
            port.SetValue(settings, (ushort)1);
            printer.SetValue(0);
            ui.Files.Enqueue(ui.Path("saved.xml"));
            ui.Click("loadToolStripMenuItem_Click", "timeoutTextBox", "100");
            // Loading restores 40000, 200 and the 2500 timeout over the values set just before.
            Assert.Equal((ushort)40000, port.GetValue(settings));
            Assert.Equal((byte)200, printer.GetValue());
            Assert.Equal("2500", ui.Text("timeoutTextBox"));
            File.WriteAllText(ui.Path("bad.xml"), "not a config");
            ui.Files.Enqueue(ui.Path("bad.xml"));
            ui.Click("loadToolStripMenuItem_Click");
            Assert.Equal(new[] { R("Error_msg_config_load_fail") }, ui.Seen);
            // After a failed load, the timeout box shows 2000.
            Assert.Equal("2000", ui.Text("timeoutTextBox"));
            ui.Set("timeoutTextBox", "3100");
            ui.Set("portComboBox", ui.StandIn.HostPort);
            // Closing saves the config to ui.Config and disconnects the driver; the new form must
            // read back 3100 and the port.
            ui.Form.Close();
            Assert.False(ui.Device.IsConnected());
            ui.Show(ui.Config);
            Assert.Equal("3100", ui.Text("timeoutTextBox"));
            Assert.Equal(ui.StandIn.HostPort, ui.Text("portComboBox"));
        });

        /// <summary>The new form saves the config when it closes; the old one, closing after it under the language-change flag, does not save.</summary>
        [Fact]
        public void LanguageSwitchShowsEnglishAndSavesOnce() => Run(ui =>
        {
            string menu = null;
            var home = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ApToolsConfig.xml");
            // The config in the user profile is read back and restored or deleted afterwards,
            // since the language switch writes there.
            var kept = File.Exists(home) ? File.ReadAllBytes(home) : null;
            ui.OnDialog = f =>
            {
                if (!(f is Form1)) return false;
                // The English form opens modally: the menu text is recorded and the timeout set to
                // 3000 before it closes.
                menu = ((ToolStripMenuItem)Field(f, "configurationToolStripMenuItem")).Text;
                ((TextBox)Field(f, "timeoutTextBox")).Text = "3000";
                f.Close();
                return true;
            };
            try
            {
                // The switch opens the English form modally; closing it ends the old one too.
                ui.Click("englishToolStripMenuItem_Click", "timeoutTextBox", "2500");
                Assert.Equal("Configuration", menu);
                Assert.True(ui.Form.IsDisposed);
                // The test-folder config stays unwritten, and only the profile config holds the
                // new form's 3000.
                Assert.False(File.Exists(ui.Config));
                Assert.Contains("<Timeout>3000</Timeout>", File.ReadAllText(home));
            }
            finally
            {
                if (kept != null) File.WriteAllBytes(home, kept); else File.Delete(home);
            }
        });

        [Fact]
        public void AboutOpensOneWindow() => Run(ui =>
        {
            ui.Click("aboutToolStripMenuItem_Click");
            ui.Click("aboutToolStripMenuItem_Click");
            // Two clicks leave exactly one visible AboutForm, which is closed here.
            Assert.Single(Application.OpenForms.OfType<AboutForm>().Where(f => f.Visible)).Close();
        });
    }
}
