using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Extra receipt requisites of the supplier, the payment agent and the transfer operator,
    /// read by the caller from the public text boxes. Closing only hides the window, so the owner
    /// can show the same instance again.
    /// </summary>
    public class ReceiptAdditionalForm : Form
    {
        public TextBox supplierNameTextBox;
        public TextBox supplierPhoneTextBox;
        public TextBox payAgentOpTextBox;
        public TextBox payAgentTelNumTextBox;
        public TextBox payOpTelNumTextBox;
        public TextBox transferOpTextBox;
        public TextBox transferOpAddrTextBox;
        public TextBox transferOpTaxIdTextBox;
        public TextBox transferOpTelNumTextBox;
        private Button okButton;

        public ReceiptAdditionalForm()
        {
            InitializeComponent();
        }

        private static string Local(string ru, string en) => CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? ru : en;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Adds a label and its text box as the next row.
        /// </summary>
        private TextBox AddRow(string label)
        {
            var top = 12 + Controls.Count / 2 * 26;
            var textBox = new TextBox { Location = new Point(290, top), Size = new Size(220, 20) };
            Controls.Add(new Label { Location = new Point(12, top + 3), Size = new Size(272, 16), Text = label });
            Controls.Add(textBox);
            return textBox;
        }

        private void InitializeComponent()
        {
            supplierNameTextBox = AddRow(Local("Наименование поставщика", "Supplier name"));
            supplierPhoneTextBox = AddRow(Local("Телефон поставщика", "Supplier phone"));
            payAgentOpTextBox = AddRow(Local("Операция платёжного агента", "Payment agent operation"));
            payAgentTelNumTextBox = AddRow(Local("Телефон платёжного агента", "Payment agent phone"));
            payOpTelNumTextBox = AddRow(Local("Телефон оператора по приёму платежей", "Payment operator phone"));
            transferOpTextBox = AddRow(Local("Наименование оператора перевода", "Transfer operator name"));
            transferOpAddrTextBox = AddRow(Local("Адрес оператора перевода", "Transfer operator address"));
            transferOpTaxIdTextBox = AddRow(Local("ИНН оператора перевода", "Transfer operator INN"));
            transferOpTelNumTextBox = AddRow(Local("Телефон оператора перевода", "Transfer operator phone"));
            okButton = new Button { Location = new Point(435, 250), Size = new Size(75, 23), Text = "OK" };
            okButton.Click += (s, e) => Hide();
            Controls.Add(okButton);
            AcceptButton = okButton;
            ClientSize = new Size(522, 285);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Local("Дополнительные реквизиты чека", "Additional receipt requisites");
        }
    }
}
