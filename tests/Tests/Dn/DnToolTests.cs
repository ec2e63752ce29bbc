using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using com.lanvarel.utils.expert.dntools;
using Xunit;

namespace Tests.Dn
{
    /// <summary>The WNJI tool's jobs, each run through Form1's handlers against the device stand-in.</summary>
    public class DnToolTests : IClassFixture<DnFixture>
    {
        private static readonly ResourceManager Res = new ResourceManager("com.lanvarel.utils.expert.dntools.Properties.Resources", typeof(Form1).Assembly);
        private readonly DnFixture _fx;

        public DnToolTests(DnFixture fx)
        {
            _fx = fx;
            _fx.Answer = "Yes";
            _fx.Connect();
        }

        private static string R(string key) => Res.GetString(key, new CultureInfo("ru-ru"));

        [Fact]
        public void ConnectionStatusParametersClockAndOfd()
        {
            var m = _fx.Mark();
            Assert.True(_fx.Device.IsConnected());
            Assert.Equal(R("Caption_Yes"), _fx.C<ToolStripStatusLabel>("connectedStripLabel").Text);
            _fx.Click("portOpenButton_Click");
            _fx.WaitDialog(m, R("Error_msg_already_connected"));
            _fx.Click("pingButton_Click");
            _fx.WaitDialog(m, R("Info_msg_success"));
            _fx.Type("cashierTextBox", "Petrov");
            _fx.Click("applyCashierButton_Click");

            _fx.Click("kkmStateButton_Click");
            Assert.Contains("WNJI-STUB", _fx.C<TextBox>("stateTextBox").Text);
            _fx.Click("fnStateButton_Click");
            Assert.Contains("9999078900001234", _fx.C<TextBox>("stateTextBox").Text);
            _fx.Click("dayStateButton_Click");
            _fx.Click("ofdStateButton_Click");
            _fx.WaitLog(m, "FnQueryOfdState");

            // Parameters: written from the grid's settings, read back into them.
            var header = "Shop " + m;
            _fx.Setting("HeaderLine0", header, true);
            _fx.Click("applyParametersButton_Click");
            _fx.WaitLog(m, "WriteOptionsTable 30|0|" + header);
            _fx.Setting("HeaderLine0", null, true);
            _fx.Click("queryParamsButton_Click");
            Assert.Equal(header, _fx.Setting("HeaderLine0"));

            _fx.Click("setCurrentTimeButton_Click");
            _fx.WaitLog(m, "WriteDateTime");
            _fx.Click("getKKTTimeButton_Click");
            Assert.InRange(DateTime.Parse(_fx.C<Label>("kktTimeStrLabel").Text, new CultureInfo("ru-ru")), DateTime.Now.AddMinutes(-1), DateTime.Now);
            _fx.Select("verbosityComboBox", 2);
            _fx.Click("logVerbosityButton_Click");
            _fx.WaitLog(m, "SetLoggerVerbosity 2");

            _fx.Click("pingOfdButton_Click");
            _fx.WaitLog(m, "PingOfd");
            Assert.NotEmpty(_fx.C<TextBox>("ofdDataTextBox").Text);
        }

