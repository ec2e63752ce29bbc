/*
 * Drives one fiscal receipt on a fiscal device through a single dialog: open it, add items in a
 * child dialog, take payments in another dialog, then either cancel it or send the optional and
 * payment tags and close it. Every device call goes through one ServiceReceipt built from the
 * device passed in. After each call, ShowResult appends the outcome to the result box and calls
 * ShowInfo, which redraws the status panel and moves focus. _currentButton holds the step that
 * gets focus next (open, add item, payment, close, exit), and _total carries the item sum into the
 * payment dialog. Captions are chosen by comparing the current culture name with "ru-ru", and the
 * window can be dragged by its background and its group boxes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools.Ffd000;
using com.lanvarel.utils.expert.tools.Ffd120;

namespace com.lanvarel.utils.expert.tools
{
  
        /// <summary>
        /// ФИСКАЛЬНЫЙ ДОКУМЕНТ (ФД) 03 - ФФД 1.2
        /// </summary>

        public class FormFfd120Fd03 : Form
        {

            #region Variables

            /// <summary>
            /// Offset from the form's top-left corner to the cursor, in screen coordinates. It is
            /// set on mouse down and kept constant while dragging.
            /// </summary>
            private Point _diffPoint;
            /// <summary>
            /// True between a mouse down and the next mouse up on a wired control. ThisMouseMove
            /// only moves the form while this is set.
            /// </summary>
            private bool _mouseDown;

            /// <summary>
            /// Wraps the same device as _fiscalDevice. Every receipt operation, every status query
            /// and the last-instruction result shown in ShowResult come from this one instance.
            /// </summary>
            private readonly ServiceReceipt _service;
            private readonly ReceiptType _receiptType;
            private readonly IFiscalDevice _fiscalDevice;

            /// <summary>
            /// True means no cashier is set. ShowInfo then reports not-ready, colours the cashier
            /// box red and focuses the exit button.
            /// </summary>
            private readonly bool _cashierIsNotInstalled;
            /// <summary>
            /// When true, ShowInfo focuses the exit button instead of _currentButton.
            /// </summary>
            private bool _err;
            /// <summary>
            /// Sum of the item totals returned by the item dialog since the last receipt open. It
            /// is passed to the payment dialog as the amount to pay.
            /// </summary>
            private decimal _total;
            /// <summary>
            /// The button to focus after the next status refresh, if the device is ready. Each step
            /// advances it: open → add item → payment → close, and close or cancel → exit.
            /// </summary>
            private Button _currentButton;

            #endregion

            #region Constructors

            /// <summary>
            /// Stores the dependencies, then adjusts the designer layout: window size, combo
            /// contents, numeric ranges and localized captions. It ends with a first status
            /// refresh.
            /// </summary>
            public FormFfd120Fd03(IFiscalDevice fiscalDevice, ReceiptType receiptType, bool cashierIsNotInstalled)
            {
                _fiscalDevice = fiscalDevice;
                _service = new ServiceReceipt(_fiscalDevice);
                _cashierIsNotInstalled = cashierIsNotInstalled;
                _receiptType = receiptType;

                InitializeComponent();

                // Sizes the window to the screen. If the 835×602 design size does not fit in
                // either dimension, the window takes the full screen width and the height minus
                // 10. Otherwise the scrollbar width is subtracted from both sides; with a 17-pixel
                // scrollbar that gives 818×585. AutoScroll is on in both cases because the
                // designer client area is 788×1002.
                var w = Screen.PrimaryScreen.Bounds.Width;
                var h = Screen.PrimaryScreen.Bounds.Height;
                var sbw = SystemInformation.VerticalScrollBarWidth;

                var xw = 835;
                var xh = 602;

                if (xw > w || xh > h)
                {
                    Width = w;
                    Height = h - 10;
                    AutoScroll = true;
                }
                else
                {
                    Width = xw - sbw;
                    Height = xh - sbw;
                    AutoScroll = true;
                }


                ControlBox = true;
                MaximizeBox = false;
                MinimizeBox = false;
              
                // Replaces the designer's fixed item list with Table006 texts.
                // buttonReceiptOpen_Click finds the row whose Id equals the selected index, so
                // list position and Id must line up.
                comboBoxTag1055.DataSource =
                    (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                        ? ServiceFfd000.Table006.Select(c => c.TaxationSystemType)
                        : ServiceFfd000.Table006.Select(c => c.TextEn)).ToArray();
                comboBoxTag1055.SelectedIndex = 0;

                // ExecTag1261 maps the selected index back to a VariatyStlv149 row by Id. The
                // display order must therefore match the Ids.
                comboBoxTag1262.DataSource =
                  (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                      ? ServiceStlvFfd120.VariatyStlv149.Select(c => c.TextRu)
                      : ServiceStlvFfd120.VariatyStlv149.Select(c => c.TextEn)).ToArray();
                comboBoxTag1262.SelectedIndex = 0;

                // Items read "Value - Name", e.g. "21 - ..." for a row whose Value is 21.
                // ExecTag1256 maps the index back to the row by Id and sends only its Value.
                comboBoxTag1245.DataSource =
                   (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                       ? ServiceStlvFfd120.Table116.Select(c => $"{c.Value} - {c.NameRu}")
                       : ServiceStlvFfd120.Table116.Select(c => $"{c.Value} - {c.NameEn}")).ToArray();
                comboBoxTag1245.SelectedIndex = 0;


                textBoxTag1192.Text = string.Empty;

                // The first suggested step is opening the receipt.
                _currentButton = buttonReceiptOpen;


                // The payment-sum boxes lift the designer cap of 100000 to decimal.MaxValue.
                // SetPaymentTags writes to Value, and NumericUpDown throws
                // ArgumentOutOfRangeException outside Minimum–Maximum. They are read-only because
                // the payment dialog fills them.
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

                // The operation identifier stays editable. Its designer maximum of 255 is raised
                // here, and it starts at zero.
                numericUpDownTag1271.Minimum = 0;
                numericUpDownTag1271.Maximum = decimal.MaxValue;
                numericUpDownTag1271.Value = 0;

                // Only these four receipt types set a title. Any other value keeps the designer
                // text.
                switch (receiptType)
                {
                    case ReceiptType.Income:
                        Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Приход" : "Income";
                        break;
                    case ReceiptType.IncomeRefund:
                        Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
                                "Возврат прихода" : "Refund income";
                        break;
                    case ReceiptType.Expense:
                        Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Расход" : "Expense";
                        break;
                    case ReceiptType.ExpenseRefund:
                        Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
                            "Возврат расхода" : "Refund Expense";
                        break;
                }

                buttonAddPosition.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
                    "1059 Предмет расчёта" : "1059 Settlement subject";
                buttonReceiptOpen.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
                    "Чек открыть" : "Receipt open";
                buttonExec.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
                    "Платёж" : "Payment";
                buttonReceiptCancel.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
                   "Чек отменить" : "Receipt cancel";
                buttonReceiptClose.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ?
                    "Чек закрыть" : "Receipt close";
                buttonExit.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть" : "Close";
                groupBoxDetails.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тэги" : "Tags";
                groupBoxResult.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Результат" : "Result";

                // Wires the drag handlers to the form and to group boxes nested up to four levels
                // deep. Mouse events over a group box do not reach the form, so these are what
                // make the window draggable by its inner panels. Text boxes, buttons and other
                // inputs are not wired.
                MouseDown += ThisMouseDown;
                MouseMove += ThisMouseMove;
                MouseUp += ThisMouseUp;


                foreach (var grBox in Controls.OfType<GroupBox>())
                {
                    grBox.MouseDown += ThisMouseDown;
                    grBox.MouseMove += ThisMouseMove;
                    grBox.MouseUp += ThisMouseUp;
                    foreach (var grBox1 in grBox.Controls.OfType<GroupBox>())
                    {
                        grBox1.MouseDown += ThisMouseDown;
                        grBox1.MouseMove += ThisMouseMove;
                        grBox1.MouseUp += ThisMouseUp;
                        foreach (var grBox2 in grBox1.Controls.OfType<GroupBox>())
                        {
                            grBox2.MouseDown += ThisMouseDown;
                            grBox2.MouseMove += ThisMouseMove;
                            grBox2.MouseUp += ThisMouseUp;
                            foreach (var grBox3 in grBox2.Controls.OfType<GroupBox>())
                            {
                                grBox3.MouseDown += ThisMouseDown;
                                grBox3.MouseMove += ThisMouseMove;
                                grBox3.MouseUp += ThisMouseUp;
                            }
                        }
                    }
                }

              

                // Builds captions from the digits in each control name, e.g. "groupBoxTag1256"
                // gives "1256" and "groupBox1265" gives "1265". The id is passed to
                // StoreForms.GetTagTextByName. Only the top-level tag boxes inside groupBoxDetails
                // and their direct child group boxes are relabelled, plus the check boxes directly
                // inside a top-level box.
                foreach (var tag in groupBoxDetails.Controls.OfType<GroupBox>())
                {
                    foreach (var tag1 in tag.Controls.OfType<GroupBox>())
                    {
                        var id = new string(tag1.Name.Where(c => char.IsDigit(c)).ToArray());
                        tag1.Text = StoreForms.GetTagTextByName(id,
                            CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
                    }

                    foreach (var ch in tag.Controls.OfType<CheckBox>())
                    {
                        ch.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";
                    }


                    var tagId = new string(tag.Name.Where(c => char.IsDigit(c)).ToArray());
                    tag.Text = StoreForms.GetTagTextByName(tagId,
                        CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
                }

                ShowInfo();
            }

            #endregion

            #region Private Method

            /// <summary>
            /// Redraws the status panel from the cashier flag and two service queries. It then
            /// focuses the exit button when not ready and _currentButton otherwise.
            /// </summary>
            private void ShowInfo()
            {
                textBoxIsCashier.Text = _cashierIsNotInstalled
                    ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" 
                    ? "Кассир установлен: нет" : "The cashier is not installed.")
                    : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" 
                    ? "Кассир установлен: да" : "Сashier is installed.");
                textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus()
                    ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устр. подключено: да" : "Device is connected")
                    : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устр. подключено: нет" : "Device is not connected");
                textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();

               
                // Uppercasing must happen before the checks below. "Device is not connected" only
                // matches "NO" once it reads "NOT", and the Russian "нет" only matches as "НЕТ".
                textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
                textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();

                // Not ready when the connection text contains "NO"/"НЕТ" or no cashier is set.
                // "DEVICE IS CONNECTED" does not contain "NO", so a connected device passes.
                var b = new[]
                {
                    textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), _cashierIsNotInstalled
                }.Any(c => c);

                if (b || _err)
                {
                    buttonExit.Select();
                }
                else
                {
                    _currentButton.Select();
                }

                // The group caption shows the combined readiness. The two boxes below are coloured
                // by their own flag: element 0 is the connection check and element 1 the cashier
                // flag.
                groupBoxInfo.Text = (b)
                    ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm")
                    : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready");
                textBoxDeviceConnectionStatus.BackColor = new[]
                {
                    textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ") , _cashierIsNotInstalled
                }[0]
                    ? Color.Tomato
                    : Color.DarkSeaGreen;
                textBoxIsCashier.BackColor = new[]
                {
                    textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), _cashierIsNotInstalled
                }[1]
                    ? Color.Tomato
                    : Color.DarkSeaGreen;
                // The open-day text comes from the service as is. It turns gold only if its
                // uppercased form contains "NO" or "НЕТ".
                textBoxOpenDayStatus.BackColor =
                    (textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ"))
                        ? Color.Gold
                        : Color.DarkSeaGreen;
            }


            /// <summary>
            /// Appends one block per operation: the name, then the last instruction's error code,
            /// any warnings, and the instruction time. Warnings are comma-separated entries, either
            /// "tag:code" or a bare tag. For "1008:2,1192" the English output is "Tag 1008 has
            /// format error number: 2" and "Tag 1192 has format error". An entry with more colons
            /// shows only its first two parts. The status refresh and Refresh at the end make every
            /// step update focus and colours.
            /// </summary>
            private void ShowResult(string name, string warnings = "")
            {
                var ir = _service.InstructionResult();
                textBoxResults.AppendText(name);
                textBoxResults.AppendText(Environment.NewLine);
                textBoxResults.AppendText("    " + ir.ErrorCode);
                textBoxResults.AppendText(Environment.NewLine);

                if (!string.IsNullOrEmpty(warnings))
                {
                    Func<string, string> getWarning = (s) =>
                    {
                        if (s.Contains(":"))
                        {
                            var warningArray = s.Split(':');
                            return (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru")
                                ? "    Тег " + warningArray[0] + " код ошибки формата: " + warningArray[1]
                                :"    Tag " + warningArray[0] + " has format error number: " + warningArray[1];
                        }
                        return (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru")
                            ? $"    Тег {s} ошибка формата"
                            : $"    Tag {s} has format error";
                    };

                    foreach (var w in warnings.Split(','))
                    {
                        textBoxResults.AppendText(getWarning(w));
                        textBoxResults.AppendText(Environment.NewLine);
                    }
                }

                textBoxResults.AppendText($"    {ir.InstructionTime} ms");
                textBoxResults.AppendText(Environment.NewLine);

                ShowInfo();
                Refresh();
            }


            /// <summary>
            /// Opens a receipt of this form's type. The tax-system bit is taken from the Table006
            /// row whose Id equals the selected index, so Table006 must contain such a row. _total
            /// restarts at zero for each new receipt.
            /// </summary>
            private void buttonReceiptOpen_Click(object sender, EventArgs e)
            {
                var res = _service.OpenReceipt(_receiptType, 1,
                    ServiceFfd000.Table006.FirstOrDefault(c => c.Id == comboBoxTag1055.SelectedIndex).BitNumber);

                _total = 0;

                _currentButton = buttonAddPosition;

                ShowResult(res.Description, res.WarningMessage);
            }

            private void buttonExit_Click(object sender, EventArgs e)
            {
                Close();
            }

            /// <summary>
            /// The item dialog is modal, so its total is read only after it closes. A form shown
            /// with ShowDialog is not disposed on close, hence the explicit Dispose after reading
            /// the total.
            /// </summary>
            private void buttonAddPosition_Click(object sender, EventArgs e)
            {
                var frm = new FormFfd120Tag1059(_fiscalDevice);
                frm.ShowDialog(this);
                _total += frm.GetItemTotal();

                frm.Dispose();

                var localname = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Добавить товарную позицию"
                    : "Add commodity";

                _currentButton = buttonExec;


                ShowResult(localname);
            }

            /// <summary>
            /// The payment dialog gets the accumulated item total and calls SetPaymentTags to fill
            /// the read-only sum boxes. Those values are sent to the device when the receipt is
            /// closed.
            /// </summary>
            private void buttonExec_Click(object sender, EventArgs e)
            {
                var frm = new FormPayments(_fiscalDevice, SetPaymentTags, _total) { StartPosition = FormStartPosition.CenterScreen };
                frm.ShowDialog(this);

                var localname = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";

                _currentButton = buttonReceiptClose;

                ShowResult(localname);
            }

            /// <summary>
            /// Copies the five payment sums into their boxes. A negative value would fall below
            /// Minimum and make the Value setter throw.
            /// </summary>
            private void SetPaymentTags(DtoReceiptPaymentAmount dtoReceiptPaymentAmount)
            {
                numericUpDownTag1031.Value = dtoReceiptPaymentAmount.Tag1031;
                numericUpDownTag1081.Value = dtoReceiptPaymentAmount.Tag1081;
                numericUpDownTag1215.Value = dtoReceiptPaymentAmount.Tag1215;
                numericUpDownTag1216.Value = dtoReceiptPaymentAmount.Tag1216;
                numericUpDownTag1217.Value = dtoReceiptPaymentAmount.Tag1217;
            }


            /// <summary>
            /// Skipped unless its check box is ticked. The birth date goes as the picker's display
            /// text in the designer format dd.MM.yyyy. The document type goes as the Value of the
            /// Table116 row whose Id equals the selected index, converted to a string.
            /// </summary>
            private void ExecTag1256()
            {
                if (!checkBoxTag1256.Checked) return;
                var res = _service.SetTag1256(new Stlv115(
                    textBoxTag1227.Text, textBoxTag1228.Text, dateTimePickerTag1243.Text,
                    textBoxTag1244.Text, ServiceStlvFfd120.Table116.FirstOrDefault
                        (c => c.Id == comboBoxTag1245.SelectedIndex).Value.ToString(),
                    textBoxTag1246.Text, textBoxTag1254.Text));

                ShowResult(res.Description, res.WarningMessage);
            }

            private void ExecTag1192()
            {
                if (!checkBoxTag1192.Checked) return;

                var res = _service.AddTag1192(textBoxTag1192.Text);

                ShowResult(res.Description, res.WarningMessage);
            }


            /// <summary>
            /// The operation identifier is passed as the numeric box's display text, not its
            /// decimal value. The date goes as text in the designer format dd.MM.yy HH:mm.
            /// </summary>
            private void ExecTag1270()
            {
                if (!checkBoxTag1270.Checked) return;

                var res = _service.SetTag1270(new Stlv119(numericUpDownTag1271.Text,
                    textBoxTag1272.Text, dateTimePickerTag1273.Text));

                ShowResult(res.Description, res.WarningMessage);
            }


            /// <summary>
            /// The authority identifier is the Value of the VariatyStlv149 row matching the
            /// selected index. The document date goes as text in dd.MM.yyyy.
            /// </summary>
            private void ExecTag1261()
            {
                if (!checkBoxTag1261.Checked) return;

                var cmpType = ServiceStlvFfd120.VariatyStlv149.FirstOrDefault(c => c.Id == comboBoxTag1262.SelectedIndex).Value;

                var res = _service.SetTag1261(new Stlv102(cmpType, dateTimePickerTag1263.Text,
                    textBoxTag1264.Text, textBoxTag1265.Text));

                ShowResult(res.Description, res.WarningMessage);
            }



            private void ExecTag1008()
            {
                if (!checkBoxTag1008.Checked) return;

                var res = _service.AddTag1008(textBoxTag1008.Text);

                ShowResult(res.Description, res.WarningMessage);
            }

            /// <summary>
            /// Unlike the check-box tags, the five payment sums are always sent, even when zero.
            /// Each sum is sent together with the receipt type.
            /// </summary>
            private void ExecTag1031()
            {
                var res = _service.AddTag1031(_receiptType, numericUpDownTag1031.Value);

                ShowResult(res.Description, res.WarningMessage);
            }

            private void ExecTag1081()
            {
                var res = _service.AddTag1081(_receiptType, numericUpDownTag1081.Value);

                ShowResult(res.Description, res.WarningMessage);
            }

            private void ExecTag1215()
            {
                var res = _service.AddTag1215(_receiptType, numericUpDownTag1215.Value);

                ShowResult(res.Description, res.WarningMessage);
            }

            private void ExecTag1216()
            {
                var res = _service.AddTag1216(_receiptType, numericUpDownTag1216.Value);

                ShowResult(res.Description, res.WarningMessage);
            }

            private void ExecTag1217()
            {
                var res = _service.AddTag1217(_receiptType, numericUpDownTag1217.Value);

                ShowResult(res.Description, res.WarningMessage);
            }

            /// <summary>
            /// Sends the name/value pair as one structure only when its check box is ticked. Empty
            /// texts are passed unchanged.
            /// </summary>
            private void ExecTag1084()
            {
                if (!checkBoxTag1084.Checked) return;
                var name = textBoxTag1085.Text;
                var value = textBoxTag1086.Text;

                var res = _service.AddTag1084(new Stlv010(name, value));

                ShowResult(res.Description, res.WarningMessage);
            }

           
            #endregion

            #region Event Handling

            /// <summary>
            /// All tags are written before CloseReceipt: first the optional ones in a fixed order,
            /// then the five payment sums. Each write calls ShowResult, so the result box gets one
            /// block per sent tag before the close result.
            /// </summary>
            private void buttonReceiptClose_Click(object sender, EventArgs e)
            {
                ExecTag1008();
                ExecTag1084();
                ExecTag1261();
                ExecTag1270();
                ExecTag1192();
                ExecTag1256();

                ExecTag1031();
                ExecTag1081();
                ExecTag1215();
                ExecTag1216();
                ExecTag1217();

                var res = _service.CloseReceipt();

                _currentButton = buttonExit;

                ShowResult(res.Description, res.WarningMessage);
            }

            /// <summary>
            /// Cancels the open receipt and suggests exit as the next step.
            /// </summary>
            private void buttonReceiptCancel_Click(object sender, EventArgs e)
            {
                var res = _service.CancelReceipt();

                _currentButton = buttonExit;

                ShowResult(res.Description, res.WarningMessage);
            }

            /// <summary>
            /// Stores the cursor-to-form offset. For example, the cursor at (500,300) with the form
            /// at (100,50) gives (400,250), and ThisMouseMove keeps that offset while the button is
            /// held.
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
            /// Places the form so the grabbed point stays under the cursor: the new Left is cursor
            /// X minus 400 in the example above.
            /// </summary>
            private void ThisMouseMove(object sender, MouseEventArgs e)
            {
                if (!_mouseDown) return;
                Left = Cursor.Position.X - _diffPoint.X;
                Top = Cursor.Position.Y - _diffPoint.Y;
            }

            #endregion


            private void FormFfd120Fd03_Load(object sender, EventArgs e)
            {

            }
            #region Not Supported

            /// <summary>
            /// Standard form disposal: releases the designer components container, then the base
            /// form.
            /// </summary>
            protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer Section

        /// <summary>
        /// Container for designer components. It stays null unless the designer adds components,
        /// and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates and lays out the controls. The constructor later overrides several of these
        /// settings: ControlBox, the numeric maxima, the tax-system items, and the captions that it
        /// localizes or rebuilds from tag numbers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.buttonAddPosition = new System.Windows.Forms.Button();
            this.buttonReceiptCancel = new System.Windows.Forms.Button();
            this.buttonReceiptOpen = new System.Windows.Forms.Button();
            this.buttonReceiptClose = new System.Windows.Forms.Button();
            this.buttonExec = new System.Windows.Forms.Button();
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
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxIsCashier = new System.Windows.Forms.TextBox();
            this.textBoxOpenDayStatus = new System.Windows.Forms.TextBox();
            this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxResult.SuspendLayout();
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
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.Controls.Add(this.textBoxResults);
            this.groupBoxResult.Location = new System.Drawing.Point(326, 12);
            this.groupBoxResult.Margin = new System.Windows.Forms.Padding(9);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxResult.Size = new System.Drawing.Size(473, 98);
            this.groupBoxResult.TabIndex = 84;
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
            this.textBoxResults.Size = new System.Drawing.Size(461, 73);
            this.textBoxResults.TabIndex = 76;
            // 
            // buttonAddPosition
            // 
            this.buttonAddPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAddPosition.Location = new System.Drawing.Point(140, 115);
            this.buttonAddPosition.Name = "buttonAddPosition";
            this.buttonAddPosition.Size = new System.Drawing.Size(124, 23);
            this.buttonAddPosition.TabIndex = 67;
            this.buttonAddPosition.Text = "Add Commodity";
            this.buttonAddPosition.UseVisualStyleBackColor = true;
            this.buttonAddPosition.Click += new System.EventHandler(this.buttonAddPosition_Click);
            // 
            // buttonReceiptCancel
            // 
            this.buttonReceiptCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptCancel.Location = new System.Drawing.Point(535, 115);
            this.buttonReceiptCancel.Name = "buttonReceiptCancel";
            this.buttonReceiptCancel.Size = new System.Drawing.Size(128, 23);
            this.buttonReceiptCancel.TabIndex = 6;
            this.buttonReceiptCancel.Text = "Cancel Receipt";
            this.buttonReceiptCancel.UseVisualStyleBackColor = true;
            this.buttonReceiptCancel.Click += new System.EventHandler(this.buttonReceiptCancel_Click);
            // 
            // buttonReceiptOpen
            // 
            this.buttonReceiptOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptOpen.Location = new System.Drawing.Point(12, 115);
            this.buttonReceiptOpen.Name = "buttonReceiptOpen";
            this.buttonReceiptOpen.Size = new System.Drawing.Size(122, 23);
            this.buttonReceiptOpen.TabIndex = 0;
            this.buttonReceiptOpen.Text = "Open Receipt";
            this.buttonReceiptOpen.UseVisualStyleBackColor = true;
            this.buttonReceiptOpen.Click += new System.EventHandler(this.buttonReceiptOpen_Click);
            // 
            // buttonReceiptClose
            // 
            this.buttonReceiptClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptClose.Location = new System.Drawing.Point(394, 115);
            this.buttonReceiptClose.Name = "buttonReceiptClose";
            this.buttonReceiptClose.Size = new System.Drawing.Size(135, 23);
            this.buttonReceiptClose.TabIndex = 5;
            this.buttonReceiptClose.Text = "Close Receipt";
            this.buttonReceiptClose.UseVisualStyleBackColor = true;
            this.buttonReceiptClose.Click += new System.EventHandler(this.buttonReceiptClose_Click);
            // 
            // buttonExec
            // 
            this.buttonExec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExec.Location = new System.Drawing.Point(270, 115);
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.Size = new System.Drawing.Size(118, 23);
            this.buttonExec.TabIndex = 3;
            this.buttonExec.Text = "Payment";
            this.buttonExec.UseVisualStyleBackColor = true;
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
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
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1270);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1261);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1084);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1008);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1055);
            this.groupBoxDetails.Location = new System.Drawing.Point(12, 150);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(776, 850);
            this.groupBoxDetails.TabIndex = 81;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "Set tags";
            // 
            // groupBoxTag1217
            // 
            this.groupBoxTag1217.Controls.Add(this.numericUpDownTag1217);
            this.groupBoxTag1217.Location = new System.Drawing.Point(518, 542);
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
            this.groupBoxTag1216.Location = new System.Drawing.Point(518, 451);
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
            this.groupBoxTag1215.Location = new System.Drawing.Point(518, 360);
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
            this.groupBoxTag1081.Location = new System.Drawing.Point(518, 269);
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
            this.groupBoxTag1031.Location = new System.Drawing.Point(518, 178);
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
            this.groupBoxTag1256.Location = new System.Drawing.Point(264, 26);
            this.groupBoxTag1256.Name = "groupBoxTag1256";
            this.groupBoxTag1256.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1256.Size = new System.Drawing.Size(248, 554);
            this.groupBoxTag1256.TabIndex = 80;
            this.groupBoxTag1256.TabStop = false;
            this.groupBoxTag1256.Text = "1256 Information about the buyer (client)";
            // 
            // groupBoxTag1227
            // 
            this.groupBoxTag1227.Controls.Add(this.textBoxTag1227);
            this.groupBoxTag1227.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1227.Location = new System.Drawing.Point(15, 58);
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
            this.groupBoxTag1228.Location = new System.Drawing.Point(15, 128);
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
            this.groupBoxTag1243.Location = new System.Drawing.Point(15, 198);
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
            this.groupBoxTag1244.Location = new System.Drawing.Point(15, 268);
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
            this.groupBoxTag1245.Location = new System.Drawing.Point(15, 338);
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
            this.groupBoxTag1246.Location = new System.Drawing.Point(15, 408);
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
            this.groupBoxTag1254.Location = new System.Drawing.Point(15, 478);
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
            this.groupBoxTag1192.Location = new System.Drawing.Point(518, 102);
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
            // groupBoxTag1270
            // 
            this.groupBoxTag1270.Controls.Add(this.checkBoxTag1270);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1271);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1272);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1273);
            this.groupBoxTag1270.Location = new System.Drawing.Point(264, 586);
            this.groupBoxTag1270.Name = "groupBoxTag1270";
            this.groupBoxTag1270.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1270.Size = new System.Drawing.Size(248, 261);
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
            this.groupBoxTag1271.Location = new System.Drawing.Point(15, 57);
            this.groupBoxTag1271.Name = "groupBoxTag1271";
            this.groupBoxTag1271.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1271.Size = new System.Drawing.Size(227, 58);
            this.groupBoxTag1271.TabIndex = 75;
            this.groupBoxTag1271.TabStop = false;
            this.groupBoxTag1271.Text = "1271 Operation identifier";
            // 
            // numericUpDownTag1271
            // 
            this.numericUpDownTag1271.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1271.Location = new System.Drawing.Point(15, 32);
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
            this.groupBoxTag1272.Location = new System.Drawing.Point(15, 115);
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
            this.groupBoxTag1273.Location = new System.Drawing.Point(15, 185);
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
            this.groupBoxTag1261.Location = new System.Drawing.Point(10, 318);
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
            this.dateTimePickerTag1263.CustomFormat = "dd.MM.yyyy";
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
            this.groupBoxTag1008.Location = new System.Drawing.Point(518, 26);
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
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
            this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(306, 97);
            this.groupBoxInfo.TabIndex = 80;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // textBoxIsCashier
            // 
            this.textBoxIsCashier.Location = new System.Drawing.Point(8, 71);
            this.textBoxIsCashier.Name = "textBoxIsCashier";
            this.textBoxIsCashier.ReadOnly = true;
            this.textBoxIsCashier.Size = new System.Drawing.Size(294, 20);
            this.textBoxIsCashier.TabIndex = 70;
            this.textBoxIsCashier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOpenDayStatus
            // 
            this.textBoxOpenDayStatus.Location = new System.Drawing.Point(8, 45);
            this.textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            this.textBoxOpenDayStatus.ReadOnly = true;
            this.textBoxOpenDayStatus.Size = new System.Drawing.Size(294, 20);
            this.textBoxOpenDayStatus.TabIndex = 4;
            this.textBoxOpenDayStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDeviceConnectionStatus
            // 
            this.textBoxDeviceConnectionStatus.Location = new System.Drawing.Point(8, 19);
            this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            this.textBoxDeviceConnectionStatus.ReadOnly = true;
            this.textBoxDeviceConnectionStatus.Size = new System.Drawing.Size(294, 20);
            this.textBoxDeviceConnectionStatus.TabIndex = 3;
            this.textBoxDeviceConnectionStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonExit
            // 
            this.buttonExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExit.Location = new System.Drawing.Point(669, 115);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(130, 23);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // FormFfd120Fd03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 1002);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FormFfd120Fd03";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ffd 1.2 Fiscal document 03 (see table 11)";
            this.Load += new System.EventHandler(this.FormFfd120Fd03_Load);
            this.groupBoxResult.ResumeLayout(false);
            this.groupBoxResult.PerformLayout();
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
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The control names carry the tag numbers that the constructor extracts to build captions.
        /// Renaming a tag group box changes which caption it receives.
        /// </summary>
        private GroupBox groupBoxResult;
        private TextBox textBoxResults;
        private Button buttonAddPosition;
        private Button buttonReceiptCancel;
        private Button buttonReceiptOpen;
        private Button buttonReceiptClose;
        private Button buttonExec;
        private GroupBox groupBoxDetails;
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
        private GroupBox groupBoxTag1256;
        private GroupBox groupBoxTag1227;
        private TextBox textBoxTag1227;
        private GroupBox groupBoxTag1228;
        private TextBox textBoxTag1228;
        private GroupBox groupBoxTag1243;
        private DateTimePicker dateTimePickerTag1243;
        private GroupBox groupBoxTag1244;
        private TextBox textBoxTag1244;
        private CheckBox checkBoxTag1256;
        private GroupBox groupBoxTag1245;
        private ComboBox comboBoxTag1245;
        private GroupBox groupBoxTag1246;
        private TextBox textBoxTag1246;
        private GroupBox groupBoxTag1254;
        private TextBox textBoxTag1254;
        private GroupBox groupBoxTag1192;
        private TextBox textBoxTag1192;
        private CheckBox checkBoxTag1192;
        private GroupBox groupBoxTag1270;
        private CheckBox checkBoxTag1270;
        private GroupBox groupBoxTag1271;
        private NumericUpDown numericUpDownTag1271;
        private GroupBox groupBoxTag1272;
        private TextBox textBoxTag1272;
        private GroupBox groupBoxTag1273;
        private DateTimePicker dateTimePickerTag1273;
        private GroupBox groupBoxTag1261;
        private GroupBox groupBoxTag1262;
        private ComboBox comboBoxTag1262;
        private CheckBox checkBoxTag1261;
        private GroupBox groupBoxTag1263;
        private DateTimePicker dateTimePickerTag1263;
        private GroupBox groupBoxTag1264;
        private TextBox textBoxTag1264;
        private GroupBox groupBox1265;
        private TextBox textBoxTag1265;
        private GroupBox groupBoxTag1084;
        private GroupBox groupBoxTag1085;
        private TextBox textBoxTag1085;
        private GroupBox groupBoxTag1086;
        private TextBox textBoxTag1086;
        private CheckBox checkBoxTag1084;
        private GroupBox groupBoxTag1008;
        private CheckBox checkBoxTag1008;
        private TextBox textBoxTag1008;
        private GroupBox groupBoxTag1055;
        private ComboBox comboBoxTag1055;
        private GroupBox groupBoxInfo;
            private TextBox textBoxIsCashier;
        private TextBox textBoxOpenDayStatus;
        private TextBox textBoxDeviceConnectionStatus;
        private Button buttonExit;
    }
}
