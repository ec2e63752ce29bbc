/*
 * Loads a saved XML configuration into the form's controls and the shared Settings.Instance
 * object, writes the same values back when the form closes, and opens and closes the serial link
 * to the device. Settings.Instance sits at the centre: ReadConfig and UpdateParams write into it,
 * the property grid edits it in place, and the three Gather methods read it back into the sections
 * handed to SaveConfig. On connect, OpenPort sets up the device from Program.GetDevice(), checks
 * it with Ping and picks the document format mode. It then replaces the file's values with the
 * device's own through UpdateParams. UpdateCommandState refreshes the status labels after most
 * device calls, and the re-registration reason code and its checkbox list are kept in step in both
 * directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.lanvarel.utils.expert.aptools.Properties;
using com.lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.aptools
{
    public partial class Form1 : Form
    {
        #region PRIVATE METHODS

        #region CONFIG HANDLE

        /// <summary>
        /// Deserializes fileName as a ConfigType and copies its three sections (hardware, user
        /// data, additional parameters) into text boxes and Settings.Instance. Any exception from
        /// opening, parsing or a missing section lands in the single catch.
        /// </summary>
        private void ReadConfig(string fileName)
        {
            var configSerializer = new XmlSerializer(typeof(ConfigType));

            try
            {
                using(var streamReader = new StreamReader(fileName))
                {
                    // Read settings from XML file
                    var cfg = (ConfigType)configSerializer.Deserialize(streamReader);

                    // Set current values
                    baudRateComboBox.Text = cfg.HardwareConfig.BaudRate.ToString();
                    timeoutTextBox.Text = cfg.HardwareConfig.Timeout.ToString();
                    passwordTextBox.Text = cfg.HardwareConfig.Password;

                    portComboBox.Text = cfg.HardwareConfig.PortName;

                    checkDisconnectTimeout.Checked = cfg.HardwareConfig.DisconnectTimeout;

                    // The numeric fields are cast to the unsigned types Settings.Instance uses.
                    // The bit-flag groups take a byte through SetValue rather than plain
                    // assignment.
                    Settings.Instance.CharPerLine = (uint)cfg.HardwareConfig.CharPerLine;
                    Settings.Instance.LineSpacing = (uint)cfg.HardwareConfig.LineSpacing;
                    // Pairs with the sbyte casts in GatherHwConfigSettings: with C#'s default
                    // unchecked conversions, a flag byte of 200 is saved as -56 and read back here
                    // as 200.
                    Settings.Instance.PrinterParameters.SetValue((byte)cfg.HardwareConfig.PrinterParams);
                    Settings.Instance.ReceiptParams.SetValue((byte)cfg.HardwareConfig.ReceiptParams);
                    Settings.Instance.CommodityItemSettings.SetValue((byte)cfg.HardwareConfig.CommodityItemSettings);
                    Settings.Instance.PresenterSettings.SetValue((byte)cfg.HardwareConfig.PresenterSettings);
                    Settings.Instance.RetractionTimeout = (uint)cfg.HardwareConfig.RetractionTimeout;

                    cashierTextBox.Text = cfg.UserData.Cashier;

                    Settings.Instance.UserName = cfg.UserData.UserName;
                    Settings.Instance.UserAddress = cfg.UserData.OrgAddress;
                    Settings.Instance.OfdTaxId = cfg.UserData.OfdTaxId;
                    Settings.Instance.VendingSerial = cfg.UserData.VendingSerialNum;
                    Settings.Instance.PhysicalAddress = cfg.UserData.PhysicalAddress;

                    Settings.Instance.OfdHostname = cfg.UserData.OfdHost;
                    // Ports are saved as short and read back as ushort, so with unchecked
                    // conversions port 40000 goes to the file as -25536 and returns here as 40000.
                    Settings.Instance.OfdPort = (ushort)cfg.UserData.OfdPort;

                    Settings.Instance.OismHostname = cfg.UserData.OismHost;
                    Settings.Instance.OismPort = (ushort)cfg.UserData.OismPort;

                    Settings.Instance.KeyServerHostname = cfg.UserData.KeyserverHost;
                    Settings.Instance.KeyServerPort = (ushort)cfg.UserData.KeyserverPort;
                    Settings.Instance.NetBufferSize = (uint)cfg.UserData.NetBufferSize;
                    Settings.Instance.FnTimer = (uint)cfg.UserData.FnQueryTimeout;
                    Settings.Instance.ConTimer = (uint)cfg.UserData.OfdConnectionTimeout;
                    Settings.Instance.ExtendedAutotest = cfg.UserData.ExtendedAutotest;
                    Settings.Instance.OfdName = cfg.UserData.OfdName;
                    Settings.Instance.TaxDepURI = cfg.UserData.TaxDepURI;
                    Settings.Instance.SenderEmail = cfg.UserData.SenderEmail;

                    Settings.Instance.CashierTaxId = cfg.UserData.CashierTaxId;

                    Settings.Instance.PayAgentOperation = cfg.AdditionalParams.PaymentAgentOperation;
                    Settings.Instance.PayAgentPhone = cfg.AdditionalParams.PaymentAgentPhone;
                    Settings.Instance.CommissionOperatorPhone = cfg.AdditionalParams.PaymentOperatorPhone;

                    Settings.Instance.TransferOperatorName = cfg.AdditionalParams.TransferOperatorName;
                    Settings.Instance.TransferOperatorAddress = cfg.AdditionalParams.TransferOperatorAddress;
                    Settings.Instance.TransferOperatorTaxId = cfg.AdditionalParams.TransferOperatorTaxId;
                    Settings.Instance.TransferOperatorPhone = cfg.AdditionalParams.TransferOperatorPhone;

                    Settings.Instance.SupplierPhone = cfg.AdditionalParams.SupplierPhone;

                    Settings.Instance.ValidateTLV = cfg.AdditionalParams.ValidateTLV;
                    Settings.Instance.CalculationSettings.SetValue((byte)cfg.AdditionalParams.CalculationSettings);

                    Settings.Instance.HeaderLine0 = cfg.AdditionalParams.HeaderLine0;
                    Settings.Instance.HeaderLine1 = cfg.AdditionalParams.HeaderLine1;
                    Settings.Instance.HeaderLine2 = cfg.AdditionalParams.HeaderLine2;
                    Settings.Instance.HeaderLine3 = cfg.AdditionalParams.HeaderLine3;

                    Settings.Instance.TrailerLine0 = cfg.AdditionalParams.TrailerLine0;
                    Settings.Instance.TrailerLine1 = cfg.AdditionalParams.TrailerLine1;
                    Settings.Instance.TrailerLine2 = cfg.AdditionalParams.TrailerLine2;
                    Settings.Instance.TrailerLine3 = cfg.AdditionalParams.TrailerLine3;
                    Settings.Instance.TrailerLine4 = cfg.AdditionalParams.TrailerLine4;
                }
            }
            catch(Exception)
            {
                // Fields assigned before the failing statement keep their new values when
                // SetFailsafeConfig runs, because the copy is not transactional.
                MessageBox.Show(this, Resources.Error_msg_config_load_fail, Resources.Title_load_config,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetFailsafeConfig();
            }

            // Runs on success and on failure so the property grid, which shows Settings.Instance
            // directly, redraws the values just written.
            settingsGrid.Refresh();
        }

        /// <summary>
        /// Builds the hardware section from the connection controls and the printer-related
        /// Settings.Instance values. It returns null after showing an error if anything throws, and
        /// that null is what Form1_FormClosing passes on to SaveConfig.
        /// </summary>
        private HardwareConfigType GatherHwConfigSettings()
        {
            var returnedConfig = new HardwareConfigType();

            try
            {
                // This uses SelectedItem, not Text as OpenPort does. SelectedItem is null when no
                // list entry is selected, and the resulting NullReferenceException is caught
                // below, so the method returns null.
                returnedConfig.BaudRate = Helper.CheckInt(baudRateComboBox.SelectedItem.ToString());
                returnedConfig.Password = passwordTextBox.Text;
                returnedConfig.PortName = portComboBox.Text;
                returnedConfig.DisconnectTimeout = checkDisconnectTimeout.Checked;
                // The timeout is narrowed to short, so the box's integer must fit that range to
                // reach the file unchanged.
                returnedConfig.Timeout = (short)Helper.CheckInt(timeoutTextBox.Text);
                returnedConfig.CharPerLine = (int)Settings.Instance.CharPerLine;
                returnedConfig.LineSpacing = (int)Settings.Instance.LineSpacing;
                // The flag groups come out of GetValue and are stored as sbyte, which keeps the
                // bit pattern for ReadConfig to cast back to byte.
                returnedConfig.PrinterParams = (sbyte)Settings.Instance.PrinterParameters.GetValue();
                returnedConfig.ReceiptParams = (sbyte)Settings.Instance.ReceiptParams.GetValue();
                returnedConfig.CommodityItemSettings = (sbyte)Settings.Instance.CommodityItemSettings.GetValue();
                returnedConfig.PresenterSettings = (sbyte)Settings.Instance.PresenterSettings.GetValue();
                returnedConfig.RetractionTimeout = (int)Settings.Instance.RetractionTimeout;
            }
            catch(Exception)
            {
                MessageBox.Show(this, Resources.Error_msg_config_save_failed, Resources.Title_config_save,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return returnedConfig;
        }

        /// <summary>
        /// Builds the user-data section from the cashier box and Settings.Instance. Like the
        /// hardware gatherer, it shows the save error and returns null if any step throws.
        /// </summary>
        private UserDataType GatherUserConfigSettings()
        {
            var returnedConfig = new UserDataType();

            try
            {
                returnedConfig.Cashier = cashierTextBox.Text;
                returnedConfig.UserName = Settings.Instance.UserName;
                returnedConfig.OrgAddress = Settings.Instance.UserAddress;
                returnedConfig.OfdTaxId = Settings.Instance.OfdTaxId;
                returnedConfig.VendingSerialNum = Settings.Instance.VendingSerial;
                returnedConfig.PhysicalAddress = Settings.Instance.PhysicalAddress;
                returnedConfig.OfdHost = Settings.Instance.OfdHostname;
                // Port values are stored as short. ReadConfig reverses this cast with ushort.
                returnedConfig.OfdPort = (short)Settings.Instance.OfdPort;
                returnedConfig.OismHost = Settings.Instance.OismHostname;
                returnedConfig.OismPort = (short)Settings.Instance.OismPort;
                returnedConfig.KeyserverHost = Settings.Instance.KeyServerHostname;
                returnedConfig.KeyserverPort = (short)Settings.Instance.KeyServerPort;
                returnedConfig.NetBufferSize = (int)Settings.Instance.NetBufferSize;
                returnedConfig.FnQueryTimeout = (int)Settings.Instance.FnTimer;
                returnedConfig.OfdConnectionTimeout = (int)Settings.Instance.ConTimer;
                returnedConfig.ExtendedAutotest = Settings.Instance.ExtendedAutotest;
                returnedConfig.OfdName = Settings.Instance.OfdName;
                returnedConfig.TaxDepURI = Settings.Instance.TaxDepURI;
                returnedConfig.SenderEmail = Settings.Instance.SenderEmail;
                returnedConfig.CashierTaxId = Settings.Instance.CashierTaxId;
            }
            catch(Exception)
            {
                MessageBox.Show(this, Resources.Error_msg_config_save_failed, Resources.Title_config_save,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return returnedConfig;
        }

        /// <summary>
        /// Copies the agent, operator, supplier, calculation and receipt header and trailer values
        /// from Settings.Instance. This gatherer has no try, so an exception here reaches
        /// Form1_FormClosing outside that method's own try block.
        /// </summary>
        private AdditionalParamsType GatherAdditionalConfigSettings()
        {
            var returnedConfig = new AdditionalParamsType();

            returnedConfig.PaymentAgentOperation = Settings.Instance.PayAgentOperation;
            returnedConfig.PaymentAgentPhone = Settings.Instance.PayAgentPhone;
            returnedConfig.PaymentOperatorPhone = Settings.Instance.CommissionOperatorPhone;
            returnedConfig.TransferOperatorName = Settings.Instance.TransferOperatorName;
            returnedConfig.TransferOperatorAddress = Settings.Instance.TransferOperatorAddress;
            returnedConfig.TransferOperatorTaxId = Settings.Instance.TransferOperatorTaxId;
            returnedConfig.TransferOperatorPhone = Settings.Instance.TransferOperatorPhone;
            returnedConfig.SupplierPhone = Settings.Instance.SupplierPhone;
            returnedConfig.ValidateTLV = Settings.Instance.ValidateTLV;
            returnedConfig.CalculationSettings = (sbyte)Settings.Instance.CalculationSettings.GetValue();
            returnedConfig.HeaderLine0 = Settings.Instance.HeaderLine0;
            returnedConfig.HeaderLine1 = Settings.Instance.HeaderLine1;
            returnedConfig.HeaderLine2 = Settings.Instance.HeaderLine2;
            returnedConfig.HeaderLine3 = Settings.Instance.HeaderLine3;
            returnedConfig.TrailerLine0 = Settings.Instance.TrailerLine0;
            returnedConfig.TrailerLine1 = Settings.Instance.TrailerLine1;
            returnedConfig.TrailerLine2 = Settings.Instance.TrailerLine2;
            returnedConfig.TrailerLine3 = Settings.Instance.TrailerLine3;
            returnedConfig.TrailerLine4 = Settings.Instance.TrailerLine4;

            return returnedConfig;
        }

        #endregion

        /// <summary>
        /// Saves the current configuration to _configPath and drops the device link when the form
        /// closes, except for the close that SetNewCulture starts after the replacement form has
        /// already done this work.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SetNewCulture sets this flag only after the new-language form has closed and saved.
            // The flag is cleared here so that a later close of this instance goes through the
            // normal save path.
            if(_languageChange)
            {
                _languageChange = false;
                return;
            }

            // All three sections are gathered before saving. A null from either of the first two
            // gatherers is passed to SaveConfig as it is.
            var currentCfgHw = GatherHwConfigSettings();
            var currentCfgUser = GatherUserConfigSettings();
            var currentAdditionalParams = GatherAdditionalConfigSettings();

            try
            {
                SaveConfig(_configPath, currentCfgHw, currentCfgUser, currentAdditionalParams);
            }
            catch(Exception)
            {
                MessageBox.Show(this, Resources.Error_msg_config_save_failed, Resources.Title_config_save,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Disconnects only an open link, so closing while offline makes no device call.
            if(Program.GetDevice().IsConnected())
            {
                Program.GetDevice().Disconnect();
            }
        }

        /// <summary>
        /// Sets up the form on first show: hides the service-only tabs, restores the saved
        /// configuration, fills the port list, queues the port search and sets default values in
        /// the input controls.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Disable tabs which shouldn't be accessible by user
            if(!_serviceMode)
            {
                serviceTab.Visible = false;
                serviceTab.Enabled = false;
                // By the tab's index, not the node's key: Mono restores the tree nodes from the
                // resources without their Name.
                mainTree.Nodes.RemoveAt(mainTabControl.TabPages.IndexOf(serviceTab));
                mainTabControl.TabPages.Remove(serviceTab);
                dumpTab.Visible = false;
                dumpTab.Enabled = false;
                // The dump tab's index is taken after the service tab and its node are gone. Both
                // lists shrink in step, so the index still matches the tree.
                mainTree.Nodes.RemoveAt(mainTabControl.TabPages.IndexOf(dumpTab));
                mainTabControl.TabPages.Remove(dumpTab);
            }

            // SelectedIndex = 0 needs the list to hold at least one item, otherwise WinForms
            // throws ArgumentOutOfRangeException.
            ffdNumComboBox.SelectedIndex = 0;

            // Read configuration
            ReadConfig(_configPath);

            // Refills portComboBox.Items with the ports currently present. ReadConfig has already
            // set the saved port name as the box's text.
            UpdatePorts();

            // BeginInvoke posts SearchPortAtStart to the form's message queue, so it runs after
            // Load has returned rather than inside it.
            BeginInvoke((Action)SearchPortAtStart);

            cancelDumpButton.Enabled = false;
            reasonComboBox.SelectedIndex = 0;

            taxationCheckedListBox.SetItemCheckState(0, CheckState.Checked);
            registrationTypeComboBox.SelectedIndex = 0;

            // Assigning Text raises TextChanged when the value changes, so these defaults also
            // pass through the TextChanged handlers into their checked lists.
            taxationTextBox.Text = "1";
            operatingModeTextBox.Text = "0";
            _recAgentSelectionForm.codeTextBox.Text = "0";
            agentTextBox.Text = "0";
            _commAgentSelectionForm.codeTextBox.Text = "0";
            fdNumTextBox.Text = "1";
            archFdNumTextBox.Text = "1";

            // CustomFormat only takes effect while the picker's Format is
            // DateTimePickerFormat.Custom.
            dateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            checkDump.Enabled = false;
            imageTypeComboBox.SelectedIndex = 0;

            // The grid edits Settings.Instance in place. That is why other methods call
            // settingsGrid.Refresh after writing to the object directly.
            settingsGrid.SelectedObject = Settings.Instance;
            settingsGrid.ExpandAllGridItems();

            connectInfo.Text = String.Empty;
        }

        #region SETTINGS GRID

        /// <summary>
        /// Fills Settings.Instance from the connected device. If no device is present or it is
        /// offline, every value is reset to a placeholder or zero instead. It also starts a fresh
        /// _changedParams list on each call.
        /// </summary>
        private void UpdateParams()
        {
            // Replaced on every call, so changes recorded before a reconnect or refresh are
            // discarded.
            _changedParams = new ArrayList();

            // Default values
            if(Program.GetDevice() == null || !Program.GetDevice().IsConnected())
            {
                // This offline branch returns before UpdateCommandState, so the status labels are
                // left as they were.
                Settings.Instance.OfdHostname = "127.0.0.1";
                Settings.Instance.OfdPort = 7777;
                Settings.Instance.OismHostname = Resources.Placeholder_no_data;
                Settings.Instance.OismPort = 0;
                Settings.Instance.KeyServerHostname = Resources.Placeholder_no_data;
                Settings.Instance.KeyServerPort = 0;
                Settings.Instance.UserName = Resources.Placeholder_no_data;
                Settings.Instance.UserAddress = Resources.Placeholder_no_data;
                Settings.Instance.OfdTaxId = Resources.Placeholder_no_data;
                Settings.Instance.NetBufferSize = default(uint);
                Settings.Instance.FnTimer = default(uint);
                Settings.Instance.ConTimer = default(uint);
                Settings.Instance.ExtendedAutotest = false;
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
                Settings.Instance.CharPerLine = default(uint);
                Settings.Instance.LineSpacing = default(uint);
                Settings.Instance.PrinterParameters.SetValue((byte)0);
                Settings.Instance.ReceiptParams.SetValue((byte)0);
                Settings.Instance.CommodityItemSettings.SetValue((byte)0);
                Settings.Instance.CalculationSettings.SetValue((byte)0);
                Settings.Instance.PresenterSettings.SetValue((byte)0);
                Settings.Instance.RetractionTimeout = default(uint);

                return;
            }

            // Fill content from device
            Settings.Instance.OfdHostname = Program.GetDevice().GetOfdHostName();
            // The device values are cast straight to Settings.Instance's unsigned types. Each
            // getter is a separate device call made in this order, and an exception stops the
            // sequence with earlier fields already updated.
            Settings.Instance.OfdPort = (ushort)Program.GetDevice().GetOfdPort();

            var serviceReceipt = new ServiceReceipt(Program.GetDevice());
            // When SkipObsolateFirmwareFutures returns true, the OISM and key-server fields are
            // not read and keep whatever values they held before, from the config file or an
            // earlier refresh.
            if(!serviceReceipt.SkipObsolateFirmwareFutures())
            {
                Settings.Instance.OismHostname = Program.GetDevice().GetOismHostName();
                Settings.Instance.OismPort = (ushort)Program.GetDevice().GetOismPort();
                Settings.Instance.KeyServerHostname = Program.GetDevice().GetKeyServerHostName();
                Settings.Instance.KeyServerPort = (ushort)Program.GetDevice().GetKeyServerPort();
            }

            Settings.Instance.UserName = Program.GetDevice().GetOrgName();
            Settings.Instance.UserAddress = Program.GetDevice().GetOrgAddress();
            Settings.Instance.OfdTaxId = Program.GetDevice().GetOFDTaxId();
            Settings.Instance.NetBufferSize = (uint)Program.GetDevice().GetNetBufferSize();
            Settings.Instance.FnTimer = (uint)Program.GetDevice().GetFnTimer();
            Settings.Instance.ConTimer = (uint)Program.GetDevice().GetConTimer();
            // Only a device value of exactly 1 counts as enabled. Any other number, including 2,
            // gives false.
            Settings.Instance.ExtendedAutotest = (Program.GetDevice().GetExtendedAutotest() == 1);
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
            // The flag groups are narrowed to byte before SetValue, which keeps only the low eight
            // bits of each getter's result.
            Settings.Instance.PrinterParameters.SetValue((byte)Program.GetDevice().GetPrinterParams());
            Settings.Instance.ReceiptParams.SetValue((byte)Program.GetDevice().GetDocParams());
            Settings.Instance.CommodityItemSettings.SetValue((byte)Program.GetDevice().GetCommodityItemSettings());
            Settings.Instance.ValidateTLV = Program.GetDevice().GetValidateTLV();
            Settings.Instance.CharPerLine = (uint)Program.GetDevice().GetCharPerLine();
            Settings.Instance.LineSpacing = (uint)Program.GetDevice().GetLineSpacing();
            Settings.Instance.CalculationSettings.SetValue((byte)Program.GetDevice().GetCalculationSettings());
            Settings.Instance.PresenterSettings.SetValue((byte)Program.GetDevice().GetPresenterSettings());
            Settings.Instance.RetractionTimeout = (uint)Program.GetDevice().GetRetractionTimeout();
            Settings.Instance.HeaderLine0 = Program.GetDevice().GetHeaderLine(0);
            Settings.Instance.HeaderLine1 = Program.GetDevice().GetHeaderLine(1);
            Settings.Instance.HeaderLine2 = Program.GetDevice().GetHeaderLine(2);
            Settings.Instance.HeaderLine3 = Program.GetDevice().GetHeaderLine(3);
            Settings.Instance.TrailerLine0 = Program.GetDevice().GetTrailerLine(0);
            Settings.Instance.TrailerLine1 = Program.GetDevice().GetTrailerLine(1);
            Settings.Instance.TrailerLine2 = Program.GetDevice().GetTrailerLine(2);
            Settings.Instance.TrailerLine3 = Program.GetDevice().GetTrailerLine(3);
            Settings.Instance.TrailerLine4 = Program.GetDevice().GetTrailerLine(4);

            // Reached only on the connected path, after every read has succeeded.
            UpdateCommandState();
        }

        #endregion

        #region OPERATING MODE HANDLE

        /// <summary>
        /// Each text box and checked-list pair shares a bit-flag value through
        /// Tools.HandleTextBoxEvent and Tools.HandleCheckedListBoxEvent, one handler for each
        /// direction.
        /// </summary>
        private void operatingModeTextBox_TextChanged(object sender, EventArgs e)
        {
            Tools.HandleTextBoxEvent((FilteredTextBox)sender, opModeCheckedListBox);
        }

        #endregion

        #region TAXATION MODE HANDLE

        private void taxationTextBox_TextChanged(object sender, EventArgs e)
        {
            Tools.HandleTextBoxEvent((FilteredTextBox)sender, taxationCheckedListBox);
        }

        #endregion

        #region AGENT MODE HANDLE

        private void agentTextBox_TextChanged(object sender, EventArgs e)
        {
            Tools.HandleTextBoxEvent((FilteredTextBox)sender, agentCheckedListBox);
        }

        #endregion

        #region REREG REASON HANDLE

        /// <summary>
        /// Shows a re-registration reason code as checkmarks. Bits 0 to 21 map to the items at the
        /// same index, bit 31 maps to the last item, and bits 22 to 30 have no checkbox.
        /// </summary>
        private void SetReRegCodeCheckboxes(uint value)
        {
            // Uncheck all checkboxes (a copy of the indices: Mono's collection is live)
            foreach(int item in reregReasonListBox.CheckedIndices.Cast<int>().ToArray())
            {
                reregReasonListBox.SetItemCheckState(item, CheckState.Unchecked);
            }

            // Example: value 5 (binary 101) checks items 0 and 2. The list must have at least 22
            // items, or SetItemCheckState throws for a set bit whose index is out of range.
            for(var offset = 0; offset < 22; offset++)
            {
                if(((value >> offset) & 1) != 0)
                {
                    reregReasonListBox.SetItemCheckState(offset, CheckState.Checked);
                }
            }

            // The mask is a ulong literal, so value is widened and only bit 31 can match. For
            // example, 2147483649 checks item 0 in the loop and the last item here.
            if((value & 0xFFFFFFFF80000000) != 0)
            {
                reregReasonListBox.SetItemCheckState(reregReasonListBox.Items.Count - 1, CheckState.Checked);
            }
        }

        /// <summary>
        /// The Focused check breaks a feedback loop. reregReasonListBox_SelectedIndexChanged writes
        /// this box's Text while the list has focus, and this guard keeps that write from
        /// rebuilding the checkmarks.
        /// </summary>
        private void reregCodeTextBox_TextChanged(object sender, EventArgs e)
        {
            if(!reregCodeTextBox.Focused)
            {
                return;
            }

            // Helper.CheckUint shows the wrong number format message for text that is not a number,
            // and gives 0 for it and for an empty box.
            var uvalue = Helper.CheckUint(((TextBox)sender).Text);

            // Unchecks everything first, so an empty or non-numeric entry (value 0) leaves no
            // reason selected.
            SetReRegCodeCheckboxes(uvalue);
        }

        #endregion

        #region CHECKBOX HANDLE

        /// <summary>
        /// The reverse direction of the text-box handlers above: checking an item rewrites the
        /// paired text box through Tools.HandleCheckedListBoxEvent.
        /// </summary>
        private void opModeCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tools.HandleCheckedListBoxEvent((CheckedListBox)sender, operatingModeTextBox);
        }

        private void taxationCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tools.HandleCheckedListBoxEvent((CheckedListBox)sender, taxationTextBox);
        }

        private void agentCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tools.HandleCheckedListBoxEvent((CheckedListBox)sender, agentTextBox);
        }

        /// <summary>
        /// Rebuilds the reason code from the checked items, but only while the user is working in
        /// the list. Programmatic checks from SetReRegCodeCheckboxes happen while the text box has
        /// focus and are ignored here.
        /// </summary>
        private void reregReasonListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!reregReasonListBox.Focused)
            {
                return;
            }

            // Index 22 stands for bit 31, and every other index n sets bit n. Example: items 1 and
            // 22 checked give 2 | Int32.MinValue = -2147483646 as an int.
            int val = 0;
            foreach(var item in reregReasonListBox.CheckedIndices)
            {
                if((int)item != 22)
                {
                    val |= (1 << (int)item);
                }
                else
                {
                    val |= Int32.MinValue;
                }
            }

            // Reading the int back as uint turns the example's -2147483646 into 2147483650, the
            // same bits as an unsigned number.
            reregCodeTextBox.Text = ((uint)val).ToString();
        }

        #endregion

        #region CONNECTION HANDLE

        /// <summary>
        /// Copies the device's last response code (as localized text), last exchange time and
        /// connection state into the status strip. It calls Program.GetDevice() without a null
        /// check.
        /// </summary>
        private void UpdateCommandState()
        {
            lastResponseStripLabel.Text =
                Program.GetDevice().GetLocalizedResponseCode(Program.GetDevice().GetLastResponseErrorCode());
            timeStripLabel.Text = Program.GetDevice().GetLastExchangeTime().ToString();
            connectedStripLabel.Text = Program.GetDevice().IsConnected()
                                           ? Resources.Caption_Yes
                                           : Resources.Caption_No;
        }

        #region PORT OPEN/CLOSE

        /// <summary>
        /// Lists the serial ports the OS reports, with repeated names collapsed by the HashSet. A
        /// HashSet does not promise to keep the original order.
        /// </summary>
        private void UpdatePorts()
        {
            var ports = SerialPort.GetPortNames();
            ports = new HashSet<string>(ports).ToArray();

            portComboBox.Items.Clear();
            portComboBox.Items.AddRange(ports);
        }

        /// <summary>
        /// Refreshed each time the list opens, so adapters plugged in after start-up appear.
        /// </summary>
        private void portComboBox_DropDown(object sender, EventArgs e)
        {
            UpdatePorts();
        }

        /// <summary>
        /// Connects in this order: refuse if already connected, parse the serial settings,
        /// initialize and connect the device, verify it with Ping, read the document format
        /// version, pull the device parameters, then warn if the clocks differ. Each failure shows
        /// its own message and stops, except the format and parameter steps, which carry on.
        /// </summary>
        private void OpenPort()
        {
            if(Program.GetDevice().IsConnected())
            {
                var ownResponse = new ResponseForm(Resources.Error_msg_already_connected);
                ownResponse.ShowDialog(this);
                return;
            }

            int baudRate;
            int timeout;

            try
            {
                // Helper.CheckInt may throw on bad input. The catch reports it with the stack
                // trace before any port object is created.
                baudRate = Helper.CheckInt(baudRateComboBox.Text);
                timeout = Helper.CheckInt(timeoutTextBox.Text);
            }
            catch(Exception exception)
            {
                var ownResponse = new ResponseForm(Resources.Error_msg_wrong_serial_params, exception.StackTrace);
                ownResponse.ShowDialog(this);
                return;
            }

            // SerialPort timeouts are in milliseconds, so the timeout box is read in that unit. A
            // new port object replaces _port on every attempt.
            _port = new SerialPort(portComboBox.Text, baudRate) { ReadTimeout = timeout, WriteTimeout = timeout };
            _currentCashier = cashierTextBox.Text;

            // The device gets the port, the password and the cashier name before Connect, so they
            // apply to the session that follows.
            Program.GetDevice().Initialize(_port, passwordTextBox.Text, _currentCashier);
            Program.GetDevice().SetDisconnectByTimeout(checkDisconnectTimeout.Checked);

            if(!Program.GetDevice().IsConnected())
            {
                try
                {
                    Program.GetDevice().Connect();
                }
                catch(Exception exception)
                {
                    var ownResponse = new ResponseForm(Resources.Error_msg_port_open_failed + "\r\n" + exception.Message,
                                                       exception.StackTrace);
                    ownResponse.ShowDialog(this);
                    return;
                }
            }

            // An opened port alone does not prove a device answers. A failed Ping closes the port
            // again through ClosePort.
            if(!Program.GetDevice().Ping())
            {
                var ownResponse = new ResponseForm(Resources.Error_msg_port_open_failed);
                ownResponse.ShowDialog(this);

                ClosePort();
                return;
            }

            try
            {
                // Any failure to read the format version leaves the form in None mode
                // rather than aborting the connect.
                _ffdVersion = (FfdVersion)Program.GetDevice().GetFdFormatsVersion();
                SetFFDMode(_ffdVersion);
            }
            catch(Exception)
            {
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }

            // Refreshed once before UpdateParams, so the status strip reflects the connect even if
            // the parameter read fails below.
            UpdateCommandState();

            // A failure while reading parameters is reported but does not undo the connection, and
            // Settings.Instance keeps whatever values were read before the error.
            try
            {
                UpdateParams();
                UpdateCommandState();
            }
            catch(Exception e)
            {
                var ownResponse = new ResponseForm(Resources.Error_msg_update_params_failed + "\r\n" + e.Message, e.StackTrace);
                ownResponse.ShowDialog(this);
            }

            // Set only on this path, after a successful Ping; every earlier return leaves it
            // untouched.
            openingPort = true;

            // Math.Abs makes the check work in both directions. With the PC at 10:07 and the
            // device at 10:00 the difference is 7 minutes and the warning shows; at 10:04 it does
            // not.
            TimeSpan diff = DateTime.Now - Program.GetDevice().GetTime();
            if(Math.Abs(diff.TotalMinutes) > 5)
            {
                MessageBox.Show(this, Resources.Info_time_differs, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void portOpenButton_Click(object sender, EventArgs e)
        {
            OpenPort();
        }

        #endregion

        /// <summary>
        /// Decides whether to disconnect from the status label's text, which UpdateCommandState
        /// sets from IsConnected. It therefore relies on that label being current and shown in the
        /// active language. It has no try block around Disconnect.
        /// </summary>
        private void ClosePortSwitchLanguage()
        {
            if(connectedStripLabel.Text == Resources.Caption_Yes)
            {
                Program.GetDevice().Disconnect();
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }

            UpdateCommandState();
        }

        /// <summary>
        /// Disconnects quietly with no message, for internal callers such as a failed Ping in
        /// OpenPort. It does nothing if there is no link.
        /// </summary>
        private void ClosePort()
        {
            if(!Program.GetDevice().IsConnected())
            {
                return;
            }

            // If Disconnect throws, the reset to FfdVersion.None is skipped and the form keeps its
            // current format mode. The status strip is still refreshed in the catch.
            try
            {
                Program.GetDevice().Disconnect();
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }
            catch(Exception)
            {
                UpdateCommandState();
                return;
            }

            UpdateCommandState();
        }

        /// <summary>
        /// The button version of ClosePort: it tells the user when there is nothing to close and
        /// shows any disconnect error with its stack trace.
        /// </summary>
        private void portCloseButton_Click(object sender, EventArgs e)
        {
            if(!Program.GetDevice().IsConnected())
            {
                var ownResponse = new ResponseForm(Resources.Error_msg_device_not_connected);
                ownResponse.ShowDialog(this);
                return;
            }

            try
            {
                Program.GetDevice().Disconnect();
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }
            catch(Exception exception)
            {
                var ownResponse = new ResponseForm(Resources.Error_msg_port_close_failed + "\r\n" + exception.Message,
                                                   exception.StackTrace);
                ownResponse.ShowDialog(this);
            }

            UpdateCommandState();
        }

        #region QUERY AND SET CASHIER

        /// <summary>
        /// Sends a single Ping and reports the result. The status strip is updated either way, so
        /// it shows the response code from this exchange.
        /// </summary>
        private void pingButton_Click(object sender, EventArgs e)
        {
            if(Program.GetDevice().Ping())
            {
                MessageBox.Show(this, Resources.Info_msg_success, Resources.Title_connection_test, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            else
            {
                var ownResponse = new ResponseForm(Resources.Error_msg_no_connection);
                ownResponse.ShowDialog(this);
            }

            UpdateCommandState();
        }

        /// <summary>
        /// Pushes the password and cashier to the device without reconnecting and keeps
        /// _currentCashier equal to what the device was given.
        /// </summary>
        private void applyCashierButton_Click(object sender, EventArgs e)
        {
            Program.GetDevice().SetPassword(passwordTextBox.Text);
            _currentCashier = cashierTextBox.Text;
            Program.GetDevice().SetCashier(_currentCashier);
            UpdateCommandState();
        }

        #endregion

        #endregion

        #region LANGUAGE CHANGE

        /// <summary>
        /// Switches the thread cultures and the resource culture, then opens a fresh Form1 so every
        /// control is built with the new language. The current form stays hidden until that form
        /// closes.
        /// </summary>
        private void SetNewCulture(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;

            Resources.Culture = ci;

            // The new form gets the same _serviceMode, so the service and dump tabs stay visible
            // or hidden exactly as before.
            var form = new Form1(_serviceMode);
            Visible = false;
            // ShowDialog blocks here until the replacement form closes. By then that form's own
            // FormClosing has saved the config and disconnected.
            form.ShowDialog();
            // Set just before Close so this form's FormClosing skips a second save and disconnect.
            _languageChange = true;
            Close();
        }

        #endregion

        #endregion
    }
}
