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
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static readonly Assembly Tool = typeof(Form1).Assembly;

        private static object Field(object o, string name)
        {
            for (var t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(name, Any) != null) return t.GetField(name, Any).GetValue(o);
        }

        private static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); ; t = t.BaseType)
                if (t.GetMethod(name, Any) != null) return t.GetMethod(name, Any).Invoke(o, args);
        }

        private static string R(string key) { return (string)Tool.GetType("com.lanvarel.utils.expert.aptools.Properties.Resources").GetProperty(key, Any).GetValue(null); }
        private static object Settings { get { return Tool.GetType("com.lanvarel.utils.expert.aptools.Settings").GetProperty("Instance", Any).GetValue(null); } }

        /// <summary>Form1 as Program.Main builds it. Modal windows are answered: file dialogs take the next of Files, message boxes Yes/OK (their text goes to Seen).</summary>
        private sealed class Ui
        {
            public readonly AfpStandIn StandIn;
            public readonly string Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "aptools-" + Guid.NewGuid().ToString("N"));
            public readonly List<string> Seen = new List<string>();
            public readonly Queue<string> Files = new Queue<string>();
            public Func<Form, bool> OnDialog = f => false;
            public Form1 Form;

            public Ui(AfpStandIn standIn) { StandIn = standIn; Directory.CreateDirectory(Dir); }
            public IFiscalDevice Device { get { return (IFiscalDevice)Tool.GetType("com.lanvarel.utils.expert.aptools.Program").GetMethod("GetDevice", Any).Invoke(null, null); } }
            public string Config { get { return (string)Field(Form, "_configPath"); } }
            public T Get<T>(string name) { return (T)Field(Form, name); }
            public void Set(string box, string text) { Get<Control>(box).Text = text; }
            public string Path(string name) { return System.IO.Path.Combine(Dir, name); }

            /// <summary>A click: an exception leaving the handler is shown, as Program's ThreadException handler does.</summary>
            public void Click(string handler)
            {
                try { Call(Form, handler, null, EventArgs.Empty); }
                catch (TargetInvocationException e) { Seen.Add(e.InnerException.Message); }
                Pump(() => true);
            }

            public void Pump(Func<bool> until, int ms = 15000)
            {
                for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(10))
                {
                    Application.DoEvents();
                    if (until()) return;
                }
                throw new TimeoutException("waited in vain; seen: " + string.Join(" | ", Seen) + "; open: "
                    + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Modal ? " modal" : "") + (f.Visible ? " visible" : ""))));
            }

            private bool _busy;

            public void Answer(object sender, EventArgs e)
            {
                if (_busy) return;
                _busy = true;
                try
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal && f.Visible).ToArray())
                    {
                        if (OnDialog(f)) continue;
                        var name = f.GetType().Name;
                        if (name == "DialogForm")
                        {
                            var dialog = Field(f, "owner");
                            ((ComboBox)Field(dialog, "fileNameComboBox")).Text = Files.Dequeue();
                            Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                        }
                        else if (name == "MessageBoxForm")
                        {
                            Seen.Add((string)Field(f, "msgbox_text"));
                            f.DialogResult = (MessageBoxButtons)Field(f, "msgbox_buttons") == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                        }
                        else
                        {
                            Seen.Add(f is ResponseForm ? f.Controls.Find("textBoxMessage", false)[0].Text : f.Text);
                            f.Close();
                        }
                    }
                }
                catch (Exception x)
                {
                    Seen.Add(x.ToString());
                }
                _busy = false;
            }

            /// <summary>Registration through the tool's own tab (RNM with its check code for this INN and the device serial), then a shift.</summary>
            public void RegisterAndOpenShift()
            {
                var head = "0000000001";
                var crc = CRC16.GetCrc(Encoding.GetEncoding(866).GetBytes(head + "007707083893" + Helper.NormalizeByLength(Device.GetSerial(), 20)));
                Set("regNumTextBox", head + crc.ToString("D6"));
                Set("taxIdTextBox", "7707083893");
                Click("fiscalizeButton_Click");
                Device.OpenDay();
            }
        }

        /// <summary>Runs body on the tests' UI thread against a fresh stand-in, with the tool connected to it.</summary>
        private static void Run(Action<Ui> body)
        {
            using (var standIn = new AfpStandIn())
            {
                var ui = new Ui(standIn);
                try
                {
                    AfpStandIn.OnUiThread(() =>
                    {
                        var timer = new System.Windows.Forms.Timer { Interval = 50 };
                        try
                        {
                            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-ru");
                            Tool.GetType("com.lanvarel.utils.expert.aptools.Properties.Resources").GetProperty("Culture", Any).SetValue(null, null);
                            // 009's attributes read the entry assembly's resources: here that is the tool.
                            LocalizedCategoryAttribute.Resources = new System.Resources.ResourceManager("com.lanvarel.utils.expert.aptools.Properties.Resources", Tool);
                            Tool.GetType("com.lanvarel.utils.expert.aptools.Program").GetField("Device", Any).SetValue(null, new com.lanvarel.drivers.afp.fiscaldevice.Afp());
                            timer.Tick += ui.Answer;
                            timer.Start();
                            ui.Form = new Form1(true);
                            typeof(Form1).GetField("_configPath", Any).SetValue(ui.Form, ui.Path("ApToolsConfig.xml"));
                            ui.Form.Show();
                            ui.Pump(() => ui.Form.Visible);
                            ui.Set("portComboBox", standIn.HostPort);
                            ui.Click("portOpenButton_Click");
                            Assert.True(ui.Device.IsConnected());
                            ui.Seen.Clear();
                            body(ui);
                        }
                        finally
                        {
                            if (ui.Form != null && !ui.Form.IsDisposed) ui.Form.Close();
                            timer.Dispose();
                        }
                    });
                }
                finally
                {
                    Directory.Delete(ui.Dir, true);
                }
            }
        }

        [Fact]
        public void OfdPingAndApprovalQuery()
        {
            Run(ui =>
            {
                ui.RegisterAndOpenShift();
                ui.Click("pingOfdButton_Click");
                Assert.Contains("35", ui.Get<TextBox>("ofdDataTextBox").Text);
                ui.Set("fdNumTextBox", "2");
                ui.Click("aprrovementQueryButton_Click");
                Assert.Contains(": 2", ui.Get<TextBox>("ofdDataTextBox").Text);
                ui.Set("fdNumTextBox", "9");
                ui.Click("aprrovementQueryButton_Click");
                Assert.Equal(R("Placeholder_no_data"), ui.Get<TextBox>("ofdDataTextBox").Text);
            });
        }

        [Fact]
        public void ArchiveDocumentInfoPrintLastCopyAndTlv()
        {
            Run(ui =>
            {
                ui.RegisterAndOpenShift();
                var text = ui.Get<TextBox>("archDataTextBox");
                ui.Set("archFdNumTextBox", "1");
                ui.Click("getDocInTLVButton_Click");
                Assert.Contains("1018: 7707083893", text.Text);
                var sign = text.Text.Split('\n').First(l => l.StartsWith("1077: ")).Substring(6).Trim();
                ui.Click("archQueryButton_Click");
                Assert.Contains(" " + sign + "\r\n", text.Text);
                ui.Set("requestRegTlvTextBox", "1018");
                ui.Click("requestRegTlvButton_Click");
                Assert.Equal("7707083893", text.Text);
                ui.Click("lastReceiptParamsButton_Click");
                Assert.EndsWith(": 2", text.Text);
                ui.Click("copyDocButton_Click");
                ui.Click("printDocButton_Click");
                ui.Set("archFdNumTextBox", "9");
                ui.Click("printDocButton_Click");
                Assert.Equal(new[] { R("Error_msg_printdoc_not_found") }, ui.Seen);
                ui.Pump(() => ui.StandIn.Output.Contains("from archive: RegistrationSummary #1"));
                Assert.Contains("copy of DayOpen #2", ui.StandIn.Output);
            });
        }

        [Fact]
        public void ControlTapeShortFullAndWrongRange()
        {
            Run(ui =>
            {
                ui.RegisterAndOpenShift();
                ui.Set("controlTapeFromTextBox", "1");
                ui.Set("controlTapeToTextBox", "2");
                ui.Click("shortControlTapeButton_Click");
                ui.Click("controlTapeFullButton_Click");
                ui.Pump(() => ui.StandIn.Output.Contains("tape: DayOpen #2") && ui.StandIn.Output.Contains(", fiscal sign"));
                ui.Set("controlTapeToTextBox", "3");
                ui.Click("controlTapeFullButton_Click");
                Assert.Equal(new[] { R("Error_msg_wrong_range") }, ui.Seen);
            });
        }

        /// <summary>.crpt: "CRPT" big-endian, count, the numbers less one, each document's TLV, CRC32 of all that before.</summary>
        [Fact]
        public void CrptExportLayoutAndRange()
        {
            Run(ui =>
            {
                ui.RegisterAndOpenShift();
                ui.Set("controlTapeFromTextBox", "1");
                ui.Set("controlTapeToTextBox", "2");
                ui.Files.Enqueue(ui.Path("arc.crpt"));
                ui.Click("fdExportButton_Click");
                ui.Pump(() => File.Exists(ui.Path("arc.crpt")) && ui.Get<Button>("fdExportButton").Enabled);
                var data = File.ReadAllBytes(ui.Path("arc.crpt"));
                var tlv = ui.Device.GetDocInTLVBin(1).Concat(ui.Device.GetDocInTLVBin(2)).ToArray();
                Assert.Equal("CRPT", Encoding.ASCII.GetString(data, 0, 4));
                Assert.Equal(new[] { 2, 0, 1 }, new[] { 4, 8, 12 }.Select(o => BitConverter.ToInt32(data, o)));
                Assert.Equal(tlv, data.Skip(16).Take(tlv.Length));
                Assert.Equal(16 + tlv.Length + 4, data.Length);
                Assert.Equal(Force.Crc32.Crc32Algorithm.Compute(data, 0, data.Length - 4), BitConverter.ToUInt32(data, data.Length - 4));
                ui.Set("controlTapeFromTextBox", "0");
                ui.Click("fdExportButton_Click");
                Assert.Equal(new[] { R("Error_msg_wrong_range") }, ui.Seen);
            });
        }

        [Fact]
        public void NotificationExportLeavesTheArchiveExportAlone()
        {
            Run(ui =>
            {
                ui.Get<TabControl>("mainTabControl").SelectedTab = ui.Get<TabPage>("archiveTab");
                // As while the archive export runs.
                ui.Get<Button>("fdExportButton").Enabled = false;
                ui.Get<ProgressBar>("crptProgressBar").Visible = true;
                ui.Files.Enqueue(ui.Path("9999078900001234.crpt"));
                ui.Click("notificationExportButton_Click");
                Assert.True(File.Exists(ui.Path("9999078900001234.crpt")));
                Assert.True(ui.Get<Button>("notificationExportButton").Enabled);
                Assert.False(ui.Get<Button>("fdExportButton").Enabled);
                Assert.True(ui.Get<ProgressBar>("crptProgressBar").Visible);
                Assert.Empty(ui.Seen);
            });
        }

        [Fact]
        public void ClockReadSetAndDeviceLogLevel()
        {
            Run(ui =>
            {
                ui.RegisterAndOpenShift();
                var picker = ui.Get<DateTimePicker>("dateTimePicker");
                picker.Value = DateTime.Now.AddDays(1);
                ui.Click("setCustomTimeButton_Click");
                ui.Click("getKKTTimeButton_Click");
                var read = DateTime.Parse(ui.Get<Label>("kktTimeStrLabel").Text, new CultureInfo("ru-ru"));
                Assert.InRange((read - DateTime.Now).TotalHours, 23.9, 24.1);
                picker.Value = new DateTime(2020, 1, 1);
                ui.Click("setCustomTimeButton_Click");
                Assert.Single(ui.Seen);
                ui.Click("setCurrentTimeButton_Click");
                Assert.InRange((ui.Device.GetTime() - DateTime.Now).TotalMinutes, -1, 1);
                ui.Get<ComboBox>("verbosityComboBox").SelectedIndex = 2;
                ui.Click("logVerbosityButton_Click");
                ui.Pump(() => ui.StandIn.Output.Contains("SetLoggerVerbosity 2|"));
            });
        }

        [Fact]
        public void DumpReadToFileAndCompared()
        {
            Run(ui =>
            {
                foreach (var name in new[] { "a.bin", "b.bin" })
                {
                    ui.Files.Enqueue(ui.Path(name));
                    ui.Click("requestDumpBtn_Click");
                    ui.Pump(() => ui.Seen.Contains(R("Info_msg_dump_read_success")));
                    ui.Seen.Clear();
                }
                Assert.Equal(0, new FileInfo(ui.Path("a.bin")).Length % 4096);
                ui.Files.Enqueue(ui.Path("a.bin"));
                ui.Click("checkDump_Click");
                ui.Pump(() => ui.Seen.Contains(R("Info_msg_dump_compare_success")));
                ui.Files.Enqueue(ui.Path("b.bin"));
                ui.Click("checkDump_Click");
                Assert.Equal(new[] { R("Info_msg_dump_compare_success"), R("Error_msg_same_file") }, ui.Seen);
            });
        }

        [Fact]
        public void LogoUploadedInBlocksAndStored()
        {
            Run(ui =>
            {
                using (var bmp = new Bitmap(200, 100, PixelFormat.Format24bppRgb)) bmp.Save(ui.Path("logo.bmp"), ImageFormat.Bmp);
                using (var bmp = new Bitmap(700, 100, PixelFormat.Format24bppRgb)) bmp.Save(ui.Path("wide.bmp"), ImageFormat.Bmp);
                ui.Files.Enqueue(ui.Path("wide.bmp"));
                ui.Click("bmpSelectButton_Click");
                Assert.Equal(new[] { R("Error_msg_logo_wrong_size") }, ui.Seen);
                ui.Files.Enqueue(ui.Path("logo.bmp"));
                ui.Click("bmpSelectButton_Click");
                ui.Click("setLogoButton_Click");
                ui.Pump(() => ui.Seen.Contains(R("Info_msg_logo_success")));
                ui.Pump(() => ui.StandIn.Output.Contains("logo 0 stored, " + new FileInfo(ui.Path("logo.bmp")).Length + " bytes"));
            });
        }

        [Fact]
        public void ServiceOperations()
        {
            Run(ui =>
            {
                ui.RegisterAndOpenShift();
                var stress = 0;
                ui.OnDialog = f =>
                {
                    if (!(f is FormStressTesting)) return false;
                    if (stress++ == 0)
                    {
                        foreach (var box in new[] { "opTypeComboBox", "taxationSystemComboBox", "taxComboBox" }) ((ComboBox)Field(f, box)).SelectedIndex = 0;
                        ((ComboBox)Field(f, "paymentPropertyComboBox")).SelectedIndex = 4;
                        ((ComboBox)Field(f, "commodityParamComboBox")).SelectedIndex = 1;
                        ((TextBox)Field(f, "testDocsCountTextBox")).Text = "2";
                        ((TextBox)Field(f, "commodityTextBox")).Text = "Tovar";
                        Call(f, "runTestButton_Click", null, EventArgs.Empty);
                    }
                    else if (!((Button)Field(f, "testCancelButton")).Enabled) f.Close();
                    return true;
                };
                ui.Click("runTestButton_Click");
                ui.Set("magicTextBox", "MAGIC-1");
                ui.Click("cloneButton_Click");
                ui.Click("eraseButton_Click");
                ui.Set("serialTextBox", "0000000042");
                ui.Click("setSerialButton_Click");
                Assert.Equal("0000000042", ui.Device.GetSerial().Trim());
                ui.Click("emergensyFNClose_Click");
                ui.Set("cmdCodeTextBox", "11");
                ui.Set("customCmdTextBox", "32301C30");
                ui.Click("sendCustomCmdButton_Click");
                ui.Click("kkmResetButton_Click");
                ui.Click("fnResetButton_Click");
                ui.Set("cmdCodeTextBox", "1");
                ui.Click("sendCustomCmdButton_Click");
                ui.Click("calibrateButton_Click");
                // The three confirmations, the refused emergency close, the one-letter command, Calibrate.
                Assert.Equal(6, ui.Seen.Count);
                Assert.Contains(R("Info_msg_fp_erase"), ui.Seen);
                Assert.Equal(new NotSupportedException().Message, ui.Seen.Last());
                ui.Pump(() => ui.StandIn.Output.Contains("<- FnResetState"));
                var log = ui.StandIn.Output;
                foreach (var line in new[] { "CashReceipt #4", "FmSetClone MAGIC-1|", "FmResetState MAGIC-1|", "-> FmEmergencyClosing", "ReadOptionsTable 20|0|", "<- TechReset" })
                    Assert.Contains(line, log);
            });
        }

        /// <summary>Config by menu and at close/start; ports above 32767 and flag bytes above 127 survive the file's short/sbyte fields.</summary>
        [Fact]
        public void ConfigRoundTripByMenuAndAtCloseAndStart()
        {
            Run(ui =>
            {
                var settings = Settings;
                var printer = (Bitmask)settings.GetType().GetProperty("PrinterParameters").GetValue(settings);
                settings.GetType().GetProperty("OfdPort").SetValue(settings, (ushort)40000);
                printer.SetValue(200);
                ui.Set("timeoutTextBox", "2500");
                ui.Files.Enqueue(ui.Path("saved.xml"));
                ui.Click("saveToolStripMenuItem_Click");
                Assert.Contains("<OfdPort>-25536</OfdPort>", File.ReadAllText(ui.Path("saved.xml")));
                settings.GetType().GetProperty("OfdPort").SetValue(settings, (ushort)1);
                printer.SetValue(0);
                ui.Set("timeoutTextBox", "100");
                ui.Files.Enqueue(ui.Path("saved.xml"));
                ui.Click("loadToolStripMenuItem_Click");
                Assert.Equal((ushort)40000, settings.GetType().GetProperty("OfdPort").GetValue(settings));
                Assert.Equal((byte)200, printer.GetValue());
                Assert.Equal("2500", ui.Get<TextBox>("timeoutTextBox").Text);
                File.WriteAllText(ui.Path("bad.xml"), "not a config");
                ui.Files.Enqueue(ui.Path("bad.xml"));
                ui.Click("loadToolStripMenuItem_Click");
                Assert.Equal(new[] { R("Error_msg_config_load_fail") }, ui.Seen);
                Assert.Equal("2000", ui.Get<TextBox>("timeoutTextBox").Text);
                ui.Set("timeoutTextBox", "3100");
                ui.Set("portComboBox", ui.StandIn.HostPort);
                ui.Form.Close();
                Assert.False(ui.Device.IsConnected());
                var config = ui.Config;
                ui.Form = new Form1(true);
                typeof(Form1).GetField("_configPath", Any).SetValue(ui.Form, config);
                ui.Form.Show();
                ui.Pump(() => ui.Form.Visible);
                Assert.Equal("3100", ui.Get<TextBox>("timeoutTextBox").Text);
                Assert.Equal(ui.StandIn.HostPort, ui.Get<ComboBox>("portComboBox").Text);
            });
        }

        /// <summary>The new form saves the config when it closes; the old one, closing after it, no longer saves its stale copy.</summary>
        [Fact]
        public void LanguageSwitchShowsEnglishAndSavesOnce()
        {
            Run(ui =>
            {
                string menu = null;
                var home = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ApToolsConfig.xml");
                var kept = File.Exists(home) ? File.ReadAllBytes(home) : null;
                ui.OnDialog = f =>
                {
                    if (!(f is Form1)) return false;
                    menu = ((ToolStripMenuItem)Field(f, "configurationToolStripMenuItem")).Text;
                    ((TextBox)Field(f, "timeoutTextBox")).Text = "3000";
                    f.Close();
                    return true;
                };
                ui.Set("timeoutTextBox", "2500");
                try
                {
                    ui.Click("englishToolStripMenuItem_Click");
                    Assert.Equal("Configuration", menu);
                    Assert.True(ui.Form.IsDisposed);
                    Assert.False(File.Exists(ui.Config));
                    Assert.Contains("<Timeout>3000</Timeout>", File.ReadAllText(home));
                }
                finally
                {
                    if (kept != null) File.WriteAllBytes(home, kept);
                    else File.Delete(home);
                }
            });
        }

        [Fact]
        public void AboutOpensOneWindow()
        {
            Run(ui =>
            {
                ui.Click("aboutToolStripMenuItem_Click");
                ui.Click("aboutToolStripMenuItem_Click");
                Assert.Single(Application.OpenForms.OfType<AboutForm>().Where(f => f.Visible));
            });
        }
    }
}