        [Fact]
        public void RegistrationShiftReceiptsArchiveAndFnClose()
        {
            var m = _fx.Mark();
            _fx.Click("fnResetButton_Click");
            _fx.WaitLog(m, "FnResetState");

            // The check code is CRC16 of number, tax id and the device serial (0000000001).
            _fx.Type("regNumTextBox", "0000000001000000");
            _fx.Type("taxIdTextBox", "7700000000");
            _fx.Click("rnmValidateButton_Click");
            _fx.WaitDialog(m, R("Error_msg_wrong_reg_num_extended") + "14920");
            _fx.Type("regNumTextBox", "0000000001014920");
            _fx.Click("fiscalizeButton_Click");
            _fx.WaitLog(m, "[print] RegistrationSummary");
            _fx.Click("reRegButton_Click");
            _fx.WaitDialog(m, R("Error_msg_rereg_reason_not_set"));
            _fx.Select("reasonComboBox", 1);
            _fx.Click("reRegButton_Click");
            _fx.WaitLog(m, "[print] ReRegistration");
            _fx.Type("taxationTextBox", "0");
            _fx.Click("readRegDataButton_Click");
            Assert.Equal("1", _fx.C<TextBox>("taxationTextBox").Text);

            _fx.Click("dayOpenButton_Click");
            _fx.WaitLog(m, "[print] DayOpen");
            _fx.Click("dayOpenButton_Click");
            _fx.WaitDialog(m, "Команда запрещена в текущем состоянии");

            // A sale of one item paid in cash and e-money, then the same with the settlement sum.
            _fx.Select("opTypeComboBox", 0);
            _fx.Type("priceTextBox", "2,50");
            _fx.Type("cashTextBox", "1,50");
            _fx.Type("emoneyTextBox", "1");
            _fx.Click("recOpenButton_Click");
            _fx.Click("addCommodityButton_Click");
            _fx.Click("recCloseButton_Click");
            _fx.WaitLog(m, "Payment 1|1.00");
            _fx.WaitLog(m, "Payment 0|1.50");
            var receipt = _fx.WaitLog(m, "[print] CashReceipt");
            _fx.Select("opTypeComboBox", 1);
            _fx.Type("emoneyTextBox", "0");
            _fx.Type("cashTextBox", "2,50");
            _fx.Type("calculatingDeviceTextBox", "2,50");
            var ext = _fx.C<CheckBox>("checkedCalculatingDevice");
            _fx.Ui(() => ext.Checked = true);
            _fx.Click("recOpenButton_Click");
            _fx.WaitLog(m, "OpenDoc 3|");
            _fx.Click("addCommodityButton_Click");
            _fx.Click("recCloseButton_Click");
            _fx.WaitLog(m, "PaymentExtCalc 0|2.50||2.50");
            _fx.Ui(() => ext.Checked = false);

            // Correction: refused for a refund, formed for a sale.
            _fx.Type("correctionNameTextBox", "Act 5");
            _fx.Type("correctionNumTextBox", "12");
            _fx.Click("recCorrectionButton_Click");
            _fx.WaitDialog(m, R("Error_msg_correction_wrong_operation"));
            _fx.Select("opTypeComboBox", 0);
            _fx.Click("recCorrectionButton_Click");
            _fx.WaitLog(m, "[print] CorrectionReceipt");

            _fx.Type("commodityTextBox", "Inkasso");
            _fx.Type("priceTextBox", "100");
            _fx.Click("payInButton_Click");
            _fx.WaitLog(m, "PayInOut Inkasso|100.00");
            _fx.Type("textForPrintTextBox", "Hello");
            _fx.Click("printTextButton_Click");
            _fx.WaitLog(m, "[print] Hello");
            _fx.Click("openDrawerButton_Click");
            _fx.WaitLog(m, "[print] drawer opened");
            _fx.Type("testDocsCountTextBox", "2");
            _fx.Click("runTestButton_Click");
            _fx.WaitDialog(m, R("Info_msg_service_test_completed"), 15000);
            _fx.Click("xReportButton_Click");
            _fx.WaitLog(m, "[print] X report");
            _fx.Click("calcReportButton_Click");
            _fx.WaitLog(m, "[print] CalculationsReport");

            // Archive: the first receipt of this run by its number.
            var doc = receipt.Split('#')[1].Split(',')[0];
            _fx.Type("archFdNumTextBox", doc);
            _fx.Click("archQueryButton_Click");
            Assert.NotEmpty(_fx.C<TextBox>("archDataTextBox").Text);
            _fx.Click("getDocInTLVButton_Click");
            Assert.Contains("1031: 1.50", _fx.C<TextBox>("archDataTextBox").Text);
            _fx.Click("printDocButton_Click");
            _fx.WaitLog(m, "[print] from archive: CashReceipt #" + doc);
            _fx.Type("requestRegTlvTextBox", "1018");
            _fx.Click("requestRegTlvButton_Click");
            Assert.Equal("7700000000", _fx.C<TextBox>("archDataTextBox").Text);
            _fx.Click("lastReceiptParamsButton_Click");
            Assert.Contains(R("Caption_FiscalDoc"), _fx.C<TextBox>("archDataTextBox").Text);
            _fx.Click("copyDocButton_Click");
            _fx.WaitLog(m, "[print] copy of");
            _fx.Type("controlTapeFromTextBox", "1");
            _fx.Type("controlTapeToTextBox", doc);
            _fx.Click("shortControlTapeButton_Click");
            _fx.WaitLog(m, "FnPrintControlTape 0|1|" + doc);
            _fx.Type("fdNumTextBox", doc);
            _fx.Click("aprrovementQueryButton_Click");
            _fx.WaitLog(m, "FnQueryOfdReceiptFromArchive " + doc);

            _fx.Click("dayCloseButton_Click");
            _fx.WaitLog(m, "[print] DayClose");
            _fx.Answer = "No";
            _fx.Click("fiscalCloseButton_Click");
            _fx.Answer = "Yes";
            _fx.Click("fiscalCloseButton_Click");
            _fx.WaitLog(m, "[print] FiscalClose");
            Assert.Equal(1, _fx.Count(m, "FnCloseFiscalMode"));
        }

