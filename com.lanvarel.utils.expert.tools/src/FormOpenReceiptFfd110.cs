/*
 * Opens a fiscal receipt on an IFiscalDevice through ServiceReceipt, then can set tags 1008, 1084
 * and 1057 on that receipt. The constructor creates the service wrappers, builds the controls,
 * fills the status panel and sets combo defaults. The open button maps the 1055 combo index to a
 * bit code and calls OpenReceipt. Each step's error code and time are appended to the results box.
 * A failed open skips every tag step. Each ShowResult call re-reads device status through
 * ShowInfo, which colours the status boxes and moves focus to Exit or Open.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using System.Drawing;
using System.Globalization;
using com.lanvarel.utils.expert.tools.Ffd000;

namespace com.lanvarel.utils.expert.tools
{
    public class FormOpenReceiptFfd110 : Form
    {
        private ServiceReceipt _service;
        private ServiceForm _serviceForm;
        private ReceiptType _receiptType;
        private IFiscalDevice _fiscalDevice;
        /// <summary>
        /// True makes the status panel report a missing cashier and raise the alarm heading,
        /// whatever the device reports.
        /// </summary>
        private bool _cashierIsNotInstalled;
        /// <summary>
        /// Holds the value ShowError returned for the last OpenReceipt call; while true, ShowInfo
        /// keeps focus on Exit.
        /// </summary>
        private bool _err;

        private IContainer components;
        private GroupBox groupBoxInfo;
        private TextBox textBoxIsCashier;
        private TextBox textBoxOpenDayStatus;
        private TextBox textBoxDeviceConnectionStatus;
        private GroupBox groupBoxReceipt;
        private Button buttonReceiptOpen;
        private GroupBox groupBoxResult;
        private GroupBox groupBox1;
        private Button buttonExit;
        private TextBox textBoxResults;
        private GroupBox groupBoxReceiptSettings;
        private GroupBox groupBoxTag1084;
        private GroupBox groupBoxTag1086;
        private TextBox textBoxTag1086;
        private GroupBox groupBoxTag1085;
        private TextBox textBoxTag1085;
        private CheckBox checkBoxTag1084;
        private GroupBox groupBoxTag1008;
        private CheckBox checkBoxTag1008;
        private TextBox textBoxTag1008;
        private GroupBox groupBoxTag1055;
        private ComboBox comboBoxTag1055;
        private GroupBox groupBoxTag1057;
        private ComboBox comboBoxTag1057;
        private CheckBox checkBoxTag1057;

        /// <summary>
        /// Order matters: _service must exist before ShowInfo queries it, and ShowInfo, the
        /// SelectedIndex defaults and the 1008 text all need the controls and item lists that
        /// InitializeComponent creates.
        /// </summary>
        public FormOpenReceiptFfd110(IFiscalDevice fiscalDevice, bool cashierIsNotInstalled, ReceiptType receiptType)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;
            _receiptType = receiptType;
            _serviceForm = new ServiceForm();
            InitializeComponent();
            ShowInfo();
            comboBoxTag1055.SelectedIndex = 0;
            comboBoxTag1057.SelectedIndex = 0;
            textBoxTag1008.Text = "user@mail.ru";
        }
        
        /// <summary>
        /// Picks Russian text when the current culture is ru-RU and English otherwise. It then
        /// derives the alarm state from that text, so text and colours must change together.
        /// </summary>
        private void ShowInfo()
        {
            textBoxIsCashier.Text = _cashierIsNotInstalled ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed.");
            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus() ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected");
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();
            // Upper-casing must come before the check below, which searches only for "NO" or
            // "НЕТ". "DEVICE IS NOT CONNECTED" matches through "NOT", while "DEVICE IS CONNECTED"
            // has no match.
            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();
            // x[0] is true when the device is disconnected and x[1] when the cashier is missing;
            // either one sets the alarm.
            var x = new[] { textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), _cashierIsNotInstalled };
            var master = x.Any(c => c);
            if(master || _err)
                buttonExit.Select();
            else
                buttonReceiptOpen.Select();
            groupBoxInfo.Text = master ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready");
            textBoxDeviceConnectionStatus.BackColor = x[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = x[1] ? Color.Tomato : Color.DarkSeaGreen;
            // The open-day state only turns gold and does not feed the alarm, so it never moves
            // focus to Exit.
            textBoxOpenDayStatus.BackColor = textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ") ? Color.Gold : Color.DarkSeaGreen;
        }

        /// <summary>
        /// Writes the step name, an indented error code, any format warnings and the time in ms. A
        /// call with only a name binds to the one-argument overload below, because C# prefers the
        /// overload that needs no default argument.
        /// </summary>
        private void ShowResult(string name, string warnings = "")
        {
            var result = _service.InstructionResult();
            textBoxResults.AppendText(name);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText("    " + result.ErrorCode);
            textBoxResults.AppendText(Environment.NewLine);
            if (!string.IsNullOrEmpty(warnings))
            {
                Func<string, string> convert = s =>
                {
                    // Entries shaped "tag:code" report a numbered format error. For "1057:3,1008"
                    // this prints "Tag 1057 has format error number: 3" and then "Tag 1008 has
                    // format error". Any parts after a second colon are ignored.
                    if (s.Contains(':'))
                    {
                        var values = s.Split(':');
                        return CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                            ? "    Тег " + values[0] + " код ошибки формата: " + values[1]
                            : "    Tag " + values[0] + " has format error number: " + values[1];
                    }
                    return CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                        ? "    Тег " + s + " ошибка формата"
                        : "    Tag " + s + " has format error";
                };

                var warns = warnings.Split(',');
                foreach (var tag in warns)
                {
                    textBoxResults.AppendText(convert(tag));
                    textBoxResults.AppendText(Environment.NewLine);
                }
            }
            textBoxResults.AppendText($"    {result.InstructionTime} ms");
            textBoxResults.AppendText(Environment.NewLine);
            ShowInfo();
            Refresh();
        }
        
        /// <summary>
        /// Same output without warnings. It also refreshes the status panel, so the alarm state
        /// tracks the device after every instruction.
        /// </summary>
        private void ShowResult(string name)
        {
            var result = _service.InstructionResult();
            textBoxResults.AppendText(name);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText("    " + result.ErrorCode);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText($"    {result.InstructionTime} ms");
            textBoxResults.AppendText(Environment.NewLine);
            ShowInfo();
            Refresh();
        }
        
        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region Converting

        /// <summary>
        /// Maps combo index k (0..5) to the single bit 1 &lt;&lt; k; index 3 gives 8. If nothing is
        /// selected, index -1 casts to 255 and throws.
        /// </summary>
        private byte TaxationSystemToTaxCode(byte value)
        {
            switch (value)
            {
                case 0:
                    return 1;
                case 1:
                    return 2;
                case 2:
                    return 4;
                case 3:
                    return 8;
                case 4:
                    return 16;
                case 5:
                    return 32;
                default:
                    throw new ArgumentOutOfRangeException("value", "Resources.Error_msg_wrong_taxation");
            }
        }

        /// <summary>
        /// Index 0 stays 0, and index k from 1 to 7 gives 1 &lt;&lt; (k - 1); index 3 gives 4.
        /// Other values throw.
        /// </summary>
        private byte AgentToAgentTag(byte value)
        {
            switch (value)
            {
                case 0:
                    return 0;
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 4;
                case 4:
                    return 8;
                case 5:
                    return 16;
                case 6:
                    return 32;
                case 7:
                    return 64;
                default:
                    throw new ArgumentOutOfRangeException("value", "Resources.Error_msg_wrong_agent");
            }
        }

        #endregion Converting

        private void buttonReceiptOpen_Click(object sender, EventArgs e)
        {
            var taxationSystem = TaxationSystemToTaxCode((byte)comboBoxTag1055.SelectedIndex);
            // The value ShowError returns is stored in _err and decides below whether the optional
            // tag steps run.
            _err = _serviceForm.ShowError(_service.OpenReceipt(_receiptType, 1, taxationSystem));
            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Открыть чек" : "Open receipt";
            ShowResult(name);
            // A failed open ends the sequence here, because the tags need an open receipt.
            if (_err)
            {
                ShowInfo();
                return;
            }

            // Sent only when checked and non-empty. Its ShowError result is not checked, so later
            // tags are still attempted after a failure here.
            if (checkBoxTag1008.Checked && !string.IsNullOrEmpty(textBoxTag1008.Text))
            {
                _serviceForm.ShowError(_service.AddTag1008(textBoxTag1008.Text));
                name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тег 1008: присвоить значение" : "Set tag 1008";
                ShowResult(name);
            }

            // Tag 1084 needs both the 1085 name and the 1086 value; they are sent together as one
            // Stlv010.
            if (checkBoxTag1084.Checked && !string.IsNullOrEmpty(textBoxTag1085.Text) && !string.IsNullOrEmpty(textBoxTag1086.Text))
            {
                var tag = textBoxTag1085.Text;//Tag 1085
                var value = textBoxTag1086.Text;//Tag 1086
                _serviceForm.ShowError(_service.AddTag1084(new Stlv010(tag, value)));
                name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тег 1084: присвоить значение" : "Set tag 1084";
                ShowResult(name);
            }

            if (checkBoxTag1057.Checked)
            {
                // The selected combo index is matched against Table007 by Id, and that entry's
                // BitNumber is sent.
                var t = checkBoxTag1057.Checked ?  ServiceFfd000.Table007.FirstOrDefault(c => c.Id == comboBoxTag1057.SelectedIndex).BitNumber : (byte)0;
                var tag1057 = _service.AddTag1057(t, checkBoxTag1057.Checked);
                // The object AddTag1057 returns supplies the step name and the comma-separated
                // warnings for the warnings overload.
                ShowResult(tag1057.Description, tag1057.WarningMessage);
            }
            
            buttonExit.Select();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, sizes and combo items come from culture resources. There are six 1055 items,
        /// matching the six cases of TaxationSystemToTaxCode, and eight 1057 items for the Table007
        /// lookup. Layout is suspended until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormOpenReceiptFfd110));
            groupBoxInfo = new GroupBox();
            textBoxIsCashier = new TextBox();
            textBoxOpenDayStatus = new TextBox();
            textBoxDeviceConnectionStatus = new TextBox();
            groupBoxReceipt = new GroupBox();
            buttonReceiptOpen = new Button();
            groupBoxResult = new GroupBox();
            textBoxResults = new TextBox();
            groupBox1 = new GroupBox();
            buttonExit = new Button();
            groupBoxReceiptSettings = new GroupBox();
            groupBoxTag1057 = new GroupBox();
            checkBoxTag1057 = new CheckBox();
            comboBoxTag1057 = new ComboBox();
            groupBoxTag1084 = new GroupBox();
            groupBoxTag1086 = new GroupBox();
            textBoxTag1086 = new TextBox();
            groupBoxTag1085 = new GroupBox();
            textBoxTag1085 = new TextBox();
            checkBoxTag1084 = new CheckBox();
            groupBoxTag1008 = new GroupBox();
            checkBoxTag1008 = new CheckBox();
            textBoxTag1008 = new TextBox();
            groupBoxTag1055 = new GroupBox();
            comboBoxTag1055 = new ComboBox();
            groupBoxInfo.SuspendLayout();
            groupBoxReceipt.SuspendLayout();
            groupBoxResult.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBoxReceiptSettings.SuspendLayout();
            groupBoxTag1057.SuspendLayout();
            groupBoxTag1084.SuspendLayout();
            groupBoxTag1086.SuspendLayout();
            groupBoxTag1085.SuspendLayout();
            groupBoxTag1008.SuspendLayout();
            groupBoxTag1055.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxInfo
            // 
            resources.ApplyResources(groupBoxInfo, "groupBoxInfo");
            groupBoxInfo.Controls.Add(textBoxIsCashier);
            groupBoxInfo.Controls.Add(textBoxOpenDayStatus);
            groupBoxInfo.Controls.Add(textBoxDeviceConnectionStatus);
            groupBoxInfo.Name = "groupBoxInfo";
            groupBoxInfo.TabStop = false;
            // 
            // textBoxIsCashier
            // 
            resources.ApplyResources(textBoxIsCashier, "textBoxIsCashier");
            textBoxIsCashier.Name = "textBoxIsCashier";
            textBoxIsCashier.ReadOnly = true;
            // 
            // textBoxOpenDayStatus
            // 
            resources.ApplyResources(textBoxOpenDayStatus, "textBoxOpenDayStatus");
            textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            textBoxOpenDayStatus.ReadOnly = true;
            // 
            // textBoxDeviceConnectionStatus
            // 
            resources.ApplyResources(textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
            textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            textBoxDeviceConnectionStatus.ReadOnly = true;
            // 
            // groupBoxReceipt
            // 
            resources.ApplyResources(groupBoxReceipt, "groupBoxReceipt");
            groupBoxReceipt.Controls.Add(buttonReceiptOpen);
            groupBoxReceipt.Name = "groupBoxReceipt";
            groupBoxReceipt.TabStop = false;
            // 
            // buttonReceiptOpen
            // 
            resources.ApplyResources(buttonReceiptOpen, "buttonReceiptOpen");
            buttonReceiptOpen.Name = "buttonReceiptOpen";
            buttonReceiptOpen.UseVisualStyleBackColor = true;
            buttonReceiptOpen.Click += buttonReceiptOpen_Click;
            // 
            // groupBoxResult
            // 
            resources.ApplyResources(groupBoxResult, "groupBoxResult");
            groupBoxResult.Controls.Add(textBoxResults);
            groupBoxResult.Name = "groupBoxResult";
            groupBoxResult.TabStop = false;
            // 
            // textBoxResults
            // 
            resources.ApplyResources(textBoxResults, "textBoxResults");
            textBoxResults.Name = "textBoxResults";
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(buttonExit);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // buttonExit
            // 
            resources.ApplyResources(buttonExit, "buttonExit");
            buttonExit.Name = "buttonExit";
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += buttonExit_Click;
            // 
            // groupBoxReceiptSettings
            // 
            resources.ApplyResources(groupBoxReceiptSettings, "groupBoxReceiptSettings");
            groupBoxReceiptSettings.Controls.Add(groupBoxTag1057);
            groupBoxReceiptSettings.Controls.Add(groupBoxTag1084);
            groupBoxReceiptSettings.Controls.Add(groupBoxTag1008);
            groupBoxReceiptSettings.Controls.Add(groupBoxTag1055);
            groupBoxReceiptSettings.Name = "groupBoxReceiptSettings";
            groupBoxReceiptSettings.TabStop = false;
            // 
            // groupBoxTag1057
            // 
            resources.ApplyResources(groupBoxTag1057, "groupBoxTag1057");
            groupBoxTag1057.Controls.Add(checkBoxTag1057);
            groupBoxTag1057.Controls.Add(comboBoxTag1057);
            groupBoxTag1057.Name = "groupBoxTag1057";
            groupBoxTag1057.TabStop = false;
            // 
            // checkBoxTag1057
            // 
            resources.ApplyResources(checkBoxTag1057, "checkBoxTag1057");
            checkBoxTag1057.Name = "checkBoxTag1057";
            checkBoxTag1057.UseVisualStyleBackColor = true;
            // 
            // comboBoxTag1057
            // 
            resources.ApplyResources(comboBoxTag1057, "comboBoxTag1057");
            comboBoxTag1057.DropDownWidth = 180;
            comboBoxTag1057.FormattingEnabled = true;
            comboBoxTag1057.Items.AddRange(new object[]
            {
                resources.GetString("comboBoxTag1057.Items"),
                resources.GetString("comboBoxTag1057.Items1"),
                resources.GetString("comboBoxTag1057.Items2"),
                resources.GetString("comboBoxTag1057.Items3"),
                resources.GetString("comboBoxTag1057.Items4"),
                resources.GetString("comboBoxTag1057.Items5"),
                resources.GetString("comboBoxTag1057.Items6"),
                resources.GetString("comboBoxTag1057.Items7")
            });
            comboBoxTag1057.Name = "comboBoxTag1057";
            // 
            // groupBoxTag1084
            // 
            resources.ApplyResources(groupBoxTag1084, "groupBoxTag1084");
            groupBoxTag1084.Controls.Add(groupBoxTag1086);
            groupBoxTag1084.Controls.Add(groupBoxTag1085);
            groupBoxTag1084.Controls.Add(checkBoxTag1084);
            groupBoxTag1084.Name = "groupBoxTag1084";
            groupBoxTag1084.TabStop = false;
            // 
            // groupBoxTag1086
            // 
            resources.ApplyResources(groupBoxTag1086, "groupBoxTag1086");
            groupBoxTag1086.Controls.Add(textBoxTag1086);
            groupBoxTag1086.Name = "groupBoxTag1086";
            groupBoxTag1086.TabStop = false;
            // 
            // textBoxTag1086
            // 
            resources.ApplyResources(textBoxTag1086, "textBoxTag1086");
            textBoxTag1086.Name = "textBoxTag1086";
            // 
            // groupBoxTag1085
            // 
            resources.ApplyResources(groupBoxTag1085, "groupBoxTag1085");
            groupBoxTag1085.Controls.Add(textBoxTag1085);
            groupBoxTag1085.Name = "groupBoxTag1085";
            groupBoxTag1085.TabStop = false;
            // 
            // textBoxTag1085
            // 
            resources.ApplyResources(textBoxTag1085, "textBoxTag1085");
            textBoxTag1085.Name = "textBoxTag1085";
            // 
            // checkBoxTag1084
            // 
            resources.ApplyResources(checkBoxTag1084, "checkBoxTag1084");
            checkBoxTag1084.Name = "checkBoxTag1084";
            checkBoxTag1084.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1008
            // 
            resources.ApplyResources(groupBoxTag1008, "groupBoxTag1008");
            groupBoxTag1008.Controls.Add(checkBoxTag1008);
            groupBoxTag1008.Controls.Add(textBoxTag1008);
            groupBoxTag1008.Name = "groupBoxTag1008";
            groupBoxTag1008.TabStop = false;
            // 
            // checkBoxTag1008
            // 
            resources.ApplyResources(checkBoxTag1008, "checkBoxTag1008");
            checkBoxTag1008.Name = "checkBoxTag1008";
            checkBoxTag1008.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1008
            // 
            resources.ApplyResources(textBoxTag1008, "textBoxTag1008");
            textBoxTag1008.Name = "textBoxTag1008";
            // 
            // groupBoxTag1055
            // 
            resources.ApplyResources(groupBoxTag1055, "groupBoxTag1055");
            groupBoxTag1055.Controls.Add(comboBoxTag1055);
            groupBoxTag1055.Name = "groupBoxTag1055";
            groupBoxTag1055.TabStop = false;
            // 
            // comboBoxTag1055
            // 
            resources.ApplyResources(comboBoxTag1055, "comboBoxTag1055");
            comboBoxTag1055.FormattingEnabled = true;
            comboBoxTag1055.Items.AddRange(new object[]
            {
                resources.GetString("comboBoxTag1055.Items"),
                resources.GetString("comboBoxTag1055.Items1"),
                resources.GetString("comboBoxTag1055.Items2"),
                resources.GetString("comboBoxTag1055.Items3"),
                resources.GetString("comboBoxTag1055.Items4"),
                resources.GetString("comboBoxTag1055.Items5")
            });
            comboBoxTag1055.Name = "comboBoxTag1055";
            // 
            // FormOpenReceiptFfd110
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(groupBoxReceiptSettings);
            Controls.Add(groupBoxResult);
            Controls.Add(groupBoxInfo);
            Controls.Add(groupBoxReceipt);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormOpenReceiptFfd110";
            groupBoxInfo.ResumeLayout(false);
            groupBoxInfo.PerformLayout();
            groupBoxReceipt.ResumeLayout(false);
            groupBoxResult.ResumeLayout(false);
            groupBoxResult.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBoxReceiptSettings.ResumeLayout(false);
            groupBoxTag1057.ResumeLayout(false);
            groupBoxTag1057.PerformLayout();
            groupBoxTag1084.ResumeLayout(false);
            groupBoxTag1084.PerformLayout();
            groupBoxTag1086.ResumeLayout(false);
            groupBoxTag1086.PerformLayout();
            groupBoxTag1085.ResumeLayout(false);
            groupBoxTag1085.PerformLayout();
            groupBoxTag1008.ResumeLayout(false);
            groupBoxTag1008.PerformLayout();
            groupBoxTag1055.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
