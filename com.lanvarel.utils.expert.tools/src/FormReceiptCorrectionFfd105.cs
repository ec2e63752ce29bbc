/*
 * Runs one correction receipt on a fiscal device as a guided sequence of buttons: open the
 * receipt, add items through a modal item dialog, collect payment amounts through a modal payment
 * dialog, then close or cancel. Every device call goes through one ServiceReceipt built from the
 * injected device. After each call, ShowResult appends the returned description, error code, tag
 * warnings and timing to the result box and refreshes the status panel. The _currentButton field
 * advances from open to item, payment, close and exit, so ShowInfo can focus the next expected
 * step. Closing sends the tag fields in a fixed order before CloseReceipt, and the form can be
 * dragged by its background or group boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools.Ffd110;
using Stlv067 = com.lanvarel.utils.expert.tools.Ffd110.Stlv067;
using com.lanvarel.utils.expert.tools.Ffd120;
using Stlv122 = com.lanvarel.utils.expert.tools.Ffd120.Stlv122;

namespace com.lanvarel.utils.expert.tools
{
    public class FormReceiptCorrectionFfd105 : Form
    {
        /// <summary>
        /// Offset from the form's top-left corner to the cursor, in screen pixels. It is captured
        /// on mouse press and kept constant while dragging.
        /// </summary>
        private System.Drawing.Point _diffPoint;
        /// <summary>
        /// True between a mouse press and release on the form or a hooked group box; ThisMouseMove
        /// moves the form only while it is set.
        /// </summary>
        private Boolean _mouseDown = false;

        /// <summary>
        /// Single gateway for every device instruction; ShowResult asks it for InstructionResult
        /// after each step.
        /// </summary>
        ServiceReceipt _service;
        /// <summary>
        /// Fixed for the form's lifetime: it chooses the title and is passed to OpenReceipt and to
        /// each of the five amount tags.
        /// </summary>
        ReceiptType _receiptType;
        IFiscalDevice _fiscalDevice;

        /// <summary>
        /// Inverted flag: true means no cashier is set, which ShowInfo turns into a red status and
        /// a not-ready panel.
        /// </summary>
        bool _cashierIsNotInstalled;
        /// <summary>
        /// When set, ShowInfo focuses the exit button even if both status flags are clear.
        /// </summary>
        bool _err;
        /// <summary>
        /// The button ShowInfo focuses when there are no errors. Each receipt handler moves it to
        /// the next step, and closing or cancelling moves it to Exit.
        /// </summary>
        Button _currentButton;
        /// <summary>
        /// Running total of item sums from each item dialog, passed to the payment dialog. It is
        /// reset when a receipt is opened.
        /// </summary>
        decimal _total;

        #region designer
        
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button buttonExit;

        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.GroupBox groupBoxTag1171;
        private System.Windows.Forms.TextBox textBoxTag1171;
        private System.Windows.Forms.GroupBox groupBoxTag1075;
        private System.Windows.Forms.TextBox textBoxTag1075;
        private System.Windows.Forms.GroupBox groupBoxTag1074;
        private System.Windows.Forms.TextBox textBoxTag1074;
        private System.Windows.Forms.GroupBox groupBoxTag1073;
        private System.Windows.Forms.TextBox textBoxTag1073;
        private System.Windows.Forms.GroupBox groupBoxTag1044;
        private System.Windows.Forms.TextBox textBoxTag1044;
        private System.Windows.Forms.GroupBox groupBoxTag1174;
        private System.Windows.Forms.GroupBox groupBoxTag1178;
        private System.Windows.Forms.DateTimePicker dateTimePicerTag1178;
        private System.Windows.Forms.GroupBox groupBoxTag1179;
        private System.Windows.Forms.TextBox textBoxTag1179;
        private System.Windows.Forms.GroupBox groupBoxTag1227;
        private System.Windows.Forms.TextBox textBoxTag1227;
        private System.Windows.Forms.GroupBox groupBoxTag1228;
        private System.Windows.Forms.TextBox textBoxTag1228;
        private System.Windows.Forms.GroupBox groupBoxTag1026;
        private System.Windows.Forms.TextBox textBoxTag1026;
        private System.Windows.Forms.GroupBox groupBoxTag1016;
        private System.Windows.Forms.TextBox textBoxTag1016;
        private System.Windows.Forms.GroupBox groupBoxTag1005;
        private System.Windows.Forms.TextBox textBoxTag1005;
        private System.Windows.Forms.GroupBox groupBoxTag1057;
        private System.Windows.Forms.CheckBox checkBoxTag1057;
        private System.Windows.Forms.ComboBox comboBoxTag1057;
        private System.Windows.Forms.GroupBox groupBoxTag1217;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1217;
        private System.Windows.Forms.GroupBox groupBoxTag1216;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1216;
        private System.Windows.Forms.GroupBox groupBoxTag1215;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1215;
        private System.Windows.Forms.GroupBox groupBoxTag1081;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1081;
        private System.Windows.Forms.GroupBox groupBoxTag1031;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1031;
        private System.Windows.Forms.GroupBox groupBoxTag1192;
        private System.Windows.Forms.TextBox textBoxTag1192;
        private System.Windows.Forms.CheckBox checkBoxTag1192;
        private System.Windows.Forms.GroupBox groupBoxTag1173;
        private System.Windows.Forms.CheckBox checkBoxTag1173;
        private System.Windows.Forms.ComboBox comboBoxTag1173;
        private System.Windows.Forms.GroupBox groupBoxTag1084;
        private System.Windows.Forms.GroupBox groupBoxTag1085;
        private System.Windows.Forms.TextBox textBoxTag1085;
        private System.Windows.Forms.CheckBox checkBoxTag1084;
        private System.Windows.Forms.GroupBox groupBoxTag1086;
        private System.Windows.Forms.TextBox textBoxTag1086;
        private System.Windows.Forms.GroupBox groupBoxTag1008;
        private System.Windows.Forms.CheckBox checkBoxTag1008;
        private System.Windows.Forms.TextBox textBoxTag1008;
        private System.Windows.Forms.GroupBox groupBoxTag1055;
        private System.Windows.Forms.ComboBox comboBoxTag1055;

        private System.Windows.Forms.Button buttonAddPosition;
        private System.Windows.Forms.Button buttonReceiptCancel;
        private System.Windows.Forms.Button buttonReceiptOpen;
        private System.Windows.Forms.Button buttonReceiptClose;
        private System.Windows.Forms.Button buttonExec;

        private System.Windows.Forms.GroupBox groupBoxResult;
        private System.Windows.Forms.TextBox textBoxResults;

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.TextBox textBoxIsCashier;
        private System.Windows.Forms.TextBox textBoxOpenDayStatus;
        private System.Windows.Forms.TextBox textBoxDeviceConnectionStatus;
        private System.Windows.Forms.CheckBox checkBoxTag1178;
        private System.Windows.Forms.CheckBox checkBoxTag1227;
        private CheckBox checkBox1228;

        #endregion designer
        /// <summary>
        /// The device connection is checked through the service, while the cashier flag and
        /// extraTags are taken as given and only displayed. InitializeComponent must run before
        /// anything below, because the rest overrides designer values such as sizes, limits and
        /// texts.
        /// </summary>
        public FormReceiptCorrectionFfd105(IFiscalDevice fiscalDevice, ReceiptType receiptType, bool cashierIsNotInstalled, DtoExtraTags extraTags) {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;
            _receiptType = receiptType;
            InitializeComponent();

            #region size
            // If the designed 835x602 frame does not fit the primary screen, the form fills it
            // less 10 pixels of width; otherwise it is shrunk by the scroll bar width. For
            // example, on 1366x768 with a 17-pixel bar the form becomes 818x585, and on 800x600 it
            // becomes 790x600. AutoScroll is on in both cases because the designed client area is
            // larger.
            var w = Screen.PrimaryScreen.Bounds.Width;
            var h = Screen.PrimaryScreen.Bounds.Height;
            var swsbw = SystemInformation.VerticalScrollBarWidth;
            var wf = 835;
            var hf = 602;

            if (wf > w || hf > h) {
                Width = w - 10;
                Height = h;
                AutoScroll = true;
            } else {
                Width = wf - swsbw;
                Height = hf - swsbw;
                AutoScroll = true;
            }

            ControlBox = true;
            MaximizeBox = false;
            MinimizeBox = false;

            #endregion

            #region data

            // Each combo lists the Russian text when the current culture is exactly ru-RU and the
            // English text otherwise. Both lists come from the same table in the same order, so a
            // selected index refers to the same row in either language.
            comboBoxTag1057.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                                             ? Ffd000.ServiceFfd000.Table007.Select(c => c.NamePrintedForm).ToArray()
                                             : 
                                               Ffd000.ServiceFfd000.Table007.Select(c => c.TextEn).ToArray();
            comboBoxTag1057.SelectedIndex = 0;

            comboBoxTag1055.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                                             ? Ffd000.ServiceFfd000.Table006.Select(c => c.TaxationSystemType).ToArray()
                                             : 
                                               Ffd000.ServiceFfd000.Table006.Select(c => c.TextEn).ToArray();
            comboBoxTag1055.SelectedIndex = 0;

            comboBoxTag1173.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                                             ? Ffd000.ServiceFfd000.VariatyTag1173.Select(c => c.TextRu).ToArray()
                                             : Ffd000.ServiceFfd000.VariatyTag1173.Select(c => c.TextEn).ToArray();
            comboBoxTag1173.SelectedIndex = 0;

            // The open button is the first step ShowInfo will focus.
            _currentButton = buttonReceiptOpen;

            // Locked on so the user cannot clear it; ExecReceiptCorrection therefore always passes
            // the picker's text as the date rather than an empty string.
            checkBoxTag1178.Checked = true;
            checkBoxTag1178.AutoCheck = false;
            #endregion

            // Values handed in by the caller are shown but cannot be edited on this form.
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
            
            
            // Widens the designer's 100000 upper limit to decimal.MaxValue. The spinners are
            // read-only because only SetPaimentTags fills them, from the payment dialog.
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

            // Only the four correction types get a title; any other value keeps the designer text.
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
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция возврата прихода" : "Income Refund Correction";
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

            // Labels each group box from the digits of its own name, so groupBoxTag1055 is looked
            // up as 1055. Two levels are walked: direct children of groupBoxDetails, and their
            // child group boxes such as groupBoxTag1178 inside groupBoxTag1174. Check boxes are
            // relabelled only when they sit directly in a first-level box.
            foreach (GroupBox gb1 in groupBoxDetails.Controls.OfType<GroupBox>()) {
                foreach (GroupBox gb2 in gb1.Controls.OfType<GroupBox>()) {
                    string t1 = new String(gb2.Name.Where(c => Char.IsDigit(c)).ToArray());
                    gb2.Text = StoreForms.GetTagTextByName(t1, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
                }
                foreach (CheckBox cb in gb1.Controls.OfType<CheckBox>()) {
                    cb.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";
                }
                string t2 = new String(gb1.Name.Where(c => Char.IsDigit(c)).ToArray());
                gb1.Text = StoreForms.GetTagTextByName(t2, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
            }
            // checkBoxTag1178 sits inside the second-level groupBoxTag1178, which the loop above
            // does not search for check boxes, so it is labelled here.
            checkBoxTag1178.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";

            #region move form
            // Group boxes receive their own mouse events instead of passing them to the form. The
            // drag handlers are therefore hooked on the form and on group boxes up to four levels
            // deep; text boxes, buttons and other controls do not start a drag.
            MouseDown += ThisMouseDown;
            MouseMove += ThisMouseMove;
            MouseUp += ThisMouseUp;
            foreach (GroupBox g1 in Controls.OfType<GroupBox>()) {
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
            #endregion

            // Runs once at the end so the status panel is filled. Focus lands on the open button,
            // or on Exit if the device or cashier check fails.
            ShowInfo();
        }

        private void buttonExit_Click(object sender, EventArgs e) {
            Close();
        }

        #region buttons handlers
        /// <summary>
        /// Rebuilds the status panel from the device and cashier state and sets focus. Texts are
        /// upper-cased before the checks, so the device flag is raised when the text contains NO or
        /// НЕТ. For example, DEVICE IS NOT CONNECTED raises it, while DEVICE IS CONNECTED contains
        /// neither substring.
        /// </summary>
        private void ShowInfo() {
            textBoxIsCashier.Text = !_cashierIsNotInstalled ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed.") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.");
            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus() ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected");
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();
            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();
            // Index 0 is the device-not-connected flag and index 1 the cashier flag; the panel
            // title and the colours below read them by position, and _err affects only focus.
            var errors = new[] { textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), _cashierIsNotInstalled};

            if (errors.Any(c => c) || _err) {
                buttonExit.Select();
            }
            else {
                _currentButton.Select();
            }
            groupBoxInfo.Text = errors.Any(c => c) ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready");
            textBoxDeviceConnectionStatus.BackColor = !errors[0] ? Color.DarkSeaGreen : (Color.Tomato);
            textBoxIsCashier.BackColor = !errors[1] ? Color.DarkSeaGreen : (Color.Tomato);
            // A day status containing NO or НЕТ only turns gold. It is not part of errors, so it
            // neither changes the panel title nor moves focus to Exit.
            textBoxOpenDayStatus.BackColor = !(textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ")) ? Color.DarkSeaGreen : (Color.Gold);
        }

        /// <summary>
        /// Appends one block to the result log: the step name, the error code from the service's
        /// instruction result, one line per warning and the instruction time in milliseconds. It
        /// then refreshes the status panel and focus through ShowInfo.
        /// </summary>
        private void ShowResult(string name, string warnings = "") {
            var result = _service.InstructionResult();
            textBoxResults.AppendText(name); textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText(@"    " + result.ErrorCode); textBoxResults.AppendText(Environment.NewLine);
            if (!String.IsNullOrEmpty(warnings)) {
                // Formats one warning entry: "1008:3" becomes a tag line with format error number
                // 3, and a plain "1192" becomes a tag line with a generic format error. Only the
                // first two parts after splitting on ':' are used.
                Func<string, string> a =
                    (s) => {
                        if (s.Contains(":")) {
                            var tagStr = s.Split(':');
                            return CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                                       ? "    Тег " + tagStr[0] + " код ошибки формата: " + tagStr[1]
                                       : "    Tag " + tagStr[0] + " has format error number: " + tagStr[1];
                        }
                        return CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                                   ? "    Тег " + s + " ошибка формата"
                                   : "    Tag " + s + " has format error";

                    };
                // warnings is a comma-separated list, so "1008:3,1192" produces two lines.
                foreach (var w in warnings.Split(',')) {
                    textBoxResults.AppendText(a(w));
                    textBoxResults.AppendText(Environment.NewLine);
                }
            }
            textBoxResults.AppendText(String.Format(@"    {0} ms", result.InstructionTime));
            textBoxResults.AppendText(Environment.NewLine);
            ShowInfo();
            Refresh();
        }
        #endregion buttons handlers

        #region receipt buttons
        /// <summary>
        /// Starts a new receipt, resetting the item total first so sums from a previous receipt do
        /// not reach the payment dialog. The tax system argument is the BitNumber of the Table006
        /// row whose Id equals the combo's selected index.
        /// </summary>
        private void buttonReceiptOpen_Click(object sender, EventArgs e) {
            _total = 0;
            var r = _service.OpenReceipt(
                _receiptType,
                1, 
                Ffd000.ServiceFfd000.Table006.FirstOrDefault(c => c.Id == comboBoxTag1055.SelectedIndex).BitNumber
                );

            var buttonName = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Открыть чек" : "Receipt open";
            // Moves the suggested next step to adding items whether or not the open succeeded.
            _currentButton = buttonAddPosition;
            ShowResult(r.Description, r.WarningMessage);
        }

        /// <summary>
        /// Shows the item dialog modally and reads its total after it closes but before Dispose; a
        /// form shown with ShowDialog is not disposed on close. Each call adds to _total, so items
        /// of 100, 50 and 25 give 175 for the payment dialog.
        /// </summary>
        private void buttonAddPosition_Click(object sender, EventArgs e) {
            FormFfd110Tag1059 newForm = new FormFfd110Tag1059(_fiscalDevice);
            newForm.ShowDialog(this);
            _total += newForm.GetItemTotal();
            newForm.Dispose();
            string buttonName = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Добавить товарную позицию" : "Add commodity";
            _currentButton = buttonExec;
            // No warnings are passed, so the log shows the step name with the service's current
            // instruction result.
            ShowResult(buttonName);
        }

        /// <summary>
        /// Passes the running item total, plus SetPaimentTags as a callback through which the
        /// payment dialog fills the five amount spinners. Those values reach the device only later,
        /// in the close sequence.
        /// </summary>
        private void buttonExec_Click(object sender, EventArgs e) {
            var newForm = new FormPayments(_fiscalDevice, SetPaimentTags, _total) { StartPosition = FormStartPosition.CenterParent };
            newForm.ShowDialog(this);
            string buttonName = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";
            _currentButton = buttonReceiptClose;
            ShowResult(buttonName);
        }

        #endregion receipt buttons
        
        #region commands

        private void ExecTag1192()
        {
            // Sent only when its check box is ticked; otherwise nothing is logged.
            if (!checkBoxTag1192.Checked) return;
            var e = _service.AddTag1192(textBoxTag1192.Text);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1171()
        {
            var e = _service.AddTag1171(textBoxTag1171.Text);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1075()
        {
            var e = _service.AddTag1075(textBoxTag1075.Text);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1074()
        {
            var e = _service.AddTag1074(textBoxTag1074.Text);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1228()
        {
            if (!checkBox1228.Checked) return;

            var e = _service.AddTag1228(textBoxTag1228.Text);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1227()
        {
            if (!checkBoxTag1227.Checked) return;

            var e = _service.AddTag1227(textBoxTag1227.Text);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecReceiptCorrection()
        {
            // When checkBoxTag1178 is ticked, the date goes as the picker's text in its dd.MM.yy
            // custom format, e.g. 05.03.21, not as a DateTime.
            Stlv067 stlv067 = new Stlv067(checkBoxTag1178.Checked ? dateTimePicerTag1178.Text : String.Empty, textBoxTag1179.Text);
            // The Stlv067 values are repacked into an Stlv122 with the same two fields before
            // being sent.
            var tag1174Converter = new Converter<Stlv067, Stlv122>(o => new Stlv122(o.Tag1178, o.Tag1179));

            // Picks the Value of the VariatyTag1173 entry whose Id equals the selected index; the
            // check box state is passed alongside it.
            var correctionType = Ffd000.ServiceFfd000.VariatyTag1173.FirstOrDefault(c => c.Id == comboBoxTag1173.SelectedIndex).Value;

            var result = _service.ExecReceiptCorrection(
                correctionType,
                checkBoxTag1173.Checked,
                tag1174Converter(stlv067));

            ShowResult(result.Description, result.WarningMessage);
        }

        private void ExecTag1057()
        {
            // When the check box is clear, the table is not consulted and 0 is sent with a false
            // flag, so the service receives the flag either way.
            var result = _service.AddTag1057(
                checkBoxTag1057.Checked ? Ffd000.ServiceFfd000.Table007.FirstOrDefault(c => c.Id == comboBoxTag1057.SelectedIndex).BitNumber : (byte) 0,
                checkBoxTag1057.Checked
                );

            ShowResult(result.Description, result.WarningMessage);
        }

        private void ExecTag1008()
        {
            if (!checkBoxTag1008.Checked) return;
            var result = _service.AddTag1008(textBoxTag1008.Text);
            ShowResult(result.Description, result.WarningMessage);
        }
        
        /// <summary>
        /// Nothing happens unless the check box is ticked. If SkipObsolateFirmwareFutures returns
        /// false, one AddTag1084 call sends the name and value packed in Stlv010 and logs one
        /// entry. If it returns true, Ffd105SetTag1084 takes the two texts and every result it
        /// returns gets its own log entry.
        /// </summary>
        private void ExecTag1084()
        {
            if (!checkBoxTag1084.Checked) return;
            if (!_service.SkipObsolateFirmwareFutures()) {
                if (!checkBoxTag1084.Checked) return;
                var userTag1085 = textBoxTag1085.Text;
                var userTag1086 = textBoxTag1086.Text;
                var result = _service.AddTag1084(new Ffd000.Stlv010(userTag1085, userTag1086));
                ShowResult(result.Description, result.WarningMessage);
            } else {
                foreach (var error in _service.Ffd105SetTag1084(textBoxTag1085.Text, textBoxTag1086.Text)) {
                    ShowResult(error.Description, error.WarningMessage);
                }
            }
        }

        /// <summary>
        /// Sends the receipt's tags in a fixed order before CloseReceipt: optional tags first, then
        /// the correction block, then the five payment amounts from the payment dialog. Each step
        /// logs its own result and none stops the sequence, so CloseReceipt is called even after a
        /// step reports an error.
        /// </summary>
        private void buttonReceiptClose_Click(object sender, EventArgs e) {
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
            var r = _service.CloseReceipt();
            // After closing or cancelling, Exit becomes the suggested next step.
            _currentButton = buttonExit;
            ShowResult(r.Description, r.WarningMessage);
        }

        private void buttonReceiptCancel_Click(object sender, EventArgs e) {
            var r = _service.CancelReceipt();
            _currentButton = buttonExit;
            ShowResult(r.Description, r.WarningMessage);
        }

        /// <summary>
        /// Each amount tag is sent with the receipt type and the spinner value. That value stays 0
        /// if SetPaimentTags was never called, and opening a new receipt resets only _total, not
        /// these spinners.
        /// </summary>
        private void ExecTag1031() {
            var e = _service.AddTag1031(_receiptType, numericUpDownTag1031.Value);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1081() {
            var e =_service.AddTag1081(_receiptType, numericUpDownTag1081.Value);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1215() {
            var e =_service.AddTag1215(_receiptType, numericUpDownTag1215.Value);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1216() {
            var e =_service.AddTag1216(_receiptType, numericUpDownTag1216.Value);
            ShowResult(e.Description, e.WarningMessage);
        }

        private void ExecTag1217() {
            var e = _service.AddTag1217(_receiptType, numericUpDownTag1217.Value);
            ShowResult(e.Description, e.WarningMessage);
        }
        #endregion commands

        // Форму вызвали из окна оплаты, чтоб забрать численное представление сумм.
        public void SetPaimentTags(DtoReceiptPaymentAmount dtoReceiptPaymentAmount) {
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum to
            // Maximum, so with Minimum 0 a negative amount is rejected here. The upper limit was
            // raised to decimal.MaxValue in the constructor.
            numericUpDownTag1031.Value = dtoReceiptPaymentAmount.Tag1031;
            numericUpDownTag1081.Value = dtoReceiptPaymentAmount.Tag1081;
            numericUpDownTag1215.Value = dtoReceiptPaymentAmount.Tag1215;
            numericUpDownTag1216.Value = dtoReceiptPaymentAmount.Tag1216;
            numericUpDownTag1217.Value = dtoReceiptPaymentAmount.Tag1217;
        }

        #region move form
        //this handles form moved via clicking any control
        private void ThisMouseDown(object sender, MouseEventArgs e) {
            // Cursor.Position and Left/Top are both screen coordinates for this top-level form;
            // with Left 100 and the cursor at X 150, the offset is 50.
            _diffPoint.X = Cursor.Position.X - Left;
            _diffPoint.Y = Cursor.Position.Y - Top;
            _mouseDown = true;
        }
        // this event is fired when mouse button released
        private void ThisMouseUp(object sender, MouseEventArgs e) {
            _mouseDown = false;
        }

        //this event handles moving all objects     
        private void ThisMouseMove(object sender, MouseEventArgs e) {
            if (_mouseDown) {
                // Keeps the press offset: moving the cursor to X 300 puts Left at 250 in the
                // example above.
                Left = Cursor.Position.X - _diffPoint.X;
                Top = Cursor.Position.Y - _diffPoint.Y;
            }
        }
        #endregion move form

        /// <summary>
        /// Releases the designer component container when present, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the constructor later overrides several values set here, including
        /// texts, combo contents, spinner limits and the form size.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1171 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1171 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1075 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1075 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1074 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1074 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1073 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1073 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1044 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1044 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1174 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1178 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1178 = new System.Windows.Forms.CheckBox();
            this.dateTimePicerTag1178 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1179 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1179 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1227 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1227 = new System.Windows.Forms.CheckBox();
            this.textBoxTag1227 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1228 = new System.Windows.Forms.GroupBox();
            this.checkBox1228 = new System.Windows.Forms.CheckBox();
            this.textBoxTag1228 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1026 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1026 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1016 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1016 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1005 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1005 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1057 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1057 = new System.Windows.Forms.CheckBox();
            this.comboBoxTag1057 = new System.Windows.Forms.ComboBox();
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
            this.groupBoxTag1192 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1192 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1192 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1173 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1173 = new System.Windows.Forms.CheckBox();
            this.comboBoxTag1173 = new System.Windows.Forms.ComboBox();
            this.groupBoxTag1084 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1085 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1085 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1084 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1086 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1086 = new System.Windows.Forms.TextBox();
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
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxIsCashier = new System.Windows.Forms.TextBox();
            this.textBoxOpenDayStatus = new System.Windows.Forms.TextBox();
            this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
            this.groupBoxDetails.SuspendLayout();
            this.groupBoxTag1171.SuspendLayout();
            this.groupBoxTag1075.SuspendLayout();
            this.groupBoxTag1074.SuspendLayout();
            this.groupBoxTag1073.SuspendLayout();
            this.groupBoxTag1044.SuspendLayout();
            this.groupBoxTag1174.SuspendLayout();
            this.groupBoxTag1178.SuspendLayout();
            this.groupBoxTag1179.SuspendLayout();
            this.groupBoxTag1227.SuspendLayout();
            this.groupBoxTag1228.SuspendLayout();
            this.groupBoxTag1026.SuspendLayout();
            this.groupBoxTag1016.SuspendLayout();
            this.groupBoxTag1005.SuspendLayout();
            this.groupBoxTag1057.SuspendLayout();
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
            this.groupBoxTag1192.SuspendLayout();
            this.groupBoxTag1173.SuspendLayout();
            this.groupBoxTag1084.SuspendLayout();
            this.groupBoxTag1085.SuspendLayout();
            this.groupBoxTag1086.SuspendLayout();
            this.groupBoxTag1008.SuspendLayout();
            this.groupBoxTag1055.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonExit
            // 
            this.buttonExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExit.Location = new System.Drawing.Point(793, 73);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(150, 23);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1171);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1075);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1074);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1073);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1044);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1174);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1227);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1228);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1026);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1016);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1005);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1057);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1217);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1216);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1215);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1081);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1031);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1192);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1173);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1084);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1008);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1055);
            this.groupBoxDetails.Location = new System.Drawing.Point(9, 108);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(1046, 570);
            this.groupBoxDetails.TabIndex = 87;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "Set tags";
            // 
            // groupBoxTag1171
            // 
            this.groupBoxTag1171.Controls.Add(this.textBoxTag1171);
            this.groupBoxTag1171.Location = new System.Drawing.Point(526, 408);
            this.groupBoxTag1171.Name = "groupBoxTag1171";
            this.groupBoxTag1171.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1171.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1171.TabIndex = 95;
            this.groupBoxTag1171.TabStop = false;
            this.groupBoxTag1171.Text = "1171 Tелефон поставщика";
            // 
            // textBoxTag1171
            // 
            this.textBoxTag1171.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1171.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1171.MaxLength = 65;
            this.textBoxTag1171.Name = "textBoxTag1171";
            this.textBoxTag1171.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1171.TabIndex = 56;
            // 
            // groupBoxTag1075
            // 
            this.groupBoxTag1075.Controls.Add(this.textBoxTag1075);
            this.groupBoxTag1075.Location = new System.Drawing.Point(526, 332);
            this.groupBoxTag1075.Name = "groupBoxTag1075";
            this.groupBoxTag1075.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1075.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1075.TabIndex = 94;
            this.groupBoxTag1075.TabStop = false;
            this.groupBoxTag1075.Text = "1075 Tелефон оператора перевода";
            // 
            // textBoxTag1075
            // 
            this.textBoxTag1075.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1075.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1075.MaxLength = 65;
            this.textBoxTag1075.Name = "textBoxTag1075";
            this.textBoxTag1075.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1075.TabIndex = 56;
            // 
            // groupBoxTag1074
            // 
            this.groupBoxTag1074.Controls.Add(this.textBoxTag1074);
            this.groupBoxTag1074.Location = new System.Drawing.Point(268, 488);
            this.groupBoxTag1074.Name = "groupBoxTag1074";
            this.groupBoxTag1074.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1074.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1074.TabIndex = 93;
            this.groupBoxTag1074.TabStop = false;
            this.groupBoxTag1074.Text = "1074 Tелефон оператора по приему платежей";
            // 
            // textBoxTag1074
            // 
            this.textBoxTag1074.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1074.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1074.MaxLength = 65;
            this.textBoxTag1074.Name = "textBoxTag1074";
            this.textBoxTag1074.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1074.TabIndex = 56;
            // 
            // groupBoxTag1073
            // 
            this.groupBoxTag1073.Controls.Add(this.textBoxTag1073);
            this.groupBoxTag1073.Location = new System.Drawing.Point(268, 408);
            this.groupBoxTag1073.Name = "groupBoxTag1073";
            this.groupBoxTag1073.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1073.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1073.TabIndex = 92;
            this.groupBoxTag1073.TabStop = false;
            this.groupBoxTag1073.Text = "1073 Tелефон платежного агента";
            // 
            // textBoxTag1073
            // 
            this.textBoxTag1073.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1073.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1073.MaxLength = 65;
            this.textBoxTag1073.Name = "textBoxTag1073";
            this.textBoxTag1073.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1073.TabIndex = 56;
            // 
            // groupBoxTag1044
            // 
            this.groupBoxTag1044.Controls.Add(this.textBoxTag1044);
            this.groupBoxTag1044.Location = new System.Drawing.Point(268, 332);
            this.groupBoxTag1044.Name = "groupBoxTag1044";
            this.groupBoxTag1044.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1044.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1044.TabIndex = 91;
            this.groupBoxTag1044.TabStop = false;
            this.groupBoxTag1044.Text = "1044 Операция банковского платежного агента";
            // 
            // textBoxTag1044
            // 
            this.textBoxTag1044.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1044.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1044.MaxLength = 65;
            this.textBoxTag1044.Name = "textBoxTag1044";
            this.textBoxTag1044.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1044.TabIndex = 56;
            // 
            // groupBoxTag1174
            // 
            this.groupBoxTag1174.Controls.Add(this.groupBoxTag1178);
            this.groupBoxTag1174.Controls.Add(this.groupBoxTag1179);
            this.groupBoxTag1174.Location = new System.Drawing.Point(10, 104);
            this.groupBoxTag1174.Name = "groupBoxTag1174";
            this.groupBoxTag1174.Padding = new System.Windows.Forms.Padding(15, 9, 9, 9);
            this.groupBoxTag1174.Size = new System.Drawing.Size(248, 222);
            this.groupBoxTag1174.TabIndex = 78;
            this.groupBoxTag1174.TabStop = false;
            this.groupBoxTag1174.Text = "1174";
            // 
            // groupBoxTag1178
            // 
            this.groupBoxTag1178.Controls.Add(this.checkBoxTag1178);
            this.groupBoxTag1178.Controls.Add(this.dateTimePicerTag1178);
            this.groupBoxTag1178.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1178.Location = new System.Drawing.Point(15, 73);
            this.groupBoxTag1178.Name = "groupBoxTag1178";
            this.groupBoxTag1178.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1178.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1178.TabIndex = 51;
            this.groupBoxTag1178.TabStop = false;
            this.groupBoxTag1178.Text = "1178 Дата совершения корректируемого расчета";
            // 
            // checkBoxTag1178
            // 
            this.checkBoxTag1178.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.checkBoxTag1178.AutoSize = true;
            this.checkBoxTag1178.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkBoxTag1178.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1178.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1178.Name = "checkBoxTag1178";
            this.checkBoxTag1178.Size = new System.Drawing.Size(203, 17);
            this.checkBoxTag1178.TabIndex = 58;
            this.checkBoxTag1178.Text = "Set tag";
            this.checkBoxTag1178.UseVisualStyleBackColor = true;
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
            this.groupBoxTag1179.Location = new System.Drawing.Point(15, 143);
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
            // groupBoxTag1227
            // 
            this.groupBoxTag1227.Controls.Add(this.checkBoxTag1227);
            this.groupBoxTag1227.Controls.Add(this.textBoxTag1227);
            this.groupBoxTag1227.Location = new System.Drawing.Point(526, 180);
            this.groupBoxTag1227.Name = "groupBoxTag1227";
            this.groupBoxTag1227.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1227.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1227.TabIndex = 85;
            this.groupBoxTag1227.TabStop = false;
            this.groupBoxTag1227.Text = "1227  Покупатель (клиент)";
            // 
            // checkBoxTag1227
            // 
            this.checkBoxTag1227.AutoSize = true;
            this.checkBoxTag1227.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1227.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1227.Location = new System.Drawing.Point(15, 19);
            this.checkBoxTag1227.Name = "checkBoxTag1227";
            this.checkBoxTag1227.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1227.TabIndex = 49;
            this.checkBoxTag1227.Text = "Used";
            this.checkBoxTag1227.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1227
            // 
            this.textBoxTag1227.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1227.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1227.MaxLength = 32;
            this.textBoxTag1227.Name = "textBoxTag1227";
            this.textBoxTag1227.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1227.TabIndex = 48;
            // 
            // groupBoxTag1228
            // 
            this.groupBoxTag1228.Controls.Add(this.checkBox1228);
            this.groupBoxTag1228.Controls.Add(this.textBoxTag1228);
            this.groupBoxTag1228.Location = new System.Drawing.Point(526, 256);
            this.groupBoxTag1228.Name = "groupBoxTag1228";
            this.groupBoxTag1228.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1228.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1228.TabIndex = 86;
            this.groupBoxTag1228.TabStop = false;
            this.groupBoxTag1228.Text = "1228 TIN of the buyer (client)";
            // 
            // checkBox1228
            // 
            this.checkBox1228.AutoSize = true;
            this.checkBox1228.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBox1228.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox1228.Location = new System.Drawing.Point(15, 19);
            this.checkBox1228.Name = "checkBox1228";
            this.checkBox1228.Size = new System.Drawing.Size(227, 17);
            this.checkBox1228.TabIndex = 49;
            this.checkBox1228.Text = "Used";
            this.checkBox1228.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1228
            // 
            this.textBoxTag1228.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1228.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1228.MaxLength = 32;
            this.textBoxTag1228.Name = "textBoxTag1228";
            this.textBoxTag1228.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1228.TabIndex = 48;
            // 
            // groupBoxTag1026
            // 
            this.groupBoxTag1026.Controls.Add(this.textBoxTag1026);
            this.groupBoxTag1026.Location = new System.Drawing.Point(10, 488);
            this.groupBoxTag1026.Name = "groupBoxTag1026";
            this.groupBoxTag1026.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1026.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1026.TabIndex = 90;
            this.groupBoxTag1026.TabStop = false;
            this.groupBoxTag1026.Text = "1026 Наименование оператора перевода";
            // 
            // textBoxTag1026
            // 
            this.textBoxTag1026.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1026.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1026.MaxLength = 65;
            this.textBoxTag1026.Name = "textBoxTag1026";
            this.textBoxTag1026.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1026.TabIndex = 56;
            // 
            // groupBoxTag1016
            // 
            this.groupBoxTag1016.Controls.Add(this.textBoxTag1016);
            this.groupBoxTag1016.Location = new System.Drawing.Point(10, 410);
            this.groupBoxTag1016.Name = "groupBoxTag1016";
            this.groupBoxTag1016.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1016.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1016.TabIndex = 89;
            this.groupBoxTag1016.TabStop = false;
            this.groupBoxTag1016.Text = "1016 ИНН оператора перевода";
            // 
            // textBoxTag1016
            // 
            this.textBoxTag1016.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1016.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1016.MaxLength = 65;
            this.textBoxTag1016.Name = "textBoxTag1016";
            this.textBoxTag1016.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1016.TabIndex = 56;
            // 
            // groupBoxTag1005
            // 
            this.groupBoxTag1005.Controls.Add(this.textBoxTag1005);
            this.groupBoxTag1005.Location = new System.Drawing.Point(10, 332);
            this.groupBoxTag1005.Name = "groupBoxTag1005";
            this.groupBoxTag1005.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1005.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1005.TabIndex = 88;
            this.groupBoxTag1005.TabStop = false;
            this.groupBoxTag1005.Text = "1005 Адрес оператора перевода";
            // 
            // textBoxTag1005
            // 
            this.textBoxTag1005.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1005.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1005.MaxLength = 65;
            this.textBoxTag1005.Name = "textBoxTag1005";
            this.textBoxTag1005.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1005.TabIndex = 56;
            // 
            // groupBoxTag1057
            // 
            this.groupBoxTag1057.Controls.Add(this.checkBoxTag1057);
            this.groupBoxTag1057.Controls.Add(this.comboBoxTag1057);
            this.groupBoxTag1057.Location = new System.Drawing.Point(526, 26);
            this.groupBoxTag1057.Name = "groupBoxTag1057";
            this.groupBoxTag1057.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1057.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1057.TabIndex = 87;
            this.groupBoxTag1057.TabStop = false;
            this.groupBoxTag1057.Text = "Тег1057 Признак агента ";
            // 
            // checkBoxTag1057
            // 
            this.checkBoxTag1057.AutoSize = true;
            this.checkBoxTag1057.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1057.Location = new System.Drawing.Point(18, 23);
            this.checkBoxTag1057.Name = "checkBoxTag1057";
            this.checkBoxTag1057.Size = new System.Drawing.Size(75, 17);
            this.checkBoxTag1057.TabIndex = 71;
            this.checkBoxTag1057.Text = "Передать";
            this.checkBoxTag1057.UseVisualStyleBackColor = true;
            // 
            // comboBoxTag1057
            // 
            this.comboBoxTag1057.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1057.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1057.DropDownWidth = 180;
            this.comboBoxTag1057.FormattingEnabled = true;
            this.comboBoxTag1057.Items.AddRange(new object[] {
            "Нет",
            "БАНК. ПЛ. АГЕНТ",
            "БАНК. ПЛ. СУБАГЕНТ",
            "ПЛ. АГЕНТ",
            "ПЛ. СУБАГЕНТ",
            "ПОВЕРЕННЫЙ",
            "КОМИССИОНЕР",
            "АГЕНТ"});
            this.comboBoxTag1057.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1057.Name = "comboBoxTag1057";
            this.comboBoxTag1057.Size = new System.Drawing.Size(227, 21);
            this.comboBoxTag1057.TabIndex = 70;
            // 
            // groupBoxTag1217
            // 
            this.groupBoxTag1217.Controls.Add(this.numericUpDownTag1217);
            this.groupBoxTag1217.Location = new System.Drawing.Point(784, 408);
            this.groupBoxTag1217.Name = "groupBoxTag1217";
            this.groupBoxTag1217.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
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
            this.groupBoxTag1216.Location = new System.Drawing.Point(784, 332);
            this.groupBoxTag1216.Name = "groupBoxTag1216";
            this.groupBoxTag1216.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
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
            this.groupBoxTag1215.Location = new System.Drawing.Point(784, 256);
            this.groupBoxTag1215.Name = "groupBoxTag1215";
            this.groupBoxTag1215.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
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
            this.groupBoxTag1081.Location = new System.Drawing.Point(784, 180);
            this.groupBoxTag1081.Name = "groupBoxTag1081";
            this.groupBoxTag1081.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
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
            this.groupBoxTag1031.Location = new System.Drawing.Point(784, 104);
            this.groupBoxTag1031.Name = "groupBoxTag1031";
            this.groupBoxTag1031.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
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
            // groupBoxTag1192
            // 
            this.groupBoxTag1192.Controls.Add(this.textBoxTag1192);
            this.groupBoxTag1192.Controls.Add(this.checkBoxTag1192);
            this.groupBoxTag1192.Location = new System.Drawing.Point(526, 104);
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
            // groupBoxTag1173
            // 
            this.groupBoxTag1173.Controls.Add(this.checkBoxTag1173);
            this.groupBoxTag1173.Controls.Add(this.comboBoxTag1173);
            this.groupBoxTag1173.Location = new System.Drawing.Point(268, 26);
            this.groupBoxTag1173.Name = "groupBoxTag1173";
            this.groupBoxTag1173.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1173.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1173.TabIndex = 77;
            this.groupBoxTag1173.TabStop = false;
            this.groupBoxTag1173.Text = "1173 Тип коррекции";
            // 
            // checkBoxTag1173
            // 
            this.checkBoxTag1173.AutoSize = true;
            this.checkBoxTag1173.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkBoxTag1173.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1173.Location = new System.Drawing.Point(15, 26);
            this.checkBoxTag1173.Name = "checkBoxTag1173";
            this.checkBoxTag1173.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1173.TabIndex = 43;
            this.checkBoxTag1173.Text = "Used";
            this.checkBoxTag1173.UseVisualStyleBackColor = true;
            // 
            // comboBoxTag1173
            // 
            this.comboBoxTag1173.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1173.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1173.FormattingEnabled = true;
            this.comboBoxTag1173.Items.AddRange(new object[] {
            "Independent",
            "On prescription"});
            this.comboBoxTag1173.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1173.Name = "comboBoxTag1173";
            this.comboBoxTag1173.Size = new System.Drawing.Size(227, 21);
            this.comboBoxTag1173.TabIndex = 42;
            // 
            // groupBoxTag1084
            // 
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1085);
            this.groupBoxTag1084.Controls.Add(this.checkBoxTag1084);
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1086);
            this.groupBoxTag1084.Location = new System.Drawing.Point(268, 104);
            this.groupBoxTag1084.Name = "groupBoxTag1084";
            this.groupBoxTag1084.Padding = new System.Windows.Forms.Padding(15, 14, 9, 9);
            this.groupBoxTag1084.Size = new System.Drawing.Size(248, 222);
            this.groupBoxTag1084.TabIndex = 74;
            this.groupBoxTag1084.TabStop = false;
            this.groupBoxTag1084.Text = "1084 Дополнительный реквизит пользователя";
            // 
            // groupBoxTag1085
            // 
            this.groupBoxTag1085.Controls.Add(this.textBoxTag1085);
            this.groupBoxTag1085.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1085.Location = new System.Drawing.Point(15, 73);
            this.groupBoxTag1085.Name = "groupBoxTag1085";
            this.groupBoxTag1085.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1085.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1085.TabIndex = 60;
            this.groupBoxTag1085.TabStop = false;
            this.groupBoxTag1085.Text = "1085 наименование дополнительного реквизита пользователя";
            // 
            // textBoxTag1085
            // 
            this.textBoxTag1085.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1085.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1085.MaxLength = 65;
            this.textBoxTag1085.Name = "textBoxTag1085";
            this.textBoxTag1085.Size = new System.Drawing.Size(203, 20);
            this.textBoxTag1085.TabIndex = 57;
            // 
            // checkBoxTag1084
            // 
            this.checkBoxTag1084.AutoSize = true;
            this.checkBoxTag1084.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1084.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1084.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1084.Name = "checkBoxTag1084";
            this.checkBoxTag1084.Size = new System.Drawing.Size(224, 17);
            this.checkBoxTag1084.TabIndex = 59;
            this.checkBoxTag1084.Text = "Передать";
            this.checkBoxTag1084.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1086
            // 
            this.groupBoxTag1086.Controls.Add(this.textBoxTag1086);
            this.groupBoxTag1086.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1086.Location = new System.Drawing.Point(15, 143);
            this.groupBoxTag1086.Name = "groupBoxTag1086";
            this.groupBoxTag1086.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1086.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1086.TabIndex = 0;
            this.groupBoxTag1086.TabStop = false;
            this.groupBoxTag1086.Text = "1086 Значение дополнительного реквизита пользователя";
            // 
            // textBoxTag1086
            // 
            this.textBoxTag1086.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1086.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1086.MaxLength = 257;
            this.textBoxTag1086.Name = "textBoxTag1086";
            this.textBoxTag1086.Size = new System.Drawing.Size(203, 20);
            this.textBoxTag1086.TabIndex = 58;
            // 
            // groupBoxTag1008
            // 
            this.groupBoxTag1008.Controls.Add(this.checkBoxTag1008);
            this.groupBoxTag1008.Controls.Add(this.textBoxTag1008);
            this.groupBoxTag1008.Location = new System.Drawing.Point(784, 26);
            this.groupBoxTag1008.Name = "groupBoxTag1008";
            this.groupBoxTag1008.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1008.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1008.TabIndex = 73;
            this.groupBoxTag1008.TabStop = false;
            this.groupBoxTag1008.Text = "1008 телефон или электронный адрес покупателя";
            // 
            // checkBoxTag1008
            // 
            this.checkBoxTag1008.AutoSize = true;
            this.checkBoxTag1008.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.groupBoxTag1055.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1055.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1055.TabIndex = 70;
            this.groupBoxTag1055.TabStop = false;
            this.groupBoxTag1055.Text = "1055 Применяемая система налогообложения";
            // 
            // comboBoxTag1055
            // 
            this.comboBoxTag1055.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1055.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.buttonAddPosition.Location = new System.Drawing.Point(168, 73);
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
            this.buttonReceiptCancel.Location = new System.Drawing.Point(636, 73);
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
            this.buttonReceiptOpen.Location = new System.Drawing.Point(12, 73);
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
            this.buttonReceiptClose.Location = new System.Drawing.Point(480, 73);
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
            this.buttonExec.Location = new System.Drawing.Point(324, 73);
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.Size = new System.Drawing.Size(150, 23);
            this.buttonExec.TabIndex = 3;
            this.buttonExec.Text = "Payment";
            this.buttonExec.UseVisualStyleBackColor = true;
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.Controls.Add(this.textBoxResults);
            this.groupBoxResult.Location = new System.Drawing.Point(616, 10);
            this.groupBoxResult.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupBoxResult.Size = new System.Drawing.Size(439, 57);
            this.groupBoxResult.TabIndex = 85;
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
            this.textBoxResults.Size = new System.Drawing.Size(427, 32);
            this.textBoxResults.TabIndex = 76;
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
            this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            this.groupBoxInfo.Location = new System.Drawing.Point(11, 10);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(593, 57);
            this.groupBoxInfo.TabIndex = 84;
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
            // FormReceiptCorrectionFfd105
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 688);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonReceiptCancel);
            this.Controls.Add(this.buttonAddPosition);
            this.Controls.Add(this.buttonReceiptClose);
            this.Controls.Add(this.buttonExec);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.buttonReceiptOpen);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormReceiptCorrectionFfd105";
            this.Text = "FormReceiptCorrectionFfd105";
            this.groupBoxDetails.ResumeLayout(false);
            this.groupBoxTag1171.ResumeLayout(false);
            this.groupBoxTag1171.PerformLayout();
            this.groupBoxTag1075.ResumeLayout(false);
            this.groupBoxTag1075.PerformLayout();
            this.groupBoxTag1074.ResumeLayout(false);
            this.groupBoxTag1074.PerformLayout();
            this.groupBoxTag1073.ResumeLayout(false);
            this.groupBoxTag1073.PerformLayout();
            this.groupBoxTag1044.ResumeLayout(false);
            this.groupBoxTag1044.PerformLayout();
            this.groupBoxTag1174.ResumeLayout(false);
            this.groupBoxTag1178.ResumeLayout(false);
            this.groupBoxTag1178.PerformLayout();
            this.groupBoxTag1179.ResumeLayout(false);
            this.groupBoxTag1179.PerformLayout();
            this.groupBoxTag1227.ResumeLayout(false);
            this.groupBoxTag1227.PerformLayout();
            this.groupBoxTag1228.ResumeLayout(false);
            this.groupBoxTag1228.PerformLayout();
            this.groupBoxTag1026.ResumeLayout(false);
            this.groupBoxTag1026.PerformLayout();
            this.groupBoxTag1016.ResumeLayout(false);
            this.groupBoxTag1016.PerformLayout();
            this.groupBoxTag1005.ResumeLayout(false);
            this.groupBoxTag1005.PerformLayout();
            this.groupBoxTag1057.ResumeLayout(false);
            this.groupBoxTag1057.PerformLayout();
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
            this.groupBoxTag1192.ResumeLayout(false);
            this.groupBoxTag1192.PerformLayout();
            this.groupBoxTag1173.ResumeLayout(false);
            this.groupBoxTag1173.PerformLayout();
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
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
