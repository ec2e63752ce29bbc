/*
 * Drives the fiscal tool's main form through its own button handlers, found by reflection, against
 * a fresh AfpStandIn device whose text log is the main thing checked. Run builds the form on its
 * own STA thread, connects it to the device's host port and runs one test body; any failure is
 * carried back to the xUnit thread. A Session timer answers every window the tool opens, either
 * with a per-type script or by recording its text in Seen, so modal dialogs never block. Most
 * tests assert on two outputs: the ordered messages in Seen and the device's Output log, read
 * through WaitLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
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
    /// Jobs 1-8 of the AFP tool (start-up, connection, USB reconnect, parameters, status, registration,
    /// shift, receipts) through Form1's handlers, the 002 driver and a fresh stand-in; then the rules
    /// they rest on (RNM check, bit fields, firmware gate) and ServiceReceipt's error paths.
    /// </summary>
    [Collection("AfpTool")]
    public class AfpToolJobsTests
    {
        /// <summary>
        /// Binding flags that reach every member, so private handlers, controls and static members
        /// of the tool are all found by name.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static readonly Assembly Tool = typeof(Form1).Assembly;
        /// <summary>
        /// Reads a field, such as a designer control, by name; it returns null or throws if no
        /// field has that name, so a renamed control surfaces here.
        /// </summary>
        private static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        private static T Get<T>(object o, string name) => (T)Get(o, name);
        /// <summary>
        /// Invokes a method by name; an exception thrown inside arrives wrapped in
        /// TargetInvocationException, which Session.Try unwraps.
        /// </summary>
        private static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
        /// <summary>
        /// Calls each button's Click handler directly, in the given order, with a null sender; a
        /// visible or enabled state on the button is not checked.
        /// </summary>
        private static void Click(object o, params string[] buttons) { foreach (var button in buttons) Call(o, button + "_Click", null, EventArgs.Empty); }
        /// <summary>
        /// Reads a resource string through the generated Resources class, so expected texts follow
        /// the culture Run sets on the thread.
        /// </summary>
        private static string R(string key) => (string)Tool.GetType("com.lanvarel.utils.expert.aptools.Properties.Resources").GetProperty(key, Any).GetValue(null);
        private static object Settings => Tool.GetType("com.lanvarel.utils.expert.aptools.Settings").GetProperty("Instance", Any).GetValue(null);
        /// <summary>
        /// Counts non-overlapping occurrences by how much the text shrinks when they are removed:
        /// "abab" and "ab" give (4 - 0) / 2 = 2. The part must not be empty.
        /// </summary>
        private static int Count(string text, string part) => (text.Length - text.Replace(part, "").Length) / part.Length;

        /// <summary>The RNM: order number and the CRC16 of order number, INN (12) and serial (20) in cp866.</summary>
        private static string Rnm(string order, string inn, string serial) =>
            order + CRC16.GetCrc(Encoding.GetEncoding(866).GetBytes(order + inn.PadLeft(12, '0') + serial.PadLeft(20, '0'))).ToString("D6");

        /// <summary>The tool; a window it opens runs the script named after its class, or is answered (Yes/OK) with its text kept in Seen.</summary>
        private sealed class Session
        {
            /// <summary>
            /// The device process of the current Run; its Output log and HostPort are what the
            /// tests read and connect to.
            /// </summary>
            public AfpStandIn StandIn;
            public Form1 Form;
            /// <summary>
            /// Texts of every message box and unscripted window, plus unwrapped exception messages,
            /// in the order they arrive; tests clear it after set-up and compare it in order.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Scripts keyed by the window's class name; a script drives the window and the window
            /// is closed when it returns.
            /// </summary>
            public readonly Dictionary<string, Action<Form>> Scripts = new Dictionary<string, Action<Form>>();
            /// <summary>
            /// Windows already taken by a timer tick; without it each 50 ms tick would handle the
            /// same open window again.
            /// </summary>
            private readonly HashSet<Form> _handled = new HashSet<Form>();

            /// <summary>
            /// Read afresh on every use from the tool's Program.GetDevice, so it reflects whatever
            /// device Run placed there.
            /// </summary>
            public IFiscalDevice Device => (IFiscalDevice)Tool.GetType("com.lanvarel.utils.expert.aptools.Program").GetMethod("GetDevice", Any).Invoke(null, null);
            public T C<T>(string name) => Get<T>(Form, name);
            /// <summary>
            /// Catches only reflection-wrapped exceptions and records the inner message, so a
            /// handler that throws counts as a message rather than a test failure; other exceptions
            /// still propagate.
            /// </summary>
            public void Try(Action act) { try { act(); } catch (TargetInvocationException e) { Seen.Add(e.InnerException.Message); } }
            /// <summary>
            /// Pumps for 100 ms after the click, so timers, posted callbacks and dialogs opened by
            /// the handler get a chance to run before the next step.
            /// </summary>
            public void Press(string button) { Try(() => Click(Form, button)); Pump(100); }
            /// <summary>
            /// Runs the message loop by hand for the given time; DoEvents is what lets the Answer
            /// timer fire while the test thread is busy.
            /// </summary>
            public void Pump(int ms) { for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents(); }

            /// <summary>
            /// Polls the device log for up to 300 rounds of at least 20 ms, about six seconds or
            /// more, then asserts so a missing line fails with the whole log shown; it returns the
            /// full log for further checks.
            /// </summary>
            public string WaitLog(string line) { for (var i = 0; i < 300 && !StandIn.Output.Contains(line); i++) Pump(20); Assert.Contains(line, StandIn.Output); return StandIn.Output; }

            /// <summary>A timer per nesting level: a script's own dialogs are answered while it runs.</summary>
            public System.Windows.Forms.Timer Watch() { var timer = new System.Windows.Forms.Timer { Interval = 50 }; timer.Tick += (s, e) => Answer(); timer.Start(); return timer; }

            /// <summary>
            /// Takes visible windows other than the main form and handles each only once.
            /// </summary>
            private void Answer()
            {
                // The list is copied with ToArray first, because closing or opening forms inside
                // the loop changes Application.OpenForms.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && f.Visible && _handled.Add(f)).ToArray())
                {
                    // A nested Watch timer answers the dialogs the script itself opens while its
                    // clicks block inside a modal loop; the window is closed once the script ends.
                    if (Scripts.TryGetValue(f.GetType().Name, out var script)) { using (Watch()) script(f); f.Close(); }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        Seen.Add(Get<string>(f, "msgbox_text"));
                        // Setting DialogResult ends a modal box: a Yes/No question is answered
                        // Yes, any other box OK.
                        f.DialogResult = Get<MessageBoxButtons>(f, "msgbox_buttons") == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                    }
                    else { Seen.Add(string.Join(" ", Texts(f))); f.Close(); }
                }
            }

            /// <summary>
            /// Collects text from text boxes and labels, searching inside containers only when the
            /// control is neither of these.
            /// </summary>
            private static IEnumerable<string> Texts(Control c) => c.Controls.Cast<Control>().SelectMany(x => x is TextBoxBase || x is Label ? new[] { x.Text } : Texts(x));

            /// <summary>Registration through the registration tab, as set-up for the later jobs.</summary>
            public void Register(bool openShift = false)
            {
                // The RNM is built from the device's own serial, so it passes the form's check;
                // the same INN is entered on the next line.
                C<TextBox>("regNumTextBox").Text = Rnm("0000000001", "7707083893", Device.GetSerial());
                C<TextBox>("taxIdTextBox").Text = "7707083893";
                Press("fiscalizeButton");
                // Waits for the registration document in the device log before continuing, because
                // later jobs need a registered device.
                WaitLog("RegistrationSummary #1");
                // Opens the shift on the driver directly, not through the form, for tests that
                // need an open shift without its dialog.
                if (openShift) Device.OpenDay();
                // Drops the messages of set-up, so each test sees only its own.
                Seen.Clear();
            }
        }

        /// <summary>Form1 as Program.Main builds it (config file missing), on a UI thread of its own, connected to a fresh stand-in.</summary>
        private static void Run(Action<Session> body, bool service = true, params string[] device)
        {
            // Disposing the AfpStandIn at the end of the using block closes that device for the
            // next test.
            using (var standIn = new AfpStandIn(device))
            {
                var s = new Session { StandIn = standIn };
                // Filled on the UI thread and rethrown on the calling thread after Join, keeping
                // the original stack trace, so assertion failures inside body still fail the test.
                ExceptionDispatchInfo error = null;
                // As Program.Main: an exception leaving a UI handler is shown, not fatal.
                ThreadExceptionEventHandler shown = (o, e) => s.Seen.Add(e.Exception.Message);
                // All form work runs on this thread; the form, its timers and its handlers must
                // never be touched from the xUnit thread.
                var thread = new Thread(() =>
                {
                    // The root answering timer is created first, so dialogs opened during
                    // construction or connection are also handled.
                    var watch = s.Watch();
                    try
                    {
                        // Installs the WinForms context before the form exists, so any await or
                        // posted continuation in the tool comes back to this thread.
                        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                        // The tool's texts and number formats follow the thread culture; it is
                        // fixed here so messages and log text do not depend on the machine.
                        Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-ru");
                        // A null resource culture makes R and the tool read resources for the
                        // thread's UI culture set above.
                        Tool.GetType("com.lanvarel.utils.expert.aptools.Properties.Resources").GetProperty("Culture", Any).SetValue(null, null);
                        // Each run gets a new driver object, so connection state and the cashier
                        // name do not leak from one test into the next.
                        Tool.GetType("com.lanvarel.utils.expert.aptools.Program").GetField("Device", Any).SetValue(null, new com.lanvarel.drivers.afp.fiscaldevice.Afp());
                        Application.ThreadException += shown;
                        s.Form = new Form1(service);
                        // Assigned after construction and before Show, so the form's later config
                        // read finds no file; the start-up test expects exactly the load-failure
                        // message from this.
                        typeof(Form1).GetField("_configPath", Any).SetValue(s.Form, "/nonexistent/ApToolsConfig.xml");
                        s.Form.Show();
                        // Connects to the host port of this run's AfpStandIn; the assert after the
                        // press reports the collected messages if the port did not open.
                        s.C<ComboBox>("portComboBox").Text = standIn.HostPort;
                        s.Press("portOpenButton");
                        Assert.True(s.Device.IsConnected(), string.Join(" | ", s.Seen));
                        body(s);
                    }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { watch.Dispose(); Application.ThreadException -= shown; if (s.Device.IsConnected()) s.Device.Disconnect(); s.Form?.Dispose(); }
                });
                // WinForms, the clipboard and common dialogs need a single-threaded apartment.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                error?.Throw();
            }
        }

        [Fact]
        public void StartUpWithAndWithoutServiceModeOnFailsafeConfig()
        {
            // Service mode adds two tree nodes, 12 instead of 10, and keeps the service tab, which
            // the second run checks is absent.
            Run(s =>
            {
                Assert.Equal(new[] { 12, 12 }, new[] { s.C<TreeView>("mainTree").Nodes.Count, s.C<TabControl>("mainTabControl").TabPages.Count });
                Assert.Equal(new[] { R("Error_msg_config_load_fail") }, s.Seen);
                // With no config file the timeout keeps its default of 2000 ms.
                Assert.Equal("2000", s.C<TextBox>("timeoutTextBox").Text);
            });
            Run(s =>
            {
                Assert.Equal(10, s.C<TreeView>("mainTree").Nodes.Count);
                Assert.DoesNotContain(s.C<TabPage>("serviceTab"), s.C<TabControl>("mainTabControl").TabPages.Cast<TabPage>());
                // Without a config the FFD combo starts on index 2, the version the item and
                // receipt tests use.
                Assert.Equal(2, s.C<ComboBox>("ffdNumComboBox").SelectedIndex);
            }, service: false);
        }

        [Fact]
        public void ConnectPingCashierDisconnectAndMalformedTimeout()
        {
            Run(s =>
            {
                // Clears messages of start-up so the indices below count from the ping.
                s.Seen.Clear();
                s.C<TextBox>("cashierTextBox").Text = "Petrov";
                // The port is closed twice; the second close finds no connection and gives the
                // "not connected" message checked in Seen[1].
                foreach (var button in new[] { "pingButton", "applyCashierButton", "portCloseButton", "portCloseButton" }) s.Press(button);
                // The cashier is held in the driver's private field after the apply, not in the
                // form.
                Assert.Equal("Petrov", Get(s.Device, "_cashier"));
                // A malformed timeout "2x" leaves the port closed with an open-failure message;
                // "2000" reconnects. Since the last message is the failure, the successful open
                // adds none.
                foreach (var timeout in new[] { "2x", "2000" })
                {
                    s.C<TextBox>("timeoutTextBox").Text = timeout;
                    s.Press("portOpenButton");
                    Assert.Equal(timeout == "2000", s.Device.IsConnected());
                }
                Assert.Equal(R("Info_msg_success"), s.Seen[0]);
                Assert.Contains(R("Error_msg_device_not_connected"), s.Seen[1]);
                Assert.Contains(R("Error_msg_port_open_failed"), s.Seen.Last());
            });
        }

        private static EventArrivedEventArgs PortEvent(string deviceId)
        {
            // Builds a WMI object with one property through the non-public Properties.Add, nested
            // so that TargetInstance.DeviceID holds the port name as a real event would.
            Func<string, object, ManagementBaseObject> one = (name, value) => { var o = new ManagementBaseObject(); Call(o.Properties, "Add", name, value); return o; };
            // EventArrivedEventArgs has no public constructor, so it is created through its
            // non-public one around the built object.
            return (EventArrivedEventArgs)Activator.CreateInstance(typeof(EventArrivedEventArgs), Any, null, new object[] { one("TargetInstance", one("DeviceID", deviceId)) }, null);
        }

        [Fact]
        public void UsbPortRemovedAndBackReconnects()
        {
            Run(s =>
            {
                s.Seen.Clear();
                // A removal of some other port must leave the open connection alone.
                Call(s.Form, "UsbSerialDeviceRemovedEvent", null, PortEvent("/dev/ttyACM7"));
                Assert.True(s.Device.IsConnected());
                // WMI raises the removal on a thread of its own.
                Control.CheckForIllegalCrossThreadCalls = true;
                // The removal is raised from a new thread as WMI would; Try records any message
                // the handler throws.
                var wmi = new Thread(() => s.Try(() => Call(s.Form, "UsbSerialDeviceRemovedEvent", null, PortEvent(s.StandIn.HostPort))));
                wmi.Start();
                wmi.Join();
                Control.CheckForIllegalCrossThreadCalls = false;
                Assert.False(s.Device.IsConnected());
                Call(s.Form, "UsbSerialDeviceCreateEvent", null, PortEvent(s.StandIn.HostPort));
                s.Pump(300);
                // Calls the reconnect timer's handler directly instead of waiting for its
                // interval.
                Call(s.Form, "Timer_Tick", null, EventArgs.Empty); // the reconnect timer's tick, 20 s later
                s.Pump(300);
                Assert.True(s.Device.IsConnected());
                // Exactly two messages: the lost connection on removal, then the first-open notice
                // on reconnect.
                Assert.Equal(2, s.Seen.Count);
                Assert.Contains(R("Error_msg_connection_lost"), s.Seen[0]);
                Assert.Contains(R("info_msg_First_Open_Port"), s.Seen[1]);
            });
        }

        /// <summary>A grid edit of SupplierPhone, as PropertyGrid hands it to settingsGrid_PropertyValueChanged.</summary>
        private sealed class Edited : GridItem
        {
            /// <summary>
            /// The descriptor of SupplierPhone on the shared settings object; Value reads the
            /// current setting through it.
            /// </summary>
            public override PropertyDescriptor PropertyDescriptor { get; } = TypeDescriptor.GetProperties(Settings)["SupplierPhone"];
            public override object Value => PropertyDescriptor.GetValue(Settings);
            public override GridItemCollection GridItems => null;
            public override GridItemType GridItemType => GridItemType.Property;
            public override string Label => PropertyDescriptor.Name;
            public override GridItem Parent => null;
            public override bool Select() => false;
        }

        [Fact]
        public void ParamsReadThenWrittenOnlyChangedOrAll()
        {
            Run(s =>
            {
                // Reading the parameters fills the shared settings object; 48 characters per line
                // comes from the device's table.
                s.Press("queryParamsButton");
                Assert.Equal(48u, Settings.GetType().GetProperty("CharPerLine").GetValue(Settings));
                var phone = new Edited();
                phone.PropertyDescriptor.SetValue(Settings, "+79001234567");
                // Reports the edit as the property grid would, so the form can mark SupplierPhone
                // as changed.
                Call(s.Form, "settingsGrid_PropertyValueChanged", null, new PropertyValueChangedEventArgs(phone, ""));
                s.C<CheckBox>("changedParamsCheckBox").Checked = true;
                // With "changed only" checked, the first apply writes just the edited field, table
                // 85.
                s.Press("applyParametersButton");
                ((Bitmask)Settings.GetType().GetProperty("CommodityItemSettings").GetValue(Settings)).SetValue(2);
                s.C<CheckBox>("changedParamsCheckBox").Checked = false;
                // The second apply, with the box cleared, writes every table. Table 85 therefore
                // appears twice in the log, tables 60 and 2 once.
                s.Press("applyParametersButton");
                var log = s.WaitLog("WriteOptionsTable 31|4|");
                Assert.Equal(new[] { 2, 1, 1 }, new[] { "WriteOptionsTable 85|0|+79001234567|", "WriteOptionsTable 60|", "WriteOptionsTable 2|0|" }.Select(l => Count(log, l)));
                Assert.Contains("WriteOptionsTable 4|0|2|", log);
                Assert.Contains("WriteOptionsTable 88|", log);
            });
        }

        [Fact]
        public void StatusReadOuts()
        {
            Run(s =>
            {
                // Every status button writes its report into the same text box; the text is
                // captured right after each press.
                var box = s.C<TextBox>("stateTextBox");
                var shown = new[] { "kkmStateButton", "fnStateButton", "ofdStateButton", "dayStateButton", "fnErrorsDumpButton", "fnState11Button" }
                    .Select(b => { s.Press(b); return box.Text; }).ToArray();
                Assert.Contains("AFP-STUB", shown[0]);
                Assert.Contains("9999078900001234", shown[1]);
                // Only the first report is exempt from the no-data placeholder check; the rest
                // must show data read from the device.
                Assert.All(shown.Skip(1), t => Assert.DoesNotContain(R("Placeholder_no_data"), t));
                // Six distinct texts prove each button produced its own report, not a leftover
                // from the one before.
                Assert.Equal(6, shown.Distinct().Count());
                s.Press("portCloseButton");
                s.Press("dayStateButton");
                // With the port closed, the shift-status report shows a not-connected text instead
                // of data.
                Assert.Contains("не подключено", box.Text);
            });
        }

        [Fact]
        public void RegistrationReRegistrationForEachFfdAndClosingTheFn()
        {
            Run(s =>
            {
                s.Seen.Clear();
                // The serial "0000000001" is that of the default AfpStandIn, the same one the RNM
                // theory below uses.
                var rnm = Rnm("0000000001", "7707083893", "0000000001");
                // In order: a wrong check code, the right one, an 11-digit INN the form refuses,
                // then the valid pair that registers.
                foreach (var (regNum, inn, button) in new[] { ("0000000001999999", "7707083893", "rnmValidateButton"), (rnm, "7707083893", "rnmValidateButton"),
                    (rnm, "77070838931", "fiscalizeButton"), (rnm, "7707083893", "fiscalizeButton") })
                {
                    s.C<TextBox>("regNumTextBox").Text = regNum;
                    s.C<TextBox>("taxIdTextBox").Text = inn;
                    s.Press(button);
                }
                // Re-registration type index 2; the loop then tries each FFD index with a code or
                // a reason; the three refusals are the expected messages below.
                s.C<ComboBox>("registrationTypeComboBox").SelectedIndex = 2;
                foreach (var (ffd, code) in new[] { (1, "2"), (1, "2097154"), (0, "0"), (0, "2"), (2, "2"), (2, "2097154") })
                {
                    s.C<ComboBox>("ffdNumComboBox").SelectedIndex = ffd;
                    // FFD index 0 takes the reason from a combo, so the code string is used as its
                    // index; the others take the text code.
                    if (ffd == 0) s.C<ComboBox>("reasonComboBox").SelectedIndex = int.Parse(code);
                    else s.C<TextBox>("reregCodeTextBox").Text = code;
                    s.Press("reRegButton");
                }
                s.C<TextBox>("reregCodeTextBox").Text = "";
                s.Press("readRegDataButton");
                // 2097154 is 0x200002, bits 1 and 21, which the read-back shows as the checked
                // items 1 and 21.
                Assert.Equal("2097154", s.C<TextBox>("reregCodeTextBox").Text);
                Assert.Equal(new[] { 1, 21 }, s.C<CheckedListBox>("reregReasonListBox").CheckedIndices.Cast<int>());
                // Bits 0-21 are the items of the same index, bit 31 the last item; the boxes checked before are cleared.
                Call(s.Form, "SetReRegCodeCheckboxes", 0x80200005u);
                // 0x80200005 has bits 0, 2, 21 and 31; bit 31 maps to the last item, index 22.
                Assert.Equal(new[] { 0, 2, 21, 22 }, s.C<CheckedListBox>("reregReasonListBox").CheckedIndices.Cast<int>());
                // The fiscal-close dialog is driven by its execute button; its result message ends
                // the expected list.
                s.Scripts["FormCloseFiscalMode"] = f => Click(f, "buttonExec");
                s.Press("fiscalCloseButton");
                var log = s.WaitLog("FiscalClose #5");
                Assert.Contains("FnRegister 7707083893|" + rnm + "|", log);
                Assert.Contains("ReRegistration #4", log);
                // The first message carries the wrong-code text followed by 16870, the check code
                // of the valid RNM from the theory below.
                var expected = new[] { R("Error_msg_wrong_reg_num_extended") + "16870", R("Info_msg_correct_reg_num"), R("Error_msg_wrong_tax_id"),
                    R("Error_msg_reregistration_code_must_have_ffd"), R("Error_msg_rereg_reason_not_set"), R("Error_msg_reregistration_code_must_have_ffd_or_kkt"), R("Info_msg_fn_close") };
                // The count and the ordered contains-check together fix both the number and the
                // order of all seven messages.
                Assert.Equal(expected.Length, s.Seen.Count);
                Assert.All(expected.Zip(s.Seen, (e, seen) => (e, seen)), p => Assert.Contains(p.e, p.seen));
            });
        }

        [Fact]
        public void ShiftOpenXReportCalculationsReportClose()
        {
            Run(s =>
            {
                s.Register();
                // The shift-open button is clicked twice; the device refuses the second open,
                // which shows in the log as DenyByStatus.
                s.Scripts["FormOpenShiftFfd120"] = f => Click(f, "buttonShiftOpen", "buttonShiftOpen");
                s.Scripts["FormXReport"] = f => Click(f, "buttonXReport");
                s.Scripts["FormCurrentStatusOfCalculationsReportFdd120"] = f => Click(f, "buttonExecReport");
                s.Scripts["FormCloseShiftFfd120"] = f => Click(f, "buttonShiftClose");
                foreach (var button in new[] { "dayOpenButton", "xReportButton", "calcReportButton", "dayCloseButton" }) s.Press(button);
                var log = s.WaitLog("DayClose #4");
                foreach (var line in new[] { "DayOpen #2", "-> OpenDay DenyByStatus", "X report, shift 1", "CalculationsReport #3" }) Assert.Contains(line, log);
                // The refused second open is the one message expected during this job.
                Assert.Single(s.Seen);
            });
        }

        /// <summary>The item dialogs' test values, as an unmarked commodity: 1.11 x 1.11.</summary>
        private static readonly Action<Form> PlainItem = f =>
        {
            // Fills the dialog's default test values, then unchecks every marking box found, at
            // any depth, so the item is sold unmarked.
            Click(f, "buttonAddDefaultValues");
            foreach (CheckBox marked in f.Controls.Find("checkBoxIsCommodytyMarked", true)) marked.Checked = false;
            Click(f, "buttonAdd");
        };

        [Fact]
        public void ReceiptsForEachFfdClosedAndCancelled()
        {
            Run(s =>
            {
                s.Register(openShift: true);
                // Read inside the receipt script at the time it runs, so the loop can choose close
                // or cancel per receipt.
                var close = true;
                s.Scripts["FormFfd120Tag1059"] = s.Scripts["FormFfd110Tag1059"] = PlainItem;
                s.Scripts["FormFfd120Fd03"] = s.Scripts["FormFfd110Fd03"] = s.Scripts["FormFfd105Fd03"] = f =>
                {
                    Click(f, "buttonReceiptOpen", "buttonAddPosition");
                    // The two form families name their payment method differently, SetPaymentTags
                    // and SetPaimentTags; the names are kept as the forms have them.
                    Call(f, f is FormFfd120Fd03 ? "SetPaymentTags" : "SetPaimentTags", new DtoReceiptPaymentAmount(0, 1.23m, 0, 0, 0));
                    Click(f, close ? "buttonReceiptClose" : "buttonReceiptCancel");
                };
                // FFD indices 2, 2, 1 and 0 each open their own receipt forms; only the income
                // refund is cancelled.
                foreach (var (ffd, button) in new[] { (2, "buttonReceiptIncome"), (2, "buttonIncomeRefaund"), (1, "buttonExpense"), (0, "buttonExpenseRefaund") })
                {
                    close = button != "buttonIncomeRefaund";
                    s.C<ComboBox>("ffdNumComboBox").SelectedIndex = ffd;
                    s.Press(button);
                }
                // Clearing the FFD version makes the next receipt press refuse with the FFD-null
                // message, the single entry in Seen.
                typeof(Form1).GetField("_ffdVersion", Any).SetValue(s.Form, FfdVersion.None);
                s.Press("buttonReceiptIncome");
                var log = s.WaitLog("CashReceipt #5");
                // Four items of 1.11 x 1.11 = 1.2321, shown as 1.23, are added, but only the three
                // closed receipts log a payment.
                Assert.Equal(new[] { 3, 4 }, new[] { "<- Payment 1|1.23|", "x 1.11 = 1.23" }.Select(l => Count(log, l)));
                Assert.Contains("CashReceipt #3", log);
                Assert.Contains("document cancelled", log);
                Assert.Contains(R("Error_msg_ffd_version_is_null"), Assert.Single(s.Seen));
            });
        }

        [Fact]
        public void CorrectionsCashInOutPrintDrawerAndMarkingCheck()
        {
            Run(s =>
            {
                s.Register(openShift: true);
                s.Scripts["FormFfd120Tag1059"] = PlainItem;
                s.Scripts["FormReceiptCorrectionFfd120"] = f =>
                {
                    // Tag 1173 checked and tag 1179 "ABC123" set; the log check for "|ABC123|"
                    // confirms the tag reached the device.
                    Get<CheckBox>(f, "checkBoxTag1173").Checked = true;
                    Get<TextBox>(f, "textBoxTag1179").Text = "ABC123";
                    Click(f, "buttonReceiptOpen", "buttonAddPosition");
                    Call(f, "SetPaimentTags", new DtoReceiptPaymentAmount(1.23m, 0, 0, 0, 0));
                    Click(f, "buttonReceiptClose");
                };
                s.Press("buttonIncomeCorrection");
                s.Scripts["FormReceiptOldCorrection"] = f =>
                {
                    Get<ComboBox>(f, "comboBoxCorrectionType").SelectedIndex = Get<ComboBox>(f, "comboBoxTax").SelectedIndex = 0;
                    // The malformed sum "1x" is applied first and then "100"; only one correction
                    // of 100.00 may reach the log.
                    foreach (var cash in new[] { "1x", "100" }) { Get<TextBox>(f, "textBoxPaymentTypeCash").Text = cash; Click(f, "buttonSetCorrectionSettings"); }
                };
                s.C<ComboBox>("ffdNumComboBox").SelectedIndex = 0;
                s.Press("buttonOldCorrectionIncome");
                // The same script serves both pay-in and pay-out, since both log a 150.00
                // document.
                s.Scripts["FormPayIn"] = f => { Get<NumericUpDown>(f, "numericUpDownSumOfMoneyRub").Value = 150; Click(f, "buttonReceiptOpen", "buttonExec", "buttonReceiptClose"); };
                s.C<TextBox>("textForPrintTextBox").Text = "Hello";
                foreach (var button in new[] { "buttonPayIn", "buttonPayOut", "printTextButton", "openDrawerButton" }) s.Press(button);
                string fnAnswer = null;
                s.Scripts["FormFfd120Tag2106"] = f =>
                {
                    // The first FN check runs before any values are filled in; the device refuses
                    // it with WrongFormatOrParam, and Try records the message if one is thrown.
                    s.Try(() => Click(f, "buttonCheckFN"));
                    Click(f, "buttonAddDefaultValues", "buttonCheckFN", "buttonCheckOism");
                    // The FN answer code is read from the dialog after the second, filled-in
                    // check.
                    fnAnswer = Get<TextBox>(f, "textBoxTag2106_FN_Code").Text;
                };
                s.Press("buttonCheckCM");
                var log = s.WaitLog("<- TestMarkOismResult");
                Assert.Equal("3", fnAnswer);
                Assert.Contains("|ABC123|", log);
                Assert.Equal(1, Count(log, "FnCorrectionReceipt 1|100.00|"));
                foreach (var line in new[] { "CorrectionReceipt #4", "PayIn document 150.00", "PayOut document 150.00", "[print] Hello", "drawer opened", "-> TestMarkFn WrongFormatOrParam" })
                    Assert.Contains(line, log);
                // One message in all for corrections, cash, printing, the drawer and the marking
                // checks.
                Assert.Single(s.Seen);
            });
        }

        [Theory]
        [InlineData("0000000001016870", "7707083893", true)]
        [InlineData("0000000001016871", "7707083893", false)]
        [InlineData("00000000010168X0", "7707083893", false)]
        public void RnmCheckCodeIsCrc16OfOrderNumberInnAndSerial(string rnm, string inn, bool valid)
        {
            // Checks the library helper with the serial padded to 20 and the INN to 12 digits; the
            // first ten digits are the order number and the last six the check code.
            Assert.Equal(valid, Helper.Validate(rnm.Substring(0, 10), Helper.NormalizeByLength(inn, 12), Helper.NormalizeByLength("0000000001", 20), rnm.Substring(10)));
            var args = new object[] { rnm.Substring(0, 10), inn.PadLeft(12, '0'), "1".PadLeft(20, '0'), rnm.Substring(10) };
            var validate = typeof(Form1).GetMethod("Validate", Any, null, args.Select(a => typeof(string)).ToArray(), null);
            // The form's own Validate is called on an object whose constructor never ran, so it
            // must give the same answer as the helper without any form state.
            Assert.Equal(valid, validate.Invoke(FormatterServices.GetUninitializedObject(typeof(Form1)), args));
        }

        [Fact]
        public void OlderFirmwareNeitherReadsNorWritesOismAndKeyServer()
        {
            // 3.0.7 and 2.9.9 are below the key-update threshold, 3.0.8 and 3.1.0 are not, which
            // pins the threshold above 3.0.7 and at or below 3.0.8.
            Assert.Equal(new[] { true, false, true, false }, new[] { (3, 0, 7), (3, 0, 8), (2, 9, 9), (3, 1, 0) }.Select(v => Helper.IsVersionLess(v.Item1, v.Item2, v.Item3, Service.VersionKeyUpdateCapability)));
            Run(s =>
            {
                // The AfpStandIn reports firmware 3.0.7 for this run, so the service layer says to
                // skip the newer features.
                Assert.True(new ServiceReceipt(s.Device).SkipObsolateFirmwareFutures());
                s.Press("applyParametersButton");
                var log = s.WaitLog("WriteOptionsTable 31|4|");
                Assert.Contains("ReadOptionsTable 67|", log);
                // Table 67 is still read, but the fields 88-91 are neither read nor written on
                // this firmware.
                Assert.All(new[] { 88, 89, 90, 91 }, field => Assert.DoesNotContain("OptionsTable " + field + "|", log));
            }, true, "firmware=3.0.7");
        }

        [Fact]
        public void ServiceReceiptReturnsDeviceRefusalsAsMessages()
        {
            Run(s =>
            {
                var service = new ServiceReceipt(s.Device);
                // Before registration the device refuses a shift open and a receipt close; the
                // refusals come back as messages, not exceptions.
                Assert.NotEmpty(service.OpenDayFfd120("", "").Message);
                Assert.NotEmpty(service.CloseReceipt().Message);
                s.Register();
                Assert.Contains("7707083893", string.Join("\n", service.GetFrState()));
                Assert.Empty(service.OpenDayFfd120("Dop", "0A").Message);
                // A second shift open is refused; the same text is later returned for the refused
                // receipt open and close.
                var refusal = service.OpenDayFfd120("", "").Message;
                // The last instruction's error code equals the returned message, so both describe
                // the same refusal.
                Assert.Equal(refusal, service.InstructionResult().ErrorCode);
                Assert.Empty(service.OpenReceipt(ReceiptType.Income, 0, 1).Message);
                // Opening a second receipt while one is open is refused with the same text, as is
                // closing after the cancel.
                Assert.Equal(refusal, service.OpenReceipt(ReceiptType.Income, 1, 1).Message);
                Assert.Empty(service.CancelReceipt().Message);
                Assert.Equal(refusal, service.CloseReceipt().Message);
                var log = s.WaitLog("document cancelled");
                // The shift-open line carries the default cashier name and the two extra values
                // passed in.
                Assert.Contains("OpenDay Кассир №1|Dop|0A|", log);
                Assert.Contains("OpenDoc 2|1|", log);
            });
        }
    }
}
