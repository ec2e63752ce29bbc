/*
 * Button handlers of the main form turn field values into calls on the device object returned by
 * Program.GetDevice(): re-registration, fiscal close, shift open and close, receipts and
 * corrections, cash in/out, free text printing, archive queries, device parameters and the device
 * clock. Most handlers read and check their inputs, make the device calls inside a try block, show
 * a ResponseForm with the exception message and stack trace if a call throws, and then call
 * UpdateCommandState. The _ffdVersion field decides which branch several handlers take. Edits made
 * in settingsGrid are queued in _changedParams by the grid event and cleared only after an apply
 * succeeds.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.dntools.Properties;
using com.lanvarel.utils.expert.tools;
using Handlers = com.lanvarel.utils.expert.tools.Helper;
using com.lanvarel.drivers.wnji.fiscaldevice;

namespace com.lanvarel.utils.expert.dntools
{
    public partial class Form1 : Form
    {
        #region Functions
        /// <summary>
        /// Sends a registration correction built from the registration tab. All four required text
        /// fields must be non-empty, or a message is shown and nothing is sent. The handler then
        /// reads every value before any device call, so a parsing helper that fails here does so
        /// outside the try block below.
        /// </summary>
        private void reRegButton_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(regNumTextBox.Text) ||
                String.IsNullOrEmpty(taxIdTextBox.Text) ||
                String.IsNullOrEmpty(taxationTextBox.Text) ||
                String.IsNullOrEmpty(operatingModeTextBox.Text))
            {
                var form = new ResponseForm(Resources.Error_msg_no_fields_description, Resources.Title_reregistration);
                form.ShowDialog(this);
                return;
            }
            // The reason is taken as the raw combo box index, so the order of the items must match
            // the reason codes the device expects.
            int changeReasonCode = reasonComboBox.SelectedIndex;
            string taxId = taxIdTextBox.Text;
            string rnm = regNumTextBox.Text;
            byte taxationSystem = Handlers.CheckByte(taxationTextBox.Text);
            byte operatingMode = Handlers.CheckByte(operatingModeTextBox.Text);
            int regType = registrationTypeComboBox.SelectedIndex;
            // The serial sent with the correction comes from Settings.Instance, not from the
            // device; rnmValidateButton_Click reads it from the device instead.
            string serial = Settings.Instance.VendingSerial;
            // Check boxes become 0 or 1 bytes for the device call.
            byte gambling = (byte)(gamblingCheckBox.Checked ? 1 : 0);
            byte lottery = (byte)(lotteryCheckBox.Checked ? 1 : 0);
            byte agent = Handlers.CheckByte(agentTextBox.Text);
            byte isExcise = (byte)(exciseTagCheckBox.Checked ? 1 : 0);
            // Outside FFD_1_1, reason index 0 means no reason was chosen, and the handler stops
            // with a message. Under FFD_1_1 index 0 is passed on as it is.
            if (_ffdVersion != FfdVersion.FFD_1_1)
                switch (changeReasonCode)
                {
                    case 0:
                        var form = new ResponseForm(Resources.Error_msg_rereg_reason_not_set);
                        form.ShowDialog(this);
                        return;
                }
            try
            {
                // FFD_1_1 uses the extended call, which takes an extra code read from
                // reregCodeTextBox. Every other version uses the plain call without it.
                switch (_ffdVersion)
                {
                    case FfdVersion.FFD_1_1:
                        // The code is parsed inside the try block, so a failure in CheckUint is
                        // reported through the same error form as a device failure.
                        uint reregCode = Handlers.CheckUint(reregCodeTextBox.Text);
                        Program.GetDevice().RegistrationCorrectionExt(changeReasonCode, regType, rnm, taxId, taxationSystem, operatingMode, serial, gambling, lottery, agent, isExcise, reregCode);
                        break;
                    default:
                        Program.GetDevice().RegistrationCorrection(changeReasonCode, regType, rnm, taxId, taxationSystem, operatingMode, serial, gambling, lottery, agent, isExcise);
                        break;
                }
            }
            catch (Exception err)
            {
                // Error form text is the common error message, a line break, then the exception
                // message; the stack trace goes in as the second argument. The other handlers
                // build their error form the same way.
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            // The command state is refreshed after success and after a device error, but not after
            // the early validation returns above.
            UpdateCommandState();
        }

        /// <summary>
        /// Closes fiscal mode on the device, but only after the user confirms.
        /// </summary>
        private void fiscalCloseButton_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default button, so pressing Enter cancels. Any answer other than
            // Yes returns without calling the device.
            if (MessageBox.Show(this, Resources.Info_msg_fn_close, Resources.Title_fn_close, MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            try
            {
                Program.GetDevice().CloseFiscalMode();
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Checks the registration number against the tax ID and the device serial with Validate.
        /// If the check fails, it shows the code that GetCorrectCode produces from the same inputs.
        /// </summary>
        private void rnmValidateButton_Click(object sender, EventArgs e)
        {
            string cr1 = regNumTextBox.Text;
            // The number is split after AddLeadZeroes with width 16: the first 10 characters are
            // the base part and the next 6 are the check part compared by Validate. Substring(10,
            // 6) throws unless the string has at least 16 characters.
            cr1 = AddLeadZeroes(cr1, 16);
            string cr1_1 = cr1.Substring(0, 10);
            string crc_input = cr1.Substring(10, 6);
            string inn = taxIdTextBox.Text;
            inn = AddLeadZeroes(inn, 12);
            string serial;
            try
            {
                // If the serial cannot be read, the handler returns after the error form and skips
                // both the check and UpdateCommandState.
                serial = Program.GetDevice().GetSerial();
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
                return;
            }
            // The serial is passed through AddLeadZeroes with width 20, and the tax ID with width
            // 12, before both go to Validate and GetCorrectCode.
            serial = AddLeadZeroes(serial, 20);
            if (Validate(cr1_1, inn, serial, crc_input))
            {
                MessageBox.Show(this, Resources.Info_msg_correct_reg_num, Resources.Title_registration,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The result of GetCorrectCode is appended directly after the resource text, with
                // no separator added here.
                string msg = Resources.Error_msg_wrong_reg_num_extended;
                msg += GetCorrectCode(cr1_1, inn, serial);
                var form = new ResponseForm(msg);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Opens a shift on the device; failures go to the error form.
        /// </summary>
        private void dayOpenButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().OpenDay();
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Closes the shift on the device; failures go to the error form.
        /// </summary>
        private void dayCloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().CloseDay();
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Asks the device for the calculations report; failures go to the error form.
        /// </summary>
        private void calcReportButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().GetCalculationsReport();
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }
        #endregion

        #region Common
        /// <summary>
        /// Turns a taxation system index into a single-bit code: index n in 0..6 gives 1 shifted
        /// left by n, so index 3 gives 8. Any other index throws ArgumentOutOfRangeException with
        /// the wrong-taxation message.
        /// </summary>
        private byte TaxationSystemToTaxCode(byte value)
        {
            switch (value)
            {
                case 0:
                    return 1; // 2^0
                case 1:
                    return 2; // 2^1
                case 2:
                    return 4; // 2^2
                case 3:
                    return 8; // 2^3
                case 4:
                    return 16; // 2^4
                case 5:
                    return 32; // 2^5
                case 6:
                    return 64; // 2^6
                default:
                    throw new ArgumentOutOfRangeException("value", Resources.Error_msg_wrong_taxation);
            }
        }

        /// <summary>
        /// Opens a receipt of the type selected in opTypeComboBox and then sets the receipt-level
        /// agent tag from the agent selection form.
        /// </summary>
        private void recOpenButton_Click(object sender, EventArgs e)
        {
            byte department = Handlers.CheckByte(departmentTextBox.Text);
            // Department 0 is refused before any device call.
            if (department <= 0)
            {
                var form = new ResponseForm(Resources.Error_msg_wrong_department);
                form.ShowDialog(this);
                return;
            }

            try
            {
                // With no taxation item selected, SelectedIndex is -1, the cast gives 255, and the
                // conversion throws inside this try block, so the user sees the error form.
                byte taxCode = TaxationSystemToTaxCode((byte)taxationSystemComboBox.SelectedIndex);
                // The operation type is the raw combo box index cast to ReceiptType, so the item
                // order must follow the enum order.
                Program.GetDevice().OpenReceipt((ReceiptType)opTypeComboBox.SelectedIndex, department, taxCode);
                // The agent tag is sent only after OpenReceipt succeeds; if OpenReceipt throws,
                // this call is skipped.
                Program.GetDevice().SetCurrentAgentTag(Handlers.CheckByte(_recAgentSelectionForm.codeTextBox.Text));
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Adds one item to the open receipt. It gathers the item fields from this form and the
        /// supplier and operator fields from _recParamsForm, checks them, then makes one
        /// AddCommodity call.
        /// </summary>
        private void addCommodityButton_Click(object sender, EventArgs e)
        {
            decimal price = Handlers.CheckDecimal(priceTextBox.Text);
            byte tax = (byte)taxComboBox.SelectedIndex;
            double quantity = Handlers.CheckDouble(countTextBox.Text);
            string name = commodityTextBox.Text;
            byte department = Handlers.CheckByte(departmentTextBox.Text);
            byte TypeOfGoods = (byte)paymentPropertyComboBox.SelectedIndex;
            // The value passed to the device is the index mapped by
            // GetSelectIndexInCommodituParamComboBox, not the raw combo box index.
            byte attributeOfTheSubjectOfCalculation = (byte)GetSelectIndexInCommodituParamComboBox(commodityParamComboBox.SelectedIndex);
            // When binCommCodeCheckBox is checked, the code text is not passed inside
            // AddCommodity. An empty string goes there, and the text is sent on its own through
            // SetCommodityCode below.
            string itemCode = string.Empty;
            if (!binCommCodeCheckBox.Checked)
            {
                itemCode = commodityNomenclatureCodeTextBox.Text;
            }
            string supplierTaxId = supplierTaxIdTextBox.Text;
            decimal excise = Handlers.CheckDecimal(exciseTextBox.Text);
            string countryCode = originCodeTextBox.Text;
            string customsNum = customsDeclNumTextBox.Text;
            string additional = commodityAdditionalParamTextBox.Text;
            byte agent = Handlers.CheckByte(_commAgentSelectionForm.codeTextBox.Text);
            string measureUnit = measureUnitTextBox.Text;
            string providerName = _recParamsForm.supplierNameTextBox.Text;
            string providerPhone = _recParamsForm.supplierPhoneTextBox.Text;
            string transferOpPhone = _recParamsForm.transferOpTelNumTextBox.Text;
            string payAgentOpStr = _recParamsForm.payAgentOpTextBox.Text;
            string payAgentPhone = _recParamsForm.payAgentTelNumTextBox.Text;
            string payOpPhone = _recParamsForm.payOpTelNumTextBox.Text;
            string transferOpStr = _recParamsForm.transferOpTextBox.Text;
            string transferOpAddr = _recParamsForm.transferOpAddrTextBox.Text;
            string transferOpTaxId = _recParamsForm.transferOpTaxIdTextBox.Text;
            // Under FFD_1_1 both the goods type and the calculation attribute must be non-zero.
            // This check runs before the department check, so its message wins when both fail.
            if (_ffdVersion == FfdVersion.FFD_1_1)
                if (TypeOfGoods == 0 || attributeOfTheSubjectOfCalculation == 0)
                {
                    var form = new ResponseForm(Resources.Error_msg_no_item_properties);
                    form.ShowDialog(this);
                    return;
                }
            // Department 0 is refused before any device call.
            if (department <= 0)
            {
                var form = new ResponseForm(Resources.Error_msg_wrong_department);
                form.ShowDialog(this);
                return;
            }
            try
            {
                // An empty VAT field means no item VAT (null). Any other text goes through
                // Convert.ToDecimal with the current culture, so "12,5" or "12.5" parses only
                // under a matching culture. A parse failure is caught below and shown.
                decimal? itemVat = itemVatTextBox.Text == String.Empty ? (decimal?)null : Convert.ToDecimal(itemVatTextBox.Text);
                // SetCommodityCode must run before AddCommodity so that the separately sent code
                // is in place when the item is added.
                if (binCommCodeCheckBox.Checked)
                {
                    Program.GetDevice().SetCommodityCode(commodityNomenclatureCodeTextBox.Text);
                }
                Program.GetDevice().AddCommodity(price, tax, quantity, name, department, TypeOfGoods, attributeOfTheSubjectOfCalculation, 
                    additional, countryCode, itemCode, customsNum, excise, supplierTaxId, providerName, providerPhone, 
                    agent, measureUnit, transferOpPhone, payAgentOpStr, payAgentPhone, payOpPhone, transferOpStr, 
                    transferOpAddr, transferOpTaxId, itemVat);
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Builds a correction receipt from the payment, tax and correction fields. Under FFD_1_1
        /// it only stores the correction details on the device and returns. Otherwise it checks the
        /// number, operation type and department, optionally sends VAT sums, and issues
        /// CorrectionReceipt.
        /// </summary>
        private void recCorrectionButton_Click(object sender, EventArgs e)
        {
            decimal cash = Handlers.CheckDecimal(cashTextBox.Text);
            decimal emoney = Handlers.CheckDecimal(emoneyTextBox.Text);
            decimal prepay = Handlers.CheckDecimal(prepayTextBox.Text);
            decimal credit = Handlers.CheckDecimal(creditTextBox.Text);
            decimal exchange = Handlers.CheckDecimal(exchangeTextBox.Text);
            // This conversion runs outside any try block; it needs a taxation item to be selected,
            // because index -1 becomes 255 and throws.
            byte taxCode = TaxationSystemToTaxCode((byte)taxationSystemComboBox.SelectedIndex);
            byte tax = (byte)taxComboBox.SelectedIndex;
            byte correctionType = (byte)correctionTypeComboBox.SelectedIndex;
            string correctionName = correctionNameTextBox.Text;
            DateTime correctionDate = this.correctionDate.Value;
            string correctionNum = correctionNumTextBox.Text;
            ReceiptType opType = (ReceiptType)opTypeComboBox.SelectedIndex;
            byte department = Handlers.CheckByte(departmentTextBox.Text);
            // Under FFD_1_1 the entered correction type, name, date and number are passed to
            // SetCorrectionItem, and the handler returns whether that succeeds or fails. No
            // correction receipt is issued on this path.
            if (_ffdVersion == FfdVersion.FFD_1_1)
            {
                try
                {
                    Program.GetDevice().SetCorrectionItem(correctionType, correctionName, correctionDate, correctionNum);
                }
                catch (Exception err)
                {
                    var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                    form.ShowDialog(this);
                }
                UpdateCommandState();
                return;
            }
            // An empty correction number stops the non-FFD_1_1 path with a message.
            if (String.IsNullOrEmpty(correctionNum))
            {
                var form = new ResponseForm(Resources.Error_msg_correction_not_filled);
                form.ShowDialog(this);
                return;
            }
            // Only Income and Expense may be corrected; every other operation type is
            // refused with a message and makes no device call.
            switch (opType)
            {
                case ReceiptType.Income:
                case ReceiptType.Expense:
                    if (department <= 0)
                    {
                        var form = new ResponseForm(Resources.Error_msg_wrong_department);
                        form.ShowDialog(this);
                        return;
                    }
                    try
                    {
                        // With the VAT box checked, six VAT sums are sent first so that they are
                        // set before CorrectionReceipt runs. Each empty field counts as zero; for
                        // example, only vat10TextBox holding "5" sends 0, 5, 0, 0, 0, 0.
                        if (correctionVatCheckBox.Checked)
                        {
                            decimal f1174 = String.IsNullOrEmpty(vat20TextBox.Text) ? decimal.Zero : Handlers.CheckDecimal(vat20TextBox.Text);
                            decimal f1103 = String.IsNullOrEmpty(vat10TextBox.Text) ? decimal.Zero : Handlers.CheckDecimal(vat10TextBox.Text);
                            decimal f1105 = String.IsNullOrEmpty(vat20_120TextBox.Text) ? decimal.Zero : Handlers.CheckDecimal(vat20_120TextBox.Text);
                            decimal f1106 = String.IsNullOrEmpty(vat10_110TextBox.Text) ? decimal.Zero : Handlers.CheckDecimal(vat10_110TextBox.Text);
                            decimal f1104 = String.IsNullOrEmpty(vat0TextBox.Text) ? decimal.Zero : Handlers.CheckDecimal(vat0TextBox.Text);
                            decimal f1107 = String.IsNullOrEmpty(noVatTextBox.Text) ? decimal.Zero : Handlers.CheckDecimal(noVatTextBox.Text);
                            Program.GetDevice().SetVATSum(f1174, f1103, f1105, f1106, f1104, f1107);
                        }
                        // The receipt type is cast again from the combo box here, giving the same
                        // value as opType.
                        Program.GetDevice().CorrectionReceipt((ReceiptType)opTypeComboBox.SelectedIndex, cash, emoney, prepay, credit, exchange, tax, department, correctionType, correctionName, correctionDate, 
                            correctionNum, taxCode);
                    }
                    catch (Exception err)
                    {
                        var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                        form.ShowDialog(this);
                    }
                    UpdateCommandState();
                    break;
                // Other operation types get a message and no call to UpdateCommandState.
                default:
                    {
                        var form = new ResponseForm(Resources.Error_msg_correction_wrong_operation);
                        form.ShowDialog(this);
                        break;
                    }
            }
        }

        /// <summary>
        /// Pays and closes the open receipt. With checkedCalculatingDevice set, one CloseExtReceipt
        /// call carries all amounts, including the calculating device sum. Otherwise each amount is
        /// sent as a separate Payment and CloseReceipt follows.
        /// </summary>
        private void recCloseButton_Click(object sender, EventArgs e)
        {
            decimal cash = Handlers.CheckDecimal(cashTextBox.Text);
            decimal emoney = Handlers.CheckDecimal(emoneyTextBox.Text);
            decimal prepay = Handlers.CheckDecimal(prepayTextBox.Text);
            decimal credit = Handlers.CheckDecimal(creditTextBox.Text);
            decimal exchange = Handlers.CheckDecimal(exchangeTextBox.Text);
            decimal summ5 = Handlers.CheckDecimal(calculatingDeviceTextBox.Text);
            ReceiptType opType = (ReceiptType)opTypeComboBox.SelectedIndex;
            bool extReceipt = checkedCalculatingDevice.Checked;
            try
            {
                if (extReceipt)
                {
                    // The last argument is always 0 on this path.
                    Program.GetDevice().CloseExtReceipt(opType, cash, emoney, prepay, credit, exchange, summ5, 0);
                }
                else
                {
                    // Payment indices as PayType: cash 0, e-money 1, prepayment 2, credit 3, exchange 4.
                    Program.GetDevice().Payment(opType, 1, emoney);
                    Program.GetDevice().Payment(opType, 2, prepay);
                    Program.GetDevice().Payment(opType, 3, credit);
                    Program.GetDevice().Payment(opType, 4, exchange);
                    // Cash is sent last, after the four non-cash amounts. Every amount is sent
                    // even when it is zero.
                    Program.GetDevice().Payment(opType, 0, cash);
                    // If any Payment throws, the later payments and CloseReceipt are skipped and
                    // the error form is shown.
                    Program.GetDevice().CloseReceipt();
                }
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Cancels the current receipt; failures go to the error form.
        /// </summary>
        private void recCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().CancelReceipt();
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Sends the client address text as it is, including an empty string.
        /// </summary>
        private void clientAddrButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().SetClientAddress(clientAddrTextBox.Text);
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Cash in/out reuses the commodity name field as the payment type text and the price field
        /// as the sum, so those fields serve both the item and the cash operation.
        /// </summary>
        private void payInButton_Click(object sender, EventArgs e)
        {
            string paymentType = commodityTextBox.Text;
            decimal summ = Handlers.CheckDecimal(priceTextBox.Text);
            try
            {
                Program.GetDevice().PayInOut(paymentType, summ);
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }   
        #endregion

        #region Print
        /// <summary>
        /// Prints the free text field on the device.
        /// </summary>
        private void printTextButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().PrintString(textForPrintTextBox.Text);
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }
        #endregion

        #region Archive
        /// <summary>
        /// Looks up the approval data for a document number and shows the returned lines, one per
        /// line. Any exception becomes the no-data placeholder instead of an error form.
        /// </summary>
        private void aprrovementQueryButton_Click(object sender, EventArgs e)
        {
            int fdNum = Handlers.CheckInt(fdNumTextBox.Text);
            string retval;
            try
            {
                // Every element returned by GetDocApprovement becomes one line, joined with CRLF.
                retval = String.Join("\r\n", Program.GetDevice().GetDocApprovement(fdNum));
            }
            catch (Exception)
            {
                retval = Resources.Placeholder_no_data;
            }
            ofdDataTextBox.Text = retval;
            UpdateCommandState();
        }

        /// <summary>
        /// Same as the approval query, but for the archive document details, shown in
        /// archDataTextBox.
        /// </summary>
        private void archQueryButton_Click(object sender, EventArgs e)
        {
            int fdNum = Handlers.CheckInt(archFdNumTextBox.Text);
            string retval;
            try
            {
                retval = String.Join("\r\n", Program.GetDevice().GetFiscalDocInfo(fdNum));
            }
            catch (Exception)
            {
                retval = Resources.Placeholder_no_data;
            }
            archDataTextBox.Text = retval;
            UpdateCommandState();
        }

        /// <summary>
        /// Prints a document from the archive. A false return means the number was not found and
        /// gets its own message, while exceptions get the common error form.
        /// </summary>
        private void printDocButton_Click(object sender, EventArgs e)
        {
            try
            {
                int fdNum = Handlers.CheckInt(archFdNumTextBox.Text);
                // The number is parsed inside the try block, so a CheckInt failure is shown
                // through the error form.
                if (!Program.GetDevice().PrintDocFromArchive(fdNum))
                {
                    var form = new ResponseForm(Resources.Error_msg_printdoc_not_found);
                    form.ShowDialog(this);
                }
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Shows the fiscal sign and document number of the last fiscal document. The fiscal sign
        /// is the return value and the document number comes back through the out argument. These
        /// calls are not inside a try block.
        /// </summary>
        private void lastReceiptParamsButton_Click(object sender, EventArgs e)
        {
            string fdStr;
            string fiscalStr = Program.GetDevice().GetLastFiscalDocParams(out fdStr);
            // Output is two lines, "<fiscal sign caption>: <value>" and "<fiscal doc caption>:
            // <value>", joined with CRLF.
            archDataTextBox.Text = Resources.Caption_FiscalSign + ": " + fiscalStr + "\r\n" + Resources.Caption_FiscalDoc + ": " + fdStr;
            UpdateCommandState();
        }
        #endregion

        #region Params

        /// <summary>
        /// Writes settings to the device: either only the grid items queued in _changedParams, or
        /// every value from Settings.Instance.
        /// </summary>
        private void applyParametersButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (changedParamsCheckBox.Checked)
                {
                    SetOnlyChangedParams();
                }
                else
                {
                    SetAllParams();
                }
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
                // The changes stay queued, so that they can be applied again.
                return;
            }
            // The queue is replaced with a new empty list only after all writes succeed, so the
            // next selective apply sends only edits made after this point.
            _changedParams = new ArrayList();
            UpdateCommandState();
        }

        /// <summary>
        /// Writes every setting from Settings.Instance to the device, one setter per value. A throw
        /// stops the sequence, so the setters before it stay applied and those after it are
        /// skipped.
        /// </summary>
        private void SetAllParams()
        {
            Program.GetDevice().SetOrgName(Settings.Instance.UserName);
            Program.GetDevice().SetOrgAddress(Settings.Instance.UserAddress);
            Program.GetDevice().SetOFDTaxId(Settings.Instance.OfdTaxId);
            Program.GetDevice().SetNetBufferSize((Int32)Settings.Instance.NetBufferSize);
            Program.GetDevice().SetFnTimer((Int32)Settings.Instance.FnTimer);
            Program.GetDevice().SetConTimer((Int32)Settings.Instance.ConTimer);
            // The boolean is sent as byte 1 or 0.
            Program.GetDevice().SetExtendedAutotest(Convert.ToByte(Settings.Instance.ExtendedAutotest ? 1 : 0));
            Program.GetDevice().SetFpCheckAddress(Settings.Instance.ReceiptCheckURI);
            Program.GetDevice().SetVendingSerial(Settings.Instance.VendingSerial);
            Program.GetDevice().SetPhysicalAddress(Settings.Instance.PhysicalAddress);
            Program.GetDevice().SetOfdName(Settings.Instance.OfdName);
            Program.GetDevice().SetTaxDepUri(Settings.Instance.TaxDepURI);
            Program.GetDevice().SetSenderEmail(Settings.Instance.SenderEmail);
            Program.GetDevice().SetCashierTaxId(Settings.Instance.CashierTaxId);
            Program.GetDevice().SetTransferOpTelNum(Settings.Instance.TransferOperatorPhone);
            Program.GetDevice().SetPayAgentOperation(Settings.Instance.PayAgentOperation);
            Program.GetDevice().SetPayAgentTelNum(Settings.Instance.PayAgentPhone);
            Program.GetDevice().SetCommAgentTelNum(Settings.Instance.CommissionOperatorPhone);
            Program.GetDevice().SetTransferOpName(Settings.Instance.TransferOperatorName);
            Program.GetDevice().SetTransferOpAddress(Settings.Instance.TransferOperatorAddress);
            Program.GetDevice().SetTransferOpTaxId(Settings.Instance.TransferOperatorTaxId);
            Program.GetDevice().SetContractorTelNum(Settings.Instance.SupplierPhone);
            // Composite settings are sent through the value their GetValue method returns.
            Program.GetDevice().SetPrinterParams(Settings.Instance.PrinterParameters.GetValue());
            Program.GetDevice().SetDocParams(Settings.Instance.ReceiptParams.GetValue());
            // Host name and port are sent together in one call.
            Program.GetDevice().SetOFD(Settings.Instance.OfdHostname, (Int32)Settings.Instance.OfdPort);
            Program.GetDevice().SetValidateTLV(Settings.Instance.ValidateTLV);
            Program.GetDevice().SetCharPerLine((Int32)Settings.Instance.CharPerLine);
            Program.GetDevice().SetLineSpacing((Int32)Settings.Instance.LineSpacing);
            Program.GetDevice().SetCalculationSettings(Settings.Instance.CalculationSettings.GetValue());
            Program.GetDevice().SetPresenterSettings(Settings.Instance.PresenterSettings.GetValue());
            Program.GetDevice().SetRetractionTimeout((Int32)Settings.Instance.RetractionTimeout);
            Program.GetDevice().SetHeaderLine(0, Settings.Instance.HeaderLine0);
            Program.GetDevice().SetHeaderLine(1, Settings.Instance.HeaderLine1);
            Program.GetDevice().SetHeaderLine(2, Settings.Instance.HeaderLine2);
            Program.GetDevice().SetHeaderLine(3, Settings.Instance.HeaderLine3);
            Program.GetDevice().SetTrailerLine(0, Settings.Instance.TrailerLine0);
            Program.GetDevice().SetTrailerLine(1, Settings.Instance.TrailerLine1);
            Program.GetDevice().SetTrailerLine(2, Settings.Instance.TrailerLine2);
            Program.GetDevice().SetTrailerLine(3, Settings.Instance.TrailerLine3);
            Program.GetDevice().SetTrailerLine(4, Settings.Instance.TrailerLine4);
        }

        /// <summary>
        /// Applies the queued grid items in the order they were first edited. If one throws, the
        /// earlier items are already applied and the rest are skipped, but the whole queue is kept,
        /// so a retry sends the earlier ones again.
        /// </summary>
        private void SetOnlyChangedParams()
        {
            foreach (object obj in _changedParams)
            {
                SetParam((GridItem)obj);
            }
        }

        /// <summary>
        /// Reloads the parameters through UpdateParams and redraws the grid so it shows the
        /// reloaded values.
        /// </summary>
        private void queryParamsButton_Click(object sender, EventArgs e)
        {
            UpdateParams();
            settingsGrid.Refresh();
        }

        /// <summary>
        /// Queues each edited grid item for the selective apply.
        /// </summary>
        private void settingsGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // An item edited several times is queued only once, because SetParam reads param.Value
            // at apply time and so sends the latest value.
            if (!_changedParams.Contains(e.ChangedItem))
                _changedParams.Add(e.ChangedItem);
        }

        /// <summary>
        /// Maps one grid item to the device setter for its property name. The names compared are
        /// all distinct, so at most one setter runs for a given item. An unknown name, or an item
        /// without a PropertyDescriptor (empty name), sends nothing.
        /// </summary>
        private static void SetParam(GridItem param)
        {
            string prop = string.Empty;
            if (param.PropertyDescriptor != null)
                prop = param.PropertyDescriptor.Name;
            if (prop == "UserName")
                Program.GetDevice().SetOrgName((string)param.Value);
            if (prop == "UserAddress")
                Program.GetDevice().SetOrgAddress((string)param.Value);
            if (prop == "OfdTaxId")
                Program.GetDevice().SetOFDTaxId((string)param.Value);
            // Numeric values are unboxed as uint before the Int32 cast, so the grid property must
            // hold a uint; any other boxed type throws InvalidCastException.
            if (prop == "NetBufferSize")
                Program.GetDevice().SetNetBufferSize((Int32)((uint)param.Value));
            if (prop == "FnTimer")
                Program.GetDevice().SetFnTimer((Int32)((uint)param.Value));
            if (prop == "ConTimer")
                Program.GetDevice().SetConTimer((Int32)((uint)param.Value));
            if (prop == "ExtendedAutotest")
                Program.GetDevice().SetExtendedAutotest(Convert.ToByte((bool)param.Value ? 1 : 0));
            if (prop == "ReceiptCheckURI")
                Program.GetDevice().SetFpCheckAddress((string)param.Value);
            if (prop == "VendingSerial")
                Program.GetDevice().SetVendingSerial((string)param.Value);
            if (prop == "PhysicalAddress")
                Program.GetDevice().SetPhysicalAddress((string)param.Value);
            if (prop == "OfdName")
                Program.GetDevice().SetOfdName((string)param.Value);
            if (prop == "TaxDepURI")
                Program.GetDevice().SetTaxDepUri((string)param.Value);
            if (prop == "SenderEmail")
                Program.GetDevice().SetSenderEmail((string)param.Value);
            if (prop == "CashierTaxId")
                Program.GetDevice().SetCashierTaxId((string)param.Value);
            if (prop == "TransferOperatorPhone")
                Program.GetDevice().SetTransferOpTelNum((string)param.Value);
            if (prop == "PayAgentOperation")
                Program.GetDevice().SetPayAgentOperation((string)param.Value);
            if (prop == "PayAgentPhone")
                Program.GetDevice().SetPayAgentTelNum((string)param.Value);
            if (prop == "CommissionOperatorPhone")
                Program.GetDevice().SetCommAgentTelNum((string)param.Value);
            if (prop == "TransferOperatorName")
                Program.GetDevice().SetTransferOpName((string)param.Value);
            if (prop == "TransferOperatorAddress")
                Program.GetDevice().SetTransferOpAddress((string)param.Value);
            if (prop == "TransferOperatorTaxId")
                Program.GetDevice().SetTransferOpTaxId((string)param.Value);
            if (prop == "SupplierPhone")
                Program.GetDevice().SetContractorTelNum((string)param.Value);
            // Editing a child flag such as NarrowTape sends the whole composite from
            // Settings.Instance, because the item's own Value is only that one flag. The same
            // applies to the receipt, calculation and presenter groups below.
            if (prop == "PrinterParameters" || prop == "NarrowTape" || prop == "PrintCompressedFont" || prop == "PrintLogo")
                Program.GetDevice().SetPrinterParams(Settings.Instance.PrinterParameters.GetValue());
            if (prop == "ReceiptParams" || prop == "PrintOnRecClose" || prop == "DisablePrinting" || prop == "CompactModePrinting")
                Program.GetDevice().SetDocParams(Settings.Instance.ReceiptParams.GetValue());
            // Editing either the host or the port resends both, taken from Settings.Instance.
            if (prop == "OfdHostname" || prop == "OfdPort")
                Program.GetDevice().SetOFD(Settings.Instance.OfdHostname, (Int32)Settings.Instance.OfdPort);
            if (prop == "ValidateTLV")
                Program.GetDevice().SetValidateTLV((bool)param.Value);
            if (prop == "CharPerLine")
                Program.GetDevice().SetCharPerLine((Int32)((uint)param.Value));
            if (prop == "LineSpacing")
                Program.GetDevice().SetLineSpacing((Int32)((uint)param.Value));
            if (prop == "CalculationSettings" || prop == "AutoEncashment" || prop == "CashControl")
                Program.GetDevice().SetCalculationSettings(Settings.Instance.CalculationSettings.GetValue());
            if (prop == "PresenterSettings" || prop == "Ejection" || prop == "Loop")
                Program.GetDevice().SetPresenterSettings(Settings.Instance.PresenterSettings.GetValue());
            if (prop == "RetractionTimeout")
                Program.GetDevice().SetRetractionTimeout((Int32)((uint)param.Value));
            if (prop == "HeaderLine0")
                Program.GetDevice().SetHeaderLine(0, (string)param.Value);
            if (prop == "HeaderLine1")
                Program.GetDevice().SetHeaderLine(1, (string)param.Value);
            if (prop == "HeaderLine2")
                Program.GetDevice().SetHeaderLine(2, (string)param.Value);
            if (prop == "HeaderLine3")
                Program.GetDevice().SetHeaderLine(3, (string)param.Value);
            if (prop == "TrailerLine0")
                Program.GetDevice().SetTrailerLine(0, (string)param.Value);
            if (prop == "TrailerLine1")
                Program.GetDevice().SetTrailerLine(1, (string)param.Value);
            if (prop == "TrailerLine2")
                Program.GetDevice().SetTrailerLine(2, (string)param.Value);
            if (prop == "TrailerLine3")
                Program.GetDevice().SetTrailerLine(3, (string)param.Value);
            if (prop == "TrailerLine4")
                Program.GetDevice().SetTrailerLine(4, (string)param.Value);
        }
        #endregion

        #region Service Functions
        /// <summary>
        /// Reads the device clock and shows it in the current culture's date and time format.
        /// </summary>
        private void getKKTTimeButton_Click(object sender, EventArgs e)
        {
            DateTime kktTime;
            try
            {
                kktTime = Program.GetDevice().GetTime();
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
                // On failure the label keeps its old text and UpdateCommandState is skipped.
                return;
            }
            kktTimeStrLabel.Text = kktTime.ToString(CultureInfo.CurrentCulture);
            UpdateCommandState();
        }

        /// <summary>
        /// Sets the device clock to the value chosen in dateTimePicker.
        /// </summary>
        private void setCustomTimeButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().SetTime(dateTimePicker.Value);
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Sets the device clock to this computer's local time, DateTime.Now.
        /// </summary>
        private void setCurrentTimeButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().SetTime(DateTime.Now);
            }
            catch (Exception err)
            {
                var form = new ResponseForm(Resources.Error_msg_common + "\r\n" + err.Message, err.StackTrace);
                form.ShowDialog(this);
            }
            UpdateCommandState();
        }
        #endregion
    }
}