        [Fact]
        public void DumpLogoAndServiceOperations()
        {
            var m = _fx.Mark();
            var form = _fx.Form;
            var dump = Path.GetTempFileName();
            try
            {
                // Memory dump read into a file, then compared with a copy and with a changed copy.
                _fx.Ui(() =>
                {
                    DnFixture.Set(form, "_readPath", dump);
                    DnFixture.Set(form, "_readFs", File.Create(dump));
                    DnFixture.Call(form, "bw_ReadData", new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(null));
                    ((Stream)DnFixture.Get(form, "_readFs")).Close();
                });
                Assert.NotEqual(0, new FileInfo(dump).Length);
                var copy = File.ReadAllBytes(dump);
                Action compare = () => _fx.Ui(() =>
                {
                    DnFixture.Set(form, "_readFs", File.OpenRead(dump));
                    File.WriteAllBytes(dump + ".copy", copy);
                    DnFixture.Set(form, "_compareFs", File.OpenRead(dump + ".copy"));
                    try { DnFixture.Call(form, "bw_CompareDump", new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(null)); }
                    finally { ((Stream)DnFixture.Get(form, "_readFs")).Close(); ((Stream)DnFixture.Get(form, "_compareFs")).Close(); }
                });
                compare();
                copy[copy.Length / 2] ^= 0xFF;
                var error = Assert.Throws<System.Reflection.TargetInvocationException>(compare);
                Assert.Equal(R("Error_msg_dump_not_equal"), error.GetBaseException().Message);
            }
            finally
            {
                File.Delete(dump);
                File.Delete(dump + ".copy");
            }

            // Logo: uploaded in 256-byte pieces, then printed.
            _fx.Ui(() => DnFixture.Set(form, "_logo", new Bitmap(64, 16)));
            _fx.Click("setLogoButton_Click");
            _fx.WaitDialog(m, R("Info_msg_logo_success"), 15000);
            _fx.WaitLog(m, "[print] logo");

            _fx.Type("cmdCodeTextBox", "02");
            _fx.Type("customCmdTextBox", "31");
            _fx.Click("sendCustomCmdButton_Click");
            _fx.WaitLog(m, "QueryInfo 1");
            _fx.Type("serialTextBox", "0000000001");
            _fx.Click("setSerialButton_Click");
            _fx.WaitLog(m, "Authorization");
            _fx.Click("kkmResetButton_Click");
            _fx.WaitLog(m, "TechReset");
            _fx.Type("serialTextBox", "9999078900001234");
            _fx.Click("emergensyFNClose_Click");
            _fx.WaitLog(m, "FmEmergencyClosing 9999078900001234");
            _fx.Type("magicTextBox", "MAGIC");
            _fx.Click("eraseButton_Click");
            _fx.WaitLog(m, "FmResetState MAGIC");
            _fx.Click("fnResetButton_Click");
            _fx.WaitLog(m, "FnResetState");
        }

        [Fact]
        public void ConfigLanguageStartModesAndAbout()
        {
            var m = _fx.Mark();
            var form = _fx.Form;
            var path = Path.GetTempFileName();
            try
            {
                _fx.Type("cashierTextBox", "Saved");
                _fx.Ui(() => DnFixture.Call(form, "SaveConfig", path, DnFixture.Call(form, "GatherHwConfigSettings"),
                    DnFixture.Call(form, "GatherUserConfigSettings"), DnFixture.Call(form, "GatherAdditionalConfigSettings")));
                _fx.Type("cashierTextBox", "Other");
                _fx.Ui(() => DnFixture.Call(form, "ReadConfig", path));
                Assert.Equal("Saved", _fx.C<TextBox>("cashierTextBox").Text);
                File.WriteAllText(path, "<broken");
                _fx.Ui(() => DnFixture.Call(form, "ReadConfig", path));
                _fx.WaitDialog(m, R("Error_msg_config_load_fail"));
            }
            finally
            {
                File.Delete(path);
            }

            _fx.Click("aboutToolStripMenuItem_Click");
            var about = (Form)DnFixture.Get(form, "_aboutForm");
            Assert.True(about.Visible);
            _fx.Ui(about.Hide);

            // The language switch opens the tool again in English and closes the old window.
            try
            {
                _fx.Click("englishToolStripMenuItem_Click");
                _fx.WaitDialog(m, "WNJI cash register service tool");
                Assert.True(form.IsDisposed);
                // Started without -service: the service page and its tree node are gone.
                _fx.Ui(() =>
                {
                    var plain = new Form1(false);
                    plain.Show();
                    var tabs = (TabControl)DnFixture.Get(plain, "mainTabControl");
                    var tree = (TreeView)DnFixture.Get(plain, "mainTree");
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
                _fx.Ui(() => DnFixture.SetCulture("ru-ru"));
            }
        }
    }
}
