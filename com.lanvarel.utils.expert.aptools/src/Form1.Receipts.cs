/*
 * Handles the receipt buttons and the notification export for Form1. Each of the four receipt
 * buttons passes its ReceiptType to SelectorFiscalDocument03. That method opens a modal receipt
 * dialog chosen by _ffdVersion and hands it the device, the receipt type and whether the cashier
 * field is blank. The export handler checks that the device is connected, reads the export bytes,
 * and offers a file name built from the device state. It then writes the bytes to the chosen path
 * and refreshes the command state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.aptools.Properties;
using com.lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.aptools
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the receipt dialog that matches the current FFD version and disposes it once the
        /// modal call returns.
        /// </summary>
        private void SelectorFiscalDocument03(ReceiptType receiptType)
        {
            switch (_ffdVersion)
            {
                case FfdVersion.FFD_1_05:
                    // The third argument is true when the cashier text box is empty. For FFD 1.05
                    // and 1.1, the extra tag values are read from Settings.Instance each time the
                    // dialog opens.
                    using (var form = new FormFfd105Fd03(Program.GetDevice(), receiptType,
                        string.IsNullOrEmpty(cashierTextBox.Text),
                        new DtoExtraTags(
                            Settings.Instance.TransferOperatorAddress,
                            Settings.Instance.TransferOperatorTaxId,
                            Settings.Instance.TransferOperatorName,
                            Settings.Instance.PayAgentOperation,
                            Settings.Instance.PayAgentPhone,
                            Settings.Instance.CommissionOperatorPhone,
                            Settings.Instance.TransferOperatorPhone,
                            Settings.Instance.SupplierPhone)))
                    {
                        form.ShowDialog(this);
                    }

                    break;

                case FfdVersion.FFD_1_1:
                    using (var form = new FormFfd110Fd03(Program.GetDevice(), receiptType,
                        string.IsNullOrEmpty(cashierTextBox.Text),
                        new DtoExtraTags(
                            Settings.Instance.TransferOperatorAddress,
                            Settings.Instance.TransferOperatorTaxId,
                            Settings.Instance.TransferOperatorName,
                            Settings.Instance.PayAgentOperation,
                            Settings.Instance.PayAgentPhone,
                            Settings.Instance.CommissionOperatorPhone,
                            Settings.Instance.TransferOperatorPhone,
                            Settings.Instance.SupplierPhone)))
                    {
                        form.ShowDialog(this);
                    }

                    break;
                    
                // The FFD 1.2 dialog gets no DtoExtraTags object, only the device, the receipt
                // type and the empty-cashier flag.
                case FfdVersion.FFD_1_2:
                    using (var form = new FormFfd120Fd03(Program.GetDevice(), receiptType,
                        string.IsNullOrEmpty(cashierTextBox.Text)))
                    {
                        form.ShowDialog(this);
                    }

                    break;

                // Any other _ffdVersion value opens no receipt dialog, only the error response.
                default:
                    var errForm = new ResponseForm(Resources.Error_msg_ffd_version_is_null);
                    errForm.ShowDialog(this);
                    break;
            }
        }

        private void buttonReceiptIncome_Click(object sender, EventArgs e)
        {
            SelectorFiscalDocument03(ReceiptType.Income);
        }

        private void buttonIncomeRefaund_Click(object sender, EventArgs e)
        {
            SelectorFiscalDocument03(ReceiptType.IncomeRefund);
        }

        private void buttonExpense_Click(object sender, EventArgs e)
        {
            SelectorFiscalDocument03(ReceiptType.Expense);
        }

        private void buttonExpenseRefaund_Click(object sender, EventArgs e)
        {
            SelectorFiscalDocument03(ReceiptType.ExpenseRefund);
        }

        private void notificationExportButton_Click(object sender, EventArgs e)
        {
            // Checking the connection first means no read is attempted and the button is never
            // disabled when the device is offline.
            if (!Program.GetDevice().IsConnected())
            {
                var form = new ResponseForm(Resources.Error_msg_device_not_connected);

                form.ShowDialog(this);

                return;
            }

            // The finally block re-enables the button whether the read succeeds or throws.
            notificationExportButton.Enabled = false;

            byte[] data = null;
            try
            {
                data = Program.GetDevice().GetNotificationExportData();
            }
            catch (Exception exception)
            {
                // After this return the finally block still runs, so the button is re-enabled and
                // no save dialog appears.
                MessageBox.Show(exception.Message);
                return;
            }
            finally
            {
                notificationExportButton.Enabled = true;
            }

            // Keeps only the digit characters of element 1 of GetFnState to form the default file
            // name. For example, "ab12-3" becomes "123".
            var deviceSerialNumber = new string(Program.GetDevice().GetFnState()[1].Where(c => Char.IsNumber(c)).ToArray());

            var fd = new SaveFileDialog
            {
                Filter = @"CRPT (*.crpt)|*.crpt",
                DefaultExt = "crpt",
                AddExtension = true,
                FileName = deviceSerialNumber,
            };

            // Cancelling the dialog discards the data that was read, and no file is written.
            if (fd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (string.IsNullOrEmpty(fd.FileName))
            {
                var error = new ResponseForm(Resources.Error_msg_wrong_path);
                error.ShowDialog(this);
                return;
            }

            var filename = fd.FileName;

            try
            {
                // File.Create replaces any existing file at that path.
                using (var binaryFile = new BinaryWriter(File.Create(filename)))
                {
                    // Any exception thrown while creating or writing the file is reported with the
                    // Error_msg_busy message, and UpdateCommandState is skipped.
                    binaryFile.Write(data.ToArray());
                }
            }
            catch (Exception)
            {
                var error = new ResponseForm(Resources.Error_msg_busy);
                error.ShowDialog(this);
                return;
            }

            // This line is reached only after the bytes were written without an exception.
            UpdateCommandState();
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and only if it
            // exists, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
