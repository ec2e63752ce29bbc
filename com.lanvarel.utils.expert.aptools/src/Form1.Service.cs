/*
 * Pushes settings and service commands to the device returned by Program.GetDevice(). It also
 * reads a device memory dump into a file and compares it with another file, and it loads a BMP
 * logo, converts it to 1bpp and uploads it in blocks. The dump and logo work runs on
 * BackgroundWorker instances whose DoWork, ProgressChanged and RunWorkerCompleted handlers are
 * attached just before each run. The completion handlers detach those handlers and replace the
 * worker. The read and compare steps share _readFs, _compareFs, _readPath and _comparePath, and
 * checkDump_Click reopens the file that requestDumpBtn_Click wrote. Device failures are shown in a
 * ResponseForm, and most commands end with UpdateCommandState.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

using com.lanvarel.utils.expert.tools;

using Resources = com.lanvarel.utils.expert.aptools.Properties.Resources;


namespace com.lanvarel.utils.expert.aptools
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends one edited property-grid value to the device, choosing the setter by the property
        /// descriptor's name. A null descriptor leaves the name empty, so no branch matches. Each
        /// name appears in only one condition, so at most one setter runs, except that the
        /// ServiceReceipt firmware check below is evaluated on every call.
        /// </summary>
        private static void SetParam( GridItem param )
        {
            string paramName = string.Empty;
            if ( param.PropertyDescriptor != null )
                paramName = param.PropertyDescriptor.Name;

            // The ifs are independent rather than else-if, but because the names are distinct the
            // result is the same. A new parameter needs its own branch, or its edits never reach
            // the device.
            if ( paramName == "UserName" )
            {
                Program.GetDevice().SetOrgName(( string ) param.Value);
            }
            if ( paramName == "UserAddress" )
            {
                Program.GetDevice().SetOrgAddress((string) param.Value);
            }
            if ( paramName == "OfdTaxId" )
            {
                Program.GetDevice().SetOFDTaxId((string) param.Value);
            }
            if ( paramName == "NetBufferSize" )
            {
                // param.Value must be a boxed uint: unboxing needs the exact type, so a boxed int
                // here would throw InvalidCastException. The second cast turns the uint into an
                // int, and in an unchecked context values above int.MaxValue wrap to negative.
                Program.GetDevice().SetNetBufferSize((int)(uint)param.Value);
            }
            if ( paramName == "FnTimer" )
            {
                Program.GetDevice().SetFnTimer((int)(uint)param.Value);
            }
            if ( paramName == "ConTimer" )
            {
                Program.GetDevice().SetConTimer((int)(uint)param.Value);
            }
            if ( paramName == "ExtendedAutotest" )
            {
                // The device takes this flag as a byte, so true is sent as 1 and false as 0.
                Program.GetDevice().SetExtendedAutotest((byte)((bool)param.Value ? 1 : 0));
            }
            if ( paramName == "VendingSerial" )
            {
                Program.GetDevice().SetVendingSerial((string) param.Value);
            }
            if ( paramName == "PhysicalAddress" )
            {
                Program.GetDevice().SetPhysicalAddress((string) param.Value);
            }
            if ( paramName == "OfdName" )
            {
                Program.GetDevice().SetOfdName((string) param.Value);
            }
            if ( paramName == "TaxDepURI" )
            {
                Program.GetDevice().SetTaxDepUri((string) param.Value);
            }
            if ( paramName == "SenderEmail" )
            {
                Program.GetDevice().SetSenderEmail((string) param.Value);
            }
            if ( paramName == "CashierTaxId" )
            {
                Program.GetDevice().SetCashierTaxId((string) param.Value);
            }
            if ( paramName == "TransferOperatorPhone" )
            {
                Program.GetDevice().SetTransferOpTelNum((string) param.Value);
            }
            if ( paramName == "PayAgentOperation" )
            {
                Program.GetDevice().SetPayAgentOperation((string) param.Value);
            }
            if ( paramName == "PayAgentPhone" )
            {
                Program.GetDevice().SetPayAgentTelNum((string) param.Value);
            }
            if ( paramName == "CommissionOperatorPhone" )
            {
                Program.GetDevice().SetCommAgentTelNum((string) param.Value);
            }
            if ( paramName == "TransferOperatorName" )
            {
                Program.GetDevice().SetTransferOpName((string) param.Value);
            }
            if ( paramName == "TransferOperatorAddress" )
            {
                Program.GetDevice().SetTransferOpAddress((string) param.Value);
            }
            if ( paramName == "TransferOperatorTaxId" )
            {
                Program.GetDevice().SetTransferOpTaxId((string) param.Value);
            }
            if ( paramName == "SupplierPhone" )
            {
                Program.GetDevice().SetContractorTelNum((string) param.Value);
            }
            // The parent property and its sub-flags share one device word. Editing any single flag
            // resends the whole composite value from Settings.Instance, not param.Value, so the
            // settings object must already hold the new value when this runs.
            if ( paramName == "PrinterParameters" ||
                 paramName == "NarrowTape" ||
                 paramName == "PrintCompressedFont" ||
                 paramName == "PrintLogo" ||
                 paramName == "PrintFooterLogo" )
            {
                Program.GetDevice().SetPrinterParams( Settings.Instance.PrinterParameters.GetValue() );
            }
            // Same pattern as the printer parameters: any receipt flag change resends the full
            // ReceiptParams value.
            if ( paramName == "ReceiptParams" ||
                 paramName == "PrintOnRecClose" ||
                 paramName == "DisablePrinting" ||
                 paramName == "CompactModePrinting" )
            {
                Program.GetDevice().SetDocParams( Settings.Instance.ReceiptParams.GetValue() );
            }
            if ( paramName == "CommodityItemSettings" ||
                 paramName == "PrintShortFormRec" ||
                 paramName == "DisablePrintCommodityItem" )
            {
                Program.GetDevice().SetCommodityItemSettings( Settings.Instance.CommodityItemSettings.GetValue() );
            }
            // Host and port are always sent as a pair, both read from Settings, so changing only
            // the port resends the current hostname as well.
            if ( paramName == "OfdHostname" ||
                paramName == "OfdPort" )
            {
                Program.GetDevice().SetOFD(  Settings.Instance.OfdHostname, ( int ) Settings.Instance.OfdPort);
            }
            // OISM and key-server settings are pushed only when the firmware check returns false.
            // Otherwise edits to those four names are not sent to the device.
            if ( !new ServiceReceipt(Program.GetDevice()).SkipObsolateFirmwareFutures() )
            {
                if ( paramName == "OismHostname" ||
                     paramName == "OismPort" )
                {
                    Program.GetDevice().SetOism(  Settings.Instance.OismHostname, ( int ) Settings.Instance.OismPort);
                }
                if ( paramName == "KeyServerHostname" ||
                     paramName == "KeyServerPort" )
                {
                    Program.GetDevice().SetKeyServer( Settings.Instance.KeyServerHostname, ( int ) Settings.Instance.KeyServerPort);
                }
            }
            if ( paramName == "ValidateTLV" )
            {
                Program.GetDevice().SetValidateTLV( ( bool ) param.Value );
            }
            if ( paramName == "CharPerLine" )
            {
                Program.GetDevice().SetCharPerLine( ( int ) ( uint ) param.Value );
            }
            if ( paramName == "LineSpacing" )
            {
                Program.GetDevice().SetLineSpacing( ( int ) ( uint ) param.Value );
            }
            // Calculation settings and their two flags are also sent as one combined value from
            // Settings.
            if ( paramName == "CalculationSettings" ||
                 paramName == "AutoEncashment" ||
                 paramName == "CashControl" )
            {
                Program.GetDevice().SetCalculationSettings( Settings.Instance.CalculationSettings.GetValue() );
            }
            if ( paramName == "PresenterSettings" ||
                 paramName == "Ejection" ||
                 paramName == "Loop" )
            {
                Program.GetDevice().SetPresenterSettings( Settings.Instance.PresenterSettings.GetValue() );
            }
            if ( paramName == "RetractionTimeout" )
            {
                Program.GetDevice().SetRetractionTimeout( ( int ) ((uint) param.Value) );
            }
            if ( paramName == "HeaderLine0" )
            {
                Program.GetDevice().SetHeaderLine(0, ( string ) param.Value );
            }
            if ( paramName == "HeaderLine1" )
            {
                Program.GetDevice().SetHeaderLine(1, ( string ) param.Value );
            }
            if ( paramName == "HeaderLine2" )
            {
                Program.GetDevice().SetHeaderLine(2, ( string ) param.Value );
            }
            if ( paramName == "HeaderLine3" )
            {
                Program.GetDevice().SetHeaderLine(3, ( string ) param.Value );
            }
            if ( paramName == "TrailerLine0" )
            {
                Program.GetDevice().SetTrailerLine(0, ( string ) param.Value );
            }
            if ( paramName == "TrailerLine1" )
            {
                Program.GetDevice().SetTrailerLine(1, ( string ) param.Value );
            }
            if ( paramName == "TrailerLine2" )
            {
                Program.GetDevice().SetTrailerLine(2, ( string ) param.Value );
            }
            if ( paramName == "TrailerLine3" )
            {
                Program.GetDevice().SetTrailerLine(3, ( string ) param.Value );
            }
            if ( paramName == "TrailerLine4" )
            {
                Program.GetDevice().SetTrailerLine(4, ( string ) param.Value );
            }
        }

        #region Time

        /// <summary>
        /// Reads the device clock and shows it formatted with the current UI culture. On failure it
        /// returns before touching the label or calling UpdateCommandState, so the previous text
        /// stays.
        /// </summary>
        private void getKKTTimeButton_Click(object sender, EventArgs e)
        {
            DateTime dt;
            try
            {
                dt = Program.GetDevice().GetTime();
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
                return;
            }
            kktTimeStrLabel.Text = dt.ToString( System.Globalization.CultureInfo.CurrentCulture );
            UpdateCommandState();
         }

        /// <summary>
        /// Writes the picker's value to the device clock. UpdateCommandState runs whether or not
        /// the call failed.
        /// </summary>
        private void setCustomTimeButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().SetTime(dateTimePicker.Value);
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Same as the custom-time handler, but sends the PC's local time at the moment of the
        /// click.
        /// </summary>
        private void setCurrentTimeButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().SetTime(DateTime.Now);
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        #endregion
        #region Dump

        /// <summary>
        /// Reads the dump block by block into _readFs, from index 0 upward, so blocks are written
        /// to the file in ascending order. A count of zero writes nothing.
        /// </summary>
        private void bw_ReadData( object sender, DoWorkEventArgs e )
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            if ( worker == null )
                return;
            // The count is queried again here on the worker thread. The progress bar maximum was
            // set from the count read in requestDumpBtn_Click.
            int blocksCount = Program.GetDevice().GetDumpBlocksCount( 0 );
            int progress = 0;
            // The loop condition tests the value before the decrement, so a count of 3 runs three
            // times; progress counts the blocks already read, giving indices 0, 1 and 2.
            while ( blocksCount-- != 0 )
            {
                // Cancellation is checked before each block, so CancelAsync takes effect between
                // blocks, never in the middle of a device read.
                if ( worker.CancellationPending )
                {
                    e.Cancel = true;
                    return;
                }
                byte[] buff = Program.GetDevice().GetDumpBlock( 0,  progress);
                _readFs.Write( buff, 0, buff.Length );
                // Flushing after every block keeps each block already read on disk if the run is
                // cancelled or a later read throws.
                _readFs.Flush();
                System.Threading.Thread.Sleep(1);
                // The value passed is ignored by bw_ProgressChanged, which only adds one per
                // report.
                worker.ReportProgress( progress++ );
            }
        }

        /// <summary>
        /// Compares _readFs and _compareFs block by block. checkDump_Click opens both at position 0
        /// and has already rejected files of different lengths.
        /// </summary>
        private void bw_CompareDump( object sender, DoWorkEventArgs e )
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            if ( worker == null )
                return;
            // The block count is the file length divided by 4096 and rounded up, so a trailing
            // partial block is compared too. For example, 8192 bytes gives 2 blocks, and 10000
            // bytes gives 3.
            int blocksCount = ( int ) ( ( _readFs.Length + 4095 ) / 4096 );
            byte[] buff1 = new byte[4096];
            byte[] buff2 = new byte[4096];
            while ( blocksCount-- != 0 )
            {
                if ( worker.CancellationPending )
                {
                    e.Cancel = true;
                    return;
                }
                _readFs.Read( buff1, 0, 4096 );
                _compareFs.Read( buff2, 0, 4096 );
                for ( int i = 0; i < 4096; ++i )
                {
                    // The first differing byte throws. BackgroundWorker catches it and hands it to
                    // bw_CheckWorkerCompleted as e.Error, which shows the message in a
                    // ResponseForm.
                    if ( buff1[i] != buff2[i] )
                        throw new Exception( Resources.Error_msg_dump_not_equal );
                }
                System.Threading.Thread.Sleep( 1 );
                // Progress is reported once per compared block, so the bar advances by block, not
                // by byte.
                worker.ReportProgress( 0 );
            }
        }

        /// <summary>
        /// Runs on the UI thread and is shared by the read and compare workers. The callers set
        /// Maximum to blocks + 1 and Value to 1, so 3 blocks give Maximum 4 and values 1, 2, 3, 4.
        /// The check stops Value from exceeding Maximum if more reports arrive.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (progressBar1.Value != progressBar1.Maximum)
                progressBar1.Value += 1;
        }

        /// <summary>
        /// Every outcome closes _readFs. Only a successful read enables checkDump, so a compare can
        /// follow only a completed dump. Cancel and error also reset the bar, while success leaves
        /// it full.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ( e.Cancelled )
            {
                _readFs.Close();
                progressBar1.Value = 0;
                MessageBox.Show( this, Resources.Info_msg_dump_read_cancel );
            }
            else if ( e.Error != null )
            {
                _readFs.Close();
                progressBar1.Value = 0;
                ResponseForm resForm = new ResponseForm( Resources.Error_msg_dump_read, e.Error.Message );
                resForm.ShowDialog( this );
            }
            else
            {
                _readFs.Close();
                MessageBox.Show( this, Resources.Info_msg_dump_read_success );
                checkDump.Enabled = true;
            }
            requestDumpBtn.Enabled = true;
            cancelDumpButton.Enabled = false;
            // Handlers are detached and a fresh worker is created so the next click does not add a
            // second copy of each handler to the same worker, which would run the read twice.
            _readBw.RunWorkerCompleted -= bw_RunWorkerCompleted;
            _readBw.DoWork -= bw_ReadData;
            _readBw.ProgressChanged -= bw_ProgressChanged;
            _readBw = new BackgroundWorker
                           {
                               WorkerSupportsCancellation = true,
                               WorkerReportsProgress = true
                           };
        }

        /// <summary>
        /// Closes both files in every outcome and re-enables checkDump even after a mismatch, so
        /// the user can compare again.
        /// </summary>
        private void bw_CheckWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            if ( e.Cancelled )
            {
                _readFs.Close();
                _compareFs.Close();
                progressBar1.Value = 0;
                MessageBox.Show( this, Resources.Info_msg_dump_compare_cancel );
            }
            else if ( e.Error != null )
            {
                _readFs.Close();
                _compareFs.Close();
                progressBar1.Value = 0;
                ResponseForm resForm = new ResponseForm( Resources.Error_msg_dump_compare_error, e.Error.Message );
                resForm.ShowDialog( this );
            }
            else
            {
                _readFs.Close();
                _compareFs.Close();
                MessageBox.Show( this, Resources.Info_msg_dump_compare_success );
            }
            checkDump.Enabled = true;
            cancelDumpButton.Enabled = false;
            // Detaching and replacing the compare worker serves the same purpose as in
            // bw_RunWorkerCompleted.
            _compareBw.RunWorkerCompleted -= bw_CheckWorkerCompleted;
            _compareBw.DoWork -= bw_CompareDump;
            _compareBw.ProgressChanged -= bw_ProgressChanged;
            _compareBw = new BackgroundWorker
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
        }

        /// <summary>
        /// Needs a connected device. It is checked before any dialog so no empty file is created
        /// otherwise.
        /// </summary>
        private void requestDumpBtn_Click(object sender, EventArgs e)
        {
            if (!Program.GetDevice().IsConnected())
            {
                ResponseForm resForm = new ResponseForm(Resources.Error_msg_device_not_connected);
                resForm.ShowDialog(this);
                return;
            }
            // The dump lock is held while the dialog is open and the worker is started.
            // checkDump_Click takes the same lock.
            lock ( _dumpLock )
            {
                SaveFileDialog dlg = new SaveFileDialog();
                // Only Cancel aborts. Any other dialog result goes on with the chosen name.
                if ( dlg.ShowDialog() == DialogResult.Cancel )
                    return;
                if ( string.IsNullOrEmpty( dlg.FileName ) )
                {
                    ResponseForm resForm = new ResponseForm( Resources.Error_msg_wrong_path );
                    resForm.ShowDialog( this );
                    return;
                }
                
                cancelDumpButton.Enabled = true;
                string fileName = dlg.FileName;
                _readPath = fileName;
                // File.Create creates or truncates the file, so choosing an existing file
                // overwrites it. The stream stays open in _readFs for the worker to write and the
                // completion handler to close.
                _readFs = File.Create( fileName );
                int blocksCount;
                try
                {
                    blocksCount = Program.GetDevice().GetDumpBlocksCount(0);
                }
                catch ( Exception ex )
                {
                    // If the block count cannot be read, the new file is closed and the cancel
                    // button disabled again, so no worker starts and the file is left empty.
                    _readFs.Close();
                    cancelDumpButton.Enabled = false;
                    ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                    f.ShowDialog(this);
                    return;
                }
                UpdateCommandState();
                // One extra step is added because Value starts at 1. See bw_ProgressChanged.
                progressBar1.Maximum = blocksCount + 1;
                progressBar1.Value = 1;
                if ( !_readBw.IsBusy )
                {
                    _readBw.DoWork += bw_ReadData;
                    _readBw.ProgressChanged += bw_ProgressChanged;
                    _readBw.RunWorkerCompleted += bw_RunWorkerCompleted;
                    _readBw.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show( this, Resources.Error_msg_busy );
                }
            }
        }

        /// <summary>
        /// Compares the file written by the last dump read, whose path is _readPath, with a file
        /// the user picks.
        /// </summary>
        private void checkDump_Click( object sender, EventArgs e )
        {
            lock ( _dumpLock )
            {
                OpenFileDialog dlg = new OpenFileDialog();
                if (dlg.ShowDialog(this) == DialogResult.Cancel)
                    return;
                if ( string.IsNullOrEmpty( dlg.FileName ) )
                {
                    ResponseForm resForm = new ResponseForm( Resources.Error_msg_wrong_path );
                    resForm.ShowDialog( this );
                    return;
                }
                cancelDumpButton.Enabled = true;
                string fileName = dlg.FileName;
                // _comparePath is stored before the same-file check. The check is an exact string
                // comparison of the two paths.
                _comparePath = fileName;
                if ( _readPath == _comparePath )
                {
                    ResponseForm resForm = new ResponseForm( Resources.Error_msg_same_file );
                    resForm.ShowDialog( this );
                    return;
                }
                // Closes the handle the read left, then reopens the dump read-only so both streams
                // start at position 0.
                if ( _readFs != null )
                    _readFs.Close();
                _compareFs = File.Open( fileName, FileMode.Open, FileAccess.Read );
                _readFs = File.Open( _readPath, FileMode.Open, FileAccess.Read );
                // Different lengths are rejected here, so the worker can assume both files yield
                // the same number of 4096-byte blocks.
                if ( _compareFs.Length != _readFs.Length )
                {
                    _compareFs.Close();
                    _readFs.Close();
                    ResponseForm resForm = new ResponseForm( Resources.Error_msg_dump_different_size );
                    resForm.ShowDialog( this );
                    return;
                }
                // Same rounding as in bw_CompareDump: 10000 bytes give 3 blocks, so Maximum
                // becomes 4.
                int blocksCount = ( int ) ( ( _readFs.Length + 4095 ) / 4096 );
                progressBar1.Maximum = blocksCount + 1;
                progressBar1.Value = 1;
                if ( !_compareBw.IsBusy )
                {
                    _compareBw.DoWork += bw_CompareDump;
                    _compareBw.ProgressChanged += bw_ProgressChanged;
                    _compareBw.RunWorkerCompleted += bw_CheckWorkerCompleted;
                    _compareBw.RunWorkerAsync();
                }
                else
                {
                    ResponseForm resForm = new ResponseForm( Resources.Error_msg_busy );
                    resForm.ShowDialog( this );
                }
            }
        }

        /// <summary>
        /// Only requests cancellation. The worker sees it at its next block and the matching
        /// completion handler closes files and resets the UI.
        /// </summary>
        private void cancelDumpButton_Click( object sender, EventArgs e )
        {
            if ( _compareBw.IsBusy )
                _compareBw.CancelAsync();
            if ( _readBw.IsBusy )
                _readBw.CancelAsync();
        }

        #endregion
        #region Cmd

        /// <summary>
        /// Asks for confirmation with No as the default button, so Enter alone does not reset.
        /// UpdateCommandState runs after success or failure.
        /// </summary>
        private void fnResetButton_Click( object sender, EventArgs e )
        {
            DialogResult res = MessageBox.Show( this, Resources.Info_msg_fn_reset, Resources.Title_fn_reset, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 );
            if ( res != DialogResult.Yes )
                return;
            try
            {
                Program.GetDevice().ResetFN();
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Same confirm, call and refresh pattern as the FN reset, for the other reset command.
        /// </summary>
        private void kkmResetButton_Click( object sender, EventArgs e )
        {
            DialogResult res = MessageBox.Show( this, Resources.Info_msg_fr_reset, Resources.Title_fr_reset, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 );
            if ( res != DialogResult.Yes )
                return;
            try
            {
                Program.GetDevice().ResetFR();
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        private void eraseButton_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter does not erase. The magic string is
            // taken from the same box as Clone.
            DialogResult res = MessageBox.Show( this, Resources.Info_msg_fp_erase, Resources.Title_fp_erase, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 );
            if ( res != DialogResult.Yes )
                return;
            try
            {
                Program.GetDevice().EraseFm(magicTextBox.Text);
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Sends the serial text box content unchanged. Any validation is left to the device call,
        /// whose errors are shown.
        /// </summary>
        private void setSerialButton_Click( object sender, EventArgs e )
        {
            try
            {
                Program.GetDevice().SetSerial(serialTextBox.Text);
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        private void calibrateButton_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Passes the serial text box content to the emergency close command, the same field that
        /// setSerialButton_Click uses.
        /// </summary>
        private void emergensyFNClose_Click( object sender, EventArgs e )
        {
            try
            {
                Program.GetDevice().EmergencyFNClose(serialTextBox.Text);
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Unlike erase, Clone runs without a confirmation dialog, using the text in the magic box.
        /// </summary>
        private void cloneButton_Click( object sender, EventArgs e )
        {
            try
            {
                Program.GetDevice().Clone(magicTextBox.Text);
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Builds a 16-bit command code from the first two ASCII characters of the code box, and
        /// parameters from the parameter box.
        /// </summary>
        private void sendCustomCmdButton_Click( object sender, EventArgs e )
        {
            ushort command;
            string[] param;
            try
            {
                // Encoding.ASCII turns non-ASCII characters into '?'. Text shorter than two
                // characters makes the index below throw, which the catch shows before returning
                // without sending anything.
                byte[] cmdBytes = Encoding.ASCII.GetBytes( cmdCodeTextBox.Text );
                // Little-endian: the first character is the low byte. For example, "AB" gives 0x42
                // << 8 | 0x41 = 0x4241.
                int tmp = cmdBytes[1] << 8;
                tmp |= cmdBytes[0];
                command = (ushort)tmp;
                // Splits on the literal text "1C", case-sensitive, dropping empty pieces. For
                // example, "12341C561C" gives "1234" and "56", and an empty box gives no
                // parameters.
                param = customCmdTextBox.Text.Split( new[] { "1C" }, StringSplitOptions.RemoveEmptyEntries );
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
                return;
            }
            try
            {
                Program.GetDevice().SendCustomCmd( command, param, param.Length );
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            UpdateCommandState();
        }

        #endregion
        #region Logo

        /// <summary>
        /// Uploads the byte array passed as e.Argument in chunks of at most LogoBlockSize. A
        /// missing or non-byte[] argument ends the work without uploading.
        /// </summary>
        private void bw_SetLogo(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker == null) return;
            byte[] logo = e.Argument as byte[];
            if (logo == null)
                return;
            // A logo smaller than one block is sent in a single chunk of its own length.
            int bufferSize = logo.Length > LogoBlockSize ? LogoBlockSize : logo.Length;
            int idx = 0;
            while (idx < logo.Length)
            {
                // The last chunk takes the remainder. If LogoBlockSize were 512, 1300 bytes would
                // go as 512, 512 and 276.
                int upCount = (idx + bufferSize) > logo.Length ? logo.Length - idx : bufferSize;
                byte[] upData = new byte[upCount];
                Array.Copy(logo, idx, upData, 0, upCount);
                Program.GetDevice().UploadLogo( upData );
                idx += upCount;
                // Отчет о загрузке нескольких байт
                worker.ReportProgress(0);
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Same clamped one-step increment as bw_ProgressChanged, but for the logo bar.
        /// </summary>
        private void bw_LogoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (progressBar2.Value != progressBar2.Maximum)
                progressBar2.Value += 1;
        }

        /// <summary>
        /// After the outcome message, the device action for the chosen image type runs in every
        /// case, including after an upload error. Indices other than 0 to 2 do nothing.
        /// </summary>
        private void bw_LogoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ( e.Cancelled )
            {
                progressBar2.Value = 0;
                MessageBox.Show( this, Resources.Info_msg_logo_upload_cancel );
            }
            else if ( e.Error != null )
            {
                progressBar2.Value = 0;
                ResponseForm resForm = new ResponseForm( Resources.Error_msg_logo_upload, e.Error.Message );
                resForm.ShowDialog( this );
            }
            else
            {
                MessageBox.Show( this, Resources.Info_msg_logo_success, Resources.Title_logo_upload, MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            try
            {
                switch ( imageTypeComboBox.SelectedIndex )
                {
                    case 0:
                        Program.GetDevice().SetLogo( 0 );
                        break;
                    case 1:
                        Program.GetDevice().SetLogo( 1 );
                        break;
                    case 2:
                        // Bytes per row of a 1bpp image padded to a 4-byte boundary: width 100
                        // gives (100 + 31) / 32 * 4 = 16, and width 640 gives 80.
                        int rowSize = ( _logo.Width * 1 + 31 ) / 32 * 4 ;
                        Program.GetDevice().PrintBitmap( rowSize, _logo.Height );
                        break;
                }
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
            // Detaches the logo handlers and creates a new worker for the next upload, for the
            // same reason as the dump workers.
            _logoBw.RunWorkerCompleted -= bw_LogoWorkerCompleted;
            _logoBw.DoWork -= bw_SetLogo;
            _logoBw.ProgressChanged -= bw_LogoProgressChanged;
            _logoBw = new BackgroundWorker
            {
                WorkerSupportsCancellation = false,
                WorkerReportsProgress = true
            };
        }

        /// <summary>
        /// Clears the preview and progress bar first, so a failed pick leaves no stale thumbnail.
        /// _logo itself keeps its previous value until a valid BMP replaces it.
        /// </summary>
        private void bmpSelectButton_Click( object sender, EventArgs e )
        {
            logoPicBox.Image = null;
            progressBar2.Value = 0;
            string fileName;
            using ( OpenFileDialog openFileDialog = new OpenFileDialog() )
            {
                openFileDialog.Filter = Resources.Filename_filter_bmp;
                if (openFileDialog.ShowDialog(this) == DialogResult.Cancel)
                    return;
                fileName = openFileDialog.FileName;
            }
            if (string.IsNullOrEmpty(fileName))
            {
                ResponseForm resForm = new ResponseForm(Resources.Error_msg_wrong_path);
                resForm.ShowDialog(this);
                return;
            }
            try
            {
                using ( Bitmap bitmap = new Bitmap( fileName ) )
                {
                    // Only BMP content is accepted. The check uses the decoded RawFormat, not the
                    // file extension, and a file that is not an image at all throws in the Bitmap
                    // constructor and is shown by the catch.
                    if ( !Equals( bitmap.RawFormat, ImageFormat.Bmp ) )
                    {
                        ResponseForm resForm = new ResponseForm( Resources.Error_msg_logo_unsupported_format );
                        resForm.ShowDialog( this );
                        return;
                    }

                    // The largest logo accepted is 640 wide and 512 high. Larger images are
                    // rejected before _logo or the path box change.
                    if ( bitmap.Width > 640 || bitmap.Height > 512 )
                    {
                        ResponseForm resForm = new ResponseForm( Resources.Error_msg_logo_wrong_size );
                        resForm.ShowDialog( this );
                        return;
                    }
                    bmpPathTextBox.Text = fileName;
                    // Bitmap.Clone with a pixel format returns a new 1bpp bitmap, so _logo stays
                    // valid after the using block disposes the source.
                    _logo = bitmap.Clone( new Rectangle( 0, 0, bitmap.Width, bitmap.Height ), PixelFormat.Format1bppIndexed );
                    // Рассчитываем миниатюру
                    int thumbWidth = bitmap.Width;
                    int thumbHeight = bitmap.Height;
                    // The thumbnail keeps the image size if it fits the box. If a 640x480 image
                    // goes into a 200x150 box, both sides are larger and width is greater, so the
                    // ratio is 0.75, giving 200 wide and 150 * 0.75 = 112 high after truncation.
                    if (bitmap.Width > logoPicBox.Width && bitmap.Height > logoPicBox.Height)
                    {
                        if (bitmap.Width > bitmap.Height)
                        {
                            float maxSidesRelation = (float)bitmap.Height / (float)bitmap.Width;
                            thumbWidth = logoPicBox.Width;
                            thumbHeight = (int)((float)logoPicBox.Height * maxSidesRelation);
                        }
                        else
                        {
                            float maxSidesRelation = (float)bitmap.Width / (float)bitmap.Height;
                            thumbWidth = (int)((float)logoPicBox.Width * maxSidesRelation);
                            thumbHeight = logoPicBox.Height;
                        }

                    }
                    else if (bitmap.Width > logoPicBox.Width && bitmap.Height <= logoPicBox.Height)
                    {
                        float maxSidesRelation = (float)bitmap.Height / (float)bitmap.Width;
                        thumbWidth = logoPicBox.Width;
                        thumbHeight = (int)((float)logoPicBox.Height * maxSidesRelation);
                    }
                    else if (bitmap.Width <= logoPicBox.Width && bitmap.Height > logoPicBox.Height)
                    {
                        float maxSidesRelation = (float)bitmap.Width / (float)bitmap.Height;
                        thumbWidth = (int)((float)logoPicBox.Width * maxSidesRelation);
                        thumbHeight = logoPicBox.Height;
                    }
                    logoPicBox.Image = _logo.GetThumbnailImage( thumbWidth, thumbHeight, null, IntPtr.Zero );
                }
            }
            catch ( Exception ex )
            {
                ResponseForm f = new ResponseForm(Resources.Error_msg_file_open_fail + ex.Message, ex.StackTrace);
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Returns _logo's 1bpp pixel rows as raw bytes, stride bytes per row, with each bit
        /// inverted and the padding bits after the last pixel of each row cleared.
        /// </summary>
        private byte[] GetRawBitmap()
        {
            var bitmapData = _logo.LockBits( new Rectangle( 0, 0, _logo.Width, _logo.Height ), ImageLockMode.ReadOnly, _logo.PixelFormat);
            IntPtr ptr = bitmapData.Scan0;
            int stride = bitmapData.Stride;
            // This is the row length in bits. If it differs from the width, the row has padding
            // bits after the last pixel.
            int strideInPixel = stride * 8;
            int bytes = bitmapData.Stride * _logo.Height;
            byte[] rgbValues = new byte[bytes];
            System.Runtime.InteropServices.Marshal.Copy( ptr, rgbValues, 0, bytes );
            // Bits are unlocked right after copying. All later work uses the managed copy.
            _logo.UnlockBits( bitmapData );
            for ( int i = 0; i < rgbValues.Length; ++i )
            {
                // Inverting every bit flips each pixel's palette index, and the padding bits flip
                // too, which is why they are cleared below.
                rgbValues[i] = ( byte ) ~rgbValues[i];
            }
            if ( strideInPixel != _logo.Width )
            {
                // Worked case: width 100 and stride 16 give 128 bits, a margin of 28, qt = 3 whole
                // padding bytes and sh = 4 extra bits. In every row the last 3 bytes are zeroed
                // and the low 4 bits of byte 12 are cleared, keeping pixels 96 to 99 in its high
                // nibble.
                int margin = strideInPixel - _logo.Width;
                int qt = margin / 8;
                int sh = margin % 8;
                // idx starts at the last byte of the first row and moves one stride per step, so
                // it lands on the last byte of each row.
                int idx = stride - 1;
                while ( idx < rgbValues.Length )
                {
                    for ( int i = 0; i < qt; ++i )
                        rgbValues[idx - i] = 0;
                    if ( sh != 0 )
                        rgbValues[idx - qt] = ( byte ) ( ( rgbValues[idx - qt] >> sh ) << sh );
                    idx += stride;
                }
            }
            return rgbValues;
        }

        /// <summary>
        /// Serializes _logo in BMP file format, headers and palette included, unlike GetRawBitmap,
        /// which returns only pixel rows.
        /// </summary>
        private byte[] GetBmpBytes()
        {
            using ( MemoryStream ms = new MemoryStream() )
            {
                _logo.Save( ms, ImageFormat.Bmp );
                return ms.ToArray();
            }
        }

        #endregion
    }
}
