/*
 * Runs one cash receipt on a fiscal device through ServiceReceipt, in this order: open, add item
 * positions, take payment, then close or cancel. The constructor shows labels in Russian when the
 * current culture is ru-RU and in English otherwise, fills read-only boxes from the extra tags,
 * and wires drag-to-move handlers. Each button handler calls the service, moves _currentButton to
 * the next expected step and calls ShowResult, which logs the device's instruction result and
 * refreshes status and focus through ShowInfo. _total sums item totals since the last open and
 * goes to the payment form, whose amounts come back through SetPaimentTags and are sent as tags
 * just before CloseReceipt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools.Ffd000;

namespace com.lanvarel.utils.expert.tools {
    /// <summary>
    ///     Форма. ФФД 1.1, фискальный документ 03 (кассовый чек).
    /// </summary>
    public class FormFfd110Fd03 : Form {
        #region Public methods

        /// <summary>
        ///     Конструктор.
        /// </summary>
        public FormFfd110Fd03(IFiscalDevice fiscalDevice, ReceiptType receiptType, bool cashierIsNotInstalled, DtoExtraTags extraTags) {
            _fiscalDevice = fiscalDevice;
            // The service wraps the same device object that the item and payment dialogs later
            // receive.
            _service = new ServiceReceipt(_fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;
            _receiptType = receiptType;
            _serviceForm = new ServiceForm();
            // The fields are assigned before InitializeComponent, and the designer values for
            // Text, Items, Maximum and ControlBox are overwritten in the lines below.
            InitializeComponent();
            var width = Screen.PrimaryScreen.Bounds.Width;
            var height = Screen.PrimaryScreen.Bounds.Height;
            var verticalScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            var baseWidth = 835;
            var baseHeight = 602;
            // 835x602 is the design size. On a smaller screen the form takes the screen height and
            // the screen width less 10. Otherwise both sides shrink by the scrollbar width, so a
            // 1920x1080 screen with a 17-pixel scrollbar gives 818x585. Both branches turn on
            // AutoScroll, because the designer's 797x797 client area is taller than either height.
            if (baseWidth > width || baseHeight > height) {
                Width = width - 10;
                Height = height;
                AutoScroll = true;
            }
            else {
                Width = baseWidth - verticalScrollBarWidth;
                Height = baseHeight - verticalScrollBarWidth;
                AutoScroll = true;
            }
            // The designer sets ControlBox to false, so it is set back to true here, with maximize
            // and minimize turned off.
            ControlBox = true;
            MaximizeBox = false;
            MinimizeBox = false;
            // This replaces the designer's item list. ExecTag1057 later looks up the Table007
            // entry whose Id equals SelectedIndex, so each row's position in this list is taken as
            // its Id.
            comboBoxTag1057.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                ? ServiceFfd000.Table007.Select(c => c.NamePrintedForm).ToArray()
                : ServiceFfd000.Table007.Select(c => c.TextEn).ToArray();
            comboBoxTag1057.SelectedIndex = 0;
            // The same index-as-Id lookup is done on Table006 in buttonReceiptOpen_Click.
            comboBoxTag1055.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                ? ServiceFfd000.Table006.Select(c => c.TaxationSystemType).ToArray()
                : ServiceFfd000.Table006.Select(c => c.TextEn).ToArray();
            comboBoxTag1055.SelectedIndex = 0;
            // ShowInfo focuses this button when no alarm is raised, which points the user at the
            // first step.
            _currentButton = buttonReceiptOpen;
            textBoxTag1005.Text = extraTags.Tag1005;
            textBoxTag1016.Text = extraTags.Tag1016;
            textBoxTag1026.Text = extraTags.Tag1026;
            textBoxTag1044.Text = extraTags.Tag1044;
            textBoxTag1073.Text = extraTags.Tag1073;
            textBoxTag1074.Text = extraTags.Tag1074;
            textBoxTag1075.Text = extraTags.Tag1075;
            textBoxTag1171.Text = extraTags.Tag1171;
            // These extra-tag values are only displayed. None of the close-time steps reads them.
            textBoxTag1005.ReadOnly = true;
            textBoxTag1016.ReadOnly = true;
            textBoxTag1026.ReadOnly = true;
            textBoxTag1044.ReadOnly = true;
            textBoxTag1073.ReadOnly = true;
            textBoxTag1074.ReadOnly = true;
            textBoxTag1075.ReadOnly = true;
            textBoxTag1171.ReadOnly = true;
            // Raising Maximum above the designer's 100000 stops SetPaimentTags from throwing on
            // large amounts. A negative amount would still throw, because Minimum is zero.
            numericUpDownTag1031.Minimum = decimal.Zero;
            numericUpDownTag1031.Maximum = decimal.MaxValue;
            numericUpDownTag1031.ReadOnly = true;
            numericUpDownTag1081.Minimum = decimal.Zero;
            numericUpDownTag1081.Maximum = decimal.MaxValue;
            numericUpDownTag1081.ReadOnly = true;
            numericUpDownTag1215.Minimum = decimal.Zero;
            numericUpDownTag1215.Maximum = decimal.MaxValue;
            numericUpDownTag1215.ReadOnly = true;
            numericUpDownTag1216.Minimum = decimal.Zero;
            numericUpDownTag1216.Maximum = decimal.MaxValue;
            numericUpDownTag1216.ReadOnly = true;
            numericUpDownTag1217.Minimum = decimal.Zero;
            numericUpDownTag1217.Maximum = decimal.MaxValue;
            numericUpDownTag1217.ReadOnly = true;
            // Any other ReceiptType keeps the designer title.
            switch (receiptType) {
                case ReceiptType.Income:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Приход" : "Income";
                    break;
                case ReceiptType.IncomeRefund:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Возврат прихода" : "Refund income";
                    break;
                case ReceiptType.Expense:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Расход" : "Expense";
                    break;
                case ReceiptType.ExpenseRefund:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Возврат расхода" : "Refund Expense";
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
            // Group box captions come from the digits in the control name, so "groupBoxTag1084"
            // passes "1084" to StoreForms.GetTagTextByName. Only two levels are relabelled: the
            // boxes directly inside groupBoxDetails and the boxes nested one level below them,
            // such as 1085 and 1086 inside 1084.
            foreach (var groupBoxUpper in groupBoxDetails.Controls.OfType<GroupBox>()) {
                foreach (var groupBoxLower in groupBoxUpper.Controls.OfType<GroupBox>()) {
                    var s = new string(groupBoxLower.Name.Where(c => char.IsDigit(c)).ToArray());
                    groupBoxLower.Text = StoreForms.GetTagTextByName(s, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
                }

                // Only check boxes placed directly in an upper group box get the "Send" label.
                // Every tag check box on this form sits at that level.
                foreach (var checkBox in groupBoxUpper.Controls.OfType<CheckBox>()) {
                    checkBox.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";
                }

                var s1 = new string(groupBoxUpper.Name.Where(c => char.IsDigit(c)).ToArray());
                groupBoxUpper.Text = StoreForms.GetTagTextByName(s1, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
            }

            // The form and nested group boxes down to four levels share one drag handler set. Text
            // boxes, buttons and other child controls are not wired, so a drag starts only on the
            // form or a group box surface.
            MouseDown += ThisMouseDown;
            MouseMove += ThisMouseMove;
            MouseUp += ThisMouseUp;
            foreach (var g1 in Controls.OfType<GroupBox>()) {
                g1.MouseDown += ThisMouseDown;
                g1.MouseMove += ThisMouseMove;
                g1.MouseUp += ThisMouseUp;
                foreach (var g2 in g1.Controls.OfType<GroupBox>()) {
                    g2.MouseDown += ThisMouseDown;
                    g2.MouseMove += ThisMouseMove;
                    g2.MouseUp += ThisMouseUp;
                    foreach (var g3 in g2.Controls.OfType<GroupBox>()) {
                        g3.MouseDown += ThisMouseDown;
                        g3.MouseMove += ThisMouseMove;
                        g3.MouseUp += ThisMouseUp;
                        foreach (var g4 in g3.Controls.OfType<GroupBox>()) {
                            g4.MouseDown += ThisMouseDown;
                            g4.MouseMove += ThisMouseMove;
                            g4.MouseUp += ThisMouseUp;
                        }
                    }
                }
            }

            // Shows the connection, cashier and shift status before any receipt step runs.
            ShowInfo();
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Offset of the cursor from the form's top-left corner, captured on mouse down and kept
        /// during a drag.
        /// </summary>
        private Point _diffPoint;
        private bool _mouseDown;
        private readonly ServiceReceipt _service;
        private readonly ServiceForm _serviceForm;
        private readonly ReceiptType _receiptType;
        private readonly IFiscalDevice _fiscalDevice;
        private readonly bool _cashierIsNotInstalled;
        private bool _err;
        /// <summary>
        /// The button for the next expected step. Each handler reassigns it, and ShowInfo gives it
        /// focus.
        /// </summary>
        private Button _currentButton;
        /// <summary>
        /// Reset to zero on open and increased by each item dialog. It becomes the amount due
        /// passed to FormPayments.
        /// </summary>
        private decimal _total;

        #endregion

        #region Private methods

        /// <summary>
        /// Rebuilds the status panel from the service and the cashier flag. It also decides which
        /// button gets focus, so it runs after every step.
        /// </summary>
        private void ShowInfo() {
            textBoxIsCashier.Text = !_cashierIsNotInstalled
                ? CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed."
                : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.";
            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus()
                ? CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected"
                : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected";
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();
            // Uppercasing happens before the checks below, so that "not" in the English text
            // matches "NO".
            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();
            // Each entry is an alarm flag rather than a ready flag. Index 0 is true when the
            // connection text contains NO or НЕТ, and index 1 when no cashier is installed. Any
            // alarm, or _err, sends focus to the exit button.
            bool[] ready = { textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), _cashierIsNotInstalled };
            if (ready.Any(c => c) || _err) buttonExit.Select(); else _currentButton.Select();
            groupBoxInfo.Text = ready.Any(c => c) ? CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm" : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready";
            textBoxDeviceConnectionStatus.BackColor = ready[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = ready[1] ? Color.Tomato : Color.DarkSeaGreen;
            // The shift status text only sets a colour, gold when it contains NO or НЕТ. It does
            // not count toward readiness.
            textBoxOpenDayStatus.BackColor = (textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ")) ? Color.Gold : Color.DarkSeaGreen;
        }

        /// <summary>
        /// Reads the device's latest instruction result, so it must be called right after the
        /// service call it reports. It appends the name, the error code, any warnings and the
        /// execution time to the log.
        /// </summary>
        private void ShowResult(string name, string warnings = "") {
            var r = _service.InstructionResult();
            textBoxResults.AppendText(name);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText("    " + r.ErrorCode);
            textBoxResults.AppendText(Environment.NewLine);
            if (!string.IsNullOrEmpty(warnings)) {
                // Warnings are comma-separated. An item with a colon is read as tag and error
                // number, so "1008:3,1192" gives a line for tag 1008 with error 3 and a plain
                // format-error line for 1192.
                Func<string, string> f = s => {
                    if (s.Contains(":")) {
                        var a = s.Split(':');
                        return CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? $"    Тег {a[0]} код ошибки формата: {a[1]}" : $"    Tag {a[0]} has format error number: {a[1]}";
                    }
                    return CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? $"    Тег {s} ошибка формата" : $"    Tag {s} has format error";
                };
                foreach (var s in warnings.Split(',')) {
                    textBoxResults.AppendText(f(s));
                    textBoxResults.AppendText(Environment.NewLine);
                }
            }
            textBoxResults.AppendText($"    {r.InstructionTime} ms");
            textBoxResults.AppendText(Environment.NewLine);
            // The status panel and focus are refreshed, then Refresh repaints so the log is
            // visible before the next blocking device call.
            ShowInfo();
            Refresh();
        }

        #region Button events

        private void buttonReceiptOpen_Click(object sender, EventArgs e) {
            // The total is cleared before opening, so item amounts from an earlier receipt don't
            // carry into this one.
            _total = 0;
            // The taxation system sent is the BitNumber of the Table006 entry whose Id equals the
            // combo's selected index.
            var r = _service.OpenReceipt(_receiptType, 1, ServiceFfd000.Table006.FirstOrDefault(c => c.Id == comboBoxTag1055.SelectedIndex).BitNumber);
            _currentButton = buttonAddPosition;
            ShowResult(r.Description, r.WarningMessage);
        }

        private void buttonReceiptCancel_Click(object sender, EventArgs e) {
            // Focus moves to exit after a cancel, because the receipt sequence ends here.
            var r = _service.CancelReceipt();
            _currentButton = buttonExit;
            ShowResult(r.Description, r.WarningMessage);
        }

        private void buttonAddPosition_Click(object sender, EventArgs e) {
            // The dialog is modal, so the total below is read only after it closes.
            var frm = new FormFfd110Tag1059(_fiscalDevice);
            frm.ShowDialog(this);
            // The item total is added whatever the dialog returned. _total is reset when a receipt
            // is opened, so the positions of the open receipt become the amount due in the
            // payment form.
            _total += frm.GetItemTotal();
            // Disposed only after GetItemTotal has been read.
            frm.Dispose();
            var s = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Добавить товарную позицию" : "Add commodity";
            _currentButton = buttonExec;
            ShowResult(s);
        }

        private void buttonExec_Click(object sender, EventArgs e) {
            // The form passes its own SetPaimentTags as a callback together with the running
            // total. Payment amounts therefore arrive in the read-only numeric boxes rather than
            // as a return value.
            var f = new FormPayments(_fiscalDevice, SetPaimentTags, _total) {
                StartPosition = FormStartPosition.CenterScreen
            };
            f.ShowDialog(this);
            var s = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";
            // The step advances to closing whatever the payment dialog returned.
            _currentButton = buttonReceiptClose;
            ShowResult(s);
        }

        private void ExecTag1192() {
            // When the box is unchecked, the method returns before calling the service or logging
            // anything. The same pattern is used for 1228, 1227, 1008 and 1084.
            if (!checkBoxTag1192.Checked) return;
            var r = _service.AddTag1192(textBoxTag1192.Text);
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1228() {
            if (!checkBoxTag1228.Checked) return;
            var r = _service.AddTag1228(textBoxTag1228.Text);
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1227() {
            if (!checkBoxTag1227.Checked) return;
            var r = _service.AddTag1227(textBoxTag1227.Text);
            ShowResult(r.Description, r.WarningMessage);
        }

        /// <summary>
        /// Unlike the other optional tags, 1057 is always sent. When unchecked it goes with value 0
        /// and a false flag.
        /// </summary>
        private void ExecTag1057() {
            var r = _service.AddTag1057(checkBoxTag1057.Checked
                    ? ServiceFfd000.Table007.FirstOrDefault(c => c.Id == comboBoxTag1057.SelectedIndex).BitNumber
                    : (byte)0,
                checkBoxTag1057.Checked);
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1008() {
            if (!checkBoxTag1008.Checked) return;
            var r = _service.AddTag1008(textBoxTag1008.Text);
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1084() {
            if (!checkBoxTag1084.Checked) return;
            var name = textBoxTag1085.Text;
            var value = textBoxTag1086.Text;
            // Tags 1085 (name) and 1086 (value) are packed into one Stlv010 and sent as tag 1084.
            var r = _service.AddTag1084(new Stlv010(name, value));
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1031() {
            // The payment sum tags are always sent, together with the receipt type. A box keeps
            // zero if the payment form never called back.
            var r = _service.AddTag1031(_receiptType, numericUpDownTag1031.Value);
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1081() {
            var r = _service.AddTag1081(_receiptType, numericUpDownTag1081.Value);
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1215() {
            var r = _service.AddTag1215(_receiptType, numericUpDownTag1215.Value);
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1216() {
            var r = _service.AddTag1216(_receiptType, numericUpDownTag1216.Value);
            ShowResult(r.Description, r.WarningMessage);
        }

        private void ExecTag1217() {
            var r = _service.AddTag1217(_receiptType, numericUpDownTag1217.Value);
            ShowResult(r.Description, r.WarningMessage);
        }

        /// <summary>
        /// Optional customer, agent and user tags go first, then the five payment sums, then
        /// CloseReceipt. Each call logs its own result, and no return value is checked, so a
        /// failing tag does not stop the later steps.
        /// </summary>
        private void buttonReceiptClose_Click(object sender, EventArgs e) {
            ExecTag1008();
            ExecTag1057();
            ExecTag1084();
            ExecTag1192();
            ExecTag1227();
            ExecTag1228();
            ExecTag1031();
            ExecTag1081();
            ExecTag1215();
            ExecTag1216();
            ExecTag1217();
            var r = _service.CloseReceipt();
            _currentButton = buttonExit;
            ShowResult(r.Description, r.WarningMessage);
        }

        private void buttonExit_Click(object sender, EventArgs e) {
            Close();
        }

        #endregion

        /// <summary>
        /// Called by FormPayments through the delegate passed in buttonExec_Click. It only fills
        /// the boxes; the values reach the device when the receipt is closed.
        /// </summary>
        public void SetPaimentTags(DtoReceiptPaymentAmount dtoReceiptPaymentAmount) {
            numericUpDownTag1031.Value = dtoReceiptPaymentAmount.Tag1031;
            numericUpDownTag1081.Value = dtoReceiptPaymentAmount.Tag1081;
            numericUpDownTag1215.Value = dtoReceiptPaymentAmount.Tag1215;
            numericUpDownTag1216.Value = dtoReceiptPaymentAmount.Tag1216;
            numericUpDownTag1217.Value = dtoReceiptPaymentAmount.Tag1217;
        }

        #endregion

        #region Events

        private void ThisMouseDown(object sender, MouseEventArgs e) {
            // Records where inside the form the cursor was grabbed. For example, a cursor at
            // (500,300) with the form at (400,250) gives an offset of (100,50).
            _diffPoint.X = Cursor.Position.X - this.Left;
            _diffPoint.Y = Cursor.Position.Y - this.Top;
            _mouseDown = true;
        }

        private void ThisMouseUp(object sender, MouseEventArgs e) {
            _mouseDown = false;
        }

        private void ThisMouseMove(object sender, MouseEventArgs e) {
            if (_mouseDown) {
                // Keeps the grab offset: with offset (100,50), a cursor at (520,310) puts the form
                // at (420,260).
                this.Left = Cursor.Position.X - _diffPoint.X;
                this.Top = Cursor.Position.Y - _diffPoint.Y;
            }
        }

        #endregion

        #region Designer

        private IContainer components;
        private Button buttonExit;
        private GroupBox groupBoxDetails;
        private GroupBox groupBoxTag1171;
        private TextBox textBoxTag1171;
        private GroupBox groupBoxTag1075;
        private TextBox textBoxTag1075;
        private GroupBox groupBoxTag1074;
        private TextBox textBoxTag1074;
        private GroupBox groupBoxTag1073;
        private TextBox textBoxTag1073;
        private GroupBox groupBoxTag1044;
        private TextBox textBoxTag1044;
        private GroupBox groupBoxTag1227;
        private TextBox textBoxTag1227;
        private GroupBox groupBoxTag1228;
        private TextBox textBoxTag1228;
        private GroupBox groupBoxTag1026;
        private TextBox textBoxTag1026;
        private GroupBox groupBoxTag1016;
        private TextBox textBoxTag1016;
        private GroupBox groupBoxTag1005;
        private TextBox textBoxTag1005;
        private GroupBox groupBoxTag1057;
        private CheckBox checkBoxTag1057;
        private ComboBox comboBoxTag1057;
        private GroupBox groupBoxTag1217;
        private NumericUpDown numericUpDownTag1217;
        private GroupBox groupBoxTag1216;
        private NumericUpDown numericUpDownTag1216;
        private GroupBox groupBoxTag1215;
        private NumericUpDown numericUpDownTag1215;
        private GroupBox groupBoxTag1081;
        private NumericUpDown numericUpDownTag1081;
        private GroupBox groupBoxTag1031;
        private NumericUpDown numericUpDownTag1031;
        private GroupBox groupBoxTag1192;
        private TextBox textBoxTag1192;
        private CheckBox checkBoxTag1192;
        private GroupBox groupBoxTag1084;
        private GroupBox groupBoxTag1085;
        private TextBox textBoxTag1085;
        private CheckBox checkBoxTag1084;
        private GroupBox groupBoxTag1086;
        private TextBox textBoxTag1086;
        private GroupBox groupBoxTag1008;
        private CheckBox checkBoxTag1008;
        private TextBox textBoxTag1008;
        private GroupBox groupBoxTag1055;
        private ComboBox comboBoxTag1055;
        private Button buttonAddPosition;
        private Button buttonReceiptCancel;
        private Button buttonReceiptOpen;
        private Button buttonReceiptClose;
        private Button buttonExec;
        private GroupBox groupBoxResult;
        private TextBox textBoxResults;
        private GroupBox groupBoxInfo;
        private TextBox textBoxIsCashier;
        private TextBox textBoxOpenDayStatus;
        private TextBox textBoxDeviceConnectionStatus;
        private CheckBox checkBoxTag1227;
        private CheckBox checkBoxTag1228;

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base Form
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Several values set here, such as captions, combo items, the 100000
        /// maximums and ControlBox, are replaced by the constructor after this call.
        /// </summary>
        private void InitializeComponent() {
            buttonExit = new Button();
            groupBoxDetails = new GroupBox();
            groupBoxTag1171 = new GroupBox();
            textBoxTag1171 = new TextBox();
            groupBoxTag1075 = new GroupBox();
            textBoxTag1075 = new TextBox();
            groupBoxTag1074 = new GroupBox();
            textBoxTag1074 = new TextBox();
            groupBoxTag1073 = new GroupBox();
            textBoxTag1073 = new TextBox();
            groupBoxTag1044 = new GroupBox();
            textBoxTag1044 = new TextBox();
            groupBoxTag1227 = new GroupBox();
            checkBoxTag1227 = new CheckBox();
            textBoxTag1227 = new TextBox();
            groupBoxTag1228 = new GroupBox();
            checkBoxTag1228 = new CheckBox();
            textBoxTag1228 = new TextBox();
            groupBoxTag1026 = new GroupBox();
            textBoxTag1026 = new TextBox();
            groupBoxTag1016 = new GroupBox();
            textBoxTag1016 = new TextBox();
            groupBoxTag1005 = new GroupBox();
            textBoxTag1005 = new TextBox();
            groupBoxTag1057 = new GroupBox();
            checkBoxTag1057 = new CheckBox();
            comboBoxTag1057 = new ComboBox();
            groupBoxTag1217 = new GroupBox();
            numericUpDownTag1217 = new NumericUpDown();
            groupBoxTag1216 = new GroupBox();
            numericUpDownTag1216 = new NumericUpDown();
            groupBoxTag1215 = new GroupBox();
            numericUpDownTag1215 = new NumericUpDown();
            groupBoxTag1081 = new GroupBox();
            numericUpDownTag1081 = new NumericUpDown();
            groupBoxTag1031 = new GroupBox();
            numericUpDownTag1031 = new NumericUpDown();
            groupBoxTag1192 = new GroupBox();
            textBoxTag1192 = new TextBox();
            checkBoxTag1192 = new CheckBox();
            groupBoxTag1084 = new GroupBox();
            groupBoxTag1085 = new GroupBox();
            textBoxTag1085 = new TextBox();
            checkBoxTag1084 = new CheckBox();
            groupBoxTag1086 = new GroupBox();
            textBoxTag1086 = new TextBox();
            groupBoxTag1008 = new GroupBox();
            checkBoxTag1008 = new CheckBox();
            textBoxTag1008 = new TextBox();
            groupBoxTag1055 = new GroupBox();
            comboBoxTag1055 = new ComboBox();
            buttonAddPosition = new Button();
            buttonReceiptCancel = new Button();
            buttonReceiptOpen = new Button();
            buttonReceiptClose = new Button();
            buttonExec = new Button();
            groupBoxResult = new GroupBox();
            textBoxResults = new TextBox();
            groupBoxInfo = new GroupBox();
            textBoxIsCashier = new TextBox();
            textBoxOpenDayStatus = new TextBox();
            textBoxDeviceConnectionStatus = new TextBox();
            groupBoxDetails.SuspendLayout();
            groupBoxTag1171.SuspendLayout();
            groupBoxTag1075.SuspendLayout();
            groupBoxTag1074.SuspendLayout();
            groupBoxTag1073.SuspendLayout();
            groupBoxTag1044.SuspendLayout();
            groupBoxTag1227.SuspendLayout();
            groupBoxTag1228.SuspendLayout();
            groupBoxTag1026.SuspendLayout();
            groupBoxTag1016.SuspendLayout();
            groupBoxTag1005.SuspendLayout();
            groupBoxTag1057.SuspendLayout();
            groupBoxTag1217.SuspendLayout();
            ((ISupportInitialize)numericUpDownTag1217).BeginInit();
            groupBoxTag1216.SuspendLayout();
            ((ISupportInitialize)numericUpDownTag1216).BeginInit();
            groupBoxTag1215.SuspendLayout();
            ((ISupportInitialize)numericUpDownTag1215).BeginInit();
            groupBoxTag1081.SuspendLayout();
            ((ISupportInitialize)numericUpDownTag1081).BeginInit();
            groupBoxTag1031.SuspendLayout();
            ((ISupportInitialize)numericUpDownTag1031).BeginInit();
            groupBoxTag1192.SuspendLayout();
            groupBoxTag1084.SuspendLayout();
            groupBoxTag1085.SuspendLayout();
            groupBoxTag1086.SuspendLayout();
            groupBoxTag1008.SuspendLayout();
            groupBoxTag1055.SuspendLayout();
            groupBoxResult.SuspendLayout();
            groupBoxInfo.SuspendLayout();
            SuspendLayout();
            // 
            // buttonExit
            // 
            buttonExit.ImeMode = ImeMode.NoControl;
            buttonExit.Location = new Point(653, 114);
            buttonExit.Name = "buttonExit";
            buttonExit.Size = new Size(137, 23);
            buttonExit.TabIndex = 7;
            buttonExit.Text = "Exit";
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += buttonExit_Click;
            // 
            // groupBoxDetails
            // 
            groupBoxDetails.Controls.Add(groupBoxTag1171);
            groupBoxDetails.Controls.Add(groupBoxTag1075);
            groupBoxDetails.Controls.Add(groupBoxTag1074);
            groupBoxDetails.Controls.Add(groupBoxTag1073);
            groupBoxDetails.Controls.Add(groupBoxTag1044);
            groupBoxDetails.Controls.Add(groupBoxTag1227);
            groupBoxDetails.Controls.Add(groupBoxTag1228);
            groupBoxDetails.Controls.Add(groupBoxTag1026);
            groupBoxDetails.Controls.Add(groupBoxTag1016);
            groupBoxDetails.Controls.Add(groupBoxTag1005);
            groupBoxDetails.Controls.Add(groupBoxTag1057);
            groupBoxDetails.Controls.Add(groupBoxTag1217);
            groupBoxDetails.Controls.Add(groupBoxTag1216);
            groupBoxDetails.Controls.Add(groupBoxTag1215);
            groupBoxDetails.Controls.Add(groupBoxTag1081);
            groupBoxDetails.Controls.Add(groupBoxTag1031);
            groupBoxDetails.Controls.Add(groupBoxTag1192);
            groupBoxDetails.Controls.Add(groupBoxTag1084);
            groupBoxDetails.Controls.Add(groupBoxTag1008);
            groupBoxDetails.Controls.Add(groupBoxTag1055);
            groupBoxDetails.Location = new Point(10, 149);
            groupBoxDetails.Name = "groupBoxDetails";
            groupBoxDetails.Size = new Size(786, 636);
            groupBoxDetails.TabIndex = 87;
            groupBoxDetails.TabStop = false;
            groupBoxDetails.Text = "Set tags";
            // 
            // groupBoxTag1171
            // 
            groupBoxTag1171.Controls.Add(textBoxTag1171);
            groupBoxTag1171.Location = new Point(526, 180);
            groupBoxTag1171.Name = "groupBoxTag1171";
            groupBoxTag1171.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1171.Size = new Size(248, 70);
            groupBoxTag1171.TabIndex = 95;
            groupBoxTag1171.TabStop = false;
            groupBoxTag1171.Text = "1171 Tелефон поставщика";
            // 
            // textBoxTag1171
            // 
            textBoxTag1171.Dock = DockStyle.Bottom;
            textBoxTag1171.Location = new Point(15, 44);
            textBoxTag1171.MaxLength = 65;
            textBoxTag1171.Name = "textBoxTag1171";
            textBoxTag1171.Size = new Size(227, 20);
            textBoxTag1171.TabIndex = 56;
            // 
            // groupBoxTag1075
            // 
            groupBoxTag1075.Controls.Add(textBoxTag1075);
            groupBoxTag1075.Location = new Point(526, 104);
            groupBoxTag1075.Name = "groupBoxTag1075";
            groupBoxTag1075.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1075.Size = new Size(248, 70);
            groupBoxTag1075.TabIndex = 94;
            groupBoxTag1075.TabStop = false;
            groupBoxTag1075.Text = "1075 Tелефон оператора перевода";
            // 
            // textBoxTag1075
            // 
            textBoxTag1075.Dock = DockStyle.Bottom;
            textBoxTag1075.Location = new Point(15, 44);
            textBoxTag1075.MaxLength = 65;
            textBoxTag1075.Name = "textBoxTag1075";
            textBoxTag1075.Size = new Size(227, 20);
            textBoxTag1075.TabIndex = 56;
            // 
            // groupBoxTag1074
            // 
            groupBoxTag1074.Controls.Add(textBoxTag1074);
            groupBoxTag1074.Location = new Point(268, 488);
            groupBoxTag1074.Name = "groupBoxTag1074";
            groupBoxTag1074.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1074.Size = new Size(248, 70);
            groupBoxTag1074.TabIndex = 93;
            groupBoxTag1074.TabStop = false;
            groupBoxTag1074.Text = "1074 Tелефон оператора по приему платежей";
            // 
            // textBoxTag1074
            // 
            textBoxTag1074.Dock = DockStyle.Bottom;
            textBoxTag1074.Location = new Point(15, 44);
            textBoxTag1074.MaxLength = 65;
            textBoxTag1074.Name = "textBoxTag1074";
            textBoxTag1074.Size = new Size(227, 20);
            textBoxTag1074.TabIndex = 56;
            // 
            // groupBoxTag1073
            // 
            groupBoxTag1073.Controls.Add(textBoxTag1073);
            groupBoxTag1073.Location = new Point(268, 408);
            groupBoxTag1073.Name = "groupBoxTag1073";
            groupBoxTag1073.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1073.Size = new Size(248, 70);
            groupBoxTag1073.TabIndex = 92;
            groupBoxTag1073.TabStop = false;
            groupBoxTag1073.Text = "1073 Tелефон платежного агента";
            // 
            // textBoxTag1073
            // 
            textBoxTag1073.Dock = DockStyle.Bottom;
            textBoxTag1073.Location = new Point(15, 44);
            textBoxTag1073.MaxLength = 65;
            textBoxTag1073.Name = "textBoxTag1073";
            textBoxTag1073.Size = new Size(227, 20);
            textBoxTag1073.TabIndex = 56;
            // 
            // groupBoxTag1044
            // 
            groupBoxTag1044.Controls.Add(textBoxTag1044);
            groupBoxTag1044.Location = new Point(268, 332);
            groupBoxTag1044.Name = "groupBoxTag1044";
            groupBoxTag1044.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1044.Size = new Size(248, 70);
            groupBoxTag1044.TabIndex = 91;
            groupBoxTag1044.TabStop = false;
            groupBoxTag1044.Text = "1044 Операция банковского платежного агента";
            // 
            // textBoxTag1044
            // 
            textBoxTag1044.Dock = DockStyle.Bottom;
            textBoxTag1044.Location = new Point(15, 44);
            textBoxTag1044.MaxLength = 65;
            textBoxTag1044.Name = "textBoxTag1044";
            textBoxTag1044.Size = new Size(227, 20);
            textBoxTag1044.TabIndex = 56;
            // 
            // groupBoxTag1227
            // 
            groupBoxTag1227.Controls.Add(checkBoxTag1227);
            groupBoxTag1227.Controls.Add(textBoxTag1227);
            groupBoxTag1227.Location = new Point(268, 180);
            groupBoxTag1227.Name = "groupBoxTag1227";
            groupBoxTag1227.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1227.Size = new Size(248, 70);
            groupBoxTag1227.TabIndex = 85;
            groupBoxTag1227.TabStop = false;
            groupBoxTag1227.Text = "1227  Покупатель (клиент)";
            // 
            // checkBoxTag1227
            // 
            checkBoxTag1227.AutoSize = true;
            checkBoxTag1227.Dock = DockStyle.Top;
            checkBoxTag1227.ImeMode = ImeMode.NoControl;
            checkBoxTag1227.Location = new Point(15, 19);
            checkBoxTag1227.Name = "checkBoxTag1227";
            checkBoxTag1227.Size = new Size(227, 17);
            checkBoxTag1227.TabIndex = 49;
            checkBoxTag1227.Text = "Used";
            checkBoxTag1227.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1227
            // 
            textBoxTag1227.Dock = DockStyle.Bottom;
            textBoxTag1227.Location = new Point(15, 44);
            textBoxTag1227.MaxLength = 32;
            textBoxTag1227.Name = "textBoxTag1227";
            textBoxTag1227.Size = new Size(227, 20);
            textBoxTag1227.TabIndex = 48;
            // 
            // groupBoxTag1228
            // 
            groupBoxTag1228.Controls.Add(checkBoxTag1228);
            groupBoxTag1228.Controls.Add(textBoxTag1228);
            groupBoxTag1228.Location = new Point(268, 256);
            groupBoxTag1228.Name = "groupBoxTag1228";
            groupBoxTag1228.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1228.Size = new Size(248, 70);
            groupBoxTag1228.TabIndex = 86;
            groupBoxTag1228.TabStop = false;
            groupBoxTag1228.Text = "1228 TIN of the buyer (client)";
            // 
            // checkBoxTag1228
            // 
            checkBoxTag1228.AutoSize = true;
            checkBoxTag1228.Dock = DockStyle.Top;
            checkBoxTag1228.ImeMode = ImeMode.NoControl;
            checkBoxTag1228.Location = new Point(15, 19);
            checkBoxTag1228.Name = "checkBoxTag1228";
            checkBoxTag1228.Size = new Size(227, 17);
            checkBoxTag1228.TabIndex = 49;
            checkBoxTag1228.Text = "Used";
            checkBoxTag1228.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1228
            // 
            textBoxTag1228.Dock = DockStyle.Bottom;
            textBoxTag1228.Location = new Point(15, 44);
            textBoxTag1228.MaxLength = 32;
            textBoxTag1228.Name = "textBoxTag1228";
            textBoxTag1228.Size = new Size(227, 20);
            textBoxTag1228.TabIndex = 48;
            // 
            // groupBoxTag1026
            // 
            groupBoxTag1026.Controls.Add(textBoxTag1026);
            groupBoxTag1026.Location = new Point(10, 488);
            groupBoxTag1026.Name = "groupBoxTag1026";
            groupBoxTag1026.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1026.Size = new Size(248, 70);
            groupBoxTag1026.TabIndex = 90;
            groupBoxTag1026.TabStop = false;
            groupBoxTag1026.Text = "1026 Наименование оператора перевода";
            // 
            // textBoxTag1026
            // 
            textBoxTag1026.Dock = DockStyle.Bottom;
            textBoxTag1026.Location = new Point(15, 44);
            textBoxTag1026.MaxLength = 65;
            textBoxTag1026.Name = "textBoxTag1026";
            textBoxTag1026.Size = new Size(227, 20);
            textBoxTag1026.TabIndex = 56;
            // 
            // groupBoxTag1016
            // 
            groupBoxTag1016.Controls.Add(textBoxTag1016);
            groupBoxTag1016.Location = new Point(10, 410);
            groupBoxTag1016.Name = "groupBoxTag1016";
            groupBoxTag1016.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1016.Size = new Size(248, 70);
            groupBoxTag1016.TabIndex = 89;
            groupBoxTag1016.TabStop = false;
            groupBoxTag1016.Text = "1016 ИНН оператора перевода";
            // 
            // textBoxTag1016
            // 
            textBoxTag1016.Dock = DockStyle.Bottom;
            textBoxTag1016.Location = new Point(15, 44);
            textBoxTag1016.MaxLength = 65;
            textBoxTag1016.Name = "textBoxTag1016";
            textBoxTag1016.Size = new Size(227, 20);
            textBoxTag1016.TabIndex = 56;
            // 
            // groupBoxTag1005
            // 
            groupBoxTag1005.Controls.Add(textBoxTag1005);
            groupBoxTag1005.Location = new Point(10, 332);
            groupBoxTag1005.Name = "groupBoxTag1005";
            groupBoxTag1005.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1005.Size = new Size(248, 70);
            groupBoxTag1005.TabIndex = 88;
            groupBoxTag1005.TabStop = false;
            groupBoxTag1005.Text = "1005 Адрес оператора перевода";
            // 
            // textBoxTag1005
            // 
            textBoxTag1005.Dock = DockStyle.Bottom;
            textBoxTag1005.Location = new Point(15, 44);
            textBoxTag1005.MaxLength = 65;
            textBoxTag1005.Name = "textBoxTag1005";
            textBoxTag1005.Size = new Size(227, 20);
            textBoxTag1005.TabIndex = 56;
            // 
            // groupBoxTag1057
            // 
            groupBoxTag1057.Controls.Add(checkBoxTag1057);
            groupBoxTag1057.Controls.Add(comboBoxTag1057);
            groupBoxTag1057.Location = new Point(268, 26);
            groupBoxTag1057.Name = "groupBoxTag1057";
            groupBoxTag1057.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1057.Size = new Size(248, 70);
            groupBoxTag1057.TabIndex = 87;
            groupBoxTag1057.TabStop = false;
            groupBoxTag1057.Text = "Тег1057 Признак агента ";
            // 
            // checkBoxTag1057
            // 
            checkBoxTag1057.AutoSize = true;
            checkBoxTag1057.ImeMode = ImeMode.NoControl;
            checkBoxTag1057.Location = new Point(18, 23);
            checkBoxTag1057.Name = "checkBoxTag1057";
            checkBoxTag1057.Size = new Size(75, 17);
            checkBoxTag1057.TabIndex = 71;
            checkBoxTag1057.Text = "Передать";
            checkBoxTag1057.UseVisualStyleBackColor = true;
            // 
            // comboBoxTag1057
            // 
            comboBoxTag1057.Dock = DockStyle.Bottom;
            comboBoxTag1057.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTag1057.DropDownWidth = 180;
            comboBoxTag1057.FormattingEnabled = true;
            comboBoxTag1057.Items.AddRange(new object[] {
                "Нет",
                "БАНК. ПЛ. АГЕНТ",
                "БАНК. ПЛ. СУБАГЕНТ",
                "ПЛ. АГЕНТ",
                "ПЛ. СУБАГЕНТ",
                "ПОВЕРЕННЫЙ",
                "КОМИССИОНЕР",
                "АГЕНТ"
            });
            comboBoxTag1057.Location = new Point(15, 43);
            comboBoxTag1057.Name = "comboBoxTag1057";
            comboBoxTag1057.Size = new Size(227, 21);
            comboBoxTag1057.TabIndex = 70;
            // 
            // groupBoxTag1217
            // 
            groupBoxTag1217.Controls.Add(numericUpDownTag1217);
            groupBoxTag1217.Location = new Point(528, 560);
            groupBoxTag1217.Name = "groupBoxTag1217";
            groupBoxTag1217.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1217.Size = new Size(248, 70);
            groupBoxTag1217.TabIndex = 84;
            groupBoxTag1217.TabStop = false;
            groupBoxTag1217.Text = "1217 Cумма по чеку (БСО) встречным предоставлением";
            // 
            // numericUpDownTag1217
            // 
            numericUpDownTag1217.DecimalPlaces = 2;
            numericUpDownTag1217.Dock = DockStyle.Bottom;
            numericUpDownTag1217.Location = new Point(15, 44);
            numericUpDownTag1217.Maximum = new decimal(new[] { 100000, 0, 0, 0 });
            numericUpDownTag1217.Name = "numericUpDownTag1217";
            numericUpDownTag1217.ReadOnly = true;
            numericUpDownTag1217.Size = new Size(227, 20);
            numericUpDownTag1217.TabIndex = 1;
            numericUpDownTag1217.TextAlign = HorizontalAlignment.Right;
            numericUpDownTag1217.ThousandsSeparator = true;
            // 
            // groupBoxTag1216
            // 
            groupBoxTag1216.Controls.Add(numericUpDownTag1216);
            groupBoxTag1216.Location = new Point(528, 484);
            groupBoxTag1216.Name = "groupBoxTag1216";
            groupBoxTag1216.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1216.Size = new Size(248, 70);
            groupBoxTag1216.TabIndex = 83;
            groupBoxTag1216.TabStop = false;
            groupBoxTag1216.Text = "1216 Cумма по чеку (БСО) постоплатой  (в кредит)";
            // 
            // numericUpDownTag1216
            // 
            numericUpDownTag1216.DecimalPlaces = 2;
            numericUpDownTag1216.Dock = DockStyle.Bottom;
            numericUpDownTag1216.Location = new Point(15, 44);
            numericUpDownTag1216.Maximum = new decimal(new[] { 100000, 0, 0, 0 });
            numericUpDownTag1216.Name = "numericUpDownTag1216";
            numericUpDownTag1216.ReadOnly = true;
            numericUpDownTag1216.Size = new Size(227, 20);
            numericUpDownTag1216.TabIndex = 1;
            numericUpDownTag1216.TextAlign = HorizontalAlignment.Right;
            numericUpDownTag1216.ThousandsSeparator = true;
            // 
            // groupBoxTag1215
            // 
            groupBoxTag1215.Controls.Add(numericUpDownTag1215);
            groupBoxTag1215.Location = new Point(528, 408);
            groupBoxTag1215.Name = "groupBoxTag1215";
            groupBoxTag1215.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1215.Size = new Size(248, 70);
            groupBoxTag1215.TabIndex = 82;
            groupBoxTag1215.TabStop = false;
            groupBoxTag1215.Text = "1215 сумма по чеку (БСО) предоплатой (зачетом аванса и (или) предыдущих платежей)";
            // 
            // numericUpDownTag1215
            // 
            numericUpDownTag1215.DecimalPlaces = 2;
            numericUpDownTag1215.Dock = DockStyle.Bottom;
            numericUpDownTag1215.Location = new Point(15, 44);
            numericUpDownTag1215.Maximum = new decimal(new[] { 100000, 0, 0, 0 });
            numericUpDownTag1215.Name = "numericUpDownTag1215";
            numericUpDownTag1215.ReadOnly = true;
            numericUpDownTag1215.Size = new Size(227, 20);
            numericUpDownTag1215.TabIndex = 1;
            numericUpDownTag1215.TextAlign = HorizontalAlignment.Right;
            numericUpDownTag1215.ThousandsSeparator = true;
            // 
            // groupBoxTag1081
            // 
            groupBoxTag1081.Controls.Add(numericUpDownTag1081);
            groupBoxTag1081.Location = new Point(528, 332);
            groupBoxTag1081.Name = "groupBoxTag1081";
            groupBoxTag1081.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1081.Size = new Size(248, 70);
            groupBoxTag1081.TabIndex = 82;
            groupBoxTag1081.TabStop = false;
            groupBoxTag1081.Text = "1081 Cумма по чеку (БСО) безналичными";
            // 
            // numericUpDownTag1081
            // 
            numericUpDownTag1081.DecimalPlaces = 2;
            numericUpDownTag1081.Dock = DockStyle.Bottom;
            numericUpDownTag1081.Location = new Point(15, 44);
            numericUpDownTag1081.Maximum = new decimal(new[] { 100000, 0, 0, 0 });
            numericUpDownTag1081.Name = "numericUpDownTag1081";
            numericUpDownTag1081.ReadOnly = true;
            numericUpDownTag1081.Size = new Size(227, 20);
            numericUpDownTag1081.TabIndex = 1;
            numericUpDownTag1081.TextAlign = HorizontalAlignment.Right;
            numericUpDownTag1081.ThousandsSeparator = true;
            // 
            // groupBoxTag1031
            // 
            groupBoxTag1031.Controls.Add(numericUpDownTag1031);
            groupBoxTag1031.Location = new Point(528, 256);
            groupBoxTag1031.Name = "groupBoxTag1031";
            groupBoxTag1031.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1031.Size = new Size(248, 70);
            groupBoxTag1031.TabIndex = 81;
            groupBoxTag1031.TabStop = false;
            groupBoxTag1031.Text = "1031 Cумма по чеку (БСО) наличными";
            // 
            // numericUpDownTag1031
            // 
            numericUpDownTag1031.DecimalPlaces = 2;
            numericUpDownTag1031.Dock = DockStyle.Bottom;
            numericUpDownTag1031.Location = new Point(15, 44);
            numericUpDownTag1031.Maximum = new decimal(new[] { 100000, 0, 0, 0 });
            numericUpDownTag1031.Name = "numericUpDownTag1031";
            numericUpDownTag1031.ReadOnly = true;
            numericUpDownTag1031.Size = new Size(227, 20);
            numericUpDownTag1031.TabIndex = 0;
            numericUpDownTag1031.TextAlign = HorizontalAlignment.Right;
            numericUpDownTag1031.ThousandsSeparator = true;
            // 
            // groupBoxTag1192
            // 
            groupBoxTag1192.Controls.Add(textBoxTag1192);
            groupBoxTag1192.Controls.Add(checkBoxTag1192);
            groupBoxTag1192.Location = new Point(268, 104);
            groupBoxTag1192.Name = "groupBoxTag1192";
            groupBoxTag1192.Padding = new Padding(15, 14, 6, 6);
            groupBoxTag1192.Size = new Size(248, 70);
            groupBoxTag1192.TabIndex = 79;
            groupBoxTag1192.TabStop = false;
            groupBoxTag1192.Text = "1192 Additional check requisite (SRF)";
            // 
            // textBoxTag1192
            // 
            textBoxTag1192.Dock = DockStyle.Bottom;
            textBoxTag1192.Location = new Point(15, 44);
            textBoxTag1192.MaxLength = 17;
            textBoxTag1192.Name = "textBoxTag1192";
            textBoxTag1192.Size = new Size(227, 20);
            textBoxTag1192.TabIndex = 45;
            // 
            // checkBoxTag1192
            // 
            checkBoxTag1192.AutoSize = true;
            checkBoxTag1192.Dock = DockStyle.Top;
            checkBoxTag1192.ImeMode = ImeMode.NoControl;
            checkBoxTag1192.Location = new Point(15, 27);
            checkBoxTag1192.Name = "checkBoxTag1192";
            checkBoxTag1192.Size = new Size(227, 17);
            checkBoxTag1192.TabIndex = 43;
            checkBoxTag1192.Text = "Used";
            checkBoxTag1192.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1084
            // 
            groupBoxTag1084.Controls.Add(groupBoxTag1085);
            groupBoxTag1084.Controls.Add(checkBoxTag1084);
            groupBoxTag1084.Controls.Add(groupBoxTag1086);
            groupBoxTag1084.Location = new Point(10, 104);
            groupBoxTag1084.Name = "groupBoxTag1084";
            groupBoxTag1084.Padding = new Padding(15, 14, 9, 9);
            groupBoxTag1084.Size = new Size(248, 222);
            groupBoxTag1084.TabIndex = 74;
            groupBoxTag1084.TabStop = false;
            groupBoxTag1084.Text = "1084 Дополнительный реквизит пользователя";
            // 
            // groupBoxTag1085
            // 
            groupBoxTag1085.Controls.Add(textBoxTag1085);
            groupBoxTag1085.Dock = DockStyle.Bottom;
            groupBoxTag1085.Location = new Point(15, 73);
            groupBoxTag1085.Name = "groupBoxTag1085";
            groupBoxTag1085.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1085.Size = new Size(224, 70);
            groupBoxTag1085.TabIndex = 60;
            groupBoxTag1085.TabStop = false;
            groupBoxTag1085.Text = "1085 наименование дополнительного реквизита пользователя";
            // 
            // textBoxTag1085
            // 
            textBoxTag1085.Dock = DockStyle.Bottom;
            textBoxTag1085.Location = new Point(15, 44);
            textBoxTag1085.MaxLength = 65;
            textBoxTag1085.Name = "textBoxTag1085";
            textBoxTag1085.Size = new Size(203, 20);
            textBoxTag1085.TabIndex = 57;
            // 
            // checkBoxTag1084
            // 
            checkBoxTag1084.AutoSize = true;
            checkBoxTag1084.Dock = DockStyle.Top;
            checkBoxTag1084.ImeMode = ImeMode.NoControl;
            checkBoxTag1084.Location = new Point(15, 27);
            checkBoxTag1084.Name = "checkBoxTag1084";
            checkBoxTag1084.Size = new Size(224, 17);
            checkBoxTag1084.TabIndex = 59;
            checkBoxTag1084.Text = "Передать";
            checkBoxTag1084.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1086
            // 
            groupBoxTag1086.Controls.Add(textBoxTag1086);
            groupBoxTag1086.Dock = DockStyle.Bottom;
            groupBoxTag1086.Location = new Point(15, 143);
            groupBoxTag1086.Name = "groupBoxTag1086";
            groupBoxTag1086.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1086.Size = new Size(224, 70);
            groupBoxTag1086.TabIndex = 0;
            groupBoxTag1086.TabStop = false;
            groupBoxTag1086.Text = "1086 Значение дополнительного реквизита пользователя";
            // 
            // textBoxTag1086
            // 
            textBoxTag1086.Dock = DockStyle.Bottom;
            textBoxTag1086.Location = new Point(15, 44);
            textBoxTag1086.MaxLength = 257;
            textBoxTag1086.Name = "textBoxTag1086";
            textBoxTag1086.Size = new Size(203, 20);
            textBoxTag1086.TabIndex = 58;
            // 
            // groupBoxTag1008
            // 
            groupBoxTag1008.Controls.Add(checkBoxTag1008);
            groupBoxTag1008.Controls.Add(textBoxTag1008);
            groupBoxTag1008.Location = new Point(526, 26);
            groupBoxTag1008.Name = "groupBoxTag1008";
            groupBoxTag1008.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1008.Size = new Size(248, 70);
            groupBoxTag1008.TabIndex = 73;
            groupBoxTag1008.TabStop = false;
            groupBoxTag1008.Text = "1008 телефон или электронный адрес покупателя";
            // 
            // checkBoxTag1008
            // 
            checkBoxTag1008.AutoSize = true;
            checkBoxTag1008.Dock = DockStyle.Bottom;
            checkBoxTag1008.ImeMode = ImeMode.NoControl;
            checkBoxTag1008.Location = new Point(15, 27);
            checkBoxTag1008.Name = "checkBoxTag1008";
            checkBoxTag1008.Size = new Size(227, 17);
            checkBoxTag1008.TabIndex = 57;
            checkBoxTag1008.Text = "Set tag";
            checkBoxTag1008.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1008
            // 
            textBoxTag1008.Dock = DockStyle.Bottom;
            textBoxTag1008.Location = new Point(15, 44);
            textBoxTag1008.MaxLength = 65;
            textBoxTag1008.Name = "textBoxTag1008";
            textBoxTag1008.Size = new Size(227, 20);
            textBoxTag1008.TabIndex = 56;
            // 
            // groupBoxTag1055
            // 
            groupBoxTag1055.Controls.Add(comboBoxTag1055);
            groupBoxTag1055.Location = new Point(10, 26);
            groupBoxTag1055.Name = "groupBoxTag1055";
            groupBoxTag1055.Padding = new Padding(15, 6, 6, 6);
            groupBoxTag1055.Size = new Size(248, 70);
            groupBoxTag1055.TabIndex = 70;
            groupBoxTag1055.TabStop = false;
            groupBoxTag1055.Text = "1055 Применяемая система налогообложения";
            // 
            // comboBoxTag1055
            // 
            comboBoxTag1055.Dock = DockStyle.Bottom;
            comboBoxTag1055.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTag1055.FormattingEnabled = true;
            comboBoxTag1055.Items.AddRange(new object[] {
                "GTS",
                "STS profit",
                "STS profit - expense",
                "TII (ENVD)",
                "UTS",
                "Patent"
            });
            comboBoxTag1055.Location = new Point(15, 43);
            comboBoxTag1055.Name = "comboBoxTag1055";
            comboBoxTag1055.Size = new Size(227, 21);
            comboBoxTag1055.TabIndex = 55;
            // 
            // buttonAddPosition
            // 
            buttonAddPosition.ImeMode = ImeMode.NoControl;
            buttonAddPosition.Location = new Point(142, 114);
            buttonAddPosition.Name = "buttonAddPosition";
            buttonAddPosition.Size = new Size(126, 23);
            buttonAddPosition.TabIndex = 67;
            buttonAddPosition.Text = "Add Commodity";
            buttonAddPosition.UseVisualStyleBackColor = true;
            buttonAddPosition.Click += buttonAddPosition_Click;
            // 
            // buttonReceiptCancel
            // 
            buttonReceiptCancel.ImeMode = ImeMode.NoControl;
            buttonReceiptCancel.Location = new Point(512, 114);
            buttonReceiptCancel.Name = "buttonReceiptCancel";
            buttonReceiptCancel.Size = new Size(135, 23);
            buttonReceiptCancel.TabIndex = 6;
            buttonReceiptCancel.Text = "Cancel Receipt";
            buttonReceiptCancel.UseVisualStyleBackColor = true;
            buttonReceiptCancel.Click += buttonReceiptCancel_Click;
            // 
            // buttonReceiptOpen
            // 
            buttonReceiptOpen.ImeMode = ImeMode.NoControl;
            buttonReceiptOpen.Location = new Point(12, 114);
            buttonReceiptOpen.Name = "buttonReceiptOpen";
            buttonReceiptOpen.Size = new Size(124, 23);
            buttonReceiptOpen.TabIndex = 0;
            buttonReceiptOpen.Text = "Open Receipt";
            buttonReceiptOpen.UseVisualStyleBackColor = true;
            buttonReceiptOpen.Click += buttonReceiptOpen_Click;
            // 
            // buttonReceiptClose
            // 
            buttonReceiptClose.ImeMode = ImeMode.NoControl;
            buttonReceiptClose.Location = new Point(377, 114);
            buttonReceiptClose.Name = "buttonReceiptClose";
            buttonReceiptClose.Size = new Size(129, 23);
            buttonReceiptClose.TabIndex = 5;
            buttonReceiptClose.Text = "Close Receipt";
            buttonReceiptClose.UseVisualStyleBackColor = true;
            buttonReceiptClose.Click += buttonReceiptClose_Click;
            // 
            // buttonExec
            // 
            buttonExec.ImeMode = ImeMode.NoControl;
            buttonExec.Location = new Point(274, 114);
            buttonExec.Name = "buttonExec";
            buttonExec.Size = new Size(97, 23);
            buttonExec.TabIndex = 3;
            buttonExec.Text = "Exec";
            buttonExec.UseVisualStyleBackColor = true;
            buttonExec.Click += buttonExec_Click;
            // 
            // groupBoxResult
            // 
            groupBoxResult.Controls.Add(textBoxResults);
            groupBoxResult.Location = new Point(323, 10);
            groupBoxResult.Margin = new Padding(9);
            groupBoxResult.Name = "groupBoxResult";
            groupBoxResult.Padding = new Padding(6);
            groupBoxResult.Size = new Size(473, 98);
            groupBoxResult.TabIndex = 85;
            groupBoxResult.TabStop = false;
            groupBoxResult.Text = "Result";
            // 
            // textBoxResults
            // 
            textBoxResults.Dock = DockStyle.Fill;
            textBoxResults.Location = new Point(6, 19);
            textBoxResults.Multiline = true;
            textBoxResults.Name = "textBoxResults";
            textBoxResults.ScrollBars = ScrollBars.Vertical;
            textBoxResults.Size = new Size(461, 73);
            textBoxResults.TabIndex = 76;
            // 
            // groupBoxInfo
            // 
            groupBoxInfo.Controls.Add(textBoxIsCashier);
            groupBoxInfo.Controls.Add(textBoxOpenDayStatus);
            groupBoxInfo.Controls.Add(textBoxDeviceConnectionStatus);
            groupBoxInfo.Location = new Point(11, 10);
            groupBoxInfo.Name = "groupBoxInfo";
            groupBoxInfo.Size = new Size(306, 98);
            groupBoxInfo.TabIndex = 84;
            groupBoxInfo.TabStop = false;
            groupBoxInfo.Text = "Info";
            // 
            // textBoxIsCashier
            // 
            textBoxIsCashier.Location = new Point(6, 71);
            textBoxIsCashier.Name = "textBoxIsCashier";
            textBoxIsCashier.ReadOnly = true;
            textBoxIsCashier.Size = new Size(294, 20);
            textBoxIsCashier.TabIndex = 70;
            textBoxIsCashier.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxOpenDayStatus
            // 
            textBoxOpenDayStatus.Location = new Point(6, 45);
            textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            textBoxOpenDayStatus.ReadOnly = true;
            textBoxOpenDayStatus.Size = new Size(294, 20);
            textBoxOpenDayStatus.TabIndex = 4;
            textBoxOpenDayStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxDeviceConnectionStatus
            // 
            textBoxDeviceConnectionStatus.Location = new Point(6, 19);
            textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            textBoxDeviceConnectionStatus.ReadOnly = true;
            textBoxDeviceConnectionStatus.Size = new Size(294, 20);
            textBoxDeviceConnectionStatus.TabIndex = 3;
            textBoxDeviceConnectionStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // FormFfd110Fd03
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(797, 797);
            ControlBox = false;
            Controls.Add(buttonExit);
            Controls.Add(buttonReceiptCancel);
            Controls.Add(buttonAddPosition);
            Controls.Add(buttonReceiptClose);
            Controls.Add(buttonExec);
            Controls.Add(groupBoxDetails);
            Controls.Add(buttonReceiptOpen);
            Controls.Add(groupBoxResult);
            Controls.Add(groupBoxInfo);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormFfd110Fd03";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ffd 1.1 Fiscal document 03 (See table 11)";
            groupBoxDetails.ResumeLayout(false);
            groupBoxTag1171.ResumeLayout(false);
            groupBoxTag1171.PerformLayout();
            groupBoxTag1075.ResumeLayout(false);
            groupBoxTag1075.PerformLayout();
            groupBoxTag1074.ResumeLayout(false);
            groupBoxTag1074.PerformLayout();
            groupBoxTag1073.ResumeLayout(false);
            groupBoxTag1073.PerformLayout();
            groupBoxTag1044.ResumeLayout(false);
            groupBoxTag1044.PerformLayout();
            groupBoxTag1227.ResumeLayout(false);
            groupBoxTag1227.PerformLayout();
            groupBoxTag1228.ResumeLayout(false);
            groupBoxTag1228.PerformLayout();
            groupBoxTag1026.ResumeLayout(false);
            groupBoxTag1026.PerformLayout();
            groupBoxTag1016.ResumeLayout(false);
            groupBoxTag1016.PerformLayout();
            groupBoxTag1005.ResumeLayout(false);
            groupBoxTag1005.PerformLayout();
            groupBoxTag1057.ResumeLayout(false);
            groupBoxTag1057.PerformLayout();
            groupBoxTag1217.ResumeLayout(false);
            ((ISupportInitialize)numericUpDownTag1217).EndInit();
            groupBoxTag1216.ResumeLayout(false);
            ((ISupportInitialize)numericUpDownTag1216).EndInit();
            groupBoxTag1215.ResumeLayout(false);
            ((ISupportInitialize)numericUpDownTag1215).EndInit();
            groupBoxTag1081.ResumeLayout(false);
            ((ISupportInitialize)numericUpDownTag1081).EndInit();
            groupBoxTag1031.ResumeLayout(false);
            ((ISupportInitialize)numericUpDownTag1031).EndInit();
            groupBoxTag1192.ResumeLayout(false);
            groupBoxTag1192.PerformLayout();
            groupBoxTag1084.ResumeLayout(false);
            groupBoxTag1084.PerformLayout();
            groupBoxTag1085.ResumeLayout(false);
            groupBoxTag1085.PerformLayout();
            groupBoxTag1086.ResumeLayout(false);
            groupBoxTag1086.PerformLayout();
            groupBoxTag1008.ResumeLayout(false);
            groupBoxTag1008.PerformLayout();
            groupBoxTag1055.ResumeLayout(false);
            groupBoxResult.ResumeLayout(false);
            groupBoxResult.PerformLayout();
            groupBoxInfo.ResumeLayout(false);
            groupBoxInfo.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
