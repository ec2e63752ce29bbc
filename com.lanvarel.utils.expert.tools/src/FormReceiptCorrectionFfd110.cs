/*
 * Runs one correction receipt on a fiscal device through a fixed button sequence: open, add
 * settlement subjects, payment, then close or cancel. Each handler calls a ServiceReceipt built
 * over the injected IFiscalDevice, moves `_currentButton` to the button that should get focus
 * next, and reports through ShowResult, which appends to the results box and re-runs ShowInfo.
 * `_total` gathers item totals from the item dialog and is handed to the payment dialog, which
 * writes its amounts back through SetPaimentTags into the read-only numeric fields. Closing sends
 * the optional tags, the correction data and the five amounts before CloseReceipt. Mouse handlers
 * let the window be dragged by its group boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools.Ffd000;
using com.lanvarel.utils.expert.tools.Ffd110;
using com.lanvarel.utils.expert.tools.Ffd120;
using Stlv010 = com.lanvarel.utils.expert.tools.Ffd000.Stlv010;
using Stlv067 = com.lanvarel.utils.expert.tools.Ffd110.Stlv067;
using Stlv122 = com.lanvarel.utils.expert.tools.Ffd120.Stlv122;
using ServiceFfd000 = com.lanvarel.utils.expert.tools.Ffd000.ServiceFfd000;

namespace com.lanvarel.utils.expert.tools
{
    public partial class FormReceiptCorrectionFfd110 : Form
    {
        /// <summary>
        /// Offset from the window's top-left corner to the cursor, captured on mouse down so
        /// ThisMouseMove keeps the grabbed point under the cursor.
        /// </summary>
        private Point _diffPoint;
        /// <summary>
        /// True between a mouse down and mouse up on the form or a hooked group box; ThisMouseMove
        /// only moves the window while it is set.
        /// </summary>
        private bool _mouseDown;
        private readonly ServiceReceipt _service;
        private readonly ReceiptType _receiptType;
        private readonly IFiscalDevice _fiscalDevice;
        /// <summary>
        /// Inverted sense: true means no cashier, which ShowInfo shows in red and answers by
        /// focusing Exit.
        /// </summary>
        private readonly bool _cashierIsNotInstalled;
        /// <summary>
        /// When set, ShowInfo sends focus to Exit whatever the device status is.
        /// </summary>
        private readonly bool _err;
        /// <summary>
        /// Button focused by ShowInfo when no alarm is raised; the handlers advance it open, add
        /// position, payment, close, exit, and cancel jumps straight to exit.
        /// </summary>
        private Button _currentButton;
        /// <summary>
        /// Running sum of item totals since the last open; reset by buttonReceiptOpen_Click and
        /// passed to FormPayments as the amount to pay.
        /// </summary>
        private decimal _total;

        /// <summary>
        /// The service is created before InitializeComponent and ShowInfo runs last, because
        /// ShowInfo queries the service and selects `_currentButton`, both of which must already be
        /// set.
        /// </summary>
        public FormReceiptCorrectionFfd110(IFiscalDevice fiscalDevice, ReceiptType receiptType, bool cashierIsNotInstalled, DtoExtraTags extraTags)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;
            _receiptType = receiptType;
            InitializeComponent();

            // Fits the window to the primary screen: if the 835x602 target does not fit, it takes
            // the screen width minus 10 and the full height; otherwise it takes the target minus
            // the scroll bar width on each axis, e.g. a 17 px bar gives 818x585. AutoScroll is on
            // in both cases because the designer layout is 1066x688 and is reached by scrolling.
            var px = Screen.PrimaryScreen.Bounds.Width;
            var py = Screen.PrimaryScreen.Bounds.Height;
            var bW = SystemInformation.VerticalScrollBarWidth;

            var width = 835;
            var height = 602;

            if (width > px || height > py)
            {
                Width = px - 10;
                Height = py;
                AutoScroll = true;
            }
            else
            {
                Width = width - bW;
                Height = height - bW;
                AutoScroll = true;
            }

            // The designer turns ControlBox off; it is turned back on here with only the close
            // button.
            ControlBox = true;
            MaximizeBox = false;
            MinimizeBox = false;

            // The handlers later find the table entry whose Id equals SelectedIndex, so these
            // lists only map correctly while each table's Ids match the positions of its entries.
            comboBoxTag1057.DataSource = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                ? ServiceFfd000.Table007.Select(c => c.NamePrintedForm).ToArray()
                : ServiceFfd000.Table007.Select(c => c.TextEn).ToArray();
            comboBoxTag1057.SelectedIndex = 0;
            comboBoxTag1055.DataSource = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                ? ServiceFfd000.Table006.Select(c => c.TaxationSystemType).ToArray()
                : ServiceFfd000.Table006.Select(c => c.TextEn).ToArray();
            comboBoxTag1055.SelectedIndex = 0;
            comboBoxTag1173.DataSource = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                ? ServiceFfd000.VariatyTag1173.Select(c => c.TextRu).ToArray() : ServiceFfd000.VariatyTag1173.Select(c => c.TextEn).ToArray();
            comboBoxTag1173.SelectedIndex = 0;

            // Focus starts on the open button.
            _currentButton = buttonReceiptOpen;

            // Operator tags come from the caller's DtoExtraTags and are locked read-only, so only
            // the supplied values are shown and sent.
            textBoxTag1005.Text = extraTags.Tag1005;
            textBoxTag1016.Text = extraTags.Tag1016;
            textBoxTag1026.Text = extraTags.Tag1026;
            textBoxTag1044.Text = extraTags.Tag1044;
            textBoxTag1073.Text = extraTags.Tag1073;
            textBoxTag1074.Text = extraTags.Tag1074;
            textBoxTag1075.Text = extraTags.Tag1075;
            textBoxTag1171.Text = extraTags.Tag1171;
            textBoxTag1005.ReadOnly = true;
            textBoxTag1016.ReadOnly = true;
            textBoxTag1026.ReadOnly = true;
            textBoxTag1044.ReadOnly = true;
            textBoxTag1073.ReadOnly = true;
            textBoxTag1074.ReadOnly = true;
            textBoxTag1075.ReadOnly = true;
            textBoxTag1171.ReadOnly = true;

            // The designer caps each amount at 100000; raising Maximum to decimal.MaxValue keeps
            // SetPaimentTags from throwing on large amounts, while Minimum 0 still rejects
            // negative ones with ArgumentOutOfRangeException.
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

            // Receipt types other than these four keep the title set by the designer.
            switch (receiptType)
            {
                case ReceiptType.ExpenseCorrection:
                    Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция расхода" : "Expense Correction";
                    break;
                case ReceiptType.ExpenseRefundCorrection:
                    Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция возврата расхода" : "Expense Refund Correction";
                    break;
                case ReceiptType.IncomeCorrection:
                    Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция прихода" : "Income Correction";
                    break;
                case ReceiptType.IncomeRefundCorrection:
                    Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция возврата прихода" : "Income Refund Correction";
                    break;
            }
            buttonAddPosition.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "1059 Предмет расчёта" : "1059 Settlement subject";
            buttonReceiptOpen.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек открыть" : "Receipt open";
            buttonExec.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";
            buttonReceiptCancel.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек отменить" : "Receipt cancel";
            buttonReceiptClose.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек закрыть" : "Receipt close";
            buttonExit.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть" : "Close";
            groupBoxDetails.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тэги" : "Tags";
            groupBoxResult.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Результат" : "Result";

            // Relabels each tag group box from the digits in its Name, e.g. "groupBoxTag1178"
            // gives "1178", looked up through StoreForms.GetTagTextByName. This reaches the
            // details boxes and one level inside them, and every check box directly inside a
            // details box gets the localised "send" text.
            foreach (var groupBox in groupBoxDetails.Controls.OfType<GroupBox>())
            {
                foreach (var gb in groupBox.Controls.OfType<GroupBox>())
                {
                    var tagNo = new string(gb.Name.Where(c => char.IsDigit(c)).ToArray());
                    gb.Text = StoreForms.GetTagTextByName(tagNo, System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
                }

                foreach (var gb in groupBox.Controls.OfType<CheckBox>())
                {
                    gb.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";
                }

                var no = new string(groupBox.Name.Where(c => char.IsDigit(c)).ToArray());
                groupBox.Text = StoreForms.GetTagTextByName(no, System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
            }

            // Hooks the drag handlers to the form and to group boxes up to four levels deep; text
            // boxes, buttons and other controls do not start a drag.
            MouseDown += ThisMouseDown;
            MouseMove += ThisMouseMove;
            MouseUp += ThisMouseUp;
            foreach (var groupBox in Controls.OfType<GroupBox>())
            {
                groupBox.MouseDown += ThisMouseDown;
                groupBox.MouseMove += ThisMouseMove;
                groupBox.MouseUp += ThisMouseUp;
                foreach (var gb in groupBox.Controls.OfType<GroupBox>())
                {
                    gb.MouseDown += ThisMouseDown;
                    gb.MouseMove += ThisMouseMove;
                    gb.MouseUp += ThisMouseUp;
                    foreach (var ogb in gb.Controls.OfType<GroupBox>())
                    {
                        ogb.MouseDown += ThisMouseDown;
                        ogb.MouseMove += ThisMouseMove;
                        ogb.MouseUp += ThisMouseUp;
                        foreach (var ggb in ogb.Controls.OfType<GroupBox>())
                        {
                            ggb.MouseDown += ThisMouseDown;
                            ggb.MouseMove += ThisMouseMove;
                            ggb.MouseUp += ThisMouseUp;
                        }
                    }
                }
            }
            ShowInfo();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds the status panel and decides focus. The texts are upper-cased first, so the
        /// alarm checks below can search for "NO" or "НЕТ" without regard to case.
        /// </summary>
        private void ShowInfo()
        {
            textBoxIsCashier.Text = !_cashierIsNotInstalled ?
                System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed." :
                System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.";

            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus() ?
                System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected" :
                System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected";

            // The open-day text is taken from the service as returned; it only affects colour, not
            // focus.
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();

            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();


            // Alarm flags: the connection text in alarm, e.g. "DEVICE IS NOT CONNECTED" contains
            // "NO" while "DEVICE IS CONNECTED" does not, and the missing-cashier flag.
            var stats = new[]
            {
                textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ")
                , _cashierIsNotInstalled
            };

            // Any alarm sends focus to Exit so the next step of the sequence is not offered.
            var setFocus = stats.Any(c => c);
            if (setFocus || _err)
                buttonExit.Select();
            else
                _currentButton.Select();
            groupBoxInfo.Text = setFocus ?
                System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm" :
                System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready";
            textBoxDeviceConnectionStatus.BackColor = stats[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = stats[1] ? Color.Tomato : Color.DarkSeaGreen;
            // Gold rather than red: a "NO" open-day status is shown as a caution and raises no
            // alarm.
            textBoxOpenDayStatus.BackColor = textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ") ? Color.Gold : Color.DarkSeaGreen;

        }

        /// <summary>
        /// Appends one block per operation: the name, the error code from the service's latest
        /// instruction result, any warnings, and the duration in ms. It then re-runs ShowInfo so
        /// focus follows `_currentButton`, and calls Refresh so each block is painted while a
        /// longer sequence such as closing is still running.
        /// </summary>
        private void ShowResult(string name, string warnings = "")
        {
            var instructionResult = _service.InstructionResult();
            textBoxResults.AppendText(name);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText("    " + instructionResult.ErrorCode);
            textBoxResults.AppendText(Environment.NewLine);
            if (!string.IsNullOrEmpty(warnings))
            {
                // Each warning is either "tag:code" or a bare tag. For example "1008:3,1192" gives
                // "Tag 1008 has format error number: 3" and "Tag 1192 has format error"; any text
                // after a second colon is dropped.
                Func<string, string> getWarningMessage = s =>
                {
                    if (s.Contains(':'))
                    {
                        var parts = s.Split(':');
                        return
                            System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? $"    Тег {parts[0]} код ошибки формата: {parts[1]}" : $"    Tag {parts[0]} has format error number: {parts[1]}";
                    }

                    return System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? $"    Тег {s} ошибка формата" : $"    Tag {s} has format error";
                };
                foreach (var warning in warnings.Split(','))
                {
                    textBoxResults.AppendText(getWarningMessage(warning));
                    textBoxResults.AppendText(Environment.NewLine);
                }
            }
            textBoxResults.AppendText($"    {instructionResult.InstructionTime} ms");
            textBoxResults.AppendText(Environment.NewLine);
            ShowInfo();
            Refresh();
        }

        /// <summary>
        /// Starting a receipt clears the running total so earlier items are not paid again. The
        /// taxation system is the Table006 entry whose Id equals the combo index.
        /// </summary>
        private void buttonReceiptOpen_Click(object sender, EventArgs e)
        {
            _total = 0;
            var taxationSystem = ServiceFfd000.Table006.FirstOrDefault(c => c.Id == comboBoxTag1055.SelectedIndex);
            var dtoErrorReturn =
                _service.OpenReceipt(_receiptType, 1, taxationSystem.BitNumber);
            // Focus moves to adding positions whatever the open returned.
            _currentButton = buttonAddPosition;
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        private void buttonReceiptCancel_Click(object sender, EventArgs e)
        {
            var dtoErrorReturn = _service.CancelReceipt();
            _currentButton = buttonExit;
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        /// <summary>
        /// The item dialog is modal; its total is read after it closes, however it was closed, and
        /// added to `_total`. The dialog is then disposed. The result shown uses the service's
        /// latest instruction result.
        /// </summary>
        private void buttonAddPosition_Click(object sender, EventArgs e)
        {
            var frmFfd110Tag1059 = new FormFfd110Tag1059(_fiscalDevice);
            frmFfd110Tag1059.ShowDialog(this);
            _total += frmFfd110Tag1059.GetItemTotal();
            frmFfd110Tag1059.Dispose();

            var name = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Добавить товарную позицию" : "Add commodity";

            _currentButton = buttonExec;
            ShowResult(name, "");
        }

        /// <summary>
        /// FormPayments gets `_total` as the amount due and SetPaimentTags as a callback, through
        /// which it writes the five payment amounts back into this form.
        /// </summary>
        private void buttonExec_Click(object sender, EventArgs e)
        {
            var frm = new FormPayments(_fiscalDevice, SetPaimentTags, _total);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog(this);

            var name = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";
            _currentButton = buttonReceiptClose;
            ShowResult(name, "");
        }

        /// <summary>
        /// Gated by its check box: when unchecked nothing is sent and no result line is written.
        /// </summary>
        private void ExecTag1192()
        {
            if (!checkBoxTag1192.Checked)
                return;
            var dtoErrorReturn = _service.AddTag1192(textBoxTag1192.Text);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);

        }

        /// <summary>
        /// Sent without a check box gate, using the caller-supplied text.
        /// </summary>
        private void ExecTag1171()
        {
            var dtoErrorReturn = _service.AddTag1171(textBoxTag1171.Text);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);

        }

        private void ExecTag1075()
        {
            var dtoErrorReturn = _service.AddTag1075(textBoxTag1075.Text);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);

        }

        private void ExecTag1074()
        {
            var dtoErrorReturn = _service.AddTag1074(textBoxTag1074.Text);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);

        }

        /// <summary>
        /// Gated by its check box like ExecTag1192.
        /// </summary>
        private void ExecTag1228()
        {
            if (!checkBoxTag1228.Checked)
                return;
            var dtoErrorReturn = _service.AddTag1228(textBoxTag1228.Text);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);

        }

        /// <summary>
        /// Gated by its check box like ExecTag1192.
        /// </summary>
        private void ExecTag1227()
        {
            if (!checkBoxTag1227.Checked)
                return;
            var dtoErrorReturn = _service.AddTag1227(textBoxTag1227.Text);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        /// <summary>
        /// Builds an Stlv067 from the date picker's display text, which the designer formats as
        /// dd.MM.yy, and the 1179 text, then copies both values into an Stlv122 for the service.
        /// The correction type is the Value of the VariatyTag1173 entry whose Id equals the combo
        /// index, sent with the 1173 check box state.
        /// </summary>
        private void ExecReceiptCorrection()
        {
            var storeReceiptCorrection = new Stlv067(
                dateTimePicerTag1178.Text,
                textBoxTag1179.Text);
            Converter<Stlv067, Stlv122>
                convertStlv122 = stlv067 => new Stlv122(stlv067.Tag1178, stlv067.Tag1179);
            var dtoErrorReturn = _service.ExecReceiptCorrection(ServiceFfd000.VariatyTag1173.FirstOrDefault(c => c.Id == comboBoxTag1173.SelectedIndex).Value,
                checkBoxTag1173.Checked,
                convertStlv122(storeReceiptCorrection));
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);

        }

        /// <summary>
        /// Always sent: unchecked sends bit number 0 with false; checked sends the selected
        /// Table007 entry's BitNumber with true.
        /// </summary>
        private void ExecTag1057()
        {
            var dtoErrorReturn =
                _service.AddTag1057(checkBoxTag1057.Checked ? ServiceFfd000.Table007.FirstOrDefault(c => c.Id == comboBoxTag1057.SelectedIndex).BitNumber : (byte)0, checkBoxTag1057.Checked);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        /// <summary>
        /// Gated by its check box like ExecTag1192.
        /// </summary>
        private void ExecTag1008()
        {
            if (!checkBoxTag1008.Checked)
                return;
            var dtoErrorReturn = _service.AddTag1008(textBoxTag1008.Text);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);

        }

        /// <summary>
        /// Gated by its check box; the name from the 1085 box and the value from the 1086 box are
        /// sent together as one Stlv010.
        /// </summary>
        private void ExecTag1084()
        {
            if (!checkBoxTag1084.Checked)
                return;
            var name = textBoxTag1085.Text;
            var value = textBoxTag1086.Text;
            var dtoErrorReturn = _service.AddTag1084(new Stlv010(name, value));
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);

        }

        /// <summary>
        /// Sends the optional buyer, agent and user tags, then the correction data, then the five
        /// payment amounts, and only then closes the receipt. Each step writes its own result
        /// block, and the sequence carries on whatever a step returns, so CloseReceipt is always
        /// called.
        /// </summary>
        private void buttonReceiptClose_Click(object sender, EventArgs e)
        {
            ExecTag1008();
            ExecTag1057();
            ExecTag1084();
            ExecTag1192();
            ExecTag1227();
            ExecTag1228();
            ExecReceiptCorrection();

            ExecTag1031();
            ExecTag1081();
            ExecTag1215();
            ExecTag1216();
            ExecTag1217();

            var dtoErrorReturn = _service.CloseReceipt();
            // After closing, focus moves to Exit.
            _currentButton = buttonExit;
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        /// <summary>
        /// The five amount methods always send their value with the receipt type, zero included, so
        /// an amount never set by the payment dialog goes as 0.
        /// </summary>
        private void ExecTag1031()
        {
            var dtoErrorReturn =
                _service.AddTag1031(_receiptType, numericUpDownTag1031.Value);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        private void ExecTag1081()
        {
            var dtoErrorReturn =
                _service.AddTag1081(_receiptType, numericUpDownTag1081.Value);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        private void ExecTag1215()
        {
            var dtoErrorReturn =
                _service.AddTag1215(_receiptType, numericUpDownTag1215.Value);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        private void ExecTag1216()
        {
            var dtoErrorReturn =
                _service.AddTag1216(_receiptType, numericUpDownTag1216.Value);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        private void ExecTag1217()
        {
            var dtoErrorReturn =
                _service.AddTag1217(_receiptType, numericUpDownTag1217.Value);
            ShowResult(dtoErrorReturn.Description, dtoErrorReturn.WarningMessage);
        }

        /// <summary>
        /// Callback from FormPayments. Each value must lie within the field's 0..decimal.MaxValue
        /// range set in the constructor, or the NumericUpDown setter throws.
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
        /// Example: with the window's Left at 100 and the cursor at X 150, the offset is 50; when
        /// the cursor moves to 180, ThisMouseMove sets Left to 130.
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

        private void ThisMouseMove(object sender, MouseEventArgs e)
        {
            if (!_mouseDown)
                return;

            Left = Cursor.Position.X - _diffPoint.X;
            Top = Cursor.Position.Y - _diffPoint.Y;
        }
    }
}
