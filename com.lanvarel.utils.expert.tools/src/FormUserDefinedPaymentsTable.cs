/*
 * Builds a fixed-size list dialog whose entries are read from the device once, through
 * ServiceReceipt, in the constructor; nothing refreshes them while the dialog stays open. The
 * Close button carries DialogResult.Cancel and is the form's CancelButton, so Escape closes the
 * dialog as well.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Lists the device's user-defined payment entries as "sign - name". Only the WNJI device has
    /// them; for any other device the list stays empty.
    /// </summary>
    public class FormUserDefinedPaymentsTable : Form
    {
        private readonly ServiceReceipt _service;

        private ListBox listBoxPayments;
        private Button buttonExit;

        public FormUserDefinedPaymentsTable(IFiscalDevice fiscalDevice)
        {
            _service = new ServiceReceipt(fiscalDevice);
            InitializeComponent();
            var ru = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru";
            Text = ru ? "Таблица пользовательских оплат" : "User defined payments table";
            buttonExit.Text = ru ? "Закрыть" : "Close";
            // Each entry is added as the object the service returned, and the list box displays
            // its ToString text.
            listBoxPayments.Items.AddRange(_service.GetUserDefinedPaymetsTable().Cast<object>().ToArray());
        }

        private void InitializeComponent()
        {
            listBoxPayments = new ListBox();
            buttonExit = new Button();
            SuspendLayout();
            listBoxPayments.Location = new Point(12, 12);
            listBoxPayments.Name = "listBoxPayments";
            listBoxPayments.Size = new Size(360, 238);
            buttonExit.DialogResult = DialogResult.Cancel;
            buttonExit.Location = new Point(222, 258);
            buttonExit.Name = "buttonExit";
            buttonExit.Size = new Size(150, 23);
            buttonExit.UseVisualStyleBackColor = true;
            CancelButton = buttonExit;
            ClientSize = new Size(384, 293);
            Controls.Add(listBoxPayments);
            Controls.Add(buttonExit);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormUserDefinedPaymentsTable";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
