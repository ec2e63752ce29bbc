/*
 * Button, menu, timer and validation handlers for the main form that drive the connected device
 * returned by Program.GetDevice(). Most handlers read values from controls, check them, call one
 * device command, show the result in a text box or show a ResponseForm error, and then call
 * UpdateCommandState. Shared form state links them: _logo is used and can be replaced by the logo
 * upload, _ffdVersion picks the registration data layout and the correction dialog, and _logoBw
 * carries the logo upload off the UI thread. The archive export builds a binary file in memory on
 * a worker task and then asks where to save it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.aptools.Properties;
using com.lanvarel.utils.expert.tools;
using System.Text;

namespace com.lanvarel.utils.expert.aptools
{
    partial class Form1
    {
        /// <summary>
        ///     Event handler for "Set logo" button.
        /// </summary>
        private void setLogoButton_Click(object sender, EventArgs e)
        {
            // A logo must have been loaded into _logo before anything is sent; the device is not
            // contacted otherwise.
            if (_logo == null)
            {
                new ResponseForm(Resources.Error_msg_logo_not_loaded).ShowDialog(this);
                return;
            }
            // Starts empty so that any path that sets nothing ends at the zero-length check below
            // and sends nothing.
            var logoData = new byte[0];
            var device = Program.GetDevice();

            if (!device.IsConnected())
            {
                new ResponseForm(Resources.Error_msg_device_not_connected).ShowDialog(this);
                return;
            }

            // The payload format depends on the device model and on the image type combo box index
            // (0, 1 or 2). Some model and type pairs are refused with an "unsupported" message
            // before any transfer starts.
            switch (device.GetModel())
            {
                case StarKktModel:
                    switch (imageTypeComboBox.SelectedIndex)
                    {
                        // Index 0 wraps the bitmap in a store command, index 1 is refused, and
                        // index 2 sends the raw bitmap bytes.
                        case 0:
                            logoData = StarPrintLogo.BuildLogoStoreCommand(_logo);
                            break;
                        case 1:
                            new ResponseForm(Resources.Error_msg_unsupported_function).ShowDialog(this);
                            return;
                        case 2:
                            logoData = GetRawBitmap();
                            break;
                    }
                    break;
                case Th230pKktModel:
                    switch (imageTypeComboBox.SelectedIndex)
                    {
                        // For this model, indexes 0 and 1 both send the bitmap in BMP form.
                        case 0:
                        case 1:
                            logoData = GetBmpBytes();
                            break;
                        case 2:
                            // Raw mode here needs a bitmap exactly 576 pixels wide. A narrower
                            // image is drawn at the top-left of a white 576-wide canvas. A wider
                            // one is cut off at 576 because the canvas is only that wide.
                            if (_logo.Width != 576)
                            {
                                var newBmp = new Bitmap(576, _logo.Height);
                                var g = Graphics.FromImage(newBmp);
                                g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, newBmp.Width, newBmp.Height));
                                g.DrawImage(_logo, 0, 0);
                                // _logo itself is replaced by the padded 1-bit copy, so a later
                                // press sees width 576 and skips this step.
                                _logo = newBmp.Clone(new Rectangle(0, 0, newBmp.Width, newBmp.Height), System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
                            }
                            logoData = GetRawBitmap();
                            break;
                    }
                    break;
                case HprtKktModel:
                    {
                        new ResponseForm(Resources.Error_msg_unsupported_function).ShowDialog(this);
                        return;
                    }
                case AlfaKktModel:
                    logoData = GetBmpBytes();
                    break;
                // Other models get the selected file's bytes exactly as stored on disk, read from
                // the path in bmpPathTextBox rather than from _logo.
                default:
                    using (var fs = new System.IO.FileStream(bmpPathTextBox.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        logoData = new byte[fs.Length];
                        fs.Read(logoData, 0, (int)fs.Length);
                        break;
                    }
            }

            // A combo index outside 0 to 2 (for example -1 when nothing is selected), an empty
            // file or an empty builder result ends here with nothing sent.
            if (logoData.Length == 0)
            {
                return;
            }

            // One progress step per whole block plus one, so a payload of 2.5 blocks gives 2 + 1 =
            // 3 steps.
            progressBar2.Maximum = logoData.Length / LogoBlockSize + 1;
            progressBar2.Value = 1;

            // The payload goes to bw_SetLogo as the worker argument. bw_LogoProgressChanged and
            // bw_LogoWorkerCompleted are attached before the run starts so that its events reach
            // them. While the worker is busy the press only shows a "busy" message.
            if (!_logoBw.IsBusy)
            {
                _logoBw.DoWork += bw_SetLogo;
                _logoBw.ProgressChanged += bw_LogoProgressChanged;
                _logoBw.RunWorkerCompleted += bw_LogoWorkerCompleted;
                _logoBw.RunWorkerAsync(logoData);
            }
            else
            {
                new ResponseForm(Resources.Error_msg_busy).ShowDialog(this);
            }
        }

        /// <summary>
        ///     Event handler for short control tape button.
        /// </summary>
        private void shortControlTapeButton_Click(object sender, EventArgs e)
        {
            // Both ends of the range come from the same from/to boxes used by the full tape and
            // the archive export.
            int firstFnDocNumber = Helper.CheckInt(controlTapeFromTextBox.Text);
            int secondFnDocNumber = Helper.CheckInt(controlTapeToTextBox.Text);
            string fiscalDocsNumStr;
            Program.GetDevice().GetLastFiscalDocParams(out fiscalDocsNumStr);
            // The device reports its last fiscal document number as text, which becomes the upper
            // bound of the range.
            int fiscalDocNumUint = Convert.ToInt32(fiscalDocsNumStr);

            // The range must satisfy 1 <= from <= to <= last document number. For example, with a
            // last number of 10, from 3 to 12 is rejected and from 3 to 10 is printed.
            if (firstFnDocNumber <= 0 || secondFnDocNumber <= 0 || firstFnDocNumber > secondFnDocNumber || secondFnDocNumber > fiscalDocNumUint)
            {
                new ResponseForm(Resources.Error_msg_wrong_range).ShowDialog(this);
                return;
            }
            // The first argument is false here and true in the full control tape handler;
            // everything else is the same in both.
            Program.GetDevice().PrintContolTape(false, firstFnDocNumber, secondFnDocNumber);
            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for full control tape button.
        /// </summary>
        private void controlTapeFullButton_Click(object sender, EventArgs e)
        {
            int firstFnDocNumber = Helper.CheckInt(controlTapeFromTextBox.Text);
            int secondFnDocNumber = Helper.CheckInt(controlTapeToTextBox.Text);
            string fiscalDocsNumStr;
            Program.GetDevice().GetLastFiscalDocParams(out fiscalDocsNumStr);
            int fiscalDocNumUint = Convert.ToInt32(fiscalDocsNumStr);
            // Same range rule as the short tape: 1 <= from <= to <= last fiscal document number.
            if (firstFnDocNumber <= 0 || secondFnDocNumber <= 0 || firstFnDocNumber > secondFnDocNumber || secondFnDocNumber > fiscalDocNumUint)
            {
                new ResponseForm(Resources.Error_msg_wrong_range).ShowDialog(this);
                return;
            }
            Program.GetDevice().PrintContolTape(true, firstFnDocNumber, secondFnDocNumber);
            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for "Read OFD response" button.
        /// </summary>
        private void pingOfdButton_Click(object sender, EventArgs e)
        {
            var ofg = Program.GetDevice().PingOfd(1000);
            ofdDataTextBox.Text = ofg;
            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for "Logging settings" button.
        /// </summary>
        private void logVerbosityButton_Click(object sender, EventArgs e)
        {
            // The index is cast to byte unchecked, so index 0 sends 0 and so on; no selection (-1)
            // would wrap to 255.
            Program.GetDevice().SetLogVerbosity((byte)verbosityComboBox.SelectedIndex);
            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for X-report button.
        /// </summary>
        private void xReportButton_Click(object sender, EventArgs e)
        {
            // The second argument is true when no current cashier is stored in _currentCashier.
            using (var form = new FormXReport(Program.GetDevice(), string.IsNullOrEmpty(_currentCashier)))
            {
                form.ShowDialog(this);
            }
        }

        private void runTestButton_Click(object sender, EventArgs e)
        {
            using (var form = new FormStressTesting(Program.GetDevice(), _ffdVersion))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        ///     Event handler for "Cancel" button.
        /// </summary>
        private void testCancelButton_Click(object sender, EventArgs e)
        {
            // CancelAsync only asks the running worker to stop; nothing is requested when the
            // worker is idle.
            if (_testBw.IsBusy)
            {
                _testBw.CancelAsync();
            }
        }

        /// <summary>
        ///     BackgroundWorker DoWork event handler.
        /// </summary>
        private void bw_Test(object sender, DoWorkEventArgs e) { }


        /// <summary>
        ///     BackgroundWorker ProgressChanged event handler.
        /// </summary>
        private void bw_TestProgressChanged(object sender, ProgressChangedEventArgs e) { }

        /// <summary>
        ///     BackgroundWorker RunWorkerCompleted event handler.
        /// </summary>
        private void bw_TestProgressCompleted(object sender, RunWorkerCompletedEventArgs e) { }

        /// <summary>
        ///     Event handler for "Open drawer" button.
        /// </summary>
        private void openDrawerButton_Click(object sender, EventArgs e)
        {
            Program.GetDevice().OpenDrawer();
            UpdateCommandState();
        }

        /// <summary>
        ///     Checks language menu item according to chosen culture.
        /// </summary>
        /// <param name="culture">Language to be checked.</param>
        private void SetLanguageCheckState(string culture)
        {
            // The comparison is exact and case-sensitive, so only "en-us" and "ru-ru" change the
            // menu; any other string leaves both items as they were.
            if (culture == "en-us")
            {
                englishToolStripMenuItem.Checked = true;
                russianToolStripMenuItem.Checked = false;
                englishToolStripMenuItem.CheckState = CheckState.Checked;
                russianToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            else if (culture == "ru-ru")
            {
                englishToolStripMenuItem.Checked = false;
                russianToolStripMenuItem.Checked = true;
                englishToolStripMenuItem.CheckState = CheckState.Unchecked;
                russianToolStripMenuItem.CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        ///     Event handler for "English" menu item of language menu.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The port is closed before the new culture is applied.
            ClosePortSwitchLanguage();

            SetNewCulture(new System.Globalization.CultureInfo("en-us"));
        }

        /// <summary>
        ///     Event handler for "Russian" menu item of language menu.
        /// </summary>
        private void russianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClosePortSwitchLanguage();

            SetNewCulture(new System.Globalization.CultureInfo("ru-ru"));
        }

        /// <summary>
        ///     Event handler for "Open config file" menu item of file menu.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog requires the file and path to exist, so a confirmed choice refers to an
            // existing file.
            var ofd = new OpenFileDialog { Filter = Resources.String_config_file_mask, CheckFileExists = true, CheckPathExists = true };
            var ret = ofd.ShowDialog(this);

            if (ret == DialogResult.Cancel)
            {
                return;
            }

            // A confirmed dialog with an empty file name is reported as a wrong path and nothing
            // is read.
            if (string.IsNullOrEmpty(ofd.FileName))
            {
                new ResponseForm(Resources.Error_msg_wrong_path).ShowDialog(this);
                return;
            }

            ReadConfig(ofd.FileName);
        }

        /// <summary>
        ///     Event handler for "Save config file" menu item of file menu.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog { Filter = Resources.String_config_file_mask, AddExtension = true, DefaultExt = "xml" };
            var ret = sfd.ShowDialog(this);

            if (ret == DialogResult.Cancel)
            {
                return;
            }

            if (string.IsNullOrEmpty(sfd.FileName))
            {
                new ResponseForm(Resources.Error_msg_wrong_path).ShowDialog(this);
                return;
            }

            // Hardware, user and additional settings are gathered from the form and written
            // together into the one chosen file.
            var hwConfig = GatherHwConfigSettings();
            var userConfig = GatherUserConfigSettings();
            var additionalConfig = GatherAdditionalConfigSettings();

            SaveConfig(sfd.FileName, hwConfig, userConfig, additionalConfig);
        }

        /// <summary>
        ///     Event handler for "About" menu item of file menu.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One About window is kept and reused; it is created again only after it has been
            // closed and disposed, and it is shown without blocking the main form.
            if (_aboutForm.IsDisposed)
            {
                _aboutForm = new AboutForm();
            }

            if (!_aboutForm.Visible)
            {
                _aboutForm.Show(this);
            }
        }

        /// <summary>
        ///     Event handler for main tree view.
        /// </summary>
        /// <param name="sender">Sender tree view.</param>
        /// <param name="e">TreeViewEventArgs.</param>
        private void mainTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node's Index is its position among its siblings, so the tree's node order must
            // match the tab order of mainTabControl.
            int selected = e.Node.Index;

            mainTabControl.SelectTab(selected);
        }

        /// <summary>
        ///     Event handler for FN errors dump button.
        /// </summary>
        private void fnErrorsDumpButton_Click(object sender, EventArgs e)
        {
            stateTextBox.Text = Program.GetDevice().GetFnErrorsDump();
            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for copy fiscal doc button.
        /// </summary>
        private void copyDocButton_Click(object sender, EventArgs e)
        {
            Program.GetDevice().CopyLastDoc();
            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for FN state 11 button.
        /// </summary>
        private void fnState11Button_Click(object sender, EventArgs e)
        {
            string[] res;
            try
            {
                // Any exception from the device query is shown as a single placeholder line
                // instead of being raised to the UI.
                res = Program.GetDevice().GetExtendedFnState();
            }
            catch (Exception)
            {
                res = new[] { Resources.Placeholder_no_data };
            }
            // Each returned string becomes one line of the state box.
            stateTextBox.Text = string.Join("\r\n", res);

            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for "Acquire registration info" button.
        /// </summary>
        private void requestRegTlvButton_Click(object sender, EventArgs e)
        {
            int regTlvId = Helper.CheckInt(requestRegTlvTextBox.Text);

            archDataTextBox.Text = Program.GetDevice().GetRegistrationParameter(regTlvId);
            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for ffd 1.5 buttons of Arch data page.
        /// </summary>
        /// <param name="sender">
        ///     Sender button.
        /// </param>
        /// <param name="e">Button event arguments.</param>
        private void receiptAdditionalParamsButton_Click(object sender, EventArgs e)
        {
            if (!_recParamsForm.Visible)
            {
                _recParamsForm.Show(this);
            }
        }

        /// <summary>
        ///     Event handler for "Device state" group refresh button.
        /// </summary>
        private void readRegDataButton_Click(object sender, EventArgs e)
        {
            // Versions before 1.1 use the older registration query. From 1.1 on, the 1.1 query is
            // used and its result is later cast to RegistrationParams1_1.
            var regData = _ffdVersion < FfdVersion.FFD_1_1 ? Program.GetDevice().GetRegistrationParams() : Program.GetDevice().GetRegistrationParams1_1();
            regNumTextBox.Text = regData.RegNum.Trim();
            taxIdTextBox.Text = regData.TaxId.Trim();
            operatingModeTextBox.Text = regData.OperatingMode;
            // The reason combo box is set for versions before 1.1; from 1.1 on, the change code
            // and the 1.1 check boxes are filled.
            if (_ffdVersion < FfdVersion.FFD_1_1)
            {
                // The reason enum's numeric value is used directly as the combo box index, so the
                // item order must match the enum.
                reasonComboBox.SelectedIndex = (int)regData.RegReason;
            }
            else
            {
                // The change code is shown as a number and also expanded into its check boxes.
                reregCodeTextBox.Text = ((RegistrationParams1_1)regData).RegParamsChangeCode.ToString();
                SetReRegCodeCheckboxes(((RegistrationParams1_1)regData).RegParamsChangeCode);
                SetExtendedOpModeCheckBoxes1_1(((RegistrationParams1_1)regData).ExtendedOperatingMode);
            }

            taxationTextBox.Text = regData.TaxCode;

            // The operating mode and taxation check lists are set from the text boxes just filled,
            // each parsed as one byte.
            Helper.SetByteCheckboxes(opModeCheckedListBox, Helper.CheckByte(operatingModeTextBox.Text));
            Helper.SetByteCheckboxes(taxationCheckedListBox, Helper.CheckByte(taxationTextBox.Text));

            // For 1.2, the wider bit mapping runs after the 1.1 one. It sets the same first three
            // boxes to the same values and adds the higher bits.
            if (_ffdVersion == FfdVersion.FFD_1_2)
            {
                SetExtendedOpModeCheckBoxes1_2(((RegistrationParams1_1)regData).ExtendedOperatingMode);
            }
        }

        /// <summary>
        ///     Sets check boxes for extended operating mode for 1.2 versions.
        /// </summary>
        /// <param name="extendedOpMode">Extended operating mode byte.</param>
        private void SetExtendedOpModeCheckBoxes1_2(byte extendedOpMode)
        {
            // Array position equals bit number, and bits 0 to 6 are read. Bit 3 goes to a new
            // CheckBox that is not on the form, so it has no visible effect, and bit 7 is not
            // read.
            var opModeBoxes = new[] { exciseTagCheckBox, gamblingCheckBox, lotteryCheckBox, new CheckBox(), markedCommodityCheckBox, lombardBusinessCheckBox, insuranceBusinessCheckBox };

            for (var i = 0; i < opModeBoxes.Length; i++)
            {
                // Example: 0x15 (binary 0010101) sets bits 0, 2 and 4, which checks the excise,
                // lottery and marked commodity boxes and clears the others.
                opModeBoxes[i].Checked = ((extendedOpMode >> i) & 1) == 1;
            }
        }

        /// <summary>
        ///     Sets check boxes for extended operating mode.
        /// </summary>
        /// <param name="extendedOpMode">Extended operating mode byte.</param>
        private void SetExtendedOpModeCheckBoxes1_1(byte extendedOpMode)
        {
            // Only bits 0 to 2 are read here, for excise, gambling and lottery; the higher bits
            // are left to the 1.2 mapping.
            var opModeBoxes = new[] { exciseTagCheckBox, gamblingCheckBox, lotteryCheckBox };

            for (var i = 0; i < opModeBoxes.Length; i++)
            {
                opModeBoxes[i].Checked = ((extendedOpMode >> i) & 1) == 1;
            }
        }

        /// <summary>
        ///     Event handler for "Get archive doc in TLV format" button.
        /// </summary>
        private void getDocInTLVButton_Click(object sender, EventArgs e)
        {
            int fiscalDocNum = Helper.CheckInt(archFdNumTextBox.Text);
            string res;
            try
            {
                // The document number comes from archFdNumTextBox. Any exception from the device
                // is replaced by a "no data" placeholder in the archive box.
                res = Program.GetDevice().GetDocInTLVParsed(fiscalDocNum);
            }
            catch (Exception)
            {
                res = Resources.Placeholder_no_data;
            }
            archDataTextBox.Text = res;
            UpdateCommandState();
        }

        /// <summary>
        ///     Event handler for "Set ffd" button.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The chosen version is stored in _ffdVersion before SetFFDMode, so later handlers
            // that read the field see the new value.
            _ffdVersion = FfdVersion.FFD_1_05;
            SetFFDMode(_ffdVersion);
        }

        /// <summary>
        ///     Event handler for "Set ffd" button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            _ffdVersion = FfdVersion.FFD_1_1;
            SetFFDMode(_ffdVersion);
        }

        /// <summary>
        ///     Event handler for "Receipt agent" button.
        /// </summary>
        private void recAgentButton_Click(object sender, EventArgs e)
        {
            if (!_recAgentSelectionForm.Visible)
            {
                _recAgentSelectionForm.Show(this);
            }
        }

        /// <summary>
        ///     Event handler for "Commercial agent" button.
        /// </summary>
        private void commAgentButton_Click(object sender, EventArgs e)
        {
            if (!_commAgentSelectionForm.Visible)
            {
                _commAgentSelectionForm.Show(this);
            }
        }

        private void checkDisconnectTimeout_CheckedChanged(object sender, EventArgs e)
        {
            Program.GetDevice().SetDisconnectByTimeout(checkDisconnectTimeout.Checked);
        }

        private void TimerConnect_Tick(object sender, EventArgs e)
        {
            // While the status label text is at most 25 characters, the caption is animated with
            // trailing dots; longer text switches to a slash spinner.
            if (lastResponseStripLabel.Text.Length <= 25)
            {
                // When the text has grown to the caption plus three dots it is reset to the bare
                // caption, and the else branch below then adds one dot. This gives the cycle
                // "caption.", "caption..", "caption...", "caption.".
                if (Resources.Caption_Connect.Length >= $"{Resources.Caption_Connect}...".Length || connectInfo.Text == $"{Resources.Caption_Connect}...")
                {
                    connectInfo.Text = Resources.Caption_Connect;
                }
                // An empty label first gets the bare caption and only starts collecting dots on
                // the next tick.
                if (connectInfo.Text == string.Empty)
                {
                    connectInfo.Text += Resources.Caption_Connect;
                }
                else
                {
                    connectInfo.Text += ".";
                }
            }
            else
            {
                // The spinner ticks once per second and alternates between "/" and "\"; an empty
                // label starts at "/".
                timerConnect.Interval = 1000;
                if (connectInfo.Text == string.Empty || connectInfo.Text == @"\")
                {
                    connectInfo.Text = @"/";
                }
                else
                {
                    connectInfo.Text = @"\";
                }
            }
        }

        private async void fdExportButton_Click(object sender, EventArgs e)
        {
            // The export is refused up front if the device is not connected, before any range
            // checks or device queries.
            if (!Program.GetDevice().IsConnected())
            {
                new ResponseForm(Resources.Error_msg_device_not_connected).ShowDialog(this);
                return;
            }

            var firstFnDocNumber = Helper.CheckInt(controlTapeFromTextBox.Text);
            var secondFnDocNumber = Helper.CheckInt(controlTapeToTextBox.Text);
            string fiscalDocsNumStr;
            Program.GetDevice().GetLastFiscalDocParams(out fiscalDocsNumStr);
            var fiscalDocNumUint = Convert.ToInt32(fiscalDocsNumStr);

            // Same range rule as the control tape: 1 <= from <= to <= last fiscal document number.
            if (firstFnDocNumber <= 0 || secondFnDocNumber <= 0 || firstFnDocNumber > secondFnDocNumber || secondFnDocNumber > fiscalDocNumUint)
            {
                new ResponseForm(Resources.Error_msg_wrong_range).ShowDialog(this);
                return;
            }


            // The file layout is: a fixed 4-byte marker, the document count, one int per document,
            // each document's binary TLV, and finally a CRC32 over all of the preceding bytes.
            var exportData = new System.Collections.Generic.List<byte>(32);

            // BitConverter gives the marker in machine byte order; reversing it writes the bytes
            // in the opposite order.
            exportData.AddRange(Enumerable.Reverse(BitConverter.GetBytes(0x43525054)));
            // The count is inclusive, so from 3 to 5 gives 1 + 5 - 3 = 3.
            var totalDocs = 1 + secondFnDocNumber - firstFnDocNumber;
            exportData.AddRange(BitConverter.GetBytes(totalDocs));

            // The values written are from - 1 to to - 1. For 3 to 5 these are 2, 3 and 4, and the
            // header is then 4 + 4 + 12 = 20 bytes.
            for (var i = firstFnDocNumber - 1; i < secondFnDocNumber; i++)
            {
                exportData.AddRange(BitConverter.GetBytes(i));
            }

            fdExportButton.Enabled = false;
            crptProgressBar.Minimum = firstFnDocNumber;
            crptProgressBar.Maximum = secondFnDocNumber;
            crptProgressBar.Value = firstFnDocNumber;
            crptProgressBar.Visible = true;

            // Progress<int> is created on the UI thread, so reports from the worker task update
            // the bar on that thread.
            IProgress<int> progress = new Progress<int>(v => { crptProgressBar.Value = v; });

            try
            {
                // The device reads run on a thread-pool task so the form stays responsive.
                // Documents are appended to exportData in ascending order, and the list is not
                // touched elsewhere until the await finishes.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    for (var i = firstFnDocNumber; i <= secondFnDocNumber; i++)
                    {
                        exportData.AddRange(Program.GetDevice().GetDocInTLVBin(i));
                        progress?.Report(i);
                    }
                });
            }
            catch (Exception)
            {
                messageBox = new MessageBoxForms(Resources.Error_msg_connection_lost, Resources.Title_device_monitoring, true);
                messageBox.Show();
                return;
            }
            finally
            {
                // Runs on success and on failure, so the button is enabled again and the bar
                // hidden either way.
                crptProgressBar.Visible = false;
                fdExportButton.Enabled = true;
            }

            // The checksum covers the marker, the header and all document data, and is then
            // appended as the last four bytes.
            var crc = Force.Crc32.Crc32Algorithm.Compute(exportData.ToArray());
            exportData.AddRange(BitConverter.GetBytes(crc));
            // The second entry of the FN state, reduced to its digits, goes into the suggested
            // name, for example Arc_<digits>_3_5.
            var fnNumber = new string(Program.GetDevice().GetFnState()[1].Where(c => char.IsNumber(c)).ToArray());
            var sfd = new SaveFileDialog
            {
                Filter = @"CRPT (*.crpt)|*.crpt",
                DefaultExt = "crpt",
                AddExtension = true,
                FileName = $"Arc_{fnNumber}_{firstFnDocNumber}_{secondFnDocNumber}"
            };
            var ret = sfd.ShowDialog();

            if (ret == DialogResult.Cancel)
            {
                return;
            }

            if (string.IsNullOrEmpty(sfd.FileName))
            {
                new ResponseForm(Resources.Error_msg_wrong_path).ShowDialog(this);
                return;
            }

            var fileName = sfd.FileName;
            try
            {
                // File.Create overwrites an existing file. Any write error is reported with the
                // busy message and leaves the export unsaved.
                using (var outFile = new System.IO.BinaryWriter(System.IO.File.Create(fileName)))
                {
                    outFile.Write(exportData.ToArray());
                }
            }
            catch (Exception)
            {
                new ResponseForm(Resources.Error_msg_busy).ShowDialog(this);
                return;
            }

            UpdateCommandState();
        }

        private void ffdNumComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Indexes 0, 1 and 2 map to 1.05, 1.1 and 1.2. Any other index keeps the current
            // version, but SetFFDMode is still applied.
            switch (ffdNumComboBox.SelectedIndex)
            {
                case 0:
                    _ffdVersion = FfdVersion.FFD_1_05;
                    break;
                case 1:
                    _ffdVersion = FfdVersion.FFD_1_1;
                    break;
                case 2:
                    _ffdVersion = FfdVersion.FFD_1_2;
                    break;
                default:
                    break;
            }
            SetFFDMode(_ffdVersion);
        }

        private void registrationReportAdditionalDataTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A non-empty Message from the validator is shown as the field's error, and an empty
            // one clears it. e.Cancel is not set, so focus can still leave the box.
            var responceMessage = new Handler().ValidatorTag1275(registrationReportAdditionalDataTextBox.Text).Message;
            if (!string.IsNullOrEmpty(responceMessage))
            {
                errorProvider.SetError(registrationReportAdditionalDataTextBox, responceMessage);
            }
            else
            {
                errorProvider.SetError(registrationReportAdditionalDataTextBox, string.Empty);
            }
        }

        private void registrationReportAdditionalDataTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same check at once, without waiting for the box to lose focus.
            if (e.KeyData == Keys.Enter)
            {
                var responceMessage = new Handler().ValidatorTag1275(registrationReportAdditionalDataTextBox.Text).Message;
                if (!string.IsNullOrEmpty(responceMessage))
                {
                    errorProvider.SetError(registrationReportAdditionalDataTextBox, responceMessage);
                    return;
                }

                errorProvider.SetError(registrationReportAdditionalDataTextBox, "");
            }
        }

        private void registrationReportAdditionalItemTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pattern as the additional data box, using the 1274 validator for this field.
            var responceMessage2 = new Handler().ValidatorTag1274(registrationReportAdditionalItemTextBox.Text).Message;
            if (!string.IsNullOrEmpty(responceMessage2))
            {
                errorProvider.SetError(registrationReportAdditionalItemTextBox, responceMessage2);
            }
            else
            {
                errorProvider.SetError(registrationReportAdditionalItemTextBox, "");
            }
        }

        private void registrationReportAdditionalItemTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                var responceMessage = new Handler().ValidatorTag1274(registrationReportAdditionalItemTextBox.Text).Message;
                if (!string.IsNullOrEmpty(responceMessage))
                {
                    errorProvider.SetError(registrationReportAdditionalItemTextBox, responceMessage);
                    return;
                }

                errorProvider.SetError(registrationReportAdditionalItemTextBox, "");
            }
        }

        private void buttonCommodityItem_Click(object sender, EventArgs e)
        {
            // This dialog is only for FFD 1.2; under any other version the press silently does
            // nothing.
            if (_ffdVersion != FfdVersion.FFD_1_2)
            {
                return;
            }

            using (var form = new FormFfd120Tag1059(Program.GetDevice()))
            {
                form.ShowDialog(this);
            }

            UpdateCommandState();
        }

        private void buttonCheckCM_Click(object sender, EventArgs e)
        {
            using (var form = new FormFfd120Tag2106(Program.GetDevice()))
            {
                form.ShowDialog(this);
            }
        }

        private void buttonPayIn_Click(object sender, EventArgs e)
        {
            // The last argument is true when the cashier box is empty; the pay-out handler differs
            // only in the receipt type.
            using (var form = new FormPayIn(Program.GetDevice(), ReceiptType.PayIn, _ffdVersion, string.IsNullOrEmpty(cashierTextBox.Text)))
            {
                form.ShowDialog(this);
            }
        }

        private void buttonPayOut_Click(object sender, EventArgs e)
        {
            using (var form = new FormPayIn(Program.GetDevice(), ReceiptType.PayOut, _ffdVersion, string.IsNullOrEmpty(cashierTextBox.Text)))
            {
                form.ShowDialog(this);
            }
        }

        private void buttonOldCorrectionIncome_Click(object sender, EventArgs e)
        {
            var form = new FormReceiptOldCorrection(Program.GetDevice(), ReceiptType.Income, _ffdVersion, 1, 1);
            form.ShowDialog(this);
        }

        private void buttonOldCorrectionExpence_Click(object sender, EventArgs e)
        {
            var form = new FormReceiptOldCorrection(Program.GetDevice(), ReceiptType.Expense, _ffdVersion, 1, 1);
            form.ShowDialog(this);
        }

        private void FormReceiptCorrectionSelector(ReceiptType receiptType)
        {
            // One correction dialog per FFD version. The 1.1 and 1.05 dialogs also get extra tag
            // values read from Settings.Instance at the moment of the press.
            switch (_ffdVersion)
            {
                case FfdVersion.FFD_1_2:
                    {
                        using (var form = new FormReceiptCorrectionFfd120(Program.GetDevice(), receiptType, string.IsNullOrEmpty(cashierTextBox.Text)))
                        {
                            form.ShowDialog(this);
                        }
                        break;
                    }
                case FfdVersion.FFD_1_1:
                    {
                        using (var form = new FormReceiptCorrectionFfd110(Program.GetDevice(), receiptType, string.IsNullOrEmpty(cashierTextBox.Text), new DtoExtraTags(Settings.Instance.TransferOperatorAddress, Settings.Instance.TransferOperatorTaxId, Settings.Instance.TransferOperatorName, Settings.Instance.PayAgentOperation, Settings.Instance.PayAgentPhone, Settings.Instance.CommissionOperatorPhone, Settings.Instance.TransferOperatorPhone, Settings.Instance.SupplierPhone)))
                        {
                            form.ShowDialog(this);
                        }
                        break;
                    }
                case FfdVersion.FFD_1_05:
                    {
                        using (var form = new FormReceiptCorrectionFfd105(Program.GetDevice(), receiptType, string.IsNullOrEmpty(cashierTextBox.Text), new DtoExtraTags(Settings.Instance.TransferOperatorAddress, Settings.Instance.TransferOperatorTaxId, Settings.Instance.TransferOperatorName, Settings.Instance.PayAgentOperation, Settings.Instance.PayAgentPhone, Settings.Instance.CommissionOperatorPhone, Settings.Instance.TransferOperatorPhone, Settings.Instance.SupplierPhone)))
                        {
                            form.ShowDialog(this);
                        }
                        break;
                    }
                // Reached when _ffdVersion holds none of the three handled versions; only an error
                // message is shown.
                default:
                    {
                        var form = new ResponseForm(Resources.Error_msg_ffd_version_is_null);
                        form.ShowDialog(this);
                        break;
                    }
            }
        }

        private void buttonIncomeCorrection_Click(object sender, EventArgs e)
        {
            FormReceiptCorrectionSelector(ReceiptType.IncomeCorrection);
        }

        private void buttonIncomRefaundCorrection_Click(object sender, EventArgs e)
        {
            FormReceiptCorrectionSelector(ReceiptType.IncomeRefundCorrection);
        }

        private void buttonOutcomeCorrection_Click(object sender, EventArgs e)
        {
            FormReceiptCorrectionSelector(ReceiptType.ExpenseCorrection);
        }

        private void buttonOutcomeRefaund_Click(object sender, EventArgs e)
        {
            FormReceiptCorrectionSelector(ReceiptType.ExpenseRefundCorrection);
        }
    }
}
