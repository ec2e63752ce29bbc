/*
 * Handles the main form's operation buttons, each of which works on the fiscal device returned by
 * Program.GetDevice(): state and archive queries, registration and re-registration, closing fiscal
 * mode, opening and closing shifts, reports, printing and uploading parameters. Query handlers
 * turn any exception into a single no-data placeholder line in a text box, while command handlers
 * show the error and its stack trace in a ResponseForm. The form-level _ffdVersion selects which
 * dialog or device call a command uses. Property grid edits are queued in _changedParams and later
 * pushed either one by one or as a full upload of Settings.Instance.
 */
using System;
using System.Collections;
using System.Linq;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;
using com.lanvarel.utils.expert.aptools.Properties;
using com.lanvarel.utils.expert.tools;
using Force.Crc32;
using com.lanvarel.drivers.afp.fiscaldevice;


namespace com.lanvarel.utils.expert.aptools
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the state lines through a ServiceReceipt wrapper rather than the device directly.
        /// Any exception replaces them with one placeholder line. The FFD version line is always
        /// appended at the end.
        /// </summary>
        private void kkmStateButton_Click(object sender, EventArgs e)
        {
            string[] state;
            try
            {
                var serviceReceipt = new ServiceReceipt(Program.GetDevice());
                state = serviceReceipt.GetFrState();
            }
            catch (Exception)
            {
                state = new[] {Resources.Placeholder_no_data};
            }
            // A line ending in ": " has no value, so a space and the placeholder are appended:
            // "Serial: " becomes "Serial:  " followed by the placeholder text. Lines are then
            // joined with CRLF.
            stateTextBox.Text =
                state.Select(c => c.EndsWith(": ") ? c + " " + Resources.Placeholder_no_data : c).ToArray().Aggregate((a, b) => a + "\r\n" + b) +
                string.Format("\r\n{0}{1}", Resources.Status_Ecr_ffd_version, _ffdVersion);
            UpdateCommandState();
        }

        /// <summary>
        /// Shows the FN state lines one per row. Any failure in the device call is reduced to a
        /// single placeholder line and the exception is discarded.
        /// </summary>
        private void fnStateButton_Click(object sender, EventArgs e)
        {
            string[] state;
            try
            {
                state = Program.GetDevice().GetFnState();
            }
            catch (Exception)
            {
                state = new[] { Resources.Placeholder_no_data };
            }
            stateTextBox.Text = string.Join("\r\n", state);
            UpdateCommandState();
        }

        /// <summary>
        /// Runs two queries in sequence, each with its own fallback, so a failure of the OISM query
        /// does not discard the OFD lines already written.
        /// </summary>
        private void ofdStateButton_Click(object sender, EventArgs e)
        {
            string[] state;
            try
            {
                state = Program.GetDevice().GetOfdState();
            }
            catch (Exception)
            {
                state = new[] { Resources.Placeholder_no_data };
            }
            stateTextBox.Text = string.Join("\r\n", state);

            try
            {
                state = Program.GetDevice().GetOismState();
            }
            catch (Exception)
            {
                state = new[] { Resources.Placeholder_no_data };
            }
            // The OISM lines are appended to the text box instead of replacing it, so both results
            // stay visible together.
            stateTextBox.Text += string.Join("\r\n", state);

            UpdateCommandState();
        }

        /// <summary>
        /// Shows the shift state lines. Any exception becomes the placeholder, as in the other
        /// state queries.
        /// </summary>
        private void dayStateButton_Click(object sender, EventArgs e)
        {
            string[] state;

            try
            {
                state = Program.GetDevice().GetDayState();
            }
            catch (Exception)
            {
                state = new[] { Resources.Placeholder_no_data };
            }
            stateTextBox.Text = string.Join("\r\n", state);
            UpdateCommandState();
        }

        /// <summary>
        /// Checks the registration number's check code: CRC16 over the tax department id, taxpayer
        /// id and device serial concatenated in code page 866, truncated to 16 bits. An empty,
        /// non-numeric or too large checkCode does not match.
        /// </summary>
        private bool Validate(string taxDepId, string taxId, string kktSerial, string checkCode)
        {
            var concatString = taxDepId + taxId + kktSerial;
            byte[] dataToSent = Encoding.GetEncoding(866).GetBytes(concatString);
            uint correctCheckCode;
            // uint.TryParse accepts leading zeros, so a six-character code such as "001234"
            // compares equal to a CRC of 1234.
            return uint.TryParse(checkCode, out correctCheckCode) && (ushort)CRC16.GetCrc(dataToSent) == correctCheckCode;
        }

        /// <summary>
        /// Repeats the CRC computation in Validate but returns the expected code as a plain number.
        /// Leading zeros are therefore lost, for example 1234 rather than "001234". It must be kept
        /// in step with Validate, or the code shown after a failed check will disagree with the
        /// check itself.
        /// </summary>
        private uint GetCorrectCode(string taxDepId, string taxId, string kktSerial)
        {
            var concatString = taxDepId + taxId + kktSerial;
            var correctCheckCode = (ushort)CRC16.GetCrc(Encoding.GetEncoding(866).GetBytes(concatString));
            return correctCheckCode;
        }

        /// <summary>
        /// Normalises a string to exactly size characters. A shorter input is padded on the left
        /// with zeros. A longer one keeps only its rightmost size characters: "1234567890" with
        /// size 4 gives "7890". A null input throws because Length is read first.
        /// </summary>
        private string AddLeadZeroes(string input, int size)
        {
            if (input.Length == size)
            {
                return input;
            }

            if (input.Length > size)
            {
                return input.Substring(input.Length - size, size);
            }

            var padCount = size - input.Length; //2
            string zerros = new string('0', padCount); //00
            return input.Insert(0, zerros); //0012345
        }

        /// <summary>
        /// ItemCheck fires before the checked state changes, so the SelectedIndexChanged handler
        /// runs once the new check state has been applied.
        /// </summary>
        private void opModeCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            BeginInvoke(new Action(() => opModeCheckedListBox_SelectedIndexChanged(sender, e)));
        }

        /// <summary>
        /// Uses the same deferral as the operating mode list, and the ItemCheckEventArgs is passed
        /// on as the handler's EventArgs. The three handlers below follow the same pattern.
        /// </summary>
        private void taxationCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            BeginInvoke(new Action(() => taxationCheckedListBox_SelectedIndexChanged(sender, e)));
        }

        private void agentCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            BeginInvoke(new Action(() => agentCheckedListBox_SelectedIndexChanged(sender, e)));
        }

        private void reregReasonListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            BeginInvoke(new Action(() => reregReasonListBox_SelectedIndexChanged(sender, e)));
        }

        /// <summary>
        /// Gathers the registration fields into a DtoRegistrationFdd for Handler.Fiscalize. The
        /// registration number is forced to 16 characters, and each checkbox becomes 0 or 1 through
        /// Convert.ToByte(bool). The serial comes from Settings.Instance, not from the device. The
        /// selected combo indices are passed unchanged.
        /// </summary>
        private DtoRegistrationFdd DataCollector()
        {
            var result = new DtoRegistrationFdd(
                registrationTypeComboBox.SelectedIndex,
                AddLeadZeroes(regNumTextBox.Text, 16),
                taxIdTextBox.Text,
                Helper.CheckByte(taxationTextBox.Text),
                Helper.CheckByte(operatingModeTextBox.Text),
                reasonComboBox.SelectedIndex,
                Settings.Instance.VendingSerial,
                Convert.ToByte(gamblingCheckBox.Checked),
                Convert.ToByte(lotteryCheckBox.Checked),
                Helper.CheckByte(agentTextBox.Text),
                Convert.ToByte(exciseTagCheckBox.Checked),
                (byte)_ffdVersion,
                Convert.ToByte(lombardBusinessCheckBox.Checked),
                Convert.ToByte(insuranceBusinessCheckBox.Checked),
                Convert.ToByte(markedCommodityCheckBox.Checked),
                registrationReportAdditionalItemTextBox.Text,
                registrationReportAdditionalDataTextBox.Text
                )
            {
            };
            return result;
        }

        /// <summary>
        /// Requires a registration number, a taxpayer id and a known FFD version before anything is
        /// sent. A non-empty result.Message from Fiscalize counts as failure: it is shown together
        /// with the stack trace when one is present, and the method returns without calling
        /// UpdateCommandState.
        /// </summary>
        private void fiscalizeButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(regNumTextBox.Text) || string.IsNullOrEmpty(taxIdTextBox.Text))
            {
                var dialog = new ResponseForm(Resources.Error_msg_not_enough_fields);
                dialog.ShowDialog(this);
                return;
            }

            if (_ffdVersion == FfdVersion.None)
            {
                var dialog = new ResponseForm(Resources.Error_msg_ffd_version_is_null);
                dialog.ShowDialog(this);
                return;
            }

            var result = new Handler().Fiscalize(DataCollector());
            if (!string.IsNullOrEmpty(result.Message))
            {
                ResponseForm dialog;
                if (!string.IsNullOrEmpty(result.StackTrace))
                {
                    dialog = new ResponseForm(result.Message, result.StackTrace);
                }
                else
                {
                    dialog = new ResponseForm(result.Message);
                }
                dialog.ShowDialog(this);
                return;
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Re-registration. After the field checks, the device's own format version is compared
        /// with the form's _ffdVersion to decide which flags the re-registration code must carry.
        /// One of three device calls is then chosen by version.
        /// </summary>
        private void reRegButton_Click(object sender, EventArgs e)
        {
            // Read before any validation. The cast assumes the device's number lines up with the
            // FfdVersion enum values.
            var kktFfdVersion = (FfdVersion)Program.GetDevice().GetFdFormatsVersion();

            if (string.IsNullOrEmpty(regNumTextBox.Text)
                || string.IsNullOrEmpty(taxIdTextBox.Text)
                || string.IsNullOrEmpty(taxationTextBox.Text)
                || string.IsNullOrEmpty(operatingModeTextBox.Text))
            {
                var noFieldsDialog = new ResponseForm(Resources.Error_msg_no_fields_description, Resources.Title_reregistration);
                noFieldsDialog.ShowDialog(this);
                return;
            }

            // A reason index is taken only for FFD_1_05; every other version sends 0.
            var reason = _ffdVersion == FfdVersion.FFD_1_05 ? reasonComboBox.SelectedIndex : 0;

            var region = registrationTypeComboBox.SelectedIndex;
            var regNum = regNumTextBox.Text;
            var taxId = taxIdTextBox.Text;
            var taxation = Helper.CheckByte(taxationTextBox.Text);
            var opMode = Helper.CheckByte(operatingModeTextBox.Text);
            var kktSerNum = Settings.Instance.VendingSerial;
            byte gambling = (byte)(gamblingCheckBox.Checked ? 1 : 0);
            byte lottery = (byte)(lotteryCheckBox.Checked ? 1 : 0);
            var agent = Helper.CheckByte(agentTextBox.Text);
            byte excise = (byte)(exciseTagCheckBox.Checked ? 1 : 0);

            // The numeric re-registration code is used only by FFD_1_1 and FFD_1_2; older versions
            // send 0.
            var reregCode = (_ffdVersion == FfdVersion.FFD_1_1 || _ffdVersion == FfdVersion.FFD_1_2)
                ? Helper.CheckUint(reregCodeTextBox.Text)
                : 0;

            var lombard = Helper.ToByte(lombardBusinessCheckBox.Checked);
            var insurance = Helper.ToByte(insuranceBusinessCheckBox.Checked);
            var markedComm = Helper.ToByte(markedCommodityCheckBox.Checked);

            // Index 0 of the report type combo is rejected here, because this handler only
            // performs re-registration.
            if (region == 0)
            {
                ResponseForm dialog = new ResponseForm(Resources.Error_msg_registration_report_type_must_be_reregistration);
                dialog.ShowDialog(this);
                return;
            }

            // Older versions need a nonzero reason index, while FFD_1_1 and FFD_1_2 need a nonzero
            // reregCode instead. Both checks share the same message.
            if (_ffdVersion == FfdVersion.FFD_1_0 || _ffdVersion == FfdVersion.FFD_1_05)
            {
                if (reason == 0)
                {
                    ResponseForm dialog = new ResponseForm(Resources.Error_msg_rereg_reason_not_set);
                    dialog.ShowDialog(this);
                    return;
                }
            }
                
            if (_ffdVersion == FfdVersion.FFD_1_1 || _ffdVersion == FfdVersion.FFD_1_2)
            {
                if (reregCode == 0)
                {
                    ResponseForm dialog = new ResponseForm(Resources.Error_msg_rereg_reason_not_set);
                    dialog.ShowDialog(this);
                    return;
                }
            }
               
            // Несоответствие кода причины перерегистрации используемой версии ФФД
            if (kktFfdVersion != FfdVersion.FFD_1_1 &&
                _ffdVersion == FfdVersion.FFD_1_1 &&
                !Helper.NaturalNumericHasFlag(reregCode, EnumFlags.Flag21))
            {
                    ResponseForm dialog = new ResponseForm(Resources.Error_msg_reregistration_code_must_have_ffd);
                    dialog.ShowDialog(this);
                    return;
            }


            // When switching the device to FFD_1_2, reregCode must contain Flag15 or Flag21. For
            // example, with the device on FFD_1_05 and a code carrying neither flag, the request
            // is refused before reaching the device.
            if (kktFfdVersion != FfdVersion.FFD_1_2 &&
                _ffdVersion == FfdVersion.FFD_1_2 &&
                !Helper.NaturalNumericHasFlag(reregCode, EnumFlags.Flag15) &&
                !Helper.NaturalNumericHasFlag(reregCode, EnumFlags.Flag21))
            {
                ResponseForm dialog = new ResponseForm(Resources.Error_msg_reregistration_code_must_have_ffd_or_kkt);
                dialog.ShowDialog(this);
                return;
            }

            // FFD_1_2 also sends the lombard, insurance and marked commodity bytes and the two
            // additional item and data texts. FFD_1_1 adds reregCode to the older argument list.
            // Any device exception is shown, and UpdateCommandState runs on both outcomes.
            try
            {
                if (_ffdVersion == FfdVersion.FFD_1_2)
                {
                    Program.GetDevice().RegistrationCorrectionFfd_1_2(
                        reason,
                        region,
                        regNum,
                        taxId,
                        taxation,
                        opMode,
                        kktSerNum,
                        gambling,
                        lottery,
                        agent,
                        excise,
                        reregCode,
                        lombard,
                        insurance,
                        markedComm,
                        registrationReportAdditionalItemTextBox.Text,
                        registrationReportAdditionalDataTextBox.Text
                        );
                }
                else if (_ffdVersion == FfdVersion.FFD_1_1)
                {
                    Program.GetDevice().RegistrationCorrectionExt(
                        reason,
                        region,
                        regNum,
                        taxId,
                        taxation,
                        opMode,
                        kktSerNum,
                        gambling,
                        lottery,
                        agent,
                        excise,
                        reregCode);
                }
                else
                {
                    Program.GetDevice().RegistrationCorrection(
                        reason,
                        region,
                        regNum,
                        taxId,
                        taxation,
                        opMode,
                        kktSerNum,
                        gambling,
                        lottery,
                        agent,
                        excise);
                }
            }
            catch (Exception ex)
            {
                ResponseForm dialog = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                dialog.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Closing fiscal mode needs an explicit Yes, and the default button is No. For FFD_1_2 the
        /// work is handed to FormCloseFiscalMode, which is disposed after use because ShowDialog
        /// does not dispose a form on close; that path returns without UpdateCommandState.
        /// </summary>
        private void fiscalCloseButton_Click(object sender, EventArgs e)
        {
            var confirmationResult = MessageBox.Show(this, Resources.Info_msg_fn_close, Resources.Title_fn_close, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (confirmationResult != DialogResult.Yes)
                return;

            if (_ffdVersion == FfdVersion.FFD_1_2)
            {
                var dialog = new FormCloseFiscalMode(Program.GetDevice());
                dialog.ShowDialog(this);
                dialog.Dispose();
                return;
            }
            
            try
            {
                Program.GetDevice().CloseFiscalMode();
            }
            catch (Exception ex)
            {
                ResponseForm dialog = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                dialog.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Checks a registration number against the device serial. After padding to 16 characters,
        /// the first 10 form the tax department part and the last 6 the check code. For example,
        /// "123" becomes "0000000000000123", with part "0000000000" and code "000123". The taxpayer
        /// id is padded to 12 characters and the serial to 20, so the CRC covers 42 characters.
        /// </summary>
        private void rnmValidateButton_Click(object sender, EventArgs e)
        {
            var regNum = regNumTextBox.Text;
            regNum = AddLeadZeroes(regNum, 16);
            var taxdepId = regNum.Substring(0, 10);
            var checkCode = regNum.Substring(10, 6);
            var taxId = taxIdTextBox.Text;
            taxId = AddLeadZeroes(taxId, 12);
            string kktSerial;

            try
            {
                // Unlike the state queries, a failure reading the serial aborts the check, because
                // the CRC cannot be computed without it.
                kktSerial = Program.GetDevice().GetSerial();
            }
            catch (Exception ex)
            {
                ResponseForm dialog = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                dialog.ShowDialog(this);
                return;
            }

            kktSerial = AddLeadZeroes(kktSerial, 20);

            if (Validate(taxdepId, taxId, kktSerial, checkCode))
            {
                MessageBox.Show(this,
                    Resources.Info_msg_correct_reg_num,
                    Resources.Title_registration,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                // On a mismatch the message ends with the code the current inputs would require,
                // produced by GetCorrectCode without leading zeros.
                ResponseForm dialog = new ResponseForm(Resources.Error_msg_wrong_reg_num_extended + GetCorrectCode(taxdepId, taxId, kktSerial));
                dialog.ShowDialog(this);
            }

            UpdateCommandState();
        }

        /// <summary>
        /// Opens a shift through a version-specific dialog: FFD_1_05 and FFD_1_1 share the 110
        /// form, and FFD_1_2 uses the 120 form. The flag passed is true when no current cashier is
        /// set. Each dialog is disposed after ShowDialog returns.
        /// </summary>
        private void dayOpenButton_Click(object sender, EventArgs e)
        {
            switch (_ffdVersion)
            {
                case FfdVersion.FFD_1_05:
                case FfdVersion.FFD_1_1:
                    {
                        var formFfd110 = new FormOpenShiftFfd110(Program.GetDevice(), string.IsNullOrEmpty(_currentCashier));
                        formFfd110.ShowDialog(this);
                        formFfd110.Dispose();
                    }
                    break;
                case FfdVersion.FFD_1_2:
                    {
                        var form120 = new FormOpenShiftFfd120(Program.GetDevice(), string.IsNullOrEmpty(_currentCashier));
                        form120.ShowDialog(this);
                        form120.Dispose();
                    }
                    break;
                default:
                    {
                        // The unsupported-version message is built here rather than taken from
                        // Resources. The text is Russian when the culture name is ru-ru, otherwise
                        // English.
                        var message = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                            ? "Текущая версия ФФД " + Helper.FfdVersionAsString(_ffdVersion) + " не поддерживается"
                            : "Current FFD version " + Helper.FfdVersionAsString(_ffdVersion) + " is not suppotrted";
                        var dialog = new ResponseForm(Resources.Error_msg_common + "\r\n" + message, string.Empty);
                        dialog.ShowDialog(this);
                    }
                    break;
            }
        }


        /// <summary>
        /// Closes a shift with the same version dispatch and cashier flag as dayOpenButton_Click.
        /// Unsupported versions get the same culture-dependent message.
        /// </summary>
        private void dayCloseButton_Click(object sender, EventArgs e)
        {
            switch(_ffdVersion)
            {
                case FfdVersion.FFD_1_05:
                case FfdVersion.FFD_1_1:
                {
                    var form = new FormCloseShiftFfd110(Program.GetDevice(), string.IsNullOrEmpty(_currentCashier));
                    form.ShowDialog(this);
                    form.Dispose();
                }
                    break;
                case FfdVersion.FFD_1_2:
                {
                    var form = new FormCloseShiftFfd120(Program.GetDevice(), string.IsNullOrEmpty(_currentCashier));
                    form.ShowDialog(this);
                    form.Dispose();
                }
                    break;
                default:
                {
                    var message = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                                ? "Текущая версия ФФД " + Helper.FfdVersionAsString(_ffdVersion) + " не поддерживается"
                                : "Current FFD version " + Helper.FfdVersionAsString(_ffdVersion) + " is not suppotrted";
                    var dialog = new ResponseForm(Resources.Error_msg_common + "\r\n" + message, string.Empty);
                    dialog.ShowDialog(this);
                }
                break;
            }
        }

        /// <summary>
        /// Opens the calculation status report dialog that matches _ffdVersion. Only FFD_1_05,
        /// FFD_1_1 and FFD_1_2 have a dialog; other versions get the unsupported message.
        /// </summary>
        private void calcReportButton_Click(object sender, EventArgs e)
        {
            switch (_ffdVersion)
            {
                case FfdVersion.FFD_1_05:
                case FfdVersion.FFD_1_1:
                {
                    var form = new FormCurrentStatusOfCalculationsReportFdd110(Program.GetDevice());
                    form.ShowDialog(this);
                    form.Dispose();
                }
                    break;
                case FfdVersion.FFD_1_2:
                {
                    var form = new FormCurrentStatusOfCalculationsReportFdd120(Program.GetDevice());
                    form.ShowDialog(this);
                    form.Dispose();
                }
                    break;
                default:
                {
                    var message = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                            ? "Текущая версия ФФД " + Helper.FfdVersionAsString(_ffdVersion) + " не поддерживается"
                            : "Current FFD version " + Helper.FfdVersionAsString(_ffdVersion) + " is not suppotrted";
                    var dialog = new ResponseForm(Resources.Error_msg_common + "\r\n" + message, string.Empty);
                    dialog.ShowDialog(this);
                }
                break;
            }
        }

        /// <summary>
        /// Maps a taxation system index from 0 to 5 to a single-bit code equal to 1 shifted left by
        /// the index; for example, 3 gives 8. Any other value throws ArgumentOutOfRangeException
        /// with the wrong-taxation message.
        /// </summary>
        private byte TaxationSystemToTaxCode(byte value)
        {
            switch (value)
            {
                case 0:
                    return 1;
                case 1:
                    return 2;
                case 2:
                    return 4;
                case 3:
                    return 8;
                case 4:
                    return 16;
                case 5:
                    return 32;
                default:
                    throw new ArgumentOutOfRangeException("value", Resources.Error_msg_wrong_taxation);
            }
        }

        /// <summary>
        /// Sends the text box contents to the device for printing and shows any exception in a
        /// ResponseForm.
        /// </summary>
        private void printTextButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().PrintString(textForPrintTextBox.Text);
            }
            catch (Exception ex)
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Looks up a document by the number in fdNumTextBox. Device failures become a placeholder
        /// line in the OFD data box.
        /// </summary>
        private void aprrovementQueryButton_Click(object sender, EventArgs e)
        {
            // Parsed outside the try block, so only exceptions from the device call fall back to
            // the placeholder.
            var number = Helper.CheckInt(fdNumTextBox.Text);
            string[] result;
            try
            {
                result = Program.GetDevice().GetDocApprovement(number);
            }
            catch (Exception)
            {
                result = new[] { Resources.Placeholder_no_data };
            }

            ofdDataTextBox.Text = string.Join("\r\n", result);
            UpdateCommandState();
        }

        /// <summary>
        /// Shows the archive record for the number in archFdNumTextBox, with the same placeholder
        /// fallback as the approvement query.
        /// </summary>
        private void archQueryButton_Click(object sender, EventArgs e)
        {
            var number = Helper.CheckInt(archFdNumTextBox.Text);
            string[] result;
            try
            {
                result = Program.GetDevice().GetFiscalDocInfo(number);
            }
            catch (Exception)
            {
                result = new[] { Resources.Placeholder_no_data };
            }

            archDataTextBox.Text = string.Join("\r\n", result);
            UpdateCommandState();
        }

        /// <summary>
        /// A false return means no document with that number exists, which is reported separately
        /// from exceptions. Helper.CheckInt sits inside the try here, so its exceptions are shown
        /// too.
        /// </summary>
        private void printDocButton_Click(object sender, EventArgs e)
        {
            try
            {
                var number = Helper.CheckInt(archFdNumTextBox.Text);

                var isDocPrinted = Program.GetDevice().PrintDocFromArchive(number);
                if (isDocPrinted == false)
                {
                    ResponseForm dialog = new ResponseForm(Resources.Error_msg_printdoc_not_found);
                    dialog.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                ResponseForm dialog = new ResponseForm(Resources.Error_msg_common +"\r\n" + ex.Message, ex.StackTrace);
                dialog.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// GetLastFiscalDocParams returns the fiscal sign and gives the document number through its
        /// out parameter. Both replace the contents of archDataTextBox. There is no try block here.
        /// </summary>
        private void lastReceiptParamsButton_Click(object sender, EventArgs e)
        {
            string fdNumber;
            string fiscalSign = Program.GetDevice().GetLastFiscalDocParams(out fdNumber);
            archDataTextBox.Text = Resources.Caption_FiscalSign + ": " + fiscalSign + "\r\n" + 
                Resources.Caption_FiscalDoc + ": " + fdNumber;
            UpdateCommandState();
        }
        
        /// <summary>
        /// Pushes either only the grid items edited since the last apply, or every setting. The
        /// change list is reset in both cases; if a setter throws, the error is shown, the reset is
        /// skipped and the edits stay queued.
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
            catch (Exception ex)
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
                return;
            }
            _changedParams = new ArrayList();
            UpdateCommandState();
        }

        /// <summary>
        /// Writes every setting from Settings.Instance in a fixed order, with numeric settings cast
        /// to int. OISM and key server addresses are sent only when SkipObsolateFirmwareFutures
        /// returns false. A throwing setter stops the sequence, so settings already written before
        /// it stay on the device.
        /// </summary>
        private void SetAllParams()
        {
            var serviceReceipt = new ServiceReceipt(Program.GetDevice());
            bool result = serviceReceipt.SkipObsolateFirmwareFutures();
            if (!result)
            {
                Program.GetDevice().SetOism(Settings.Instance.OismHostname, (int)Settings.Instance.OismPort);
                Program.GetDevice().SetKeyServer(Settings.Instance.KeyServerHostname, (int)Settings.Instance.KeyServerPort);
            }

            Program.GetDevice().SetOrgName(Settings.Instance.UserName);
            Program.GetDevice().SetOrgAddress(Settings.Instance.UserAddress);
            Program.GetDevice().SetOFDTaxId(Settings.Instance.OfdTaxId);

            Program.GetDevice().SetNetBufferSize((int)Settings.Instance.NetBufferSize);
            Program.GetDevice().SetFnTimer((int)Settings.Instance.FnTimer);
            Program.GetDevice().SetConTimer((int)Settings.Instance.ConTimer);
            // The boolean is sent as a byte, 1 for true and 0 for false.
            Program.GetDevice().SetExtendedAutotest((byte)(Settings.Instance.ExtendedAutotest ? 1 : 0));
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
            // These composite settings are sent as the value returned by their GetValue().
            Program.GetDevice().SetPrinterParams(Settings.Instance.PrinterParameters.GetValue());
            Program.GetDevice().SetDocParams(Settings.Instance.ReceiptParams.GetValue());
            Program.GetDevice().SetCommodityItemSettings(Settings.Instance.CommodityItemSettings.GetValue());
            Program.GetDevice().SetOFD(Settings.Instance.OfdHostname, (int)Settings.Instance.OfdPort);
            Program.GetDevice().SetValidateTLV(Settings.Instance.ValidateTLV);
            Program.GetDevice().SetCharPerLine((int)Settings.Instance.CharPerLine);
            Program.GetDevice().SetLineSpacing((int)Settings.Instance.LineSpacing);
            Program.GetDevice().SetCalculationSettings(Settings.Instance.CalculationSettings.GetValue());
            Program.GetDevice().SetPresenterSettings(Settings.Instance.PresenterSettings.GetValue());
            Program.GetDevice().SetRetractionTimeout((int)Settings.Instance.RetractionTimeout);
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
        /// Calls SetParam for each queued GridItem in the order it was first edited. The first
        /// exception ends the loop, and the caller then keeps the queue.
        /// </summary>
        private void SetOnlyChangedParams()
        {
            foreach (GridItem changedParam in _changedParams)
            {
                SetParam(changedParam);
            }
        }

        /// <summary>
        /// Reloads the device parameters and repaints the grid so it shows the new values.
        /// _changedParams is left as it is.
        /// </summary>
        private void queryParamsButton_Click(object sender, EventArgs e)
        {
            UpdateParams();
            settingsGrid.Refresh();
        }

        /// <summary>
        /// Queues each edited grid item only once, so an item edited several times leads to a
        /// single SetParam call on the next apply.
        /// </summary>
        private void settingsGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (!_changedParams.Contains(e.ChangedItem))
            {
                _changedParams.Add(e.ChangedItem);
            }
        }
    }
}
