/*
 * Builds, at run time, a dialog with one amount box per user-defined payment type that
 * ServiceReceipt.SetPayments returns for the given fiscal device, and passes the entered amounts
 * back through a callback. Each constructor creates the service and runs the designer layout. It
 * then lays out either the payment boxes (InitForm) or a red notice with the receipt controls
 * hidden (InitEmptyForm), and sets captions by culture last. Every amount box's name ends with its
 * payment type's TagId. Exec and the cash button find boxes only by that ending, which is why the
 * layout step must come first.
 */
namespace com.lanvarel.utils.expert.tools
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using com.lanvarel.iface;

    public partial class FormPayments : Form
    {
        private readonly ServiceReceipt _service;
        private readonly IFiscalDevice _fiscalDevice;
        /// <summary>
        /// Gap in pixels used in every layout sum below; matches the designer's Padding(9) on both
        /// group boxes.
        /// </summary>
        private const Int32 Pad = 9;
        /// <summary>
        /// This width also appears as the literal 248 in the form width and x-position sums, so
        /// both must change together.
        /// </summary>
        private const Int32 GroupBoxNumericUpDawnWidth = 248;
        private const Int32 GroupBoxNumericUpDawnHeight = 70;
        /// <summary>
        /// Created with the form, but added to Controls only by InitForm, so in the empty layout it
        /// holds no amount boxes.
        /// </summary>
        private readonly GroupBox groupBoxMain = new GroupBox();
        /// <summary>
        /// Set only by the three-argument constructor; otherwise it stays 0, and the cash button
        /// then sets the 1031 box to 0.
        /// </summary>
        private Decimal _total;
        /// <summary>
        /// Called by Exec with the summed amounts each time Exec is pressed; the form stays open
        /// afterwards.
        /// </summary>
        private Action<DtoReceiptPaymentAmount> _actionPaiment;

        public FormPayments(IFiscalDevice fiscalDevice, Action<DtoReceiptPaymentAmount> actionPaiment)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            InitializeComponent();
            _actionPaiment = actionPaiment;
            // The result decides the layout: any entries give one amount box each, none gives the
            // notice-only form.
            var paimentTypes = _service.SetPayments();
            if (paimentTypes.Any())
            {
                this.InitForm(paimentTypes);
            }
            else
            {
                this.InitEmptyForm();
            }

            // Only a culture named exactly ru-RU, in any letter case, gets Russian text; a neutral
            // "ru" culture gets English.
            this.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Определяемые пользователем платежи" : "User defined payments";
            this.buttonExec.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Применить" : "Exec";
            this.buttonShowTable.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Таблица" : "Table";
            this.buttonExit.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть" : "Close";
            this.groupBoxReceiptControl.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Управление" : "Control";
            this.groupBoxFormControl.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Форма" : "Form";
        }

        /// <summary>
        /// Same as the two-argument constructor, but it also translates the cash button and stores
        /// total for that button to fill in.
        /// </summary>
        public FormPayments(IFiscalDevice fiscalDevice, Action<DtoReceiptPaymentAmount> actionPaiment, decimal total)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            InitializeComponent();
            _actionPaiment = actionPaiment;
            var paimentTypes = _service.SetPayments();
            if (paimentTypes.Any())
            {
                this.InitForm(paimentTypes);
            }
            else
            {
                this.InitEmptyForm();
            }

            this.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Определяемые пользователем платежи" : "User defined payments";
            this.buttonExec.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Применить" : "Exec";
            this.buttonShowTable.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Таблица" : "Table";
            this.buttonExit.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть" : "Close";
            this.groupBoxReceiptControl.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Управление" : "Control";
            this.groupBoxFormControl.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Форма" : "Form";
            this.cashWithoutChangeButton.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Наличные без сдачи" : "Cash without change";
            // Assigned after layout; nothing before the cash button click reads it.
            _total = total;
        }

        private void InitEmptyForm()
        {
            // Width is 9+248+9+18+9+160 = 453 with the designer's 160-wide form box; the height is
            // fixed at 133 because only the notice is shown.
            this.Size = new Size(Pad + 248 + Pad + (2 * Pad) + Pad + groupBoxFormControl.Size.Width, 133);
            var label = new Label()
            {
                Location = new Point(Pad, Pad),
                Width = GroupBoxNumericUpDawnWidth,
                Height = GroupBoxNumericUpDawnHeight,
                ForeColor = Color.Red,
                Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Пользовательские виды платежей не определены." : "No custom payment types are defined."
            };
            this.Controls.Add(label);
            // Moves the Close box to the top of the right column (x 266, y 9), in place of the
            // hidden receipt box.
            groupBoxFormControl.Location = new Point(Pad + 248 + Pad, Pad);
            groupBoxReceiptControl.Visible = false;
        }

        private void InitForm(IEnumerable<DtoUserDefinedReceiptPaimentAmountName> userDefinedPaimentTypes)
        {
            groupBoxMain.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Платежи" : "Payments";
            groupBoxMain.Location = new Point(Pad, Pad);
            groupBoxMain.Size = new Size(259, 200);
            groupBoxMain.Visible = true;
            groupBoxMain.Padding = new Padding(Pad, Pad, Pad, Pad);
            this.Controls.Add(groupBoxMain);

            // Minimum 0 means negative amounts cannot be entered, and two decimal places match
            // currency amounts.
            Func<String, NumericUpDown> getNumericUpDawn = (numericUpDownName) => new NumericUpDown()
            {
                Name = "numericUpDown" + numericUpDownName,
                DecimalPlaces = 2,
                Minimum = 0.00M,
                Maximum = Decimal.MaxValue,
                Increment = 1.00M,
                Dock = DockStyle.Bottom,
                TextAlign = HorizontalAlignment.Right,
                ThousandsSeparator = true
            };
            // The left padding of 124 pushes the docked amount box to the right part of the group,
            // leaving the left part for the caption.
            Func<String, NumericUpDown, GroupBox> getGroupBoxNumericUpDawn = (text, num) =>
                new GroupBox()
                {
                    Text = text,
                    Controls = { num },
                    Size = new Size(GroupBoxNumericUpDawnWidth, GroupBoxNumericUpDawnHeight),
                    Padding = new Padding(124, Pad, Pad, Pad),
                    Dock = DockStyle.Bottom
                };

            var controls = new List<GroupBox>();
            foreach (var userDefinedPaimentType in userDefinedPaimentTypes)
            {
                controls.Add(
                    getGroupBoxNumericUpDawn(
                        userDefinedPaimentType.UserName,
                        getNumericUpDawn(String.Format("{{userDefinedPaimentType.Id}}-{0}", userDefinedPaimentType.TagId))));
            }

            // Each payment row takes 70 + 9 pixels, so three payment kinds give a height of 237.
            groupBoxMain.Size = new Size(GroupBoxNumericUpDawnWidth, (GroupBoxNumericUpDawnHeight + Pad) * controls.Count());
            foreach (var groupBox in controls)
            {
                groupBoxMain.Controls.Add(groupBox);
            }

            // For three payment kinds: width 9+248+9+18+9+160 = 453, height at least (70+9)*3+54 = 291,
            // and always tall enough to show both control boxes on the right.
            var formHeight = Math.Max((GroupBoxNumericUpDawnHeight + Pad) * controls.Count() + 54,
                Pad + groupBoxReceiptControl.Size.Height + Pad + groupBoxFormControl.Size.Height + Pad + (this.Size.Height - this.ClientSize.Height));
            this.Size = new Size(Pad + 248 + Pad + (2 * Pad) + Pad + groupBoxFormControl.Size.Width, formHeight);
            // Places the Close box below the receipt box, at x 266 and y 9 + 120 + 9 = 138.
            groupBoxFormControl.Location = new Point(Pad + 248 + Pad, Pad + groupBoxReceiptControl.Size.Height + Pad);
            groupBoxReceiptControl.Location = new Point(Pad + 248 + Pad, Pad);
        }

        private void Exec()
        {
            var payment1031 = 0.0M;
            var payment1081 = 0.0M;
            var payment1215 = 0.0M;
            var payment1216 = 0.0M;
            var payment1217 = 0.0M;
            // Several boxes whose names share an ending are added together; a box matching none of
            // the five endings is ignored.
            foreach (var groupBox in groupBoxMain.Controls.OfType<GroupBox>())
            {
                foreach (var num in groupBox.Controls.OfType<NumericUpDown>())
                {
                    if (num.Name.EndsWith("1031")) payment1031 += num.Value;
                    if (num.Name.EndsWith("1081")) payment1081 += num.Value;
                    if (num.Name.EndsWith("1215")) payment1215 += num.Value;
                    if (num.Name.EndsWith("1216")) payment1216 += num.Value;
                    if (num.Name.EndsWith("1217")) payment1217 += num.Value;
                }
            }

            // Arguments are passed in the fixed order 1031, 1081, 1215, 1216, 1217, and a kind
            // with no matching box is sent as 0.
            _actionPaiment(new DtoReceiptPaymentAmount(payment1031, payment1081, payment1215, payment1216, payment1217));
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonExec_Click(object sender, EventArgs e)
        {
            Exec();
        }

        private void buttonShowTable_Click(object sender, EventArgs e)
        {
            // The table dialog is modal and gets the same fiscal device; it is disposed once the
            // user closes it.
            var form = new FormUserDefinedPaymentsTable(this._fiscalDevice);
            form.ShowDialog(this);
            form.Dispose();
        }

        private void cashWithoutChangeButton_Click(object sender, EventArgs e)
        {
            foreach (var groupBox in groupBoxMain.Controls.OfType<GroupBox>())
            {
                foreach (var num in groupBox.Controls.OfType<NumericUpDown>())
                {
                    // Setting Value outside the box's range throws ArgumentOutOfRangeException, so
                    // total must not be negative. The box ending in 1031 gets the whole total and
                    // every other matched box is cleared.
                    if (num.Name.EndsWith("1031")) num.Value = this._total;
                    if (num.Name.EndsWith("1081")) num.Value = 0.0M;
                    if (num.Name.EndsWith("1215")) num.Value = 0.0M;
                    if (num.Name.EndsWith("1216")) num.Value = 0.0M;
                    if (num.Name.EndsWith("1217")) num.Value = 0.0M;
                }
            }
        }
    }
}
