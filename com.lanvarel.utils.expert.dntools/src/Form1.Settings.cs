/*
 * Handles the settings and connection side of the main window. On load it hides the service tab
 * outside service mode, reads Config.xml, fills the form with default test values and queues a
 * port search. On close it collects hardware, user and receipt settings from the controls and from
 * the shared Settings.Instance and writes them back to Config.xml. Opening a port creates a
 * SerialPort, starts the device from Program.GetDevice(), pings it, detects its FFD version and
 * copies its parameters into Settings.Instance. Bit-mask text boxes stay in step with their
 * checked lists, and fiscalization checks the registration number with a CRC16 before calling
 * Register.
 */
#region Using directives

using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using com.lanvarel.drivers.wnji.fiscaldevice;
using com.lanvarel.utils.expert.tools;
using Handlers = com.lanvarel.utils.expert.tools.Helper;
using com.lanvarel.utils.expert.dntools.Properties;
using System.Xml.Serialization;


using com.lanvarel.iface;
#endregion
namespace com.lanvarel.utils.expert.dntools
{
    public partial class Form1 : Form
	{
        /// <summary>
        /// Builds the hardware section of the saved config. Port, baud rate, password and timeout
        /// come from the form's controls, and the printer values come from Settings.Instance. The
        /// flag objects are read with GetValue() and narrowed to sbyte. If any read or conversion
        /// throws, it shows the save-failed message and returns null. A missing baud selection is
        /// one such case, since SelectedItem.ToString() then throws a NullReferenceException.
        /// </summary>
        private HardwareConfigType GatherHwConfigSettings()
        {
            HardwareConfigType hardwareSettings;
            try
            {
                hardwareSettings = new HardwareConfigType
                {
                    BaudRate = Handlers.CheckInt(baudRateComboBox.SelectedItem.ToString()),
                    Password = passwordTextBox.Text,
                    PortName = portComboBox.Text,
                    DisconnectTimeout = checkDisconnectTimeout.Checked,
                    Timeout = (short)Handlers.CheckInt(timeoutTextBox.Text),
                    CharPerLine = (int)Settings.Instance.CharPerLine,
                    LineSpacing = (int)Settings.Instance.LineSpacing,
                    PrinterParams = (sbyte)Settings.Instance.PrinterParameters.GetValue(),
                    ReceiptParams = (sbyte)Settings.Instance.ReceiptParams.GetValue(),
                    PresenterSettings = (sbyte)Settings.Instance.PresenterSettings.GetValue(),
                    RetractionTimeout = (int)Settings.Instance.RetractionTimeout,
                };
            }
            catch (Exception)
            {
                // The message talks about saving because this method runs while the config is
                // being saved on close.
                MessageBox.Show(this,
                    Resources.Error_msg_config_save_failed,
                    Resources.Title_config_save,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return null;
            }
            return hardwareSettings;
        }

        /// <summary>
        /// Builds the user section of the config. Only the cashier comes from a text box. Every
        /// other value is read from Settings.Instance, which UpdateParams filled either from the
        /// device or with placeholders. Any exception shows the save-failed message and yields
        /// null, like the hardware gatherer.
        /// </summary>
        private UserDataType GatherUserConfigSettings()
        {
            UserDataType userSettings;
            try
            {
                userSettings = new UserDataType
                {
                    Cashier = cashierTextBox.Text,
                    UserName = Settings.Instance.UserName,
                    OrgAddress = Settings.Instance.UserAddress,
                    OfdTaxId = Settings.Instance.OfdTaxId,
                    VendingSerialNum = Settings.Instance.VendingSerial,
                    PhysicalAddress = Settings.Instance.PhysicalAddress,
                    OfdHost = Settings.Instance.OfdHostname,
                    OfdPort = (short)Settings.Instance.OfdPort,
                    NetBufferSize = (int)Settings.Instance.NetBufferSize,
                    FnQueryTimeout = (int)Settings.Instance.FnTimer,
                    OfdConnectionTimeout = (int)Settings.Instance.ConTimer,
                    ExtendedAutotest = Settings.Instance.ExtendedAutotest,
                    ReceiptCheckURI = Settings.Instance.ReceiptCheckURI,
                    OfdName = Settings.Instance.OfdName,
                    TaxDepURI = Settings.Instance.TaxDepURI,
                    SenderEmail = Settings.Instance.SenderEmail,
                    CashierTaxId = Settings.Instance.CashierTaxId,
                };
            }
            catch (Exception)
            {
                MessageBox.Show(this,
                    Resources.Error_msg_config_save_failed,
                    Resources.Title_config_save,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return null;
            }
            return userSettings;
        }

        /// <summary>
        /// Builds the additional-parameters section entirely from Settings.Instance. This includes
        /// the four header lines, the five trailer lines and the calculation flags narrowed to
        /// sbyte. It has no try block, so an exception here goes straight to the caller.
        /// </summary>
        private AdditionalParamsType GatherAdditionalConfigSettings()
        {
            AdditionalParamsType additionalSettings;
            additionalSettings = new AdditionalParamsType
            {
                PaymentAgentOperation = Settings.Instance.PayAgentOperation,
                PaymentAgentPhone = Settings.Instance.PayAgentPhone,
                PaymentOperatorPhone = Settings.Instance.CommissionOperatorPhone,
                TransferOperatorName = Settings.Instance.TransferOperatorName,
                TransferOperatorAddress = Settings.Instance.TransferOperatorAddress,
                TransferOperatorTaxId = Settings.Instance.TransferOperatorTaxId,
                TransferOperatorPhone = Settings.Instance.TransferOperatorPhone,
                SupplierPhone = Settings.Instance.SupplierPhone,
                ValidateTLV = Settings.Instance.ValidateTLV,
                CalculationSettings = (sbyte)Settings.Instance.CalculationSettings.GetValue(),
                HeaderLine0 = Settings.Instance.HeaderLine0,
                HeaderLine1 = Settings.Instance.HeaderLine1,
                HeaderLine2 = Settings.Instance.HeaderLine2,
                HeaderLine3 = Settings.Instance.HeaderLine3,
                TrailerLine0 = Settings.Instance.TrailerLine0,
                TrailerLine1 = Settings.Instance.TrailerLine1,
                TrailerLine2 = Settings.Instance.TrailerLine2,
                TrailerLine3 = Settings.Instance.TrailerLine3,
                TrailerLine4 = Settings.Instance.TrailerLine4,
            };
            return additionalSettings;
        }

        /// <summary>
        /// Saves the config whenever the window closes, except after a language switch.
        /// SetNewCulture sets _languageChange only after the replacement form has closed and saved
        /// its own config. Skipping the save here keeps this older, hidden form from overwriting
        /// that file. The flag is cleared so that only this one close is skipped.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_languageChange)
            {
                _languageChange = false;
                return;
            }

            // Values are gathered before the try, so each gatherer shows its own message on
            // failure. Only the write itself is covered by the message below.
            var hardwareSettings = GatherHwConfigSettings();
            var userSettings = GatherUserConfigSettings();
            var additionalSettings = GatherAdditionalConfigSettings();
            try
            {
                // The relative file name is resolved against the process's current working
                // directory.
                SaveConfig("Config.xml", hardwareSettings, userSettings, additionalSettings);
            }
            catch (Exception)
            {
                MessageBox.Show(this,
                    Resources.Error_msg_config_save_failed,
                    Resources.Title_config_save,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares the window before it is first shown. Service-mode pieces are removed first, the
        /// saved config is read, and then the controls get fixed test defaults.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Outside service mode, the tab and its tree node are removed, so the user cannot
            // reach it.
            if (!_serviceMode)
            {
                // Деактивировать данные для сервисного режима.
                serviceTab.Visible = false;
                serviceTab.Enabled = false;
                // Mono's TreeNode deserialization drops Name, so the node goes by its tab's index
                // (the tree selects tabs by index) rather than by the key "serviceNode".
                mainTree.Nodes.RemoveAt(mainTabControl.TabPages.IndexOf(serviceTab));
                // The tab is removed only after its index was used to remove the node. Once the
                // tab is gone, IndexOf would return -1.
                mainTabControl.TabPages.Remove(serviceTab);
            }

            // Saved settings load before the defaults below. Any control that both ReadConfig and
            // the following lines set ends up with the default value.
            ReadConfig("Config.xml");

            // The port list is filled at once, and the port search is queued with BeginInvoke. The
            // search therefore runs only after Load returns and the message loop picks it up.
            UpdatePorts();
            BeginInvoke(new Action(SearchPortAtStart));
            
           // No dump or test is running yet, so their cancel buttons start disabled.
           cancelDumpButton.Enabled = false;
           testCancelButton.Enabled = false;

            reasonComboBox.SelectedIndex = 0;
            // Checking item 0 matches the mask "1" written to taxationTextBox next, since bit 0 is
            // that item.
            taxationCheckedListBox.SetItemCheckState(0, CheckState.Checked);
            registrationTypeComboBox.SelectedIndex = 0;
            taxationTextBox.Text = "1";
            operatingModeTextBox.Text = "0";

            opTypeComboBox.SelectedIndex = 0;
            taxComboBox.SelectedIndex = 0;
            taxationSystemComboBox.SelectedIndex = 0;
            correctionTypeComboBox.SelectedIndex = 0;

            // The agent selection forms are separate objects whose code boxes are reached directly
            // through their codeTextBox fields.
            _recAgentSelectionForm.codeTextBox.Text = "0";
            departmentTextBox.Text = "1";
            agentTextBox.Text = "0";
            commodityTextBox.Text = "Тестовый товар";
            countTextBox.Text = "1";
            // The sample price and cash amounts use a comma as the decimal separator.
            priceTextBox.Text = "1,11";
            cashTextBox.Text = "1,11";
            emoneyTextBox.Text = "0";
            prepayTextBox.Text = "0";
            creditTextBox.Text = "0";
            exchangeTextBox.Text = "0";
            clientAddrTextBox.Text = "user@localhost";

            commodityParamComboBox.SelectedIndex = 0;
            paymentPropertyComboBox.SelectedIndex = 0;
            _commAgentSelectionForm.codeTextBox.Text = "0";

            fdNumTextBox.Text = "1";
            archFdNumTextBox.Text = "1";

            dateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            correctionDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            checkDump.Enabled = false;
            // The property grid edits Settings.Instance in place, so changes made there are what
            // the gatherers read when the form closes.
            settingsGrid.SelectedObject = Settings.Instance;
            settingsGrid.ExpandAllGridItems();

            connectInfo.Text = string.Empty;
        }

        // Обновить интерфейс с данными драйвера.
        private void UpdateParams()
        {
            // Makes Settings.Instance match the device and starts a fresh _changedParams list.
            // With no device, or a device that is not connected, it fills placeholder values and
            // returns. Otherwise it reads each parameter from the device in turn. If one call
            // throws, the fields already assigned keep their new values and the rest keep their
            // old ones. OpenPort catches that exception and reports it.
            _changedParams = new System.Collections.ArrayList();
            if (Program.GetDevice() == null || !Program.GetDevice().IsConnected())
            {
                // The disconnected defaults are a loopback host on port 7777, zero for the numeric
                // and flag settings, false for the switches and the localized no-data text for the
                // strings.
                Settings.Instance.OfdHostname = "127.0.0.1";
                Settings.Instance.OfdPort = 7777;
                Settings.Instance.UserName = Resources.Placeholder_no_data;
                Settings.Instance.UserAddress = Resources.Placeholder_no_data;
                Settings.Instance.OfdTaxId = Resources.Placeholder_no_data;
                Settings.Instance.NetBufferSize = 0;
                Settings.Instance.FnTimer = 0;
                Settings.Instance.ConTimer = 0;
                Settings.Instance.ExtendedAutotest = false;
                Settings.Instance.ReceiptCheckURI = Resources.Placeholder_no_data;
                Settings.Instance.PhysicalAddress = Resources.Placeholder_no_data;
                Settings.Instance.VendingSerial = Resources.Placeholder_no_data;
                Settings.Instance.OfdName = Resources.Placeholder_no_data;
                Settings.Instance.TaxDepURI = Resources.Placeholder_no_data;
                Settings.Instance.SenderEmail = Resources.Placeholder_no_data;
                Settings.Instance.CashierTaxId = Resources.Placeholder_no_data;
                Settings.Instance.TransferOperatorPhone = Resources.Placeholder_no_data;
                Settings.Instance.PayAgentOperation = Resources.Placeholder_no_data;
                Settings.Instance.PayAgentPhone = Resources.Placeholder_no_data;
                Settings.Instance.CommissionOperatorPhone = Resources.Placeholder_no_data;
                Settings.Instance.TransferOperatorName = Resources.Placeholder_no_data;
                Settings.Instance.TransferOperatorAddress = Resources.Placeholder_no_data;
                Settings.Instance.TransferOperatorTaxId = Resources.Placeholder_no_data;
                Settings.Instance.SupplierPhone = Resources.Placeholder_no_data;
                Settings.Instance.HeaderLine0 = Resources.Placeholder_no_data;
                Settings.Instance.HeaderLine1 = Resources.Placeholder_no_data;
                Settings.Instance.HeaderLine2 = Resources.Placeholder_no_data;
                Settings.Instance.HeaderLine3 = Resources.Placeholder_no_data;
                Settings.Instance.TrailerLine0 = Resources.Placeholder_no_data;
                Settings.Instance.TrailerLine1 = Resources.Placeholder_no_data;
                Settings.Instance.TrailerLine2 = Resources.Placeholder_no_data;
                Settings.Instance.TrailerLine3 = Resources.Placeholder_no_data;
                Settings.Instance.TrailerLine4 = Resources.Placeholder_no_data;
                Settings.Instance.ValidateTLV = false;
                Settings.Instance.CharPerLine = 0;
                Settings.Instance.LineSpacing = 0;
                Settings.Instance.PrinterParameters.SetValue(0);
                Settings.Instance.ReceiptParams.SetValue(0);
                Settings.Instance.CalculationSettings.SetValue(0);
                Settings.Instance.PresenterSettings.SetValue(0);
                Settings.Instance.RetractionTimeout = 0;
                // Returning here also skips UpdateCommandState, which calls methods on the device
                // object.
                return;
            }

            Settings.Instance.OfdHostname = Program.GetDevice().GetOfdHostName();
            Settings.Instance.OfdPort = (ushort)Program.GetDevice().GetOfdPort();
            Settings.Instance.UserName = Program.GetDevice().GetOrgName();
            Settings.Instance.UserAddress = Program.GetDevice().GetOrgAddress();
            Settings.Instance.OfdTaxId = Program.GetDevice().GetOFDTaxId();
            Settings.Instance.NetBufferSize = (uint)Program.GetDevice().GetNetBufferSize();
            Settings.Instance.FnTimer = (uint)Program.GetDevice().GetFnTimer();
            Settings.Instance.ConTimer = (uint)Program.GetDevice().GetConTimer();
            // Extended autotest counts as on only when the device reports exactly 1.
            Settings.Instance.ExtendedAutotest = Program.GetDevice().GetExtendedAutotest() == 1;
            Settings.Instance.ReceiptCheckURI = Program.GetDevice().GetFpCheckAddress();
            Settings.Instance.PhysicalAddress = Program.GetDevice().GetPhysicalAddress();
            Settings.Instance.VendingSerial = Program.GetDevice().GetVendingSerial();
            Settings.Instance.OfdName = Program.GetDevice().GetOfdName();
            Settings.Instance.TaxDepURI = Program.GetDevice().GetTaxDepUri();
            Settings.Instance.SenderEmail = Program.GetDevice().GetSenderEmail();
            Settings.Instance.CashierTaxId = Program.GetDevice().GetCashierTaxId();
            Settings.Instance.TransferOperatorPhone = Program.GetDevice().GetTransferOpTelNum();
            Settings.Instance.PayAgentOperation = Program.GetDevice().GetPayAgentOperation();
            Settings.Instance.PayAgentPhone = Program.GetDevice().GetPayAgentTelNum();
            Settings.Instance.CommissionOperatorPhone = Program.GetDevice().GetCommAgentTelNum();
            Settings.Instance.TransferOperatorName = Program.GetDevice().GetTransferOpName();
            Settings.Instance.TransferOperatorAddress = Program.GetDevice().GetTransferOpAddress();
            Settings.Instance.TransferOperatorTaxId = Program.GetDevice().GetTransferOpTaxId();
            Settings.Instance.SupplierPhone = Program.GetDevice().GetContractorTelNum();
            // The flag objects are loaded with the raw device values through SetValue.
            // GatherHwConfigSettings later reads them back with GetValue and narrows them to
            // sbyte.
            Settings.Instance.PrinterParameters.SetValue(Program.GetDevice().GetPrinterParams());
            Settings.Instance.ReceiptParams.SetValue(Program.GetDevice().GetDocParams());
            Settings.Instance.ValidateTLV = Program.GetDevice().GetValidateTLV();
            Settings.Instance.CharPerLine = (uint)Program.GetDevice().GetCharPerLine();
            Settings.Instance.LineSpacing = (uint)Program.GetDevice().GetLineSpacing();
            Settings.Instance.CalculationSettings.SetValue(Program.GetDevice().GetCalculationSettings());
            Settings.Instance.PresenterSettings.SetValue(Program.GetDevice().GetPresenterSettings());
            Settings.Instance.RetractionTimeout = (uint)Program.GetDevice().GetRetractionTimeout();
            // The device holds four header lines, indexed 0 to 3, and five trailer lines, indexed
            // 0 to 4. Each line is fetched by its index.
            Settings.Instance.HeaderLine0 = Program.GetDevice().GetHeaderLine(0);
            Settings.Instance.HeaderLine1 = Program.GetDevice().GetHeaderLine(1);
            Settings.Instance.HeaderLine2 = Program.GetDevice().GetHeaderLine(2);
            Settings.Instance.HeaderLine3 = Program.GetDevice().GetHeaderLine(3);
            Settings.Instance.TrailerLine0 = Program.GetDevice().GetTrailerLine(0);
            Settings.Instance.TrailerLine1 = Program.GetDevice().GetTrailerLine(1);
            Settings.Instance.TrailerLine2 = Program.GetDevice().GetTrailerLine(2);
            Settings.Instance.TrailerLine3 = Program.GetDevice().GetTrailerLine(3);
            Settings.Instance.TrailerLine4 = Program.GetDevice().GetTrailerLine(4);
            UpdateCommandState();
        }

        // Обработчик смены текстового поля битовой маски.
        private void operatingModeTextBox_TextChanged(object sender, EventArgs e)
        {
            // This text-to-list direction pairs with opModeCheckedListBox_SelectedIndexChanged,
            // which writes the list's mask back into the text box.
            Handlers.HandleTextBoxEvent((TextBox)sender, opModeCheckedListBox);
        }

        // Обработчик смены текстового поля битовой маски.
        private void taxationTextBox_TextChanged(object sender, EventArgs e)
        {
            Handlers.HandleTextBoxEvent((TextBox)sender, taxationCheckedListBox);
        }

        // Обработчик смены текстового поля битовой маски.
        private void agentTextBox_TextChanged(object sender, EventArgs e)
        {
            Handlers.HandleTextBoxEvent((TextBox)sender, agentCheckedListBox);
        }

        /// <summary>
        /// Shows a re-registration reason code as checked items. All checks are cleared first, so
        /// bits that are no longer set do not stay checked. Bits 0 to 21 map to items 0 to 21. Bits
        /// 22 to 30 are ignored, and bit 31 checks the last item. For example, 5 checks items 0 and
        /// 2, and 2147483649 (0x80000001) checks item 0 and the last item.
        /// </summary>
        private void SetReRegCodeCheckboxes(uint value)
        {
            foreach (var idx in reregReasonListBox.CheckedIndices)
            {
                reregReasonListBox.SetItemCheckState((int)idx, CheckState.Unchecked);
            }
            for (var bitPos = 0; bitPos < 22; bitPos++)
            {
                if ((value & (1 << bitPos)) != 0)
                {
                    reregReasonListBox.SetItemCheckState(bitPos, CheckState.Checked);
                }
            }
            // The value is a uint, so this 64-bit mask can only match bit 31.
            if ((value & 0xFFFFFFFF80000000) != 0)
            {
                reregReasonListBox.SetItemCheckState(reregReasonListBox.Items.Count - 1, CheckState.Checked);
            }
        }

        // Обработчик смены текстового поля битовой маски.
        private void reregCodeTextBox_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user counts. When the list handler writes Text, this box is not
            // focused, so the two handlers do not keep triggering each other.
            if (!reregCodeTextBox.Focused)
                return;
            var value = Handlers.CheckUint(((TextBox)sender).Text);
            SetReRegCodeCheckboxes(value);
        }

        private void opModeCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mapping from checked items to the text mask lives in the shared helper. The same
            // helper is reused for the taxation and agent lists below.
            Handlers.HandleCheckedListBoxEvent((CheckedListBox)sender, operatingModeTextBox);
        }

        private void taxationCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Handlers.HandleCheckedListBoxEvent((CheckedListBox)sender, taxationTextBox);
        }

