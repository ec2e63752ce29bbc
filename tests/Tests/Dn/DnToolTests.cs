/*
 * Drives the service tool's main form through its private handlers and helpers, one test per group
 * of jobs, using a shared DnFixture and checking control texts, dialogs and log lines. xUnit makes
 * a new instance for every test while the fixture is shared across the class, so the constructor's
 * steps run before each test. Each test therefore starts connected, with confirmations answered
 * "Yes" unless the test changes Answer. Expected dialog texts are read from the tool's own
 * resource set in the ru-ru culture, so the checks follow the resources rather than fixed strings.
 * A test's opening Mark is passed to its later waits and counts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using com.lanvarel.utils.expert.dntools;
using Xunit;

namespace Tests.Dn
{
    /// <summary>The WNJI tool's jobs, each run through Form1's handlers against the device stand-in.</summary>
    public class DnToolTests : IClassFixture<DnFixture>
    {
        /// <summary>
        /// Opens the tool's resource set by its base name from the assembly that holds Form1, so
        /// expected texts match what the form itself loads.
        /// </summary>
        private static readonly ResourceManager Res = new ResourceManager("com.lanvarel.utils.expert.dntools.Properties.Resources", typeof(Form1).Assembly);
        private readonly DnFixture _fx;

        public DnToolTests(DnFixture fx)
        {
            _fx = fx;
            // Restored here because a test may leave Answer at "No", as the fiscal-close step does
            // for a moment.
            _fx.Answer = "Yes";
            _fx.Connect();
        }

        /// <summary>
        /// Every lookup pins ru-ru, so expected texts do not depend on the culture of the machine
        /// running the tests.
        /// </summary>
        private static string R(string key) => Res.GetString(key, new CultureInfo("ru-ru"));

        [Fact]
        public void ConnectionStatusParametersClockAndOfd()
        {
            var m = _fx.Mark();
            Assert.Equal(R("Caption_Yes"), _fx.C<ToolStripStatusLabel>("connectedStripLabel").Text);
            // The fixture is already connected, so a second open must be refused with the
            // already-connected message.
            _fx.Click("portOpenButton_Click");
            _fx.WaitDialog(m, R("Error_msg_already_connected"));
            _fx.Click("pingButton_Click");
            _fx.WaitDialog(m, R("Info_msg_success"));
            _fx.Type("cashierTextBox", "Petrov");
            // The cashier step has no dialog or log check and is only expected to run without
            // failing.
            _fx.Click("applyCashierButton_Click");

            _fx.Click("kkmStateButton_Click");
            Assert.Contains("WNJI-STUB", _fx.C<TextBox>("stateTextBox").Text);
            // Both state queries write into the same text box, so each check comes right after its
            // own button.
            _fx.Click("fnStateButton_Click");
            Assert.Contains("9999078900001234", _fx.C<TextBox>("stateTextBox").Text);
            _fx.Click("dayStateButton_Click");
            _fx.Do("ofdStateButton_Click", "FnQueryOfdState");

            // Parameters: written from the grid's settings, read back into them.
            var header = "Shop " + m;
            _fx.Setting("HeaderLine0", header, true);
            // The expected log line joins its fields with '|' and puts the header last.
            _fx.Do("applyParametersButton_Click", "WriteOptionsTable 30|0|" + header);
            // Clearing the setting before the query proves the value checked below came back from
            // the device.
            _fx.Setting("HeaderLine0", null, true);
            _fx.Click("queryParamsButton_Click");
            Assert.Equal(header, _fx.Setting("HeaderLine0"));

            _fx.Do("setCurrentTimeButton_Click", "WriteDateTime");
            _fx.Click("getKKTTimeButton_Click");
            // The clock text is parsed with ru-ru rules and must fall within the last minute,
            // which the time write just above makes true.
            Assert.InRange(DateTime.Parse(_fx.C<Label>("kktTimeStrLabel").Text, new CultureInfo("ru-ru")), DateTime.Now.AddMinutes(-1), DateTime.Now);
            // Index 2 of the combo box is expected to reach the device as verbosity 2.
            _fx.Select("verbosityComboBox", 2);
            _fx.Do("logVerbosityButton_Click", "SetLoggerVerbosity 2");

            _fx.Do("pingOfdButton_Click", "PingOfd");
            Assert.NotEmpty(_fx.C<TextBox>("ofdDataTextBox").Text);
        }

        [Fact]
        public void UsbPortRemovedAndBackReconnects()
        {
            var form = _fx.Form;
            // Builds a WMI object with a single property; nesting two of them gives a
            // TargetInstance carrying a DeviceID.
            Func<string, object, ManagementBaseObject> one = (name, value) =>
            {
                var o = new ManagementBaseObject();
                DnFixture.Call(o.Properties, "Add", name, value);
                return o;
            };
            // EventArrivedEventArgs has no public constructor, so it is built by reflection around
            // the nested object and passed to the named handler with a null sender.
            Action<string, string> wmi = (handler, port) => DnFixture.Call(form, handler, null,
                Activator.CreateInstance(typeof(EventArrivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { one("TargetInstance", one("DeviceID", port)) }, null));
            Action<string, string> arrive = (handler, port) => _fx.Ui(() => wmi(handler, port));
            // Removing a port other than the one selected must leave the connection up.
            arrive("UsbSerialDeviceRemovedEvent", "/dev/ttyACM7");
            Assert.True(_fx.Device.IsConnected());
            // WMI raises the removal on a thread of its own, as this test thread is.
            Control.CheckForIllegalCrossThreadCalls = true;
            try { wmi("UsbSerialDeviceRemovedEvent", _fx.C<ComboBox>("portComboBox").Text); }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }
            Assert.False(_fx.Device.IsConnected());
            arrive("UsbSerialDeviceCreateEvent", _fx.C<ComboBox>("portComboBox").Text);
            // Reconnection is checked only after the timer handler has run.
            _fx.Click("Timer_Tick"); // the reconnect timer's tick, 20 s later
            Assert.True(_fx.Device.IsConnected());
        }

        [Fact]
        public void RegistrationShiftReceiptsArchiveAndFnClose()
        {
            var m = _fx.Mark();
            _fx.Do("fnResetButton_Click", "FnResetState");

            // The check code is CRC16 of number, tax id and the device serial (0000000001).
            _fx.Type("regNumTextBox", "0000000001000000", "taxIdTextBox", "7700000000");
            // The wrong number makes the message end with the expected check value.
            _fx.Click("rnmValidateButton_Click");
            _fx.WaitDialog(m, R("Error_msg_wrong_reg_num_extended") + "14920");
            // The first ten digits, 0000000001, stay the same, and the last six become 014920,
            // which is the reported 14920 padded to six digits.
            _fx.Type("regNumTextBox", "0000000001014920");
            _fx.Do("fiscalizeButton_Click", "[print] RegistrationSummary");
            _fx.Click("reRegButton_Click");
            // Re-registration without a reason is refused; choosing index 1 then lets it print.
            _fx.WaitDialog(m, R("Error_msg_rereg_reason_not_set"));
            _fx.Select("reasonComboBox", 1);
            _fx.Do("reRegButton_Click", "[print] ReRegistration");
            // Setting the field to 0 first shows that the 1 read afterwards came from the device's
            // registration data.
            _fx.Type("taxationTextBox", "0");
            _fx.Click("readRegDataButton_Click");
            Assert.Equal("1", _fx.C<TextBox>("taxationTextBox").Text);

            _fx.Do("dayOpenButton_Click", "[print] DayOpen");
            _fx.Click("dayOpenButton_Click");
            // The second open is refused with the device's own text, which does not come from the
            // resource set.
            _fx.WaitDialog(m, "Команда запрещена в текущем состоянии");

            // A sale of one item paid in cash and e-money, then the same with the settlement sum.
            _fx.Select("opTypeComboBox", 0);
            // Amounts use the ru-ru comma separator; 1,50 cash plus 1 e-money covers the 2,50
            // price.
            _fx.Type("priceTextBox", "2,50", "cashTextBox", "1,50", "emoneyTextBox", "1");
            _fx.Click("recOpenButton_Click");
            _fx.Click("addCommodityButton_Click");
            // The e-money part is logged with 0 as its first field in neither case: e-money as
            // 1|1.00 and cash as 0|1.50, both with two decimals.
            _fx.Do("recCloseButton_Click", "Payment 1|1.00");
            _fx.WaitLog(m, "Payment 0|1.50");
            // This log line is kept so its document number can be used in the archive queries.
            var receipt = _fx.WaitLog(m, "[print] CashReceipt");
            _fx.Select("opTypeComboBox", 1);
            _fx.Type("emoneyTextBox", "0", "cashTextBox", "2,50", "calculatingDeviceTextBox", "2,50");
            var ext = _fx.C<CheckBox>("checkedCalculatingDevice");
            _fx.Ui(() => ext.Checked = true);
            _fx.Do("recOpenButton_Click", "OpenDoc 3|");
            _fx.Click("addCommodityButton_Click");
            // The cash and settlement sums are both 2.50, with an empty field between them.
            _fx.Do("recCloseButton_Click", "PaymentExtCalc 0|2.50||2.50");
            // Unchecked again so later receipts pay without the settlement sum.
            _fx.Ui(() => ext.Checked = false);

            // Correction: refused for a refund, formed for a sale.
            _fx.Type("correctionNameTextBox", "Act 5", "correctionNumTextBox", "12");
            // Operation type is still index 1 from the receipt above.
            _fx.Click("recCorrectionButton_Click");
            _fx.WaitDialog(m, R("Error_msg_correction_wrong_operation"));
            _fx.Select("opTypeComboBox", 0);
            _fx.Do("recCorrectionButton_Click", "[print] CorrectionReceipt");

            _fx.Type("commodityTextBox", "Inkasso", "priceTextBox", "100");
            // The price field also serves as the pay-in amount, so 100 is logged as 100.00 under
            // the commodity text.
            _fx.Do("payInButton_Click", "PayInOut Inkasso|100.00");
            _fx.Type("textForPrintTextBox", "Hello");
            _fx.Do("printTextButton_Click", "[print] Hello");
            _fx.Do("openDrawerButton_Click", "[print] drawer opened");
            // Test receipts of quantity 2 are paid in full: 1 position x 2 x 10.00.
            _fx.Type("testDocsCountTextBox", "2", "testPosCountTextBox", "1", "countTextBox", "2", "priceTextBox", "10");
            // A fresh mark keeps this test's earlier payments out of the count below.
            var test = _fx.Mark();
            _fx.Click("runTestButton_Click");
            // The service test runs longer than other jobs, so its dialog wait is raised to 15 s.
            _fx.WaitDialog(m, R("Info_msg_service_test_completed"), 15000);
            Assert.Equal(2, _fx.Count(test, "<- Payment 0|20.00"));
            _fx.Do("xReportButton_Click", "[print] X report");
            _fx.Do("calcReportButton_Click", "[print] CalculationsReport");

            // Archive: the first receipt of this run by its number.
            var doc = receipt.Split('#')[1].Split(',')[0];
            _fx.Type("archFdNumTextBox", doc);
            _fx.Click("archQueryButton_Click");
            Assert.NotEmpty(_fx.C<TextBox>("archDataTextBox").Text);
            _fx.Click("getDocInTLVButton_Click");
            // The TLV view must show the 1.50 cash paid in the first receipt.
            Assert.Contains("1031: 1.50", _fx.C<TextBox>("archDataTextBox").Text);
            _fx.Do("printDocButton_Click", "[print] from archive: CashReceipt #" + doc);
            _fx.Type("requestRegTlvTextBox", "1018");
            _fx.Click("requestRegTlvButton_Click");
            // The tag read back equals the tax id typed at registration.
            Assert.Equal("7700000000", _fx.C<TextBox>("archDataTextBox").Text);
            _fx.Click("lastReceiptParamsButton_Click");
            Assert.Contains(R("Caption_FiscalDoc"), _fx.C<TextBox>("archDataTextBox").Text);
            _fx.Do("copyDocButton_Click", "[print] copy of");
            _fx.Type("controlTapeFromTextBox", "1", "controlTapeToTextBox", doc);
            // The tape range from 1 to the receipt number is logged after a leading 0.
            _fx.Do("shortControlTapeButton_Click", "FnPrintControlTape 0|1|" + doc);
            _fx.Type("fdNumTextBox", doc);
            _fx.Do("aprrovementQueryButton_Click", "FnQueryOfdReceiptFromArchive " + doc);

            _fx.Do("dayCloseButton_Click", "[print] DayClose");
            // Answering "No" must stop the close; the count of one FnCloseFiscalMode below shows
            // the refused attempt sent nothing.
            _fx.Answer = "No";
            _fx.Click("fiscalCloseButton_Click");
            _fx.Answer = "Yes";
            _fx.Do("fiscalCloseButton_Click", "[print] FiscalClose");
            Assert.Equal(1, _fx.Count(m, "FnCloseFiscalMode"));
        }

        [Fact]
        public void DumpLogoAndServiceOperations()
        {
            var m = _fx.Mark();
            var form = _fx.Form;
            var dump = Path.GetTempFileName();
            // Memory dump read into a file, then compared with a copy and with a changed copy.
            _fx.Ui(() =>
            {
                // The read worker runs on the UI thread with a new worker and writes into the
                // stream held in _readFs; the test opened that stream, so it closes it here.
                DnFixture.Set(form, "_readPath", dump);
                DnFixture.Set(form, "_readFs", File.Create(dump));
                DnFixture.Call(form, "bw_ReadData", new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(null));
                ((Stream)DnFixture.Get(form, "_readFs")).Close();
            });
            var copy = File.ReadAllBytes(dump);
            // Blocks are stored in the device's order, so the file opens with its state line.
            Assert.Contains(" fw ", Encoding.ASCII.GetString(copy, 0, 128));
            // Each call writes out the current copy again, so changing a byte in copy changes the
            // result of the next compare.
            Action compare = () => _fx.Ui(() =>
            {
                File.WriteAllBytes(dump + ".copy", copy);
                DnFixture.Set(form, "_readFs", File.OpenRead(dump));
                DnFixture.Set(form, "_compareFs", File.OpenRead(dump + ".copy"));
                try { DnFixture.Call(form, "bw_CompareDump", new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(null)); }
                finally { ((Stream)DnFixture.Get(form, "_readFs")).Close(); ((Stream)DnFixture.Get(form, "_compareFs")).Close(); }
            });
            compare();
            // Inverting one byte in the middle of the copy must make the compare fail.
            copy[copy.Length / 2] ^= 0xFF;
            // Reflection wraps the worker's exception, so the resource message is read from the
            // base exception.
            var error = Assert.Throws<TargetInvocationException>(compare);
            Assert.Equal(R("Error_msg_dump_not_equal"), error.GetBaseException().Message);
            File.Delete(dump);
            File.Delete(dump + ".copy");

            // Logo: uploaded in 256-byte pieces, then printed.
            _fx.Ui(() => DnFixture.Set(form, "_logo", new Bitmap(64, 16)));
            _fx.Click("setLogoButton_Click");
            _fx.WaitDialog(m, R("Info_msg_logo_success"), 15000);
            _fx.WaitLog(m, "[print] logo");

            // Command code 02 with data 31 is expected to log as QueryInfo 1.
            _fx.Type("cmdCodeTextBox", "02", "customCmdTextBox", "31");
            _fx.Do("sendCustomCmdButton_Click", "QueryInfo 1");
            // The serial field is reused, first for authorization and then for emergency closing.
            _fx.Type("serialTextBox", "0000000001");
            _fx.Do("setSerialButton_Click", "Authorization");
            _fx.Do("kkmResetButton_Click", "TechReset");
            _fx.Type("serialTextBox", "9999078900001234");
            _fx.Do("emergensyFNClose_Click", "FmEmergencyClosing 9999078900001234");
            _fx.Type("magicTextBox", "MAGIC");
            _fx.Do("cloneButton_Click", "FmSetClone MAGIC");
            _fx.Do("eraseButton_Click", "FmResetState MAGIC");
            _fx.Do("fnResetButton_Click", "FnResetState");
        }

        [Fact]
        public void ConfigLanguageStartModesAndAbout()
        {
            var m = _fx.Mark();
            var form = _fx.Form;
            var path = Path.GetTempFileName();
            _fx.Type("cashierTextBox", "Saved");
            // The three gatherers run first and their results go to SaveConfig, so the file holds
            // the cashier name "Saved" typed just before.
            _fx.Ui(() => DnFixture.Call(form, "SaveConfig", path, DnFixture.Call(form, "GatherHwConfigSettings"),
                DnFixture.Call(form, "GatherUserConfigSettings"), DnFixture.Call(form, "GatherAdditionalConfigSettings")));
            _fx.Type("cashierTextBox", "Other");
            // Reading the file back must replace "Other" with the saved name.
            _fx.Ui(() => DnFixture.Call(form, "ReadConfig", path));
            Assert.Equal("Saved", _fx.C<TextBox>("cashierTextBox").Text);
            File.WriteAllText(path, "<broken");
            // A truncated file must end with the load-fail dialog.
            _fx.Ui(() => DnFixture.Call(form, "ReadConfig", path));
            _fx.WaitDialog(m, R("Error_msg_config_load_fail"));
            File.Delete(path);

            _fx.Click("aboutToolStripMenuItem_Click");
            // The About window is reached through the form's field and hidden again afterwards.
            var about = (Form)DnFixture.Get(form, "_aboutForm");
            Assert.True(about.Visible);
            _fx.Ui(about.Hide);

            // The language switch opens the tool again in English and closes the old window.
            try
            {
                _fx.Click("englishToolStripMenuItem_Click");
                // The wait is for the new window's English title, and the old form must be
                // disposed by then.
                _fx.WaitDialog(m, "WNJI cash register service tool");
                Assert.True(form.IsDisposed);
                // Started without -service: the service page and its tree node are gone.
                _fx.Ui(() =>
                {
                    var plain = new Form1(false);
                    plain.Show();
                    var tabs = (TabControl)DnFixture.Get(plain, "mainTabControl");
                    var tree = (TreeView)DnFixture.Get(plain, "mainTree");
                    // Without the service page, eleven tab pages and eleven tree nodes remain.
                    Assert.Equal(11, tabs.TabPages.Count);
                    Assert.Equal(11, tree.Nodes.Count);
                    Assert.Equal("Connection", tree.Nodes[0].Text);
                    Assert.DoesNotContain((TabPage)DnFixture.Get(plain, "serviceTab"), tabs.TabPages.Cast<TabPage>());
                    DnFixture.Set(plain, "_languageChange", true);
                    plain.Close();
                });
            }
            finally
            {
                // The culture goes back to ru-ru so later tests see Russian texts again.
                _fx.Ui(() => DnFixture.SetCulture("ru-ru"));
            }
        }
    }
}
