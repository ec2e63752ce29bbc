/*
 * Runs a correction receipt on a fiscal device step by step: open the receipt, add items, take
 * payment, then close it with optional tags. Button handlers call ServiceReceipt or open a child
 * dialog, move _currentButton to the suggested next step and pass the outcome to ShowResult.
 * ShowResult appends to the log and calls ShowInfo, which refreshes the status panel and focuses
 * either Exit or _currentButton. The running _total of added items is handed to the payment
 * dialog. That dialog writes the five payment amounts back through SetPaimentTags, and closing
 * sends them after the checked optional tags and the correction data. Mouse handlers on the form
 * and its nested group boxes let the borderless-looking window be dragged.
 */
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools.Ffd000;
using com.lanvarel.utils.expert.tools.Ffd120;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.tools
{
    public class FormReceiptCorrectionFfd120 : Form
    {
        /// <summary>
        /// Cursor offset from the form's top-left corner, in screen coordinates, captured on mouse
        /// down so a drag keeps the grab point under the cursor.
        /// </summary>
        private Point _diffPoint;
        /// <summary>
        /// True between mouse down and mouse up; ThisMouseMove moves the form only while it is set.
        /// </summary>
        private bool _mouseDown;

        /// <summary>
        /// Every device operation of this form goes through this service, and ShowResult reads its
        /// InstructionResult after each step.
        /// </summary>
        private ServiceReceipt _service;
        private ServiceForm _serviceForm;
        private ReceiptType _receiptType;
        private IFiscalDevice _fiscalDevice;
        /// <summary>
        /// Inverted flag: true means no cashier, which colours the cashier box Tomato, shows the
        /// alarm caption and moves focus to Exit.
        /// </summary>
        private bool _cashierIsNotInstalled;
        /// <summary>
        /// When true, ShowInfo focuses Exit instead of the suggested next button, even if the
        /// device checks pass.
        /// </summary>
        private bool _err;
        /// <summary>
        /// Button ShowInfo focuses when no error is shown; handlers move it along open, add item,
        /// payment, close, then Exit.
        /// </summary>
        private Button _currentButton;
        /// <summary>
        /// Running sum of item totals of the open receipt, reset when a receipt is opened. It is
        /// passed to the payment dialog as the amount due.
        /// </summary>
        private decimal _total;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private GroupBox groupBoxInfo;
        private TextBox textBoxIsCashier;
        private TextBox textBoxOpenDayStatus;
        private TextBox textBoxDeviceConnectionStatus;
        private GroupBox groupBoxDetails;
        private GroupBox groupBoxTag1055;
        private ComboBox comboBoxTag1055;
        private Button buttonAddPosition;
        private Button buttonReceiptCancel;
        private Button buttonReceiptOpen;
        private Button buttonReceiptClose;
        private Button buttonExec;
        private Button buttonExit;
        private GroupBox groupBoxResult;
        private TextBox textBoxResults;
        private GroupBox groupBoxTag1008;
        private CheckBox checkBoxTag1008;
        private TextBox textBoxTag1008;
        private GroupBox groupBoxTag1084;
        private GroupBox groupBoxTag1086;
        private TextBox textBoxTag1086;
        private GroupBox groupBoxTag1085;
        private TextBox textBoxTag1085;
        private CheckBox checkBoxTag1084;
        private GroupBox groupBoxTag1261;
        private CheckBox checkBoxTag1261;
        private GroupBox groupBoxTag1263;
        private DateTimePicker dateTimePickerTag1263;
        private GroupBox groupBoxTag1264;
        private TextBox textBoxTag1264;
        private GroupBox groupBox1265;
        private TextBox textBoxTag1265;
        private GroupBox groupBoxTag1262;
        private ComboBox comboBoxTag1262;
        private GroupBox groupBoxTag1270;
        private CheckBox checkBoxTag1270;
        private GroupBox groupBoxTag1271;
        private NumericUpDown numericUpDownTag1271;
        private GroupBox groupBoxTag1272;
        private TextBox textBoxTag1272;
        private GroupBox groupBoxTag1273;
        private DateTimePicker dateTimePickerTag1273;
        private GroupBox groupBoxTag1173;
        private CheckBox checkBoxTag1173;
        private GroupBox groupBoxTag1174;
        private GroupBox groupBoxTag1178;
        private DateTimePicker dateTimePicerTag1178;
        private GroupBox groupBoxTag1179;
        private TextBox textBoxTag1179;
        private GroupBox groupBoxTag1192;
        private TextBox textBoxTag1192;
        private CheckBox checkBoxTag1192;
        private GroupBox groupBoxTag1256;
        private CheckBox checkBoxTag1256;
        private GroupBox groupBoxTag1254;
        private TextBox textBoxTag1254;
        private GroupBox groupBoxTag1246;
        private TextBox textBoxTag1246;
        private GroupBox groupBoxTag1243;
        private DateTimePicker dateTimePickerTag1243;
        private GroupBox groupBoxTag1227;
        private TextBox textBoxTag1227;
        private GroupBox groupBoxTag1228;
        private TextBox textBoxTag1228;
        private GroupBox groupBoxTag1244;
        private TextBox textBoxTag1244;
        private GroupBox groupBoxTag1245;
        private ComboBox comboBoxTag1245;
        private GroupBox groupBoxTag1031;
        private GroupBox groupBoxTag1217;
        private GroupBox groupBoxTag1216;
        private GroupBox groupBoxTag1215;
        private GroupBox groupBoxTag1081;

        /// <summary>
        /// Payment amount fields, filled only through SetPaimentTags and sent to the device on
        /// close.
        /// </summary>
        private NumericUpDown numericUpDownTag1031;
        private NumericUpDown numericUpDownTag1217;
        private NumericUpDown numericUpDownTag1216;
        private NumericUpDown numericUpDownTag1215;
        private NumericUpDown numericUpDownTag1081;
        private ComboBox comboBoxTag1173;

        /// <summary>
        /// Takes the device, the receipt type (which picks the title and is passed to open and to
        /// every payment-amount call) and the cashier flag shown in the status panel.
        /// </summary>
        public FormReceiptCorrectionFfd120(IFiscalDevice fiscalDevice, ReceiptType receiptType, bool cashierIsNotInstalled)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;
            _receiptType = receiptType;

            _serviceForm = new ServiceForm();

            // Creates all controls, so every setup step below must come after it.
            InitializeComponent();

            // If the designed 835x602 size does not fit the primary screen, the form takes the
            // screen width less 10 and the full height. Otherwise each dimension is reduced by the
            // scroll bar width; with a 17 px bar that gives 818x585. Both branches enable
            // AutoScroll because the designed client area of 1066x804 is larger than either
            // result.
            var width = Screen.PrimaryScreen.Bounds.Width;
            var height = Screen.PrimaryScreen.Bounds.Height;
            var vScrollBar = SystemInformation.VerticalScrollBarWidth;
            var wrc = 835;
            var hrc = 602;

            if (wrc > width || hrc > height)
            {
                Width = width - 10;
                Height = height;
                AutoScroll = true;
            }
            else
            {
                Width = wrc - vScrollBar;
                Height = hrc - vScrollBar;
                AutoScroll = true;
            }

            // Overrides the designer's ControlBox = false so the title bar keeps a close box,
            // while maximize and minimize stay off.
            ControlBox = true;

            MaximizeBox = false;
            MinimizeBox = false;

            // Replaces the designer's fixed items with the table text in Russian or English. The
            // open handler matches SelectedIndex against each entry's Id, so list position and Id
            // must agree.
            comboBoxTag1055.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? 
                ServiceFfd000.Table006.Select(c => c.TaxationSystemType).ToArray()
                : ServiceFfd000.Table006.Select(c => c.TextEn).ToArray();
            comboBoxTag1055.SelectedIndex = 0;

            // This list always shows the Russian text, whatever the culture.
            comboBoxTag1262.DataSource = ServiceStlvFfd120.VariatyStlv149.Select(c => c.TextRu).ToArray();
            comboBoxTag1262.SelectedIndex = 0;

            comboBoxTag1245.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? 
                ServiceStlvFfd120.Table116.Select(c => string.Format("{0} - {1}", c.Value, c.NameRu)).ToArray() : 
                ServiceStlvFfd120.Table116.Select(c => string.Format("{0} - {1}", c.Value, c.NameEn)).ToArray();
            comboBoxTag1245.SelectedIndex = 0;

            comboBoxTag1173.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
                ServiceFfd000.VariatyTag1173.Select(c => c.TextRu).ToArray()
                : ServiceFfd000.VariatyTag1173.Select(c => c.TextEn).ToArray();
            comboBoxTag1173.SelectedIndex = 0;

            // Opening the receipt is the first suggested step.
            _currentButton = buttonReceiptOpen;

            // Raises the designer maximum of 100000 so any amount from the payment dialog fits;
            // assigning a Value outside Minimum..Maximum would throw. ReadOnly keeps these fields
            // under the control of SetPaimentTags.
            numericUpDownTag1031.Minimum = 0;
            numericUpDownTag1031.Maximum = decimal.MaxValue;
            numericUpDownTag1031.ReadOnly = true;

            numericUpDownTag1081.Minimum = 0;
            numericUpDownTag1081.Maximum = decimal.MaxValue;
            numericUpDownTag1081.ReadOnly = true;

            numericUpDownTag1215.Minimum = 0;
            numericUpDownTag1215.Maximum = decimal.MaxValue;
            numericUpDownTag1215.ReadOnly = true;

            numericUpDownTag1216.Minimum = 0;
            numericUpDownTag1216.Maximum = decimal.MaxValue;
            numericUpDownTag1216.ReadOnly = true;

            numericUpDownTag1217.Minimum = 0;
            numericUpDownTag1217.Maximum = decimal.MaxValue;
            numericUpDownTag1217.ReadOnly = true;

            // 1271 stays editable; this replaces the designer maximum of 255.
            numericUpDownTag1271.Minimum = 0;
            numericUpDownTag1271.Maximum = decimal.MaxValue;
            numericUpDownTag1271.Value = 0;

            // Only the four correction types get a title; any other value keeps the designer
            // title.
            switch (receiptType)
            {
                case ReceiptType.ExpenseCorrection:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция расхода" : "Expense Correction";
                    break;
                case ReceiptType.ExpenseRefundCorrection:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция возврата расхода" : "Expense Refund Correction";
                    break;
                case ReceiptType.IncomeCorrection:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция прихода" : "Income Correction";
                    break;
                case ReceiptType.IncomeRefundCorrection:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция возврата прихода" : "Income Refaund Correction";
                    break;
            }

            buttonAddPosition.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "1059 Предмет расчёта" : "1059 Settlement subject";
            buttonReceiptOpen.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек открыть" : "Receipt open";
            buttonExec.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";
            buttonReceiptCancel.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек отменить" : "Receipt cancel";
            buttonReceiptClose.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек закрыть" : "Receipt close";
            buttonExit.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть" : "Close";

            groupBoxDetails.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тэги" : "Tags";
            groupBoxResult.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Результат" : "Result";

            // Captions come from the digits in each group box name, for example "groupBoxTag1227"
            // gives "1227" and "groupBox1265" gives "1265". Only the direct children of
            // groupBoxDetails and their child group boxes are relabelled, and every check box at
            // the first level gets the same "Send" label.
            foreach (GroupBox gb1 in groupBoxDetails.Controls.OfType<GroupBox>())
            {
                foreach (GroupBox gb2 in gb1.Controls.OfType<GroupBox>())
                {
                    var t1 = new string(gb2.Name.Where(c => Char.IsDigit(c)).ToArray());
                    gb2.Text = StoreForms.GetTagTextByName(t1, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
                }

                foreach (CheckBox checkBox in gb1.Controls.OfType<CheckBox>())
                {
                    checkBox.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";
                }

                var t = new string(gb1.Name.Where(c => Char.IsDigit(c)).ToArray());
                gb1.Text = StoreForms.GetTagTextByName(t, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
            }

            // Drag handlers go on the form and on group boxes up to four levels deep. Clicks on
            // text boxes, buttons or deeper boxes do not start a drag.
            MouseDown += ThisMouseDown;
            MouseMove += ThisMouseMove;
            MouseUp += ThisMouseUp;

            foreach (GroupBox c in Controls.OfType<GroupBox>())
            {
                c.MouseDown += ThisMouseDown;
                c.MouseMove += ThisMouseMove;
                c.MouseUp += ThisMouseUp;
                foreach (GroupBox c1 in c.Controls.OfType<GroupBox>())
                {
                    c1.MouseDown += ThisMouseDown;
                    c1.MouseMove += ThisMouseMove;
                    c1.MouseUp += ThisMouseUp;
                    foreach (GroupBox c2 in c1.Controls.OfType<GroupBox>())
                    {
                        c2.MouseDown += ThisMouseDown;
                        c2.MouseMove += ThisMouseMove;
                        c2.MouseUp += ThisMouseUp;
                        foreach (GroupBox c3 in c2.Controls.OfType<GroupBox>())
                        {
                            c3.MouseDown += ThisMouseDown;
                            c3.MouseMove += ThisMouseMove;
                            c3.MouseUp += ThisMouseUp;
                        }
                    }
                }
            }

            // Needs _service, the controls and _currentButton to be ready, so it runs last.
            ShowInfo();
        }

        /// <summary>
        /// Builds the three status texts, upper-cases them and derives errors from the text. For
        /// example, "Device is not connected" becomes "DEVICE IS NOT CONNECTED", which contains
        /// "NO". "DEVICE IS CONNECTED" does not, because "CONNECTED" holds "ON", not "NO".
        /// </summary>
        private void ShowInfo()
        {
            textBoxIsCashier.Text = !_cashierIsNotInstalled ? 
                CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed."
                : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.";

            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus() ? 
                CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected"
                : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected";

            // Upper-cased here so the later "NO"/"НЕТ" check works. This status only turns the box
            // Gold and does not count as an error.
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();

            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();

            // err[0] is a missing device connection and err[1] a missing cashier; either one sets
            // the alarm caption and moves focus to Exit.
            var err = new bool[] { textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), _cashierIsNotInstalled };

            var b = err.Any(c => c == true);

            if (b || _err)
            {
                buttonExit.Select();
            }
            else
            {
                _currentButton.Select();
            }

            groupBoxInfo.Text = b ?
                CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm"
                : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready";

            textBoxDeviceConnectionStatus.BackColor = err[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = err[1] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxOpenDayStatus.BackColor = textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ") ? Color.Gold : Color.DarkSeaGreen;
        }

        /// <summary>
        /// Appends the step name, the error code, any warnings and the elapsed time to the log,
        /// then calls ShowInfo. Callers therefore set _currentButton first, or the wrong button
        /// gets focus.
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
                // A warning "1008:3" becomes "Tag 1008 has format error number: 3" and a bare
                // "1192" becomes "Tag 1192 has format error". With several colons, only the text
                // between the first and second is shown as the number.
                Func<string, string> errorFormatDescriptionsWarning = (s) => {
                    if (s.Contains(':'))
                    {
                        var t = s.Split(':');
                        return (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? $"    Тег {t[0]} код ошибки формата: {t[1]}" : $"    Tag {t[0]} has format error number: {t[1]}";
                    }
                    return (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? $"    Тег {s} ошибка формата" : $"    Tag {s} has format error";
                };

                // Warnings arrive as one comma-separated string, so "1008:3,1192" yields two log
                // lines.
                var ws = warnings.Split(new char[] { ',' });

                foreach (var w in ws)
                {
                    textBoxResults.AppendText(errorFormatDescriptionsWarning(w));
                    textBoxResults.AppendText(Environment.NewLine);
                }
            }

            textBoxResults.AppendText(string.Format("    {0} ms", result.InstructionTime));
            textBoxResults.AppendText(Environment.NewLine);

            ShowInfo();

            Refresh();
        }

        /// <summary>
        /// Resets the running total so items from an earlier receipt do not carry into the amount
        /// due. The taxation system is the BitNumber of the Table006 entry whose Id equals the
        /// selected index; if no entry matches, FirstOrDefault returns null and the property access
        /// throws.
        /// </summary>
        private void buttonReceiptOpen_Click(object sender, EventArgs e)
        {
            _total = 0;
            var result = _service.OpenReceipt(_receiptType, 1, Ffd000.ServiceFfd000.Table006.FirstOrDefault(c => c.Id == comboBoxTag1055.SelectedIndex).BitNumber);

            _currentButton = buttonAddPosition;

            ShowResult(result.Description, result.WarningMessage);
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The item dialog is modal, so its total is read only after it closes, and before Dispose.
        /// Each click adds to the sum; items of 100.00 and 50.50 give 150.50.
        /// </summary>
        private void buttonAddPosition_Click(object sender, EventArgs e)
        {
            var f = new FormFfd120Tag1059(_fiscalDevice);
            f.ShowDialog(this);

            _total += f.GetItemTotal();

            f.Dispose();

            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Добавить товарную позицию" : "Add commodity";

            _currentButton = buttonExec;

            ShowResult(name);
        }

        private void buttonExec_Click(object sender, EventArgs e)
        {
            // The payment dialog gets the amount due and SetPaimentTags as a callback. The
            // callback fills the five read-only fields that the close handler sends later.
            new FormPayments(_fiscalDevice, SetPaimentTags, _total) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog(this);

            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";

            // Set before ShowResult so that ShowInfo focuses the close button.
            _currentButton = buttonReceiptClose;

            ShowResult(name);

            _currentButton = buttonReceiptClose;
        }

        /// <summary>
        /// Sends the buyer data only when its box is checked. The birth date goes as the picker
        /// text in dd.MM.yyyy form, and the document type as the Value of the Table116 entry whose
        /// Id equals the selected index.
        /// </summary>
        private void ExecTag1256()
        {
            if (!checkBoxTag1256.Checked)
                return;

            var result = _service.SetTag1256(new Stlv115(
                textBoxTag1227.Text,
                textBoxTag1228.Text,
                dateTimePickerTag1243.Text,
                textBoxTag1244.Text,
                ServiceStlvFfd120.Table116.FirstOrDefault(c => c.Id == comboBoxTag1245.SelectedIndex).Value.ToString(),
                textBoxTag1246.Text,
                textBoxTag1254.Text));

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// Sends tag 1192 only when checked; an empty text box is still sent if the box is ticked.
        /// </summary>
        private void ExecTag1192()
        {
            if (!checkBoxTag1192.Checked)
                return;

            var result = _service.AddTag1192(textBoxTag1192.Text);

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// Always sent, with no check box gate. The 1173 check box is passed as a flag rather than
        /// deciding whether the call happens. The 1178 date goes as picker text in dd.MM.yy form.
        /// </summary>
        private void ExecReceiptCorrection()
        {
            var result = _service.ExecReceiptCorrection(
                ServiceFfd000.VariatyTag1173.FirstOrDefault(c => c.Id == comboBoxTag1173.SelectedIndex).Value,
                checkBoxTag1173.Checked,
                new Stlv122(dateTimePicerTag1178.Text, textBoxTag1179.Text));

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// The operation identifier goes as the up-down control's text, for example "0", together
        /// with the 1272 text and the 1273 date in dd.MM.yy HH:mm form.
        /// </summary>
        private void ExecTag1270()
        {
            if (!checkBoxTag1270.Checked)
                return;

            var result = _service.SetTag1270(new Stlv119(numericUpDownTag1271.Text, textBoxTag1272.Text, dateTimePickerTag1273.Text));

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// 1262 is the Value of the VariatyStlv149 entry whose Id equals the selected index. The
        /// 1263 date goes as picker text in the control's custom format.
        /// </summary>
        private void ExecTag1261()
        {
            if (!checkBoxTag1261.Checked)
                return;

            var id = ServiceStlvFfd120.VariatyStlv149.FirstOrDefault(c => c.Id == comboBoxTag1262.SelectedIndex).Value;

            var result = _service.SetTag1261(new Stlv102(id, dateTimePickerTag1263.Text, textBoxTag1264.Text, textBoxTag1265.Text));

            ShowResult(result.Description, result.WarningMessage);
        }

        private void ExecTag1008()
        {
            if (!checkBoxTag1008.Checked)
                return;

            var result = _service.AddTag1008(textBoxTag1008.Text);

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// The five payment-amount calls below run on every close, with the receipt type. They send
        /// 0 if the payment dialog never filled the fields.
        /// </summary>
        private void ExecTag1031()
        {
            var result = _service.AddTag1031(_receiptType, numericUpDownTag1031.Value);

            ShowResult(result.Description, result.WarningMessage);
        }

        private void ExecTag1081()
        {
            var result = _service.AddTag1081(_receiptType, numericUpDownTag1081.Value);

            ShowResult(result.Description, result.WarningMessage);
        }

        private void ExecTag1215()
        {
            var result = _service.AddTag1215(_receiptType, numericUpDownTag1215.Value);

            ShowResult(result.Description, result.WarningMessage);
        }

        private void ExecTag1216()
        {
            var result = _service.AddTag1216(_receiptType, numericUpDownTag1216.Value);

            ShowResult(result.Description, result.WarningMessage);
        }

        private void ExecTag1217()
        {
            var result = _service.AddTag1217(_receiptType, numericUpDownTag1217.Value);

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// Sends the 1085 name and 1086 value as one pair, only when checked.
        /// </summary>
        private void ExecTag1084()
        {
            if (!checkBoxTag1084.Checked)
                return;

            var name = textBoxTag1085.Text;
            var value = textBoxTag1086.Text;

            var result = _service.AddTag1084(new Stlv010(name, value));

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// Cancels the open receipt and suggests Exit. _total is reset only when a receipt is
        /// opened.
        /// </summary>
        private void buttonReceiptCancel_Click(object sender, EventArgs e)
        {
            var result = _service.CancelReceipt();

            _currentButton = buttonExit;

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// Sends the checked optional tags, then the correction data, then the five payment
        /// amounts, and then closes the receipt. No result is checked between steps, so a failing
        /// step is logged and the later ones still run.
        /// </summary>
        private void buttonReceiptClose_Click(object sender, EventArgs e)
        {
            ExecTag1008();
            ExecTag1084();
            ExecTag1261();
            ExecTag1270();
            ExecTag1192();
            ExecTag1256();

            ExecReceiptCorrection();

            ExecTag1031();
            ExecTag1081();
            ExecTag1215();
            ExecTag1216();
            ExecTag1217();

            var result = _service.CloseReceipt();

            _currentButton = buttonExit;

            ShowResult(result.Description, result.WarningMessage);
        }

        /// <summary>
        /// Called back by the payment dialog. Each value must lie within the field's range of 0 to
        /// decimal.MaxValue, or the assignment throws.
        /// </summary>
        public void SetPaimentTags(DtoReceiptPaymentAmount dtoReceiptPaymentAmount)
        {
            numericUpDownTag1031.Value = dtoReceiptPaymentAmount.Tag1031;
            numericUpDownTag1081.Value = dtoReceiptPaymentAmount.Tag1081;
            numericUpDownTag1215.Value = dtoReceiptPaymentAmount.Tag1215;
            numericUpDownTag1216.Value = dtoReceiptPaymentAmount.Tag1216;
            numericUpDownTag1217.Value = dtoReceiptPaymentAmount.Tag1217;
        }

        /// <summary>
        /// With the cursor at (500,300) and the form at (200,100), the stored offset is (300,200).
        /// </summary>
        private void ThisMouseDown(object sender, MouseEventArgs e)
        {
            _diffPoint.X = Cursor.Position.X - Left;
            _diffPoint.Y = Cursor.Position.Y - Top;
            _mouseDown = true;
        }

        private void ThisMouseUp(object sender, MouseEventArgs e)
        {
            _mouseDown = false;
        }

        /// <summary>
        /// Continuing that example, moving the cursor to (520,310) places the form at (220,110).
        /// </summary>
        private void ThisMouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                Left = Cursor.Position.X - _diffPoint.X;
                Top = Cursor.Position.Y - _diffPoint.Y;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            { 
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxIsCashier = new System.Windows.Forms.TextBox();
            this.textBoxOpenDayStatus = new System.Windows.Forms.TextBox();
            this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1217 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1217 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1216 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1216 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1215 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1215 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1081 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1081 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1031 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1031 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1256 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1227 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1227 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1228 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1228 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1243 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTag1243 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1244 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1244 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1256 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1245 = new System.Windows.Forms.GroupBox();
            this.comboBoxTag1245 = new System.Windows.Forms.ComboBox();
            this.groupBoxTag1246 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1246 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1254 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1254 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1192 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1192 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1192 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1174 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1178 = new System.Windows.Forms.GroupBox();
            this.dateTimePicerTag1178 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1179 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1179 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1173 = new System.Windows.Forms.GroupBox();
            this.comboBoxTag1173 = new System.Windows.Forms.ComboBox();
            this.checkBoxTag1173 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1270 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1270 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1271 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1271 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1272 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1272 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1273 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTag1273 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1261 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1262 = new System.Windows.Forms.GroupBox();
            this.comboBoxTag1262 = new System.Windows.Forms.ComboBox();
            this.checkBoxTag1261 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1263 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTag1263 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1264 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1264 = new System.Windows.Forms.TextBox();
            this.groupBox1265 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1265 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1084 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1085 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1085 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1086 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1086 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1084 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1008 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1008 = new System.Windows.Forms.CheckBox();
            this.textBoxTag1008 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1055 = new System.Windows.Forms.GroupBox();
            this.comboBoxTag1055 = new System.Windows.Forms.ComboBox();
            this.buttonAddPosition = new System.Windows.Forms.Button();
            this.buttonReceiptCancel = new System.Windows.Forms.Button();
            this.buttonReceiptOpen = new System.Windows.Forms.Button();
            this.buttonReceiptClose = new System.Windows.Forms.Button();
            this.buttonExec = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxDetails.SuspendLayout();
            this.groupBoxTag1217.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1217)).BeginInit();
            this.groupBoxTag1216.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1216)).BeginInit();
            this.groupBoxTag1215.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1215)).BeginInit();
            this.groupBoxTag1081.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1081)).BeginInit();
            this.groupBoxTag1031.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1031)).BeginInit();
            this.groupBoxTag1256.SuspendLayout();
            this.groupBoxTag1227.SuspendLayout();
            this.groupBoxTag1228.SuspendLayout();
            this.groupBoxTag1243.SuspendLayout();
            this.groupBoxTag1244.SuspendLayout();
            this.groupBoxTag1245.SuspendLayout();
            this.groupBoxTag1246.SuspendLayout();
            this.groupBoxTag1254.SuspendLayout();
            this.groupBoxTag1192.SuspendLayout();
            this.groupBoxTag1174.SuspendLayout();
            this.groupBoxTag1178.SuspendLayout();
            this.groupBoxTag1179.SuspendLayout();
            this.groupBoxTag1173.SuspendLayout();
            this.groupBoxTag1270.SuspendLayout();
            this.groupBoxTag1271.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1271)).BeginInit();
            this.groupBoxTag1272.SuspendLayout();
            this.groupBoxTag1273.SuspendLayout();
            this.groupBoxTag1261.SuspendLayout();
            this.groupBoxTag1262.SuspendLayout();
            this.groupBoxTag1263.SuspendLayout();
            this.groupBoxTag1264.SuspendLayout();
            this.groupBox1265.SuspendLayout();
            this.groupBoxTag1084.SuspendLayout();
            this.groupBoxTag1085.SuspendLayout();
            this.groupBoxTag1086.SuspendLayout();
            this.groupBoxTag1008.SuspendLayout();
            this.groupBoxTag1055.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
            this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(593, 57);
            this.groupBoxInfo.TabIndex = 73;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // textBoxIsCashier
            // 
            this.textBoxIsCashier.Location = new System.Drawing.Point(395, 19);
            this.textBoxIsCashier.Name = "textBoxIsCashier";
            this.textBoxIsCashier.ReadOnly = true;
            this.textBoxIsCashier.Size = new System.Drawing.Size(191, 20);
            this.textBoxIsCashier.TabIndex = 70;
            this.textBoxIsCashier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOpenDayStatus
            // 
            this.textBoxOpenDayStatus.Location = new System.Drawing.Point(175, 19);
            this.textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            this.textBoxOpenDayStatus.ReadOnly = true;
            this.textBoxOpenDayStatus.Size = new System.Drawing.Size(214, 20);
            this.textBoxOpenDayStatus.TabIndex = 4;
            this.textBoxOpenDayStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDeviceConnectionStatus
            // 
            this.textBoxDeviceConnectionStatus.Location = new System.Drawing.Point(14, 19);
            this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            this.textBoxDeviceConnectionStatus.ReadOnly = true;
            this.textBoxDeviceConnectionStatus.Size = new System.Drawing.Size(155, 20);
            this.textBoxDeviceConnectionStatus.TabIndex = 3;
            this.textBoxDeviceConnectionStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1217);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1216);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1215);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1081);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1031);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1256);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1192);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1174);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1173);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1270);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1261);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1084);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1008);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1055);
            this.groupBoxDetails.Location = new System.Drawing.Point(12, 110);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(1053, 682);
            this.groupBoxDetails.TabIndex = 74;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "Set tags";
            // 
            // groupBoxTag1217
            // 
            this.groupBoxTag1217.Controls.Add(this.numericUpDownTag1217);
            this.groupBoxTag1217.Location = new System.Drawing.Point(790, 481);
            this.groupBoxTag1217.Name = "groupBoxTag1217";
            this.groupBoxTag1217.Padding = new System.Windows.Forms.Padding(15, 3, 6, 6);
            this.groupBoxTag1217.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1217.TabIndex = 84;
            this.groupBoxTag1217.TabStop = false;
            this.groupBoxTag1217.Text = "1217 Cумма по чеку (БСО) встречным предоставлением";
            // 
            // numericUpDownTag1217
            // 
            this.numericUpDownTag1217.DecimalPlaces = 2;
            this.numericUpDownTag1217.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1217.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1217.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1217.Name = "numericUpDownTag1217";
            this.numericUpDownTag1217.ReadOnly = true;
            this.numericUpDownTag1217.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1217.TabIndex = 1;
            this.numericUpDownTag1217.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1217.ThousandsSeparator = true;
            // 
            // groupBoxTag1216
            // 
            this.groupBoxTag1216.Controls.Add(this.numericUpDownTag1216);
            this.groupBoxTag1216.Location = new System.Drawing.Point(790, 390);
            this.groupBoxTag1216.Name = "groupBoxTag1216";
            this.groupBoxTag1216.Padding = new System.Windows.Forms.Padding(15, 3, 6, 6);
            this.groupBoxTag1216.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1216.TabIndex = 83;
            this.groupBoxTag1216.TabStop = false;
            this.groupBoxTag1216.Text = "1216 Cумма по чеку (БСО) постоплатой  (в кредит)";
            // 
            // numericUpDownTag1216
            // 
            this.numericUpDownTag1216.DecimalPlaces = 2;
            this.numericUpDownTag1216.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1216.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1216.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1216.Name = "numericUpDownTag1216";
            this.numericUpDownTag1216.ReadOnly = true;
            this.numericUpDownTag1216.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1216.TabIndex = 1;
            this.numericUpDownTag1216.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1216.ThousandsSeparator = true;
            // 
            // groupBoxTag1215
            // 
            this.groupBoxTag1215.Controls.Add(this.numericUpDownTag1215);
            this.groupBoxTag1215.Location = new System.Drawing.Point(790, 299);
            this.groupBoxTag1215.Name = "groupBoxTag1215";
            this.groupBoxTag1215.Padding = new System.Windows.Forms.Padding(15, 3, 6, 6);
            this.groupBoxTag1215.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1215.TabIndex = 82;
            this.groupBoxTag1215.TabStop = false;
            this.groupBoxTag1215.Text = "1215 сумма по чеку (БСО) предоплатой (зачетом аванса и (или) предыдущих платежей)";
            // 
            // numericUpDownTag1215
            // 
            this.numericUpDownTag1215.DecimalPlaces = 2;
            this.numericUpDownTag1215.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1215.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1215.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1215.Name = "numericUpDownTag1215";
            this.numericUpDownTag1215.ReadOnly = true;
            this.numericUpDownTag1215.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1215.TabIndex = 1;
            this.numericUpDownTag1215.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1215.ThousandsSeparator = true;
            // 
            // groupBoxTag1081
            // 
            this.groupBoxTag1081.Controls.Add(this.numericUpDownTag1081);
            this.groupBoxTag1081.Location = new System.Drawing.Point(790, 208);
            this.groupBoxTag1081.Name = "groupBoxTag1081";
            this.groupBoxTag1081.Padding = new System.Windows.Forms.Padding(15, 3, 6, 6);
            this.groupBoxTag1081.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1081.TabIndex = 82;
            this.groupBoxTag1081.TabStop = false;
            this.groupBoxTag1081.Text = "1081 Cумма по чеку (БСО) безналичными";
            // 
            // numericUpDownTag1081
            // 
            this.numericUpDownTag1081.DecimalPlaces = 2;
            this.numericUpDownTag1081.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1081.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1081.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1081.Name = "numericUpDownTag1081";
            this.numericUpDownTag1081.ReadOnly = true;
            this.numericUpDownTag1081.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1081.TabIndex = 1;
            this.numericUpDownTag1081.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1081.ThousandsSeparator = true;
            // 
            // groupBoxTag1031
            // 
            this.groupBoxTag1031.Controls.Add(this.numericUpDownTag1031);
            this.groupBoxTag1031.Location = new System.Drawing.Point(790, 117);
            this.groupBoxTag1031.Name = "groupBoxTag1031";
            this.groupBoxTag1031.Padding = new System.Windows.Forms.Padding(15, 3, 6, 6);
            this.groupBoxTag1031.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1031.TabIndex = 81;
            this.groupBoxTag1031.TabStop = false;
            this.groupBoxTag1031.Text = "1031 Cумма по чеку (БСО) наличными";
            // 
            // numericUpDownTag1031
            // 
            this.numericUpDownTag1031.DecimalPlaces = 2;
            this.numericUpDownTag1031.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1031.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1031.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1031.Name = "numericUpDownTag1031";
            this.numericUpDownTag1031.ReadOnly = true;
            this.numericUpDownTag1031.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1031.TabIndex = 0;
            this.numericUpDownTag1031.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1031.ThousandsSeparator = true;
            // 
            // groupBoxTag1256
            // 
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1227);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1228);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1243);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1244);
            this.groupBoxTag1256.Controls.Add(this.checkBoxTag1256);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1245);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1246);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1254);
            this.groupBoxTag1256.Location = new System.Drawing.Point(530, 116);
            this.groupBoxTag1256.Name = "groupBoxTag1256";
            this.groupBoxTag1256.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1256.Size = new System.Drawing.Size(248, 560);
            this.groupBoxTag1256.TabIndex = 80;
            this.groupBoxTag1256.TabStop = false;
            this.groupBoxTag1256.Text = "1256 Information about the buyer (client)";
            // 
            // groupBoxTag1227
            // 
            this.groupBoxTag1227.Controls.Add(this.textBoxTag1227);
            this.groupBoxTag1227.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1227.Location = new System.Drawing.Point(15, 64);
            this.groupBoxTag1227.Name = "groupBoxTag1227";
            this.groupBoxTag1227.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1227.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1227.TabIndex = 53;
            this.groupBoxTag1227.TabStop = false;
            this.groupBoxTag1227.Text = "1227 Buyer (client)";
            // 
            // textBoxTag1227
            // 
            this.textBoxTag1227.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1227.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1227.MaxLength = 32;
            this.textBoxTag1227.Name = "textBoxTag1227";
            this.textBoxTag1227.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1227.TabIndex = 48;
            // 
            // groupBoxTag1228
            // 
            this.groupBoxTag1228.Controls.Add(this.textBoxTag1228);
            this.groupBoxTag1228.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1228.Location = new System.Drawing.Point(15, 134);
            this.groupBoxTag1228.Name = "groupBoxTag1228";
            this.groupBoxTag1228.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1228.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1228.TabIndex = 53;
            this.groupBoxTag1228.TabStop = false;
            this.groupBoxTag1228.Text = "1228 TIN of the buyer (client)";
            // 
            // textBoxTag1228
            // 
            this.textBoxTag1228.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1228.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1228.MaxLength = 32;
            this.textBoxTag1228.Name = "textBoxTag1228";
            this.textBoxTag1228.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1228.TabIndex = 48;
            // 
            // groupBoxTag1243
            // 
            this.groupBoxTag1243.Controls.Add(this.dateTimePickerTag1243);
            this.groupBoxTag1243.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1243.Location = new System.Drawing.Point(15, 204);
            this.groupBoxTag1243.Name = "groupBoxTag1243";
            this.groupBoxTag1243.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1243.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1243.TabIndex = 54;
            this.groupBoxTag1243.TabStop = false;
            this.groupBoxTag1243.Text = "1243 Date of birth of the buyer (client)";
            // 
            // dateTimePickerTag1243
            // 
            this.dateTimePickerTag1243.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerTag1243.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dateTimePickerTag1243.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTag1243.Location = new System.Drawing.Point(15, 44);
            this.dateTimePickerTag1243.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1243.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1243.Name = "dateTimePickerTag1243";
            this.dateTimePickerTag1243.Size = new System.Drawing.Size(206, 20);
            this.dateTimePickerTag1243.TabIndex = 46;
            // 
            // groupBoxTag1244
            // 
            this.groupBoxTag1244.Controls.Add(this.textBoxTag1244);
            this.groupBoxTag1244.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1244.Location = new System.Drawing.Point(15, 274);
            this.groupBoxTag1244.Name = "groupBoxTag1244";
            this.groupBoxTag1244.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1244.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1244.TabIndex = 53;
            this.groupBoxTag1244.TabStop = false;
            this.groupBoxTag1244.Text = "1244 Citizenship";
            // 
            // textBoxTag1244
            // 
            this.textBoxTag1244.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1244.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1244.MaxLength = 4;
            this.textBoxTag1244.Name = "textBoxTag1244";
            this.textBoxTag1244.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1244.TabIndex = 48;
            this.textBoxTag1244.Text = "643";
            // 
            // checkBoxTag1256
            // 
            this.checkBoxTag1256.AutoSize = true;
            this.checkBoxTag1256.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1256.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1256.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1256.Name = "checkBoxTag1256";
            this.checkBoxTag1256.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1256.TabIndex = 57;
            this.checkBoxTag1256.Text = "Used";
            this.checkBoxTag1256.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1245
            // 
            this.groupBoxTag1245.Controls.Add(this.comboBoxTag1245);
            this.groupBoxTag1245.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1245.Location = new System.Drawing.Point(15, 344);
            this.groupBoxTag1245.Name = "groupBoxTag1245";
            this.groupBoxTag1245.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1245.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1245.TabIndex = 53;
            this.groupBoxTag1245.TabStop = false;
            this.groupBoxTag1245.Text = "1245 Code of the type of identity document";
            // 
            // comboBoxTag1245
            // 
            this.comboBoxTag1245.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1245.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1245.DropDownWidth = 900;
            this.comboBoxTag1245.FormattingEnabled = true;
            this.comboBoxTag1245.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1245.Name = "comboBoxTag1245";
            this.comboBoxTag1245.Size = new System.Drawing.Size(206, 21);
            this.comboBoxTag1245.TabIndex = 0;
            // 
            // groupBoxTag1246
            // 
            this.groupBoxTag1246.Controls.Add(this.textBoxTag1246);
            this.groupBoxTag1246.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1246.Location = new System.Drawing.Point(15, 414);
            this.groupBoxTag1246.Name = "groupBoxTag1246";
            this.groupBoxTag1246.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1246.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1246.TabIndex = 55;
            this.groupBoxTag1246.TabStop = false;
            this.groupBoxTag1246.Text = "1246 Identity document data";
            // 
            // textBoxTag1246
            // 
            this.textBoxTag1246.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1246.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1246.MaxLength = 32;
            this.textBoxTag1246.Name = "textBoxTag1246";
            this.textBoxTag1246.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1246.TabIndex = 48;
            // 
            // groupBoxTag1254
            // 
            this.groupBoxTag1254.Controls.Add(this.textBoxTag1254);
            this.groupBoxTag1254.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1254.Location = new System.Drawing.Point(15, 484);
            this.groupBoxTag1254.Name = "groupBoxTag1254";
            this.groupBoxTag1254.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1254.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1254.TabIndex = 56;
            this.groupBoxTag1254.TabStop = false;
            this.groupBoxTag1254.Text = "1254 Buyer\'s (client\'s) address";
            // 
            // textBoxTag1254
            // 
            this.textBoxTag1254.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1254.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1254.MaxLength = 32;
            this.textBoxTag1254.Name = "textBoxTag1254";
            this.textBoxTag1254.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1254.TabIndex = 48;
            // 
            // groupBoxTag1192
            // 
            this.groupBoxTag1192.Controls.Add(this.textBoxTag1192);
            this.groupBoxTag1192.Controls.Add(this.checkBoxTag1192);
            this.groupBoxTag1192.Location = new System.Drawing.Point(530, 26);
            this.groupBoxTag1192.Name = "groupBoxTag1192";
            this.groupBoxTag1192.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1192.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1192.TabIndex = 79;
            this.groupBoxTag1192.TabStop = false;
            this.groupBoxTag1192.Text = "1192 Additional check requisite (SRF)";
            // 
            // textBoxTag1192
            // 
            this.textBoxTag1192.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1192.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1192.MaxLength = 17;
            this.textBoxTag1192.Name = "textBoxTag1192";
            this.textBoxTag1192.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1192.TabIndex = 45;
            // 
            // checkBoxTag1192
            // 
            this.checkBoxTag1192.AutoSize = true;
            this.checkBoxTag1192.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1192.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1192.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1192.Name = "checkBoxTag1192";
            this.checkBoxTag1192.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1192.TabIndex = 43;
            this.checkBoxTag1192.Text = "Used";
            this.checkBoxTag1192.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1174
            // 
            this.groupBoxTag1174.Controls.Add(this.groupBoxTag1178);
            this.groupBoxTag1174.Controls.Add(this.groupBoxTag1179);
            this.groupBoxTag1174.Location = new System.Drawing.Point(270, 117);
            this.groupBoxTag1174.Name = "groupBoxTag1174";
            this.groupBoxTag1174.Padding = new System.Windows.Forms.Padding(15, 9, 9, 9);
            this.groupBoxTag1174.Size = new System.Drawing.Size(248, 195);
            this.groupBoxTag1174.TabIndex = 78;
            this.groupBoxTag1174.TabStop = false;
            this.groupBoxTag1174.Text = "1174";
            // 
            // groupBoxTag1178
            // 
            this.groupBoxTag1178.Controls.Add(this.dateTimePicerTag1178);
            this.groupBoxTag1178.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1178.Location = new System.Drawing.Point(15, 46);
            this.groupBoxTag1178.Name = "groupBoxTag1178";
            this.groupBoxTag1178.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1178.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1178.TabIndex = 51;
            this.groupBoxTag1178.TabStop = false;
            this.groupBoxTag1178.Text = "1178 Date of the adjusted calculation";
            // 
            // dateTimePicerTag1178
            // 
            this.dateTimePicerTag1178.CustomFormat = "dd.MM.yy";
            this.dateTimePicerTag1178.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dateTimePicerTag1178.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicerTag1178.Location = new System.Drawing.Point(15, 44);
            this.dateTimePicerTag1178.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePicerTag1178.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicerTag1178.Name = "dateTimePicerTag1178";
            this.dateTimePicerTag1178.Size = new System.Drawing.Size(203, 20);
            this.dateTimePicerTag1178.TabIndex = 46;
            // 
            // groupBoxTag1179
            // 
            this.groupBoxTag1179.Controls.Add(this.textBoxTag1179);
            this.groupBoxTag1179.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1179.Location = new System.Drawing.Point(15, 116);
            this.groupBoxTag1179.Name = "groupBoxTag1179";
            this.groupBoxTag1179.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1179.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1179.TabIndex = 52;
            this.groupBoxTag1179.TabStop = false;
            this.groupBoxTag1179.Text = "1179  Hомер предписания налогового органа";
            // 
            // textBoxTag1179
            // 
            this.textBoxTag1179.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1179.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1179.MaxLength = 33;
            this.textBoxTag1179.Name = "textBoxTag1179";
            this.textBoxTag1179.Size = new System.Drawing.Size(203, 20);
            this.textBoxTag1179.TabIndex = 48;
            // 
            // groupBoxTag1173
            // 
            this.groupBoxTag1173.Controls.Add(this.comboBoxTag1173);
            this.groupBoxTag1173.Controls.Add(this.checkBoxTag1173);
            this.groupBoxTag1173.Location = new System.Drawing.Point(270, 26);
            this.groupBoxTag1173.Name = "groupBoxTag1173";
            this.groupBoxTag1173.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1173.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1173.TabIndex = 77;
            this.groupBoxTag1173.TabStop = false;
            this.groupBoxTag1173.Text = "1173 Type of correction";
            // 
            // comboBoxTag1173
            // 
            this.comboBoxTag1173.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1173.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1173.DropDownWidth = 200;
            this.comboBoxTag1173.FormattingEnabled = true;
            this.comboBoxTag1173.Items.AddRange(new object[] {
            "GTS",
            "STS profit",
            "STS profit - expense",
            "TII (ENVD)",
            "UTS",
            "Patent"});
            this.comboBoxTag1173.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1173.Name = "comboBoxTag1173";
            this.comboBoxTag1173.Size = new System.Drawing.Size(227, 21);
            this.comboBoxTag1173.TabIndex = 56;
            // 
            // checkBoxTag1173
            // 
            this.checkBoxTag1173.AutoSize = true;
            this.checkBoxTag1173.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1173.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1173.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1173.Name = "checkBoxTag1173";
            this.checkBoxTag1173.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1173.TabIndex = 43;
            this.checkBoxTag1173.Text = "Used";
            this.checkBoxTag1173.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1270
            // 
            this.groupBoxTag1270.Controls.Add(this.checkBoxTag1270);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1271);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1272);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1273);
            this.groupBoxTag1270.Location = new System.Drawing.Point(270, 331);
            this.groupBoxTag1270.Name = "groupBoxTag1270";
            this.groupBoxTag1270.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1270.Size = new System.Drawing.Size(248, 344);
            this.groupBoxTag1270.TabIndex = 76;
            this.groupBoxTag1270.TabStop = false;
            this.groupBoxTag1270.Text = "1270 Transaction details of a check";
            // 
            // checkBoxTag1270
            // 
            this.checkBoxTag1270.AutoSize = true;
            this.checkBoxTag1270.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1270.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1270.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1270.Name = "checkBoxTag1270";
            this.checkBoxTag1270.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1270.TabIndex = 77;
            this.checkBoxTag1270.Text = "Set tag";
            this.checkBoxTag1270.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1271
            // 
            this.groupBoxTag1271.Controls.Add(this.numericUpDownTag1271);
            this.groupBoxTag1271.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1271.Location = new System.Drawing.Point(15, 128);
            this.groupBoxTag1271.Name = "groupBoxTag1271";
            this.groupBoxTag1271.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1271.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1271.TabIndex = 75;
            this.groupBoxTag1271.TabStop = false;
            this.groupBoxTag1271.Text = "1271 Operation identifier";
            // 
            // numericUpDownTag1271
            // 
            this.numericUpDownTag1271.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1271.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1271.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownTag1271.Name = "numericUpDownTag1271";
            this.numericUpDownTag1271.Size = new System.Drawing.Size(206, 20);
            this.numericUpDownTag1271.TabIndex = 0;
            this.numericUpDownTag1271.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxTag1272
            // 
            this.groupBoxTag1272.Controls.Add(this.textBoxTag1272);
            this.groupBoxTag1272.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1272.Location = new System.Drawing.Point(15, 198);
            this.groupBoxTag1272.Name = "groupBoxTag1272";
            this.groupBoxTag1272.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1272.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1272.TabIndex = 75;
            this.groupBoxTag1272.TabStop = false;
            this.groupBoxTag1272.Text = "1272 Operation data";
            // 
            // textBoxTag1272
            // 
            this.textBoxTag1272.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1272.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1272.MaxLength = 65;
            this.textBoxTag1272.Name = "textBoxTag1272";
            this.textBoxTag1272.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1272.TabIndex = 0;
            // 
            // groupBoxTag1273
            // 
            this.groupBoxTag1273.Controls.Add(this.dateTimePickerTag1273);
            this.groupBoxTag1273.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1273.Location = new System.Drawing.Point(15, 268);
            this.groupBoxTag1273.Name = "groupBoxTag1273";
            this.groupBoxTag1273.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1273.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1273.TabIndex = 74;
            this.groupBoxTag1273.TabStop = false;
            this.groupBoxTag1273.Text = "1273 Date, time of operation";
            // 
            // dateTimePickerTag1273
            // 
            this.dateTimePickerTag1273.CustomFormat = "dd.MM.yy HH:mm";
            this.dateTimePickerTag1273.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dateTimePickerTag1273.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTag1273.Location = new System.Drawing.Point(15, 44);
            this.dateTimePickerTag1273.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1273.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1273.Name = "dateTimePickerTag1273";
            this.dateTimePickerTag1273.Size = new System.Drawing.Size(206, 20);
            this.dateTimePickerTag1273.TabIndex = 47;
            // 
            // groupBoxTag1261
            // 
            this.groupBoxTag1261.Controls.Add(this.groupBoxTag1262);
            this.groupBoxTag1261.Controls.Add(this.checkBoxTag1261);
            this.groupBoxTag1261.Controls.Add(this.groupBoxTag1263);
            this.groupBoxTag1261.Controls.Add(this.groupBoxTag1264);
            this.groupBoxTag1261.Controls.Add(this.groupBox1265);
            this.groupBoxTag1261.Location = new System.Drawing.Point(10, 332);
            this.groupBoxTag1261.Name = "groupBoxTag1261";
            this.groupBoxTag1261.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1261.Size = new System.Drawing.Size(248, 344);
            this.groupBoxTag1261.TabIndex = 75;
            this.groupBoxTag1261.TabStop = false;
            this.groupBoxTag1261.Text = "1261 Industry check requisite";
            // 
            // groupBoxTag1262
            // 
            this.groupBoxTag1262.Controls.Add(this.comboBoxTag1262);
            this.groupBoxTag1262.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1262.Location = new System.Drawing.Point(15, 58);
            this.groupBoxTag1262.Name = "groupBoxTag1262";
            this.groupBoxTag1262.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1262.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1262.TabIndex = 74;
            this.groupBoxTag1262.TabStop = false;
            this.groupBoxTag1262.Text = "1262 Federal executive authority identifier";
            // 
            // comboBoxTag1262
            // 
            this.comboBoxTag1262.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1262.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1262.FormattingEnabled = true;
            this.comboBoxTag1262.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1262.Name = "comboBoxTag1262";
            this.comboBoxTag1262.Size = new System.Drawing.Size(206, 21);
            this.comboBoxTag1262.TabIndex = 0;
            // 
            // checkBoxTag1261
            // 
            this.checkBoxTag1261.AutoSize = true;
            this.checkBoxTag1261.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1261.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1261.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1261.Name = "checkBoxTag1261";
            this.checkBoxTag1261.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1261.TabIndex = 76;
            this.checkBoxTag1261.Text = "Set tag";
            this.checkBoxTag1261.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1263
            // 
            this.groupBoxTag1263.Controls.Add(this.dateTimePickerTag1263);
            this.groupBoxTag1263.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1263.Location = new System.Drawing.Point(15, 128);
            this.groupBoxTag1263.Name = "groupBoxTag1263";
            this.groupBoxTag1263.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1263.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1263.TabIndex = 75;
            this.groupBoxTag1263.TabStop = false;
            this.groupBoxTag1263.Text = "1263 Date of foundation document";
            // 
            // dateTimePickerTag1263
            // 
            this.dateTimePickerTag1263.CustomFormat = "dd.MM.yyyyy";
            this.dateTimePickerTag1263.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dateTimePickerTag1263.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTag1263.Location = new System.Drawing.Point(15, 44);
            this.dateTimePickerTag1263.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1263.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1263.Name = "dateTimePickerTag1263";
            this.dateTimePickerTag1263.Size = new System.Drawing.Size(206, 20);
            this.dateTimePickerTag1263.TabIndex = 48;
            // 
            // groupBoxTag1264
            // 
            this.groupBoxTag1264.Controls.Add(this.textBoxTag1264);
            this.groupBoxTag1264.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1264.Location = new System.Drawing.Point(15, 198);
            this.groupBoxTag1264.Name = "groupBoxTag1264";
            this.groupBoxTag1264.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1264.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1264.TabIndex = 75;
            this.groupBoxTag1264.TabStop = false;
            this.groupBoxTag1264.Text = "1264 Foundation document number  ";
            // 
            // textBoxTag1264
            // 
            this.textBoxTag1264.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1264.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1264.MaxLength = 33;
            this.textBoxTag1264.Name = "textBoxTag1264";
            this.textBoxTag1264.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1264.TabIndex = 0;
            // 
            // groupBox1265
            // 
            this.groupBox1265.Controls.Add(this.textBoxTag1265);
            this.groupBox1265.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1265.Location = new System.Drawing.Point(15, 268);
            this.groupBox1265.Name = "groupBox1265";
            this.groupBox1265.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBox1265.Size = new System.Drawing.Size(227, 70);
            this.groupBox1265.TabIndex = 75;
            this.groupBox1265.TabStop = false;
            this.groupBox1265.Text = "1265 Industry attribute value";
            // 
            // textBoxTag1265
            // 
            this.textBoxTag1265.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1265.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1265.MaxLength = 257;
            this.textBoxTag1265.Name = "textBoxTag1265";
            this.textBoxTag1265.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1265.TabIndex = 0;
            // 
            // groupBoxTag1084
            // 
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1085);
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1086);
            this.groupBoxTag1084.Controls.Add(this.checkBoxTag1084);
            this.groupBoxTag1084.Location = new System.Drawing.Point(10, 116);
            this.groupBoxTag1084.Name = "groupBoxTag1084";
            this.groupBoxTag1084.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1084.Size = new System.Drawing.Size(248, 196);
            this.groupBoxTag1084.TabIndex = 74;
            this.groupBoxTag1084.TabStop = false;
            this.groupBoxTag1084.Text = "1084 additional user requisite";
            // 
            // groupBoxTag1085
            // 
            this.groupBoxTag1085.Controls.Add(this.textBoxTag1085);
            this.groupBoxTag1085.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1085.Location = new System.Drawing.Point(15, 50);
            this.groupBoxTag1085.Name = "groupBoxTag1085";
            this.groupBoxTag1085.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1085.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1085.TabIndex = 60;
            this.groupBoxTag1085.TabStop = false;
            this.groupBoxTag1085.Text = "1085 Name of the additional user requisite";
            // 
            // textBoxTag1085
            // 
            this.textBoxTag1085.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1085.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1085.MaxLength = 65;
            this.textBoxTag1085.Name = "textBoxTag1085";
            this.textBoxTag1085.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1085.TabIndex = 57;
            // 
            // groupBoxTag1086
            // 
            this.groupBoxTag1086.Controls.Add(this.textBoxTag1086);
            this.groupBoxTag1086.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1086.Location = new System.Drawing.Point(15, 120);
            this.groupBoxTag1086.Name = "groupBoxTag1086";
            this.groupBoxTag1086.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1086.Size = new System.Drawing.Size(227, 70);
            this.groupBoxTag1086.TabIndex = 0;
            this.groupBoxTag1086.TabStop = false;
            this.groupBoxTag1086.Text = "1086 Value of the additional user attribute";
            // 
            // textBoxTag1086
            // 
            this.textBoxTag1086.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1086.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1086.MaxLength = 257;
            this.textBoxTag1086.Name = "textBoxTag1086";
            this.textBoxTag1086.Size = new System.Drawing.Size(206, 20);
            this.textBoxTag1086.TabIndex = 58;
            // 
            // checkBoxTag1084
            // 
            this.checkBoxTag1084.AutoSize = true;
            this.checkBoxTag1084.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1084.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1084.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1084.Name = "checkBoxTag1084";
            this.checkBoxTag1084.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1084.TabIndex = 59;
            this.checkBoxTag1084.Text = "Set tag";
            this.checkBoxTag1084.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1008
            // 
            this.groupBoxTag1008.Controls.Add(this.checkBoxTag1008);
            this.groupBoxTag1008.Controls.Add(this.textBoxTag1008);
            this.groupBoxTag1008.Location = new System.Drawing.Point(790, 26);
            this.groupBoxTag1008.Name = "groupBoxTag1008";
            this.groupBoxTag1008.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1008.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1008.TabIndex = 73;
            this.groupBoxTag1008.TabStop = false;
            this.groupBoxTag1008.Text = "1008 Buyer\'s phone or email address";
            // 
            // checkBoxTag1008
            // 
            this.checkBoxTag1008.AutoSize = true;
            this.checkBoxTag1008.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1008.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1008.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1008.Name = "checkBoxTag1008";
            this.checkBoxTag1008.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1008.TabIndex = 57;
            this.checkBoxTag1008.Text = "Set tag";
            this.checkBoxTag1008.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1008
            // 
            this.textBoxTag1008.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1008.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1008.MaxLength = 65;
            this.textBoxTag1008.Name = "textBoxTag1008";
            this.textBoxTag1008.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1008.TabIndex = 56;
            // 
            // groupBoxTag1055
            // 
            this.groupBoxTag1055.Controls.Add(this.comboBoxTag1055);
            this.groupBoxTag1055.Location = new System.Drawing.Point(10, 26);
            this.groupBoxTag1055.Name = "groupBoxTag1055";
            this.groupBoxTag1055.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1055.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1055.TabIndex = 70;
            this.groupBoxTag1055.TabStop = false;
            this.groupBoxTag1055.Text = "1055 Applicable taxation system";
            // 
            // comboBoxTag1055
            // 
            this.comboBoxTag1055.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1055.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1055.DropDownWidth = 200;
            this.comboBoxTag1055.FormattingEnabled = true;
            this.comboBoxTag1055.Items.AddRange(new object[] {
            "GTS",
            "STS profit",
            "STS profit - expense",
            "TII (ENVD)",
            "UTS",
            "Patent"});
            this.comboBoxTag1055.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1055.Name = "comboBoxTag1055";
            this.comboBoxTag1055.Size = new System.Drawing.Size(227, 21);
            this.comboBoxTag1055.TabIndex = 55;
            // 
            // buttonAddPosition
            // 
            this.buttonAddPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAddPosition.Location = new System.Drawing.Point(168, 75);
            this.buttonAddPosition.Name = "buttonAddPosition";
            this.buttonAddPosition.Size = new System.Drawing.Size(150, 23);
            this.buttonAddPosition.TabIndex = 67;
            this.buttonAddPosition.Text = "Add Commodity";
            this.buttonAddPosition.UseVisualStyleBackColor = true;
            this.buttonAddPosition.Click += new System.EventHandler(this.buttonAddPosition_Click);
            // 
            // buttonReceiptCancel
            // 
            this.buttonReceiptCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptCancel.Location = new System.Drawing.Point(636, 75);
            this.buttonReceiptCancel.Name = "buttonReceiptCancel";
            this.buttonReceiptCancel.Size = new System.Drawing.Size(150, 23);
            this.buttonReceiptCancel.TabIndex = 6;
            this.buttonReceiptCancel.Text = "Cancel Receipt";
            this.buttonReceiptCancel.UseVisualStyleBackColor = true;
            this.buttonReceiptCancel.Click += new System.EventHandler(this.buttonReceiptCancel_Click);
            // 
            // buttonReceiptOpen
            // 
            this.buttonReceiptOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptOpen.Location = new System.Drawing.Point(12, 75);
            this.buttonReceiptOpen.Name = "buttonReceiptOpen";
            this.buttonReceiptOpen.Size = new System.Drawing.Size(150, 23);
            this.buttonReceiptOpen.TabIndex = 0;
            this.buttonReceiptOpen.Text = "Open Receipt";
            this.buttonReceiptOpen.UseVisualStyleBackColor = true;
            this.buttonReceiptOpen.Click += new System.EventHandler(this.buttonReceiptOpen_Click);
            // 
            // buttonReceiptClose
            // 
            this.buttonReceiptClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptClose.Location = new System.Drawing.Point(480, 75);
            this.buttonReceiptClose.Name = "buttonReceiptClose";
            this.buttonReceiptClose.Size = new System.Drawing.Size(150, 23);
            this.buttonReceiptClose.TabIndex = 5;
            this.buttonReceiptClose.Text = "Close Receipt";
            this.buttonReceiptClose.UseVisualStyleBackColor = true;
            this.buttonReceiptClose.Click += new System.EventHandler(this.buttonReceiptClose_Click);
            // 
            // buttonExec
            // 
            this.buttonExec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExec.Location = new System.Drawing.Point(324, 75);
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.Size = new System.Drawing.Size(150, 23);
            this.buttonExec.TabIndex = 3;
            this.buttonExec.Text = "Payment";
            this.buttonExec.UseVisualStyleBackColor = true;
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExit.Location = new System.Drawing.Point(792, 75);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(150, 23);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.Controls.Add(this.textBoxResults);
            this.groupBoxResult.Location = new System.Drawing.Point(617, 12);
            this.groupBoxResult.Margin = new System.Windows.Forms.Padding(9);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxResult.Size = new System.Drawing.Size(448, 57);
            this.groupBoxResult.TabIndex = 79;
            this.groupBoxResult.TabStop = false;
            this.groupBoxResult.Text = "Result";
            // 
            // textBoxResults
            // 
            this.textBoxResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxResults.Location = new System.Drawing.Point(6, 19);
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResults.Size = new System.Drawing.Size(436, 32);
            this.textBoxResults.TabIndex = 76;
            // 
            // FormReceiptCorrectionFfd120
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 804);
            this.ControlBox = false;
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonReceiptCancel);
            this.Controls.Add(this.buttonAddPosition);
            this.Controls.Add(this.buttonReceiptClose);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.buttonExec);
            this.Controls.Add(this.buttonReceiptOpen);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.groupBoxInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormReceiptCorrectionFfd120";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt Correction Ffd 1.2";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxDetails.ResumeLayout(false);
            this.groupBoxTag1217.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1217)).EndInit();
            this.groupBoxTag1216.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1216)).EndInit();
            this.groupBoxTag1215.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1215)).EndInit();
            this.groupBoxTag1081.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1081)).EndInit();
            this.groupBoxTag1031.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1031)).EndInit();
            this.groupBoxTag1256.ResumeLayout(false);
            this.groupBoxTag1256.PerformLayout();
            this.groupBoxTag1227.ResumeLayout(false);
            this.groupBoxTag1227.PerformLayout();
            this.groupBoxTag1228.ResumeLayout(false);
            this.groupBoxTag1228.PerformLayout();
            this.groupBoxTag1243.ResumeLayout(false);
            this.groupBoxTag1244.ResumeLayout(false);
            this.groupBoxTag1244.PerformLayout();
            this.groupBoxTag1245.ResumeLayout(false);
            this.groupBoxTag1246.ResumeLayout(false);
            this.groupBoxTag1246.PerformLayout();
            this.groupBoxTag1254.ResumeLayout(false);
            this.groupBoxTag1254.PerformLayout();
            this.groupBoxTag1192.ResumeLayout(false);
            this.groupBoxTag1192.PerformLayout();
            this.groupBoxTag1174.ResumeLayout(false);
            this.groupBoxTag1178.ResumeLayout(false);
            this.groupBoxTag1179.ResumeLayout(false);
            this.groupBoxTag1179.PerformLayout();
            this.groupBoxTag1173.ResumeLayout(false);
            this.groupBoxTag1173.PerformLayout();
            this.groupBoxTag1270.ResumeLayout(false);
            this.groupBoxTag1270.PerformLayout();
            this.groupBoxTag1271.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1271)).EndInit();
            this.groupBoxTag1272.ResumeLayout(false);
            this.groupBoxTag1272.PerformLayout();
            this.groupBoxTag1273.ResumeLayout(false);
            this.groupBoxTag1261.ResumeLayout(false);
            this.groupBoxTag1261.PerformLayout();
            this.groupBoxTag1262.ResumeLayout(false);
            this.groupBoxTag1263.ResumeLayout(false);
            this.groupBoxTag1264.ResumeLayout(false);
            this.groupBoxTag1264.PerformLayout();
            this.groupBox1265.ResumeLayout(false);
            this.groupBox1265.PerformLayout();
            this.groupBoxTag1084.ResumeLayout(false);
            this.groupBoxTag1084.PerformLayout();
            this.groupBoxTag1085.ResumeLayout(false);
            this.groupBoxTag1085.PerformLayout();
            this.groupBoxTag1086.ResumeLayout(false);
            this.groupBoxTag1086.PerformLayout();
            this.groupBoxTag1008.ResumeLayout(false);
            this.groupBoxTag1008.PerformLayout();
            this.groupBoxTag1055.ResumeLayout(false);
            this.groupBoxResult.ResumeLayout(false);
            this.groupBoxResult.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