        private void agentCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Handlers.HandleCheckedListBoxEvent((CheckedListBox)sender, agentTextBox);
        }

        private void reregReasonListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When SetReRegCodeCheckboxes changes the checks, the text box has focus, so this
            // returns early and does not rewrite the code.
            if (!reregReasonListBox.Focused)
                return;

            // Rebuilds the code from the checked items. Index 22 stands for bit 31, which needs an
            // unchecked cast in an int. For example, items 0, 3 and 22 give 1 | 8 | 0x80000000,
            // which is 2147483657. Printing the result as uint keeps bit 31 from showing as a
            // negative number.
            var clb = reregReasonListBox.CheckedIndices;
            var intVal = 0;
            foreach (int idx in clb)
            {
                if (idx != 22)
                {
                    intVal |= (1 << idx);
                }
                else
                {
                    intVal |= unchecked((int)0x80000000);
                }
            }
            reregCodeTextBox.Text = ((uint)intVal).ToString();
        }

        //Обновить метки статусной строки.
        private void UpdateCommandState()
        {
            // Refreshes the status strip from the device: the localized text of the last response
            // code, the time of the last exchange and whether it is connected. It calls the device
            // directly, so Program.GetDevice() must not be null.
            lastResponseStripLabel.Text =
                Program.GetDevice().GetLocalizedResponseCode(Program.GetDevice().GetLastResponseErrorCode());
            timeStripLabel.Text = Program.GetDevice().GetLastExchangeTime().ToString();
            connectedStripLabel.Text = (Program.GetDevice().IsConnected() ? Resources.Caption_Yes : Resources.Caption_No);
        }

        //Обновить список портов в комбо-боксе.
        private void UpdatePorts()
        {
            // The set removes repeated names. Its enumeration order is not specified, so the list
            // is not sorted.
            var portNames = SerialPort.GetPortNames();
            // Отсечь совпадающие имена - без этого фильтра список дублируется.            
            portNames = new System.Collections.Generic.HashSet<string>(portNames).ToArray();
            // Clearing before adding lets this run on every drop-down without piling up entries.
            portComboBox.Items.Clear();
            portComboBox.Items.AddRange(portNames);
        }

        // Обработчик события открытия списка выбора порта.
        private void portComboBox_DropDown(object sender, EventArgs e)
        {
            // Обновить список портов при открытии списка выбора порта.
            UpdatePorts();
        }

        // Открыть порт и инициализировать драйвер.
        private void OpenPort()
        {
            // Connects to the device. It refuses if already connected, builds a new SerialPort
            // from the form's fields and initializes and connects the device. It then pings,
            // detects the FFD version, refreshes the status and parameters, and warns about clock
            // drift. Each failure before the ping check shows a dialog and stops there.
            if (Program.GetDevice().IsConnected())
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_already_connected);
                responseDlg.ShowDialog(this);
                return;
            }
            int baud;
            int timeout;
            try
            {
                // The combo box's Text is used here, so a typed baud rate is accepted. Conversion
                // errors are reported as wrong serial parameters.
                baud = Handlers.CheckInt(baudRateComboBox.Text);
                timeout = Handlers.CheckInt(timeoutTextBox.Text);
            }
            catch (Exception ex)
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_wrong_serial_params, ex.StackTrace);
                responseDlg.ShowDialog(this);
                return;
            }
            // A new port object replaces _port on every open. SerialPort timeouts are in
            // milliseconds.
            _port = new SerialPort(portComboBox.Text, baud)
            {
                ReadTimeout = timeout,
                WriteTimeout = timeout
            };

            Program.GetDevice().Initialize(_port, passwordTextBox.Text, cashierTextBox.Text);
            // Connect is called only when Initialize has not already left the device connected.
            if (!Program.GetDevice().IsConnected())
            {
                try
                {
                    Program.GetDevice().Connect();
                }
                catch (Exception ex)
                {
                    var responseDlg = new ResponseForm(Resources.Error_msg_port_open_failed + "\r\n" + ex.Message, ex.StackTrace);
                    responseDlg.ShowDialog(this);
                    return;
                }                
            }

            // Выполнить ping, чтобы проверить соединение
            if (!Program.GetDevice().Ping())
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_port_open_failed);
                responseDlg.ShowDialog(this);
                // ClosePort disconnects quietly and returns at once if the device is not
                // connected.
                ClosePort();
                return;
            }

            // Определение типа ккт (ккт ФФД или нет)
            try
            {
                // The reported version is cast to FfdVersion. If the query fails, the device is
                // treated as having no FFD version, and SetFFDMode gets the result either way.
                _ffdVersion = (FfdVersion)Program.GetDevice().GetFdFormatsVersion();
                SetFFDMode(_ffdVersion);
            }
            catch (Exception)
            {
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }

            // The status is refreshed before UpdateParams, so the strip is already current if that
            // call throws.
            UpdateCommandState();

            try
            {
                // A failure while reading parameters is reported but leaves the port open.
                UpdateParams();
                UpdateCommandState();
            }
            catch (Exception ex)
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_update_params_failed + "\r\n" + ex.Message, ex.StackTrace);
                responseDlg.ShowDialog(this);
            }
            
            // openingPort is set even when UpdateParams failed.
            openingPort = true;
            // The difference is taken in both directions. A device clock 10 minutes ahead gives
            // -10 minutes, whose absolute value is over 5, so the warning appears.
            var timeDifference = DateTime.Now - Program.GetDevice().GetTime();
            if (Math.Abs(timeDifference.TotalMinutes) > 5)
            {
                MessageBox.Show(this,
                    Resources.Info_time_differs,
                    string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Кнопка "открыть порт".
        private void portOpenButton_Click(object sender, EventArgs e)
        {
            OpenPort();
        }

        /// <summary>
        /// Disconnects based on the status label text rather than asking the device. It has no try
        /// block, so an exception from Disconnect reaches the caller. The status is refreshed
        /// either way.
        /// </summary>
        private void ClosePortSwitchLanguage()
        {
            if (connectedStripLabel.Text == Resources.Caption_Yes)
            {
                Program.GetDevice().Disconnect();
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Quiet disconnect used after a failed ping. When Disconnect throws, no message is shown,
        /// _ffdVersion is left as it was and only the status strip is refreshed.
        /// </summary>
        private void ClosePort()
        {
            if (!Program.GetDevice().IsConnected())
            {
                return;
            }
            try
            {
                Program.GetDevice().Disconnect();
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }
            catch (Exception)
            {
                UpdateCommandState();
                return;
            }
            UpdateCommandState();
        }

        // Кнопка "закрыть порт".
        private void portCloseButton_Click(object sender, EventArgs e)
        {
            // Unlike ClosePort, this button reports that the device is not connected and shows any
            // disconnect error. The status refreshes afterwards in every case except the
            // not-connected early return.
            if (!Program.GetDevice().IsConnected())
            {
                var responseDlg1 = new ResponseForm(Resources.Error_msg_device_not_connected);
                responseDlg1.ShowDialog(this);
                return;
            }

            try
            {
                Program.GetDevice().Disconnect();
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }
            catch (Exception ex)
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_port_close_failed + "\r\n" + ex.Message, ex.StackTrace);
                responseDlg.ShowDialog(this);
            }

            UpdateCommandState();
        }

        // Кнопка "пинг устройства".
        private void pingButton_Click(object sender, EventArgs e)
        {
            // The ping result alone decides which message appears. The status strip is then
            // updated with the exchange it caused.
            if (Program.GetDevice().Ping())
            {
                MessageBox.Show(this,
                    Resources.Info_msg_success,
                    Resources.Title_connection_test,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_no_connection);
                responseDlg.ShowDialog(this);
            }

            UpdateCommandState();
        }

        // Кнопка "применить" группы "кассир".
        private void applyCashierButton_Click(object sender, EventArgs e)
        {
            // Sends the password and cashier to the device right away. They reach Config.xml only
            // on close, when GatherHwConfigSettings and GatherUserConfigSettings read the same
            // boxes.
            Program.GetDevice().SetPassword(passwordTextBox.Text);
            Program.GetDevice().SetCashier(cashierTextBox.Text);
            UpdateCommandState();
        }

        // Установить культуру приложения.
        private void SetNewCulture(CultureInfo ci)
        {
            // Culture for the current and UI threads.
            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;
            // Resources.Culture also changes, so resource lookups use the new language even where
            // the thread culture is not consulted.
            Resources.Culture = ci;

            // A new form is built with the same service mode, so it loads with the new resources.
            // ShowDialog blocks until that form closes. Only then is the flag set and this hidden
            // form closed without saving.
            var newForm = new Form1(_serviceMode);
            Visible = false;
            newForm.ShowDialog();
            _languageChange = true;
            Close();
        }

        /// <summary>
        /// Shows the device state lines joined with CRLF, followed by the detected FFD version's
        /// enum name. If the query throws, one no-data line is shown instead, and the status strip
        /// is refreshed after either outcome. The FN, OFD and shift buttons below follow the same
        /// pattern without the version line.
        /// </summary>
        private void kkmStateButton_Click(object sender, EventArgs e)
        {
            string[] state;
            try
            {
                state = Program.GetDevice().GetFrState();
            }
            catch (Exception)
            {
                state = new[] { Resources.Placeholder_no_data };
            }
            stateTextBox.Text = string.Join("\r\n", state) + "\r\n" + Resources.Status_Ecr_ffd_version + _ffdVersion;
            UpdateCommandState();
        }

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
            UpdateCommandState();
        }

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

        //Проверка регистрационного номера
        private Boolean Validate(string taxDepId, string taxId, string kktSerial, string checkCode)
        {
            //Формирование строки для вычисления контрольной суммы
            var stringToCheck = taxDepId + taxId + kktSerial;

            //Преобразование строки в массив байт для CRC16
            var encoding = Encoding.GetEncoding(866);
            // The parts are joined in a fixed order: fiscal number, tax id, then serial. The
            // caller pads them to 10, 12 and 20 characters, and code page 866 is single-byte, so
            // 42 bytes are checked.
            var bytesToCheck = encoding.GetBytes(stringToCheck);
            //Вычисление контрольной суммы
            uint needToCheck;
            // The code is compared as a number, so leading zeros in the six-character field make
            // no difference. For example, "012345" matches a CRC of 12345.
            if (!uint.TryParse(checkCode, out needToCheck))
            {
                return false;
            }
            // Only the low 16 bits of the CRC are compared, so a check code with a larger value
            // never matches. An empty or non-numeric code returns false.
            return (ushort)CRC16.GetCrc(bytesToCheck) == needToCheck;
        }

        /// <summary>
        /// Computes the same 16-bit CRC that Validate compares against. This is the number Validate
        /// accepts as the check code for the given fiscal number, tax id and serial.
        /// </summary>
        private uint GetCorrectCode(string taxDepId, string taxId, string kktSerial)
        {
            //Формирование строки для вычисления контрольной суммы
            var stringToCheck = taxDepId + taxId + kktSerial;

            //Преобразование строки в массив байт для CRC16
            var encoding = Encoding.GetEncoding(866);
            var bytesToCheck = encoding.GetBytes(stringToCheck);
            return (ushort)CRC16.GetCrc(bytesToCheck);
        }

        //Добавление лидирующих нулей к регистрационному номеру
        private string AddLeadZeroes(string input, int size)
        {
            // Brings a string to exactly size characters. A longer string keeps its last size
            // characters, and a shorter one gets zeros in front. For example, ("123", 5) gives
            // "00123" and ("1234567", 5) gives "34567". A null input throws.
            if (input.Length == size)
            {
                return input;
            }

            if (input.Length > size)
            {
                return input.Substring(input.Length - size, size);
            }

            var numZeroes = size - input.Length;
            var zeroes = new string('0', numZeroes);
            return input.Insert(0, zeroes);
        }

        private void opModeCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before CheckedIndices reflects the new state, so the mask is
            // computed once the new state has been applied.
            BeginInvoke(new Action(() => opModeCheckedListBox_SelectedIndexChanged(sender, e)));
        }

        private void taxationCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // This is the same deferral as for the operating mode list, so the taxation mask is
            // read after the check state changes.
            BeginInvoke(new Action(() => taxationCheckedListBox_SelectedIndexChanged(sender, e)));
        }

        private void agentCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            BeginInvoke(new Action(() => agentCheckedListBox_SelectedIndexChanged(sender, e)));
        }

        private void reregReasonListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The deferred handler still checks focus when it runs, so check changes made from the
            // text box do not write back.
            BeginInvoke(new Action(() => reregReasonListBox_SelectedIndexChanged(sender, e)));
        }

        /// <summary>
        /// Registers the device after checks done on this side. Required fields must be filled, the
        /// device year must not be behind the PC's year, the tax id must have 10 or 12 characters,
        /// and the registration number's check code must match the CRC. Each failure shows a dialog
        /// and stops before Register is called.
        /// </summary>
        private void fiscalizeButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(regNumTextBox.Text) || string.IsNullOrEmpty(taxIdTextBox.Text))
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_not_enough_fields);
                responseDlg.ShowDialog(this);
                return;
            }

            try
            {
                // Only the year is compared, so a device clock that is in the past but within the
                // current year passes.
                if (Program.GetDevice().GetTime().Year < DateTime.Now.Year)
                {
                    var responseDlg = new ResponseForm(Resources.Error_msg_past_time);
                    responseDlg.ShowDialog(this);
                    return;
                }
            }
            catch (Exception ex)
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                responseDlg.ShowDialog(this);
                return;
            }

            // The registration number is brought to 16 characters. The first 10 form the fiscal
            // number and the last 6 the check code. For example, "123456789012345" becomes
            // "0123456789012345", giving "0123456789" and "012345".
            string taxDepId = regNumTextBox.Text;
            taxDepId = AddLeadZeroes(taxDepId, 16);
            string fiscalNumber = taxDepId.Substring(0, 10);
            string checkCode = taxDepId.Substring(10, 6);

            string taxId = taxIdTextBox.Text;
            if (taxId.Length != 10 && taxId.Length != 12)
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_wrong_tax_id);
                responseDlg.ShowDialog(this);
                return;
            }
            // The 12-character padded tax id is used only for the CRC. Register gets the tax id as
            // typed.
            string paddedTaxId = AddLeadZeroes(taxId, 12);

            string kktSerial;
            try
            {
                kktSerial = Program.GetDevice().GetSerial();
            }
            catch (Exception ex)
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                responseDlg.ShowDialog(this);
                return;
            }
            
            UpdateCommandState();
            // The serial is padded to 20 characters only after it has been read. The status strip
            // is refreshed in between to show the read's result.
            kktSerial = AddLeadZeroes(kktSerial, 20);

            if (!Validate(fiscalNumber, paddedTaxId, kktSerial, checkCode))
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_wrong_reg_num);
                responseDlg.ShowDialog(this);
                return;
            }

            // The registration type and reason are passed as combo box indexes. The taxation,
            // operating mode and agent values are the byte masks typed in the text boxes, and the
            // check boxes become 1 or 0.
            var regisType = registrationTypeComboBox.SelectedIndex;
            var taxSystem = Handlers.CheckByte(taxationTextBox.Text);
            var opMode = Handlers.CheckByte(operatingModeTextBox.Text);
            var correctionType = reasonComboBox.SelectedIndex;
            var vendingAddr = Settings.Instance.VendingSerial;
            var isGambling = (byte)(gamblingCheckBox.Checked ? 1 : 0);
            var isLottery = (byte)(lotteryCheckBox.Checked ? 1 : 0);
            var paymentAgent = Handlers.CheckByte(agentTextBox.Text);
            var exciseTag = (byte)(exciseTagCheckBox.Checked ? 1 : 0);

            // Выполняем регистрацию с переданными ключевыми реквизитами.
            try
            {
                // The padded 16-character registration number and the detected FFD version, cast
                // to byte, go to the device. Any error is shown, and the status strip is refreshed
                // in both cases.
                Program.GetDevice().Register(regisType, taxDepId, taxId, taxSystem, opMode, correctionType, vendingAddr,
                    isGambling, isLottery, paymentAgent, exciseTag, (byte)_ffdVersion);
            }
            catch (Exception ex)
            {
                var responseDlg = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                responseDlg.ShowDialog(this);
            }
            UpdateCommandState();
        }
	}
}
