/*
 * A Windows Forms dialog that takes one fiscal receipt of the given ReceiptType through a fiscal
 * device by way of ServiceReceipt: open, add items, pay, then close or cancel. Each button handler
 * calls the service, moves _currentButton to the next expected step and logs the outcome through
 * ShowResult, which also redraws the status panel through ShowInfo. Item totals come back from
 * FormFfd110Tag1059 and add up in _total, which is handed to FormPayments. FormPayments returns
 * payment amounts through the SetPaimentTags callback, and they are sent when the receipt is
 * closed. Every caption switches between Russian and English on the "ru-ru" culture name.
 */
namespace com.lanvarel.utils.expert.tools
{
    using com.lanvarel.iface;
    using com.lanvarel.utils.expert.tools.Ffd000;
    using global::lanvarel.utils.expert.tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public class FormFfd105Fd03 : Form
    {
        /// <summary>
        /// Cursor offset from the form's top-left corner, taken at mouse-down. ThisMouseMove
        /// subtracts it so the form keeps the same grip point while dragged.
        /// </summary>
        private Point diffPoint;
        /// <summary>
        /// Set between MouseDown and MouseUp. ThisMouseMove moves the form only while this is true.
        /// </summary>
        private bool mouseDown;
        private ServiceReceipt _service;
        private ServiceForm _serviceForm;
        private ReceiptType _receiptType;
        private IFiscalDevice _fiscalDevice;
        /// <summary>
        /// True means no cashier is set. ShowInfo then paints the cashier box red and moves focus
        /// to Exit.
        /// </summary>
        private bool _cashierIsNotInstalled;
        /// <summary>
        /// Only read in ShowInfo. When true, focus goes to the Exit button instead of
        /// _currentButton.
        /// </summary>
        private bool _err;
        /// <summary>
        /// Button for the next expected step, focused by ShowInfo when the status is ready. The
        /// handlers advance it Open → Add position → Payment → Close → Exit. Cancel jumps straight
        /// to Exit.
        /// </summary>
        private Button _currentButton;
        /// <summary>
        /// Sum of item totals added since the last receipt open. It is passed to FormPayments as
        /// the amount to pay.
        /// </summary>
        private decimal _total;

        /// <summary>
        /// Builds the service over the given device before InitializeComponent, because ShowInfo at
        /// the end already queries it. It then applies size, lists, tag values, captions and drag
        /// wiring.
        /// </summary>
        public FormFfd105Fd03(IFiscalDevice fiscalDevice, ReceiptType receiptType, bool cashierIsNotInstalled, DtoExtraTags extraTags)
        {
            this._fiscalDevice = fiscalDevice;
            this._service = new ServiceReceipt(this._fiscalDevice);
            this._cashierIsNotInstalled = cashierIsNotInstalled;
            this._receiptType = receiptType;
            this._serviceForm = new ServiceForm();
            this.InitializeComponent();
            // 0x25a is 602, so the requested client scope is 835 by 602 pixels (see
            // ConfingFormSize).
            ConfingFormSize(835, 0x25a);
            // Must follow InitializeComponent, which sets ControlBox to false; this re-enables the
            // window buttons but keeps maximize and minimize off.
            this.ControlBox = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // List texts come from Table007 in table order. ExecTag1057 later looks a row up by Id
            // equal to SelectedIndex, so list position must match the row Id.
            this.comboBoxTag1057.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? (object) Enumerable.ToArray<string>(Enumerable.Select<DtoTable007, string>((IEnumerable<DtoTable007>) ServiceFfd000.Table007, (Func<DtoTable007, string>) (c => c.NamePrintedForm))) : (object) Enumerable.ToArray<string>(Enumerable.Select<DtoTable007, string>((IEnumerable<DtoTable007>) ServiceFfd000.Table007, (Func<DtoTable007, string>) (c => c.TextEn)));
            this.comboBoxTag1057.SelectedIndex = 0;
            // Same rule for Table006: buttonReceiptOpen_Click maps SelectedIndex back to the row
            // with that Id.
            this.comboBoxTag1055.DataSource = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? (object) Enumerable.ToArray<string>(Enumerable.Select<DtoTable006, string>((IEnumerable<DtoTable006>) ServiceFfd000.Table006, (Func<DtoTable006, string>) (c => c.TaxationSystemType)))
                : (object) Enumerable.ToArray<string>(Enumerable.Select<DtoTable006, string>((IEnumerable<DtoTable006>) ServiceFfd000.Table006, (Func<DtoTable006, string>) (c => c.TextEn)));
            this.comboBoxTag1055.SelectedIndex = 0;
            
            // Fills the read-only extra tags, then sets up payment fields and the title; the
            // latter also sets _currentButton to Open, which the ShowInfo call below focuses.
            ConfigReceiptTag(extraTags);
            ConfigReceiptTypeControls(receiptType);

            this.buttonAddPosition.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "1059 Предмет расчёта" : "1059 Settlement subject";
            this.buttonReceiptOpen.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек открыть" : "Receipt open";
            this.buttonExec.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";
            this.buttonReceiptCancel.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек отменить" : "Receipt cancel";
            this.buttonReceiptClose.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Чек закрыть" : "Receipt close";
            this.buttonExit.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть" : "Close";
            this.groupBoxDetails.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тэги" : "Tags";
            this.groupBoxResult.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Результат" : "Result";
            // Covers two levels: each group box directly inside groupBoxDetails and its own nested
            // group boxes (for example 1085 and 1086 inside 1084). Every check box at the first
            // level gets the "Send" caption.
            foreach (GroupBox box in Enumerable.OfType<GroupBox>(this.groupBoxDetails.Controls))
            {
                foreach (GroupBox box2 in Enumerable.OfType<GroupBox>(box.Controls))
                {
                    // Keeps only the digits of the control name as the tag number, e.g.
                    // "groupBoxTag1085" gives "1085".
                    string str = new string(Enumerable.ToArray<char>(Enumerable.Where<char>(box2.Name, (Func<char, bool>) (c => char.IsDigit(c)))));
                    box2.Text = StoreForms.GetTagTextByName(str, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
                }
                foreach (CheckBox box3 in Enumerable.OfType<CheckBox>(box.Controls))
                {
                    box3.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";
                }
                string tag = new string(Enumerable.ToArray<char>(Enumerable.Where<char>(box.Name, (Func<char, bool>) (c => char.IsDigit(c)))));
                box.Text = StoreForms.GetTagTextByName(tag, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
            }
            this.MouseDown += new MouseEventHandler(this.ThisMouseDown);
            this.MouseMove += new MouseEventHandler(this.ThisMouseMove);
            this.MouseUp += new MouseEventHandler(this.ThisMouseUp);
            // Dragging starts on the form itself or on group boxes up to four levels deep. Text
            // boxes, buttons and other inputs are not wired, so they keep their normal mouse
            // behaviour.
            foreach (GroupBox box4 in Enumerable.OfType<GroupBox>(this.Controls))
            {
                box4.MouseDown += new MouseEventHandler(this.ThisMouseDown);
                box4.MouseMove += new MouseEventHandler(this.ThisMouseMove);
                box4.MouseUp += new MouseEventHandler(this.ThisMouseUp);
                foreach (GroupBox box5 in Enumerable.OfType<GroupBox>(box4.Controls))
                {
                    box5.MouseDown += new MouseEventHandler(this.ThisMouseDown);
                    box5.MouseMove += new MouseEventHandler(this.ThisMouseMove);
                    box5.MouseUp += new MouseEventHandler(this.ThisMouseUp);
                    foreach (GroupBox box6 in Enumerable.OfType<GroupBox>(box5.Controls))
                    {
                        box6.MouseDown += new MouseEventHandler(this.ThisMouseDown);
                        box6.MouseMove += new MouseEventHandler(this.ThisMouseMove);
                        box6.MouseUp += new MouseEventHandler(this.ThisMouseUp);
                        foreach (GroupBox box7 in Enumerable.OfType<GroupBox>(box6.Controls))
                        {
                            box7.MouseDown += new MouseEventHandler(this.ThisMouseDown);
                            box7.MouseMove += new MouseEventHandler(this.ThisMouseMove);
                            box7.MouseUp += new MouseEventHandler(this.ThisMouseUp);
                        }
                    }
                }
            }
            this.ShowInfo();
        }


        /// <summary>
        /// Also resets _currentButton to Open, so the form always starts at the first step.
        /// </summary>
        private void ConfigReceiptTypeControls(ReceiptType receiptType)
        {
            this._currentButton = this.buttonReceiptOpen;
            this.numericUpDownTag1031.Minimum = (decimal) 0;
            // Lifts the designer limit of 100000 so that SetPaimentTags can store any non-negative
            // amount. NumericUpDown throws ArgumentOutOfRangeException for values outside
            // Minimum..Maximum.
            this.numericUpDownTag1031.Maximum = decimal.MaxValue;
            this.numericUpDownTag1031.ReadOnly = true;
            this.numericUpDownTag1081.Minimum = (decimal) 0;
            this.numericUpDownTag1081.Maximum = decimal.MaxValue;
            this.numericUpDownTag1081.ReadOnly = true;
            this.numericUpDownTag1215.Minimum = (decimal) 0;
            this.numericUpDownTag1215.Maximum = decimal.MaxValue;
            this.numericUpDownTag1215.ReadOnly = true;
            this.numericUpDownTag1216.Minimum = (decimal) 0;
            this.numericUpDownTag1216.Maximum = decimal.MaxValue;
            this.numericUpDownTag1216.ReadOnly = true;
            this.numericUpDownTag1217.Minimum = (decimal) 0;
            this.numericUpDownTag1217.Maximum = decimal.MaxValue;
            this.numericUpDownTag1217.ReadOnly = true;
            // Only the four listed types change the title; any other value keeps the designer
            // caption.
            switch (receiptType)
            {
                case ReceiptType.Income:
                    this.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Приход" : "Income";
                    break;

                case ReceiptType.IncomeRefund:
                    this.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Возврат прихода" : "Refund income";
                    break;

                case ReceiptType.Expense:
                    this.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Расход" : "Expense";
                    break;

                case ReceiptType.ExpenseRefund:
                    this.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Возврат расхода" : "Refund Expense";
                    break;
            }
        }

        /// <summary>
        /// Shows the eight DtoExtraTags values read-only. None of the Exec methods in this form
        /// send them; they are display only here.
        /// </summary>
        private void ConfigReceiptTag(DtoExtraTags extraTags)
        {
            this.textBoxTag1005.Text = extraTags.Tag1005;
            this.textBoxTag1016.Text = extraTags.Tag1016;
            this.textBoxTag1026.Text = extraTags.Tag1026;
            this.textBoxTag1044.Text = extraTags.Tag1044;
            this.textBoxTag1073.Text = extraTags.Tag1073;
            this.textBoxTag1074.Text = extraTags.Tag1074;
            this.textBoxTag1075.Text = extraTags.Tag1075;
            this.textBoxTag1171.Text = extraTags.Tag1171;
            this.textBoxTag1005.ReadOnly = true;
            this.textBoxTag1016.ReadOnly = true;
            this.textBoxTag1026.ReadOnly = true;
            this.textBoxTag1044.ReadOnly = true;
            this.textBoxTag1073.ReadOnly = true;
            this.textBoxTag1074.ReadOnly = true;
            this.textBoxTag1075.ReadOnly = true;
            this.textBoxTag1171.ReadOnly = true;
        }

        /// <summary>
        /// Opens the item dialog modally and adds its total, read before disposal. Example: items
        /// of 100.00 and 50.50 give _total 150.50. The log line pairs this caption with whatever
        /// InstructionResult reports at that moment.
        /// </summary>
        private void buttonAddPosition_Click(object sender, EventArgs e)
        {
            FormFfd110Tag1059 tag = new FormFfd110Tag1059(this._fiscalDevice);
            tag.ShowDialog(this);
            // The item total is read before Dispose. It accumulates over every item added and is
            // reset when a receipt is opened.
            this._total += tag.GetItemTotal();
            tag.Dispose();
            string item = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Добавить товарную позицию" : "Add commodity";
            // After an item the next expected step is payment, though Add position can still be
            // clicked again.
            this._currentButton = this.buttonExec;

            this.ShowResult(item, "");
        }

        /// <summary>
        /// Passes SetPaimentTags as a callback, so the payment dialog writes amounts straight into
        /// this form's read-only fields.
        /// </summary>
        private void buttonExec_Click(object sender, EventArgs e)
        {
            FormPayments fp = new FormPayments(this._fiscalDevice, SetPaimentTags, this._total)
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            // Modal: the next step is set only after the payment dialog closes.
            fp.ShowDialog(this);
            string item = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платёж" : "Payment";
            this._currentButton = this.buttonReceiptClose;

            this.ShowResult(item, "");
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Cancels through the service and sends the user to Exit; _total is left as is until the
        /// next Open resets it.
        /// </summary>
        private void buttonReceiptCancel_Click(object sender, EventArgs e)
        {
            DtoErrorReturn return2 = this._service.CancelReceipt();

            this._currentButton = this.buttonExit;
            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        /// <summary>
        /// Every tag is added before CloseReceipt, since the close ends the receipt. Optional tags
        /// (1008, 1057 flag, 1084, 1192, 1227, 1228) depend on their check boxes. Each Exec logs
        /// its own result, so a failing tag shows up before the close outcome.
        /// </summary>
        private void buttonReceiptClose_Click(object sender, EventArgs e)
        {
            this.ExecTag1008();
            this.ExecTag1057();
            this.ExecTag1084();
            this.ExecTag1192();
            this.ExecTag1227();
            this.ExecTag1228();
            // The five payment amounts are always sent with the receipt type, even when still zero
            // because no payment was made.
            this.ExecTag1031();
            this.ExecTag1081();
            this.ExecTag1215();
            this.ExecTag1216();
            this.ExecTag1217();
            DtoErrorReturn return2 = this._service.CloseReceipt();
            this._currentButton = this.buttonExit;

            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        /// <summary>
        /// Resets the running total, then opens a receipt of the form's type with the taxation
        /// value taken from the selected Table006 row.
        /// </summary>
        private void buttonReceiptOpen_Click(object sender, EventArgs e)
        {
            this._total = 0;
            // Looks up the row whose Id equals the list position and uses its BitNumber, not the
            // index itself.
            byte bitNumber = Enumerable.FirstOrDefault<DtoTable006>(ServiceFfd000.Table006, (Func<DtoTable006, bool>) (c => (c.Id == this.comboBoxTag1055.SelectedIndex))).BitNumber;
            DtoErrorReturn return2 = this._service.OpenReceipt(this._receiptType, 1, bitNumber);
            this._currentButton = this.buttonAddPosition;

            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        /// <summary>
        /// Sizes the form from a requested scope. AutoScroll is enabled in both branches, so
        /// content beyond the window can be scrolled.
        /// </summary>
        private void ConfingFormSize(int xScope, int yScope)
        {
            int width = Screen.PrimaryScreen.Bounds.Width;
            int height = Screen.PrimaryScreen.Bounds.Height;
            int verticalScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            int num5 = xScope;
            int num6 = yScope;
            // When the scope exceeds the primary screen, the form takes the screen height and the
            // screen width minus 10.
            if ((num5 > width) || (num6 > height))
            {
                this.Width = width - 10;
                this.Height = height;
                this.AutoScroll = true;
            }
            else
            {
                // Otherwise it subtracts the scroll bar width from both sides. Example: with a
                // 17-pixel bar, 835 by 602 becomes 818 by 585.
                this.Width = num5 - verticalScrollBarWidth;
                this.Height = num6 - verticalScrollBarWidth;
                this.AutoScroll = true;
            }
        }

        /// <summary>
        /// Standard designer disposal of the component container, then base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds tag 1008 only when its Send box is checked; otherwise it neither calls the service
        /// nor logs anything.
        /// </summary>
        private void ExecTag1008()
        {
            if (this.checkBoxTag1008.Checked)
            {
                DtoErrorReturn return2 = this._service.AddTag1008(this.textBoxTag1008.Text);
                this.ShowResult(return2.Description, return2.WarningMessage);
            }
        }

        /// <summary>
        /// Sends the amount last set by SetPaimentTags together with the receipt type; it is always
        /// called from close.
        /// </summary>
        private void ExecTag1031()
        {
            DtoErrorReturn return2 = this._service.AddTag1031(this._receiptType, this.numericUpDownTag1031.Value);
            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        /// <summary>
        /// When checked, sends the BitNumber of the Table007 row whose Id equals the selected
        /// index, plus true. When unchecked, it sends 0 and false, so a call and a log line happen
        /// either way.
        /// </summary>
        private void ExecTag1057()
        {
            DtoErrorReturn return2 = this._service.AddTag1057(this.checkBoxTag1057.Checked ? Enumerable.FirstOrDefault<DtoTable007>(ServiceFfd000.Table007, (Func<DtoTable007, bool>) (c => (c.Id == this.comboBoxTag1057.SelectedIndex))).BitNumber : ((byte) 0), this.checkBoxTag1057.Checked);
            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        private void ExecTag1081()
        {
            DtoErrorReturn return2 = this._service.AddTag1081(this._receiptType, this.numericUpDownTag1081.Value);
            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        /// <summary>
        /// Tag 1084 is built from the texts of 1085 and 1086, which sit inside the 1084 group box.
        /// It is sent only when its Send box is checked.
        /// </summary>
        private void ExecTag1084()
        {
            if (this.checkBoxTag1084.Checked)
            {
                // When the service reports true, it uses Ffd105SetTag1084, which yields several
                // results, and logs each one.
                if (this._service.SkipObsolateFirmwareFutures())
                {
                    foreach (DtoErrorReturn return2 in this._service.Ffd105SetTag1084(this.textBoxTag1085.Text, this.textBoxTag1086.Text))
                    {
                        this.ShowResult(return2.Description, return2.WarningMessage);
                    }
                }
                else if (this.checkBoxTag1084.Checked)
                {
                    // Otherwise the two texts are packed into one Stlv010 and sent with a single
                    // AddTag1084 call.
                    string tag = this.textBoxTag1085.Text;
                    string text = this.textBoxTag1086.Text;
                    DtoErrorReturn return3 = this._service.AddTag1084(new Stlv010(tag, text));
                    this.ShowResult(return3.Description, return3.WarningMessage);
                }
            }
        }

        /// <summary>
        /// Same pattern as 1008: sent and logged only when checked.
        /// </summary>
        private void ExecTag1192()
        {
            if (this.checkBoxTag1192.Checked)
            {
                DtoErrorReturn return2 = this._service.AddTag1192(this.textBoxTag1192.Text);
                this.ShowResult(return2.Description, return2.WarningMessage);
            }
        }

        /// <summary>
        /// 1215, 1216 and 1217 follow ExecTag1031: the stored amount is sent with the receipt type
        /// on every close.
        /// </summary>
        private void ExecTag1215()
        {
            DtoErrorReturn return2 = this._service.AddTag1215(this._receiptType, this.numericUpDownTag1215.Value);
            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        private void ExecTag1216()
        {
            DtoErrorReturn return2 = this._service.AddTag1216(this._receiptType, this.numericUpDownTag1216.Value);
            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        private void ExecTag1217()
        {
            DtoErrorReturn return2 = this._service.AddTag1217(this._receiptType, this.numericUpDownTag1217.Value);
            this.ShowResult(return2.Description, return2.WarningMessage);
        }

        /// <summary>
        /// 1227 and 1228 are sent and logged only when their Send boxes are checked.
        /// </summary>
        private void ExecTag1227()
        {
            if (this.checkBoxTag1227.Checked)
            {
                DtoErrorReturn return2 = this._service.AddTag1227(this.textBoxTag1227.Text);
                this.ShowResult(return2.Description, return2.WarningMessage);
            }
        }

        private void ExecTag1228()
        {
            if (this.checkBoxTag1228.Checked)
            {
                DtoErrorReturn return2 = this._service.AddTag1228(this.textBoxTag1228.Text);
                this.ShowResult(return2.Description, return2.WarningMessage);
            }
        }
        /// <summary>
        /// Designer layout loaded from resources. The constructor overrides its ControlBox, numeric
        /// limits and the list and button texts afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFfd105Fd03));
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
            this.groupBoxTag1227 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1227 = new System.Windows.Forms.CheckBox();
            this.textBoxTag1227 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1228 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1228 = new System.Windows.Forms.CheckBox();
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
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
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
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1227);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1228);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1026);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1016);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1217);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1031);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1216);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1081);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1005);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1057);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1215);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1192);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1084);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1008);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1055);
            resources.ApplyResources(this.groupBoxDetails, "groupBoxDetails");
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.TabStop = false;
            // 
            // groupBoxTag1171
            // 
            this.groupBoxTag1171.Controls.Add(this.textBoxTag1171);
            resources.ApplyResources(this.groupBoxTag1171, "groupBoxTag1171");
            this.groupBoxTag1171.Name = "groupBoxTag1171";
            this.groupBoxTag1171.TabStop = false;
            // 
            // textBoxTag1171
            // 
            resources.ApplyResources(this.textBoxTag1171, "textBoxTag1171");
            this.textBoxTag1171.Name = "textBoxTag1171";
            // 
            // groupBoxTag1075
            // 
            this.groupBoxTag1075.Controls.Add(this.textBoxTag1075);
            resources.ApplyResources(this.groupBoxTag1075, "groupBoxTag1075");
            this.groupBoxTag1075.Name = "groupBoxTag1075";
            this.groupBoxTag1075.TabStop = false;
            // 
            // textBoxTag1075
            // 
            resources.ApplyResources(this.textBoxTag1075, "textBoxTag1075");
            this.textBoxTag1075.Name = "textBoxTag1075";
            // 
            // groupBoxTag1074
            // 
            this.groupBoxTag1074.Controls.Add(this.textBoxTag1074);
            resources.ApplyResources(this.groupBoxTag1074, "groupBoxTag1074");
            this.groupBoxTag1074.Name = "groupBoxTag1074";
            this.groupBoxTag1074.TabStop = false;
            // 
            // textBoxTag1074
            // 
            resources.ApplyResources(this.textBoxTag1074, "textBoxTag1074");
            this.textBoxTag1074.Name = "textBoxTag1074";
            // 
            // groupBoxTag1073
            // 
            this.groupBoxTag1073.Controls.Add(this.textBoxTag1073);
            resources.ApplyResources(this.groupBoxTag1073, "groupBoxTag1073");
            this.groupBoxTag1073.Name = "groupBoxTag1073";
            this.groupBoxTag1073.TabStop = false;
            // 
            // textBoxTag1073
            // 
            resources.ApplyResources(this.textBoxTag1073, "textBoxTag1073");
            this.textBoxTag1073.Name = "textBoxTag1073";
            // 
            // groupBoxTag1044
            // 
            this.groupBoxTag1044.Controls.Add(this.textBoxTag1044);
            resources.ApplyResources(this.groupBoxTag1044, "groupBoxTag1044");
            this.groupBoxTag1044.Name = "groupBoxTag1044";
            this.groupBoxTag1044.TabStop = false;
            // 
            // textBoxTag1044
            // 
            resources.ApplyResources(this.textBoxTag1044, "textBoxTag1044");
            this.textBoxTag1044.Name = "textBoxTag1044";
            // 
            // groupBoxTag1227
            // 
            this.groupBoxTag1227.Controls.Add(this.checkBoxTag1227);
            this.groupBoxTag1227.Controls.Add(this.textBoxTag1227);
            resources.ApplyResources(this.groupBoxTag1227, "groupBoxTag1227");
            this.groupBoxTag1227.Name = "groupBoxTag1227";
            this.groupBoxTag1227.TabStop = false;
            // 
            // checkBoxTag1227
            // 
            resources.ApplyResources(this.checkBoxTag1227, "checkBoxTag1227");
            this.checkBoxTag1227.Name = "checkBoxTag1227";
            this.checkBoxTag1227.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1227
            // 
            resources.ApplyResources(this.textBoxTag1227, "textBoxTag1227");
            this.textBoxTag1227.Name = "textBoxTag1227";
            // 
            // groupBoxTag1228
            // 
            this.groupBoxTag1228.Controls.Add(this.checkBoxTag1228);
            this.groupBoxTag1228.Controls.Add(this.textBoxTag1228);
            resources.ApplyResources(this.groupBoxTag1228, "groupBoxTag1228");
            this.groupBoxTag1228.Name = "groupBoxTag1228";
            this.groupBoxTag1228.TabStop = false;
            // 
            // checkBoxTag1228
            // 
            resources.ApplyResources(this.checkBoxTag1228, "checkBoxTag1228");
            this.checkBoxTag1228.Name = "checkBoxTag1228";
            this.checkBoxTag1228.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1228
            // 
            resources.ApplyResources(this.textBoxTag1228, "textBoxTag1228");
            this.textBoxTag1228.Name = "textBoxTag1228";
            // 
            // groupBoxTag1026
            // 
            this.groupBoxTag1026.Controls.Add(this.textBoxTag1026);
            resources.ApplyResources(this.groupBoxTag1026, "groupBoxTag1026");
            this.groupBoxTag1026.Name = "groupBoxTag1026";
            this.groupBoxTag1026.TabStop = false;
            // 
            // textBoxTag1026
            // 
            resources.ApplyResources(this.textBoxTag1026, "textBoxTag1026");
            this.textBoxTag1026.Name = "textBoxTag1026";
            // 
            // groupBoxTag1016
            // 
            this.groupBoxTag1016.Controls.Add(this.textBoxTag1016);
            resources.ApplyResources(this.groupBoxTag1016, "groupBoxTag1016");
            this.groupBoxTag1016.Name = "groupBoxTag1016";
            this.groupBoxTag1016.TabStop = false;
            // 
            // textBoxTag1016
            // 
            resources.ApplyResources(this.textBoxTag1016, "textBoxTag1016");
            this.textBoxTag1016.Name = "textBoxTag1016";
            // 
            // groupBoxTag1005
            // 
            this.groupBoxTag1005.Controls.Add(this.textBoxTag1005);
            resources.ApplyResources(this.groupBoxTag1005, "groupBoxTag1005");
            this.groupBoxTag1005.Name = "groupBoxTag1005";
            this.groupBoxTag1005.TabStop = false;
            // 
            // textBoxTag1005
            // 
            resources.ApplyResources(this.textBoxTag1005, "textBoxTag1005");
            this.textBoxTag1005.Name = "textBoxTag1005";
            // 
            // groupBoxTag1057
            // 
            this.groupBoxTag1057.Controls.Add(this.checkBoxTag1057);
            this.groupBoxTag1057.Controls.Add(this.comboBoxTag1057);
            resources.ApplyResources(this.groupBoxTag1057, "groupBoxTag1057");
            this.groupBoxTag1057.Name = "groupBoxTag1057";
            this.groupBoxTag1057.TabStop = false;
            // 
            // checkBoxTag1057
            // 
            resources.ApplyResources(this.checkBoxTag1057, "checkBoxTag1057");
            this.checkBoxTag1057.Name = "checkBoxTag1057";
            this.checkBoxTag1057.UseVisualStyleBackColor = true;
            // 
            // comboBoxTag1057
            // 
            resources.ApplyResources(this.comboBoxTag1057, "comboBoxTag1057");
            this.comboBoxTag1057.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1057.DropDownWidth = 180;
            this.comboBoxTag1057.FormattingEnabled = true;
            this.comboBoxTag1057.Items.AddRange(new object[] {
            resources.GetString("comboBoxTag1057.Items"),
            resources.GetString("comboBoxTag1057.Items1"),
            resources.GetString("comboBoxTag1057.Items2"),
            resources.GetString("comboBoxTag1057.Items3"),
            resources.GetString("comboBoxTag1057.Items4"),
            resources.GetString("comboBoxTag1057.Items5"),
            resources.GetString("comboBoxTag1057.Items6"),
            resources.GetString("comboBoxTag1057.Items7")});
            this.comboBoxTag1057.Name = "comboBoxTag1057";
            // 
            // groupBoxTag1217
            // 
            this.groupBoxTag1217.Controls.Add(this.numericUpDownTag1217);
            resources.ApplyResources(this.groupBoxTag1217, "groupBoxTag1217");
            this.groupBoxTag1217.Name = "groupBoxTag1217";
            this.groupBoxTag1217.TabStop = false;
            // 
            // numericUpDownTag1217
            // 
            this.numericUpDownTag1217.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDownTag1217, "numericUpDownTag1217");
            this.numericUpDownTag1217.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1217.Name = "numericUpDownTag1217";
            this.numericUpDownTag1217.ReadOnly = true;
            // 
            // groupBoxTag1216
            // 
            this.groupBoxTag1216.Controls.Add(this.numericUpDownTag1216);
            resources.ApplyResources(this.groupBoxTag1216, "groupBoxTag1216");
            this.groupBoxTag1216.Name = "groupBoxTag1216";
            this.groupBoxTag1216.TabStop = false;
            // 
            // numericUpDownTag1216
            // 
            this.numericUpDownTag1216.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDownTag1216, "numericUpDownTag1216");
            this.numericUpDownTag1216.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1216.Name = "numericUpDownTag1216";
            this.numericUpDownTag1216.ReadOnly = true;
            // 
            // groupBoxTag1215
            // 
            this.groupBoxTag1215.Controls.Add(this.numericUpDownTag1215);
            resources.ApplyResources(this.groupBoxTag1215, "groupBoxTag1215");
            this.groupBoxTag1215.Name = "groupBoxTag1215";
            this.groupBoxTag1215.TabStop = false;
            // 
            // numericUpDownTag1215
            // 
            this.numericUpDownTag1215.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDownTag1215, "numericUpDownTag1215");
            this.numericUpDownTag1215.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1215.Name = "numericUpDownTag1215";
            this.numericUpDownTag1215.ReadOnly = true;
            // 
            // groupBoxTag1081
            // 
            this.groupBoxTag1081.Controls.Add(this.numericUpDownTag1081);
            resources.ApplyResources(this.groupBoxTag1081, "groupBoxTag1081");
            this.groupBoxTag1081.Name = "groupBoxTag1081";
            this.groupBoxTag1081.TabStop = false;
            // 
            // numericUpDownTag1081
            // 
            this.numericUpDownTag1081.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDownTag1081, "numericUpDownTag1081");
            this.numericUpDownTag1081.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1081.Name = "numericUpDownTag1081";
            this.numericUpDownTag1081.ReadOnly = true;
            // 
            // groupBoxTag1031
            // 
            this.groupBoxTag1031.Controls.Add(this.numericUpDownTag1031);
            resources.ApplyResources(this.groupBoxTag1031, "groupBoxTag1031");
            this.groupBoxTag1031.Name = "groupBoxTag1031";
            this.groupBoxTag1031.TabStop = false;
            // 
            // numericUpDownTag1031
            // 
            this.numericUpDownTag1031.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDownTag1031, "numericUpDownTag1031");
            this.numericUpDownTag1031.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1031.Name = "numericUpDownTag1031";
            this.numericUpDownTag1031.ReadOnly = true;
            // 
            // groupBoxTag1192
            // 
            this.groupBoxTag1192.Controls.Add(this.textBoxTag1192);
            this.groupBoxTag1192.Controls.Add(this.checkBoxTag1192);
            resources.ApplyResources(this.groupBoxTag1192, "groupBoxTag1192");
            this.groupBoxTag1192.Name = "groupBoxTag1192";
            this.groupBoxTag1192.TabStop = false;
            // 
            // textBoxTag1192
            // 
            resources.ApplyResources(this.textBoxTag1192, "textBoxTag1192");
            this.textBoxTag1192.Name = "textBoxTag1192";
            // 
            // checkBoxTag1192
            // 
            resources.ApplyResources(this.checkBoxTag1192, "checkBoxTag1192");
            this.checkBoxTag1192.Name = "checkBoxTag1192";
            this.checkBoxTag1192.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1084
            // 
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1085);
            this.groupBoxTag1084.Controls.Add(this.checkBoxTag1084);
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1086);
            resources.ApplyResources(this.groupBoxTag1084, "groupBoxTag1084");
            this.groupBoxTag1084.Name = "groupBoxTag1084";
            this.groupBoxTag1084.TabStop = false;
            // 
            // groupBoxTag1085
            // 
            this.groupBoxTag1085.Controls.Add(this.textBoxTag1085);
            resources.ApplyResources(this.groupBoxTag1085, "groupBoxTag1085");
            this.groupBoxTag1085.Name = "groupBoxTag1085";
            this.groupBoxTag1085.TabStop = false;
            // 
            // textBoxTag1085
            // 
            resources.ApplyResources(this.textBoxTag1085, "textBoxTag1085");
            this.textBoxTag1085.Name = "textBoxTag1085";
            // 
            // checkBoxTag1084
            // 
            resources.ApplyResources(this.checkBoxTag1084, "checkBoxTag1084");
            this.checkBoxTag1084.Name = "checkBoxTag1084";
            this.checkBoxTag1084.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1086
            // 
            this.groupBoxTag1086.Controls.Add(this.textBoxTag1086);
            resources.ApplyResources(this.groupBoxTag1086, "groupBoxTag1086");
            this.groupBoxTag1086.Name = "groupBoxTag1086";
            this.groupBoxTag1086.TabStop = false;
            // 
            // textBoxTag1086
            // 
            resources.ApplyResources(this.textBoxTag1086, "textBoxTag1086");
            this.textBoxTag1086.Name = "textBoxTag1086";
            // 
            // groupBoxTag1008
            // 
            this.groupBoxTag1008.Controls.Add(this.checkBoxTag1008);
            this.groupBoxTag1008.Controls.Add(this.textBoxTag1008);
            resources.ApplyResources(this.groupBoxTag1008, "groupBoxTag1008");
            this.groupBoxTag1008.Name = "groupBoxTag1008";
            this.groupBoxTag1008.TabStop = false;
            // 
            // checkBoxTag1008
            // 
            resources.ApplyResources(this.checkBoxTag1008, "checkBoxTag1008");
            this.checkBoxTag1008.Name = "checkBoxTag1008";
            this.checkBoxTag1008.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1008
            // 
            resources.ApplyResources(this.textBoxTag1008, "textBoxTag1008");
            this.textBoxTag1008.Name = "textBoxTag1008";
            // 
            // groupBoxTag1055
            // 
            this.groupBoxTag1055.Controls.Add(this.comboBoxTag1055);
            resources.ApplyResources(this.groupBoxTag1055, "groupBoxTag1055");
            this.groupBoxTag1055.Name = "groupBoxTag1055";
            this.groupBoxTag1055.TabStop = false;
            // 
            // comboBoxTag1055
            // 
            resources.ApplyResources(this.comboBoxTag1055, "comboBoxTag1055");
            this.comboBoxTag1055.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1055.FormattingEnabled = true;
            this.comboBoxTag1055.Items.AddRange(new object[] {
            resources.GetString("comboBoxTag1055.Items"),
            resources.GetString("comboBoxTag1055.Items1"),
            resources.GetString("comboBoxTag1055.Items2"),
            resources.GetString("comboBoxTag1055.Items3"),
            resources.GetString("comboBoxTag1055.Items4"),
            resources.GetString("comboBoxTag1055.Items5")});
            this.comboBoxTag1055.Name = "comboBoxTag1055";
            // 
            // buttonAddPosition
            // 
            resources.ApplyResources(this.buttonAddPosition, "buttonAddPosition");
            this.buttonAddPosition.Name = "buttonAddPosition";
            this.buttonAddPosition.UseVisualStyleBackColor = true;
            this.buttonAddPosition.Click += new System.EventHandler(this.buttonAddPosition_Click);
            // 
            // buttonReceiptCancel
            // 
            resources.ApplyResources(this.buttonReceiptCancel, "buttonReceiptCancel");
            this.buttonReceiptCancel.Name = "buttonReceiptCancel";
            this.buttonReceiptCancel.UseVisualStyleBackColor = true;
            this.buttonReceiptCancel.Click += new System.EventHandler(this.buttonReceiptCancel_Click);
            // 
            // buttonReceiptOpen
            // 
            resources.ApplyResources(this.buttonReceiptOpen, "buttonReceiptOpen");
            this.buttonReceiptOpen.Name = "buttonReceiptOpen";
            this.buttonReceiptOpen.UseVisualStyleBackColor = true;
            this.buttonReceiptOpen.Click += new System.EventHandler(this.buttonReceiptOpen_Click);
            // 
            // buttonReceiptClose
            // 
            resources.ApplyResources(this.buttonReceiptClose, "buttonReceiptClose");
            this.buttonReceiptClose.Name = "buttonReceiptClose";
            this.buttonReceiptClose.UseVisualStyleBackColor = true;
            this.buttonReceiptClose.Click += new System.EventHandler(this.buttonReceiptClose_Click);
            // 
            // buttonExec
            // 
            resources.ApplyResources(this.buttonExec, "buttonExec");
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.UseVisualStyleBackColor = true;
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.Controls.Add(this.textBoxResults);
            resources.ApplyResources(this.groupBoxResult, "groupBoxResult");
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.TabStop = false;
            // 
            // textBoxResults
            // 
            resources.ApplyResources(this.textBoxResults, "textBoxResults");
            this.textBoxResults.Name = "textBoxResults";
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
            this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.TabStop = false;
            // 
            // textBoxIsCashier
            // 
            resources.ApplyResources(this.textBoxIsCashier, "textBoxIsCashier");
            this.textBoxIsCashier.Name = "textBoxIsCashier";
            this.textBoxIsCashier.ReadOnly = true;
            // 
            // textBoxOpenDayStatus
            // 
            resources.ApplyResources(this.textBoxOpenDayStatus, "textBoxOpenDayStatus");
            this.textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            this.textBoxOpenDayStatus.ReadOnly = true;
            // 
            // textBoxDeviceConnectionStatus
            // 
            resources.ApplyResources(this.textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
            this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            this.textBoxDeviceConnectionStatus.ReadOnly = true;
            // 
            // FormFfd105Fd03
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonReceiptCancel);
            this.Controls.Add(this.buttonAddPosition);
            this.Controls.Add(this.buttonReceiptClose);
            this.Controls.Add(this.buttonExec);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.buttonReceiptOpen);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBoxInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormFfd105Fd03";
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

        /// <summary>
        /// Callback used by FormPayments. Amounts below zero would throw, because Minimum is 0.
        /// Values set here are only sent when the receipt is closed.
        /// </summary>
        public void SetPaimentTags(DtoReceiptPaymentAmount dtoReceiptPaymentAmount)
        {
            this.numericUpDownTag1031.Value = dtoReceiptPaymentAmount.Tag1031;
            this.numericUpDownTag1081.Value = dtoReceiptPaymentAmount.Tag1081;
            this.numericUpDownTag1215.Value = dtoReceiptPaymentAmount.Tag1215;
            this.numericUpDownTag1216.Value = dtoReceiptPaymentAmount.Tag1216;
            this.numericUpDownTag1217.Value = dtoReceiptPaymentAmount.Tag1217;
        }

        /// <summary>
        /// Redraws the status panel and sets focus after every step. It checks the uppercased texts
        /// for "NO" or "НЕТ". Example: "Device is not connected" becomes "DEVICE IS NOT CONNECTED",
        /// which contains "NO" through "NOT", so the device flag is raised.
        /// </summary>
        private void ShowInfo()
        {
            this.textBoxIsCashier.Text = this._cashierIsNotInstalled
                ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed.");
            this.textBoxDeviceConnectionStatus.Text = this._service.DeviceConnectionStatus()
                ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected");
            this.textBoxOpenDayStatus.Text = this._service.OpenDayStatus().ToUpper();
            this.textBoxDeviceConnectionStatus.Text = this.textBoxDeviceConnectionStatus.Text.ToUpper();
            this.textBoxIsCashier.Text = this.textBoxIsCashier.Text.ToUpper();
            // Only the device and cashier flags decide readiness; the open-day status affects just
            // its own colour.
            bool[] source = new bool[] { this.textBoxDeviceConnectionStatus.Text.Contains("NO") || this.textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), this._cashierIsNotInstalled };
            // Any raised flag or _err sends focus to Exit, so Enter cannot trigger the next
            // receipt step.
            if (source.Any(c => c) || this._err)
            {
                this.buttonExit.Select();
            }
            else
            {
                this._currentButton.Select();
            }
            // Title shows not ready when either flag is raised, ready otherwise.
            this.groupBoxInfo.Text = source.Any(c => c)
                ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready");
            this.textBoxDeviceConnectionStatus.BackColor = source[0] ? Color.Tomato : Color.DarkSeaGreen;
            this.textBoxIsCashier.BackColor = source[1] ? Color.Tomato : Color.DarkSeaGreen;
            // A "NO"/"НЕТ" open-day status is shown gold as a warning, not red.
            this.textBoxOpenDayStatus.BackColor = (this.textBoxOpenDayStatus.Text.Contains("NO") || this.textBoxOpenDayStatus.Text.Contains("НЕТ")) ? Color.Gold : Color.DarkSeaGreen;
        }

        /// <summary>
        /// Appends one block to the log: caption, error code, formatted warnings, then time in ms
        /// from the service's latest instruction result. It then refreshes status and focus.
        /// </summary>
        private void ShowResult(string name, string warnings = "")
        {
            // Read first so the code and time belong to the call just made, before ShowInfo
            // queries the service again.
            DtoInstructionResult result = this._service.InstructionResult();

            this.textBoxResults.AppendText(name);
            this.textBoxResults.AppendText(Environment.NewLine);
            this.textBoxResults.AppendText("    " + result.ErrorCode);
            this.textBoxResults.AppendText(Environment.NewLine);
            // Warnings are a comma-separated list; an empty or null string adds no lines.
            if (!string.IsNullOrEmpty(warnings))
            {
                // "1008:2" becomes "Tag 1008 has format error number: 2", and "1192" becomes "Tag
                // 1192 has format error". With more than one colon, only the first two parts are
                // used.
                Func<string, string> func = delegate (string s) {
                    if (s.Contains<char>(':'))
                    {
                        string[] strArray = s.Split(new char[] { ':' });
                        return ((CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? ("    Тег " + strArray[0] + " код ошибки формата: " + strArray[1]) : ("    Tag " + strArray[0] + " has format error number: " + strArray[1]));
                    }
                    return ((CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? ("    Тег " + s + " ошибка формата") : ("    Tag " + s + " has format error"));
                };
                foreach (string str in warnings.Split(new char[] { ',' }))
                {
                    this.textBoxResults.AppendText(func(str));
                    this.textBoxResults.AppendText(Environment.NewLine);
                }
            }
            // Time is shown in milliseconds.
            this.textBoxResults.AppendText($"    {result.InstructionTime} ms");
            this.textBoxResults.AppendText(Environment.NewLine);
            // Each result rechecks device and cashier state and moves focus to the step set by the
            // caller.
            this.ShowInfo();
            base.Refresh();
        }

        /// <summary>
        /// Stores the grab offset. Example: form Left 100, cursor X 150 gives an offset of 50.
        /// </summary>
        private void ThisMouseDown(object sender, MouseEventArgs e)
        {
            this.diffPoint.X = Cursor.Position.X - base.Left;
            this.diffPoint.Y = Cursor.Position.Y - base.Top;
            this.mouseDown = true;
        }

        /// <summary>
        /// Keeps the offset fixed: with an offset of 50 and the cursor at 300, Left becomes 250.
        /// </summary>
        private void ThisMouseMove(object sender, MouseEventArgs e)
        {
            if (this.mouseDown)
            {
                base.Left = Cursor.Position.X - this.diffPoint.X;
                base.Top = Cursor.Position.Y - this.diffPoint.Y;
            }
        }

        /// <summary>
        /// Ends the drag; later moves are ignored until the next press.
        /// </summary>
        private void ThisMouseUp(object sender, MouseEventArgs e)
        {
            this.mouseDown = false;
        }

        /// <summary>
        /// Designer container released in Dispose when not null.
        /// </summary>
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
    }
}
