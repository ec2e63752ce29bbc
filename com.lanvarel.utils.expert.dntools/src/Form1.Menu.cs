/*
 * Event handlers of the main service window's menus and buttons. Most device buttons call the
 * fiscal device returned by Program.GetDevice, write any text result into a text box, and then
 * call UpdateCommandState. Menu items load and save the XML configuration, switch the UI language,
 * and show the About window and the reusable agent and receipt-parameter windows. The background
 * test worker is detached and replaced each time it finishes, and a timer animates the connection
 * caption.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.dntools.Properties;
using com.lanvarel.utils.expert.tools;
using Handlers = com.lanvarel.utils.expert.tools.Helper;

namespace com.lanvarel.utils.expert.dntools
{
    partial class Form1
    {
        /// <summary>
        /// Runs when the test worker ends, whether it was cancelled, failed or completed; it resets
        /// both progress bars and disables the cancel button before reporting the outcome.
        /// </summary>
        private void bw_TestProgressCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            testProgressBar.Value = 0;
            testPositionsProgressBar.Value = 0;
            testCancelButton.Enabled = false;
            if (e.Cancelled)
            {
                MessageBox.Show(this, Resources.Info_msg_service_test_cancelled);
            }
            else if (e.Error != null)
            {
                // A failure is shown in a ResponseForm with the exception message as its detail
                // text, not in a plain message box.
                ResponseForm responseForm = new ResponseForm(Resources.Error_msg_service_test_error, e.Error.Message);
                responseForm.ShowDialog(this);
            }
            else
            {
                MessageBox.Show(this, Resources.Info_msg_service_test_completed);
            }
            // Handlers are detached from the finished worker and a fresh worker with cancellation
            // and progress reporting is made; it has no handlers, so DoWork, ProgressChanged and
            // RunWorkerCompleted must be attached to it before the next test starts.
            _testBw.RunWorkerCompleted -= bw_TestProgressCompleted;
            _testBw.DoWork -= bw_Test;
            _testBw.ProgressChanged -= bw_TestProgressChanged;
            _testBw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
        }

        private void openDrawerButton_Click(object sender, EventArgs e)
        {
            Program.GetDevice().OpenDrawer();
            UpdateCommandState();
        }

        /// <summary>
        /// Only the exact lower-case names "en-us" and "ru-ru" match; any other culture name leaves
        /// both menu items as they were.
        /// </summary>
        private void SetLanguageCheckState(string culture)
        {
            if (culture == "en-us")
            {
                englishToolStripMenuItem.Checked = true;
                russianToolStripMenuItem.Checked = false;
                englishToolStripMenuItem.CheckState = CheckState.Checked;
                russianToolStripMenuItem.CheckState = CheckState.Unchecked;
                return;
            }
            if (culture == "ru-ru")
            {
                englishToolStripMenuItem.Checked = false;
                russianToolStripMenuItem.Checked = true;
                englishToolStripMenuItem.CheckState = CheckState.Unchecked;
                russianToolStripMenuItem.CheckState = CheckState.Checked;
            }
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClosePortSwitchLanguage();
            SetNewCulture(new CultureInfo("en-us"));
        }

        private void russianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClosePortSwitchLanguage();
            SetNewCulture(new CultureInfo("ru-ru"));
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                Filter = Resources.String_config_file_mask,
                CheckFileExists = true,
                CheckPathExists = true
            };
            // Cancel returns with nothing loaded, and an empty file name is reported as a wrong
            // path instead of reaching ReadConfig.
            if (dialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            if (string.IsNullOrEmpty(dialog.FileName))
            {
                ResponseForm responseForm = new ResponseForm(Resources.Error_msg_wrong_path);
                responseForm.ShowDialog(this);
                return;
            }
            ReadConfig(dialog.FileName);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog
            {
                Filter = Resources.String_config_file_mask,
                AddExtension = true,
                DefaultExt = "xml"
            };
            if (dialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            if (string.IsNullOrEmpty(dialog.FileName))
            {
                ResponseForm responseForm = new ResponseForm(Resources.Error_msg_wrong_path);
                responseForm.ShowDialog(this);
                return;
            }
            // Hardware, user and additional settings are gathered from the form at save time and
            // written together; with AddExtension and DefaultExt, a name typed without an
            // extension gets ".xml".
            HardwareConfigType hwConfig = GatherHwConfigSettings();
            UserDataType userData = GatherUserConfigSettings();
            AdditionalParamsType additionalParams = GatherAdditionalConfigSettings();
            SaveConfig(dialog.FileName, hwConfig, userData, additionalParams);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A modeless form is disposed once it is closed, so a closed About window is replaced
            // by a new instance; a window that is already visible is left as it is.
            if (_aboutForm.IsDisposed)
            {
                _aboutForm = new AboutForm();
            }
            if (!_aboutForm.Visible)
            {
                _aboutForm.Show(this);
            }
        }

        private void mainTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node's index among its siblings picks the tab, so the tree nodes and the tab
            // pages must be kept in the same order; the node at index 2 opens the third tab.
            int index = e.Node.Index;
            mainTabControl.SelectTab(index);
        }

        private void fnErrorsDumpButton_Click(object sender, EventArgs e)
        {
            stateTextBox.Text = Program.GetDevice().GetFnErrorsDump();
            UpdateCommandState();
        }

        private void copyDocButton_Click(object sender, EventArgs e)
        {
            Program.GetDevice().CopyLastDoc();
            UpdateCommandState();
        }

        private void addAttrButton_Click(object sender, EventArgs e)
        {
            // CheckInt parses the attribute number from its text box; the value text is passed to
            // the device as typed.
            int attrNumber = Handlers.CheckInt(addAtrTextBox.Text);
            string attrValue = addAttrValueTextBox.Text;
            Program.GetDevice().AddAditionalAttr(attrNumber, attrValue);
            UpdateCommandState();
        }

        private void fnState11Button_Click(object sender, EventArgs e)
        {
            string[] state;
            try
            {
                // If the device call throws, the box shows the no-data placeholder instead of the
                // exception.
                state = Program.GetDevice().GetExtendedFnState();
            }
            catch (Exception)
            {
                state = new[] { Resources.Placeholder_no_data };
            }
            // Joining with CRLF puts each state entry on its own line in the text box.
            stateTextBox.Text = string.Join("\r\n", state);
            UpdateCommandState();
        }

        private void requestRegTlvButton_Click(object sender, EventArgs e)
        {
            int tag = Handlers.CheckInt(requestRegTlvTextBox.Text);
            archDataTextBox.Text = Program.GetDevice().GetRegistrationParameter(tag);
            UpdateCommandState();
        }

        private void receiptAdditionalParamsButton_Click(object sender, EventArgs e)
        {
            if (!_recParamsForm.Visible)
            {
                _recParamsForm.Show(this);
            }
        }

        /// <summary>
        /// Unlike most device buttons, this handler does not call UpdateCommandState.
        /// </summary>
        private void readRegDataButton_Click(object sender, EventArgs e)
        {
            // An FFD version whose numeric value is below 3 uses the older request; 3 and above
            // use the 1.1 request.
            RegistrationParams regParams = (int)_ffdVersion < 3
                ? Program.GetDevice().GetRegistrationParams()
                : Program.GetDevice().GetRegistrationParams1_1();
            regNumTextBox.Text = regParams.RegNum.Trim();
            taxIdTextBox.Text = regParams.TaxId.Trim();
            operatingModeTextBox.Text = regParams.OperatingMode;
            // Only FFD 1.1 shows the re-registration change code, read through the
            // RegistrationParams1_1 cast and also spread over its checkboxes; every other version
            // selects the reason list entry by RegReason's numeric value.
            if (_ffdVersion != FfdVersion.FFD_1_1)
            {
                reasonComboBox.SelectedIndex = (int)regParams.RegReason;
            }
            else
            {
                reregCodeTextBox.Text = ((RegistrationParams1_1)regParams).RegParamsChangeCode.ToString();
                SetReRegCodeCheckboxes(((RegistrationParams1_1)regParams).RegParamsChangeCode);
            }
            taxationTextBox.Text = regParams.TaxCode;
            // Both checkbox lists are set from the byte values parsed out of the texts just
            // written, so each list matches its text box.
            Handlers.SetByteCheckboxes(opModeCheckedListBox, Handlers.CheckByte(operatingModeTextBox.Text));
            Handlers.SetByteCheckboxes(taxationCheckedListBox, Handlers.CheckByte(taxationTextBox.Text));
        }

        private void getDocInTLVButton_Click(object sender, EventArgs e)
        {
            int docNumber = Handlers.CheckInt(archFdNumTextBox.Text);
            string docData;
            try
            {
                // A failed read shows the no-data placeholder instead of the exception.
                docData = Program.GetDevice().GetDocInTLVParsed(docNumber);
            }
            catch (Exception)
            {
                docData = Resources.Placeholder_no_data;
            }
            archDataTextBox.Text = docData;
            UpdateCommandState();
        }

        private void recAgentButton_Click(object sender, EventArgs e)
        {
            // The form is shown only when it is not already visible, so the same instance is
            // reused.
            if (!_recAgentSelectionForm.Visible)
            {
                _recAgentSelectionForm.Show(this);
            }
        }

        private void commAgentButton_Click(object sender, EventArgs e)
        {
            if (!_commAgentSelectionForm.Visible)
            {
                _commAgentSelectionForm.Show(this);
            }
        }

        private void checkDisconnectTimeout_CheckedChanged(object sender, EventArgs e)
        {
            // Each change of the checkbox is passed to the device at once, with no confirmation
            // step.
            Program.GetDevice().SetDisconnectByTimeout(checkDisconnectTimeout.Checked);
        }

        private void checkedCalculatingDevice_CheckedChanged(object sender, EventArgs e)
        {
            if (checkedCalculatingDevice.Checked)
            {
                calculatingDeviceTextBox.Enabled = true;
                return;
            }
            calculatingDeviceTextBox.Enabled = false;
        }

        /// <summary>
        /// Reads the number from the first two characters of the chosen item: an item starting "7 "
        /// gives 7 after Trim, and one starting "12" gives 12. Every item must be a string at least
        /// two characters long, and its first two characters must trim to an integer, or the copy
        /// or the conversion throws.
        /// </summary>
        private int GetSelectIndexInCommodituParamComboBox(int selectIndex)
        {
            string[] items = new string[commodityParamComboBox.Items.Count];
            commodityParamComboBox.Items.CopyTo(items, 0);
            return Convert.ToInt32(string.Concat(items[selectIndex][0].ToString(), items[selectIndex][1].ToString()).Trim());
        }

        /// <summary>
        /// While the status label holds at most 25 characters, the caption, written C here, cycles
        /// "", C, C., C.., C..., then C. again, because the reset to C is followed by an added dot
        /// in the same tick.
        /// </summary>
        private void TimerConnect_Tick(object sender, EventArgs e)
        {
            if (lastResponseStripLabel.Text.Length <= 25)
            {
                if (Resources.Caption_Connect.Length >= (Resources.Caption_Connect + "...").Length
                    || connectInfo.Text == Resources.Caption_Connect + "...")
                {
                    connectInfo.Text = Resources.Caption_Connect;
                }
                if (connectInfo.Text == string.Empty)
                {
                    connectInfo.Text += Resources.Caption_Connect;
                    return;
                }
                connectInfo.Text += ".";
                return;
            }
            // With a longer status label, the tick slows to one second and the text toggles
            // between "/" and "\"; any other text, such as a caption left from the first branch,
            // becomes "\".
            timerConnect.Interval = 1000;
            if (connectInfo.Text == string.Empty || connectInfo.Text == "\\")
            {
                connectInfo.Text = "/";
                return;
            }
            connectInfo.Text = "\\";
        }
    }
}
