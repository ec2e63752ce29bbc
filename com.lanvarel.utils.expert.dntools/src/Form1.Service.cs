/*
 * Drives the device service tab of the form: reading the device dump into a file, comparing that
 * file with another, one-shot service commands, uploading a BMP logo, control tape and report
 * commands, and a receipt load test. Long jobs run on BackgroundWorker fields. A click handler
 * attaches DoWork, ProgressChanged and RunWorkerCompleted to its worker and starts it. The
 * completed handler closes any streams, reports the outcome and replaces the worker with a new
 * one. The compare step reopens the file named by _readPath, which in this code only
 * requestDumpBtn_Click sets. Every device call goes through Program.GetDevice().
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.dntools.Properties;
using com.lanvarel.utils.expert.tools;
using Handlers = com.lanvarel.utils.expert.tools.Helper;
using System.Xml.Serialization;
using com.lanvarel.drivers.wnji;
using System.IO;

namespace com.lanvarel.utils.expert.dntools
{
    public partial class Form1 : Form
    {
        #region Dump
        #region Event handlers

        /// <summary>
        /// Runs on the worker thread and fetches as many blocks as the device reports for argument
        /// 0. Each block is written to _readFs and flushed before the next is requested, so a
        /// cancelled or failed read leaves every block fetched so far in the file. Cancellation is
        /// checked before each block. A device exception ends the loop and reaches
        /// bw_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bw_ReadData(object sender, DoWorkEventArgs e)
        {
            var bw = sender as BackgroundWorker;
            if (bw == null)
            {
                return;
            }
            int blocksLeft = Program.GetDevice().GetDumpBlocksCount(0);
            int progress = 0;
            // The post-decrement runs the body exactly blocksLeft times: a count of 3 gives three
            // passes and a count of 0 gives none.
            while (blocksLeft-- != 0)
            {
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Blocks are requested from index zero upward; progress counts the blocks already
                // fetched, so with 3 blocks the indices are 0, 1, 2.
                byte[] block = Program.GetDevice().GetDumpBlock(0, progress);
                _readFs.Write(block, 0, block.Length);
                _readFs.Flush();
                System.Threading.Thread.Sleep(1);
                bw.ReportProgress(progress++);
            }
        }

        /// <summary>
        /// Runs on the worker thread after checkDump_Click has reopened both files read-only at
        /// their start and confirmed that their lengths are equal. It reads the two files in step,
        /// 4096 bytes at a time, and throws on the first differing byte. That exception ends the
        /// worker, and bw_CheckWorkerCompleted shows it as a compare error. Reaching the end
        /// without a throw is the success case.
        /// </summary>
        private void bw_CompareDump(object sender, DoWorkEventArgs e)
        {
            var bw = sender as BackgroundWorker;
            if (bw == null)
            {
                return;
            }
            // The block count is the file length divided by 4096 and rounded up, so a trailing
            // partial block is compared too: 10000 bytes gives 3 blocks.
            int blocks = (int)((_readFs.Length + 4095) / 4096);
            var readBuf = new byte[4096];
            var compBuf = new byte[4096];
            while (blocks-- != 0)
            {
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // In a final partial block, the bytes past the end of the file stay as they were
                // after the previous block, which had already matched in both buffers. In a file
                // shorter than one block they stay zero. Either way the full 4096-byte loop finds
                // no false difference.
                _readFs.Read(readBuf, 0, 4096);
                _compareFs.Read(compBuf, 0, 4096);
                for (var i = 0; i < 4096; i++)
                {
                    if (readBuf[i] != compBuf[i])
                    {
                        throw new Exception(Resources.Error_msg_dump_not_equal);
                    }
                }
                System.Threading.Thread.Sleep(1);
                bw.ReportProgress(0);
            }
        }

        /// <summary>
        /// Shared by the read and compare workers. Each report moves the bar one step whatever
        /// value is reported, and the cap keeps Value from going past Maximum, which would throw.
        /// With 3 blocks the bar starts at 1 of 4 and reaches 4 after the third report.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (progressBar1.Value != progressBar1.Maximum)
            {
                ++progressBar1.Value;
            }
        }

        /// <summary>
        /// Runs on the UI thread when the read worker ends. _readFs is closed in every branch, so
        /// the compare step can reopen the file. Only a full read enables checkDump. Cancel and
        /// error reset the bar and leave the partial file on disk. At the end a new worker replaces
        /// _readBw, so the next request starts from a worker with no handlers attached.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                _readFs.Close();
                progressBar1.Value = 0;
                MessageBox.Show(this, Resources.Info_msg_dump_read_cancel);
            }
            else if (e.Error != null)
            {
                _readFs.Close();
                progressBar1.Value = 0;
                var rf = new ResponseForm(Resources.Error_msg_dump_read, e.Error.Message);
                rf.ShowDialog(this);
            }
            else
            {
                _readFs.Close();
                MessageBox.Show(this, Resources.Info_msg_dump_read_success);
                checkDump.Enabled = true;
            }
            requestDumpBtn.Enabled = true;
            cancelDumpButton.Enabled = false;
            _readBw.RunWorkerCompleted -= bw_CheckWorkerCompleted;
            _readBw.DoWork -= bw_CompareDump;
            _readBw.ProgressChanged -= bw_ProgressChanged;
            _readBw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
        }

        /// <summary>
        /// Runs on the UI thread when the compare worker ends, whether by cancel, by the mismatch
        /// exception or by success, and closes both streams in every branch. checkDump is
        /// re-enabled in all cases. _compareBw is replaced after its three handlers are detached,
        /// so the next comparison attaches them exactly once.
        /// </summary>
        private void bw_CheckWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                _readFs.Close();
                _compareFs.Close();
                progressBar1.Value = 0;
                MessageBox.Show(this, Resources.Info_msg_dump_compare_cancel);
            }
            else if (e.Error != null)
            {
                _readFs.Close();
                _compareFs.Close();
                progressBar1.Value = 0;
                var rf = new ResponseForm(Resources.Error_msg_dump_compare_error, e.Error.Message);
                rf.ShowDialog(this);
            }
            else
            {
                _readFs.Close();
                _compareFs.Close();
                MessageBox.Show(this, Resources.Info_msg_dump_compare_success);
            }
            checkDump.Enabled = true;
            cancelDumpButton.Enabled = false;
            _compareBw.RunWorkerCompleted -= bw_CheckWorkerCompleted;
            _compareBw.DoWork -= bw_CompareDump;
            _compareBw.ProgressChanged -= bw_ProgressChanged;
            _compareBw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
        }
        #endregion

        /// <summary>
        /// Starts reading the device dump into a file the user picks. The connection is checked
        /// before any dialog is shown. The chosen path is kept in _readPath for checkDump_Click,
        /// and File.Create truncates an existing file of that name. The bar is set to 1 of blocks
        /// plus one, so one step per block fills it exactly.
        /// </summary>
        private void requestDumpBtn_Click(object sender, EventArgs e)
        {
            if (!Program.GetDevice().IsConnected())
            {
                var rf = new ResponseForm(Resources.Error_msg_device_not_connected);
                rf.ShowDialog(this);
                return;
            }
            lock (_dumpLock)
            {
                var sfd = new SaveFileDialog();
                if (sfd.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                if (string.IsNullOrEmpty(sfd.FileName))
                {
                    var rf = new ResponseForm(Resources.Error_msg_wrong_path);
                    rf.ShowDialog(this);
                    return;
                }
                cancelDumpButton.Enabled = true;
                string path = sfd.FileName;
                _readPath = path;
                _readFs = File.Create(path);
                // This count only sizes the bar; bw_ReadData asks the device for the count again
                // when it starts.
                int blocks = Program.GetDevice().GetDumpBlocksCount(0);
                UpdateCommandState();
                progressBar1.Maximum = blocks + 1;
                progressBar1.Value = 1;
                // Handlers are attached only when the worker is idle, so a busy worker never gets
                // a second set.
                if (!_readBw.IsBusy)
                {
                    _readBw.DoWork += bw_ReadData;
                    _readBw.ProgressChanged += bw_ProgressChanged;
                    _readBw.RunWorkerCompleted += bw_RunWorkerCompleted;
                    _readBw.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(this, Resources.Error_msg_busy);
                }
            }
        }

        /// <summary>
        /// Compares the dump last saved by requestDumpBtn_Click with a file the user picks. The two
        /// paths must differ as strings and the files must have equal length; otherwise an error is
        /// shown before any work starts. _readFs is closed if still open and reopened read-only, so
        /// the comparison starts at its first byte whatever the earlier stream position was.
        /// </summary>
        private void checkDump_Click(object sender, EventArgs e)
        {
            lock (_dumpLock)
            {
                var ofd = new OpenFileDialog();
                if (ofd.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
                if (string.IsNullOrEmpty(ofd.FileName))
                {
                    var rf = new ResponseForm(Resources.Error_msg_wrong_path);
                    rf.ShowDialog(this);
                    return;
                }
                cancelDumpButton.Enabled = true;
                string path = ofd.FileName;
                _comparePath = path;
                if (_readPath == _comparePath)
                {
                    var rf = new ResponseForm(Resources.Error_msg_same_file);
                    rf.ShowDialog(this);
                    return;
                }
                _readFs?.Close();
                _compareFs = File.Open(path, FileMode.Open, FileAccess.Read);
                _readFs = File.Open(_readPath, FileMode.Open, FileAccess.Read);
                // Files of different lengths cannot match. Both streams are closed before
                // returning, so neither file is left open.
                if (_compareFs.Length != _readFs.Length)
                {
                    _compareFs.Close();
                    _readFs.Close();
                    var rf = new ResponseForm(Resources.Error_msg_dump_different_size);
                    rf.ShowDialog(this);
                    return;
                }
                // Same rounding as in bw_CompareDump: 8192 bytes gives 2 blocks and a bar running
                // from 1 to 3.
                int blocks = (int)((_readFs.Length + 4095) / 4096);
                progressBar1.Maximum = blocks + 1;
                progressBar1.Value = 1;
                if (!_compareBw.IsBusy)
                {
                    _compareBw.DoWork += bw_CompareDump;
                    _compareBw.ProgressChanged += bw_ProgressChanged;
                    _compareBw.RunWorkerCompleted += bw_CheckWorkerCompleted;
                    _compareBw.RunWorkerAsync();
                }
                else
                {
                    var rf = new ResponseForm(Resources.Error_msg_busy);
                    rf.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Requests cancellation of whichever dump worker is running. The worker stops at its next
        /// block boundary, and its completed handler then closes the streams and resets the bar.
        /// </summary>
        private void cancelDumpButton_Click(object sender, EventArgs e)
        {
            if (_compareBw.IsBusy)
            {
                _compareBw.CancelAsync();
            }
            if (_readBw.IsBusy)
            {
                _readBw.CancelAsync();
            }
        }
        #endregion

        #region General commands

        /// <summary>
        /// Asks for confirmation with No as the default button and returns on anything but Yes. A
        /// device exception is shown with its message and stack trace instead of escaping the
        /// handler. UpdateCommandState runs after success and failure alike.
        /// </summary>
        private void fnResetButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, Resources.Info_msg_fn_reset, Resources.Title_fn_reset, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                Program.GetDevice().ResetFN();
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Same confirmation and error handling as fnResetButton_Click, calling ResetFR instead.
        /// </summary>
        private void kkmResetButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, Resources.Info_msg_fr_reset, Resources.Title_fr_reset, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                Program.GetDevice().ResetFR();
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Same confirmation and error pattern as the reset handlers, passing the magic string to
        /// EraseFm.
        /// </summary>
        private void eraseButton_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter does not erase by accident. The magic
            // string is taken from the same box as Clone.
            if (MessageBox.Show(this, Resources.Info_msg_fp_erase, Resources.Title_fp_erase, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                Program.GetDevice().EraseFm(magicTextBox.Text);
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Sends the serial number text as typed, with no confirmation step; errors are shown as in
        /// the reset handlers.
        /// </summary>
        private void setSerialButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().SetSerial(serialTextBox.Text);
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_common+"\r\n" + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
            }
            UpdateCommandState();
        }

        private void calibrateButton_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Passes the text of serialTextBox, the same box setSerialButton_Click uses, with no
        /// confirmation.
        /// </summary>
        private void emergensyFNClose_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().EmergencyFNClose(serialTextBox.Text);
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Passes the magic string to Clone with no confirmation, unlike eraseButton_Click, which
        /// reads the same box.
        /// </summary>
        private void cloneButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.GetDevice().Clone(magicTextBox.Text);
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
            }
            UpdateCommandState();
        }

        /// <summary>
        /// Builds a command code from cmdCodeTextBox and a data list from customCmdTextBox. Only
        /// the parsing is inside the try, so a parse failure is shown and stops the handler before
        /// anything is sent.
        /// </summary>
        private void sendCustomCmdButton_Click(object sender, EventArgs e)
        {
            ushort cmd;
            string[] data;
            try
            {
                // The first character becomes the low byte and the second the high byte: "AB"
                // gives 0x41 | 0x42 << 8 = 0x4241. Text shorter than two characters makes
                // cmdBytes[1] throw, which the catch reports. Characters after the second are
                // ignored.
                var cmdBytes = System.Text.Encoding.ASCII.GetBytes(cmdCodeTextBox.Text);
                var y = cmdBytes[1] << 8;
                var x = cmdBytes[0];
                cmd = (ushort)(y | x);
                // The two-character text "1C" is the separator and empty pieces are dropped, so
                // "AA1C1CBB" gives two items, "AA" and "BB".
                data = customCmdTextBox.Text.Split(new[] {"1C"}, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
                return;
            }
            Program.GetDevice().SendCustomCmd(cmd, data, data.Length);
            UpdateCommandState();
        }
        #endregion

        #region Logo

        #region Event handlers

        /// <summary>
        /// Sends the bitmap in pieces of up to 256 bytes, one UploadLogo call per piece, in file
        /// order.
        /// </summary>
        private void bw_SetLogo(object sender, DoWorkEventArgs e)
        {
            var bw = sender as BackgroundWorker;
            if (bw == null)
            {
                return;
            }
            var data = e.Argument as byte[];
            if (data == null)
            {
                return;
            }
            // The same 256-byte buffer is passed whole to every call. A short last piece
            // overwrites only its first count bytes: 600 bytes go as 256, 256 and 88, giving three
            // calls and three progress reports.
            var buffer = new byte[256];
            int offset = 0;
            while (offset < data.Length)
            {
                int count = ((offset + 256) > data.Length) ? 
                    (data.Length - offset) : 256;
                Array.Copy(data, offset, buffer, 0, count);
                Program.GetDevice().UploadLogo(buffer);
                offset += count;
                bw.ReportProgress(0);
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Each logo report advances progressBar2 by one step, capped at Maximum; the reported
        /// value is ignored.
        /// </summary>
        private void bw_LogoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (progressBar2.Value != progressBar2.Maximum)
            {
                ++progressBar2.Value;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the upload ends. Whatever the outcome, SetLogo(0) is then
        /// sent in its own try, so a failure there is shown separately from an upload error. The
        /// three handlers are detached and _logoBw is replaced, so the next upload attaches them
        /// once.
        /// </summary>
        private void bw_LogoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                progressBar2.Value = 0;
                MessageBox.Show(this, Resources.Info_msg_logo_upload_cancel);
            }
            else if (e.Error != null)
            {
                progressBar2.Value = 0;
                var rf = new ResponseForm(Resources.Error_msg_logo_upload, e.Error.Message);
                rf.ShowDialog(this);
            }
            else
            {
                MessageBox.Show(this, Resources.Info_msg_logo_success, Resources.Title_logo_upload, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            try
            {
                Program.GetDevice().SetLogo(0);
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
            }
            _logoBw.RunWorkerCompleted -= bw_LogoWorkerCompleted;
            _logoBw.DoWork -= bw_SetLogo;
            _logoBw.ProgressChanged -= bw_LogoProgressChanged;
            _logoBw = new BackgroundWorker { WorkerSupportsCancellation = false, WorkerReportsProgress = true };
        }

        #endregion

        /// <summary>
        /// Loads a BMP chosen by the user for preview and later upload. The preview and bar are
        /// cleared first, so a rejected file leaves no preview shown. The file must decode as BMP
        /// and be at most 640 by 512 pixels, and only then is _logo set. Load failures, such as a
        /// file that is not an image, are caught and shown with the exception message.
        /// </summary>
        private void bmpSelectButton_Click(object sender, EventArgs e)
        {
            logoPicBox.Image = null;
            progressBar2.Value = 0;
            string path;
            using (var ofd = new OpenFileDialog())
            {
                ofd.Filter = Resources.Filename_filter_bmp;
                if (ofd.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
                path = ofd.FileName;
            }
            if (string.IsNullOrEmpty(path))
            {
                var rf = new ResponseForm(Resources.Error_msg_wrong_path);
                rf.ShowDialog(this);
                return;
            }
            try
            {
                using (Bitmap image = new Bitmap(path))
                {
                    if (!Equals(image.RawFormat, System.Drawing.Imaging.ImageFormat.Bmp))
                    {
                        var rf = new ResponseForm(Resources.Error_msg_logo_unsupported_format);
                        rf.ShowDialog(this);
                        return;
                    }
                    bmpPathTextBox.Text = path;
                    if (image.Width > 640 || image.Height > 512)
                    {
                        var rf = new ResponseForm(Resources.Error_msg_logo_wrong_size);
                        rf.ShowDialog(this);
                        return;
                    }
                    // A copy is kept because image is disposed when the using block ends.
                    _logo = new Bitmap(image);

                    int newImageWidth = image.Width;
                    int newImageHeight = image.Height;
                    // The preview is scaled to the picture box when the image is larger in either
                    // direction; otherwise it is shown at its own size. With a 200 by 100 box, a
                    // 400 by 300 image gives ratio 0.75, width 200 and height 100 times 0.75,
                    // which is 75. A 300 by 400 image gives width 200 times 0.75, which is 150,
                    // and height 100.
                    if (image.Width > logoPicBox.Width && image.Height > logoPicBox.Height)
                    {
                        if (image.Width > image.Height)
                        {
                            float ratio = image.Height/(float) image.Width;
                            newImageWidth = logoPicBox.Width;
                            newImageHeight = (int)(logoPicBox.Height * ratio);
                        }
                        else
                        {
                            float ratio = image.Width / (float)image.Height;
                            newImageWidth = (int)(logoPicBox.Width * ratio);
                            newImageHeight = logoPicBox.Height;
                        }
                    }
                    else if (image.Width > logoPicBox.Width && image.Height <= logoPicBox.Height)
                    {
                        float ratio = image.Height / (float)image.Width;
                        newImageWidth = logoPicBox.Width;
                        newImageHeight = (int)(logoPicBox.Height * ratio);
                    }
                    else if (image.Width <= logoPicBox.Width && image.Height > logoPicBox.Height)
                    {
                        float ratio = image.Width / (float)image.Height;
                        newImageWidth = (int)(logoPicBox.Width * ratio);
                        newImageHeight = logoPicBox.Height;
                    }
                    logoPicBox.Image = image.GetThumbnailImage(newImageWidth, newImageHeight, null, IntPtr.Zero);
                }
            }
            catch (Exception ex)
            {
                var rf = new ResponseForm(Resources.Error_msg_file_open_fail + ex.Message, ex.StackTrace);
                rf.ShowDialog(this);
            }
        }

        /// <summary>
        /// Builds the bytes to upload and starts the logo worker with them as its argument. With
        /// the checkbox set, the file named in bmpPathTextBox is sent byte for byte; otherwise
        /// _logo is saved as a BMP into memory and those bytes are sent.
        /// </summary>
        private void setLogoButton_Click(object sender, EventArgs e)
        {
            if (_logo == null)
            {
                var rf = new ResponseForm(Resources.Error_msg_logo_not_loaded);
                rf.ShowDialog(this);
                return;
            }
            byte[] buffer;
            if (dontConvertBmpCheckBox.Checked)
            {
                using (var fs = new FileStream(bmpPathTextBox.Text, FileMode.Open, FileAccess.Read))
                {
                    buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, (int)fs.Length);
                }
            }
            else
            {
                using (var ms = new MemoryStream())
                {
                    _logo.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    buffer = ms.ToArray();                    
                }
            }

            // An empty buffer returns without a message and without starting the worker.
            if (buffer.Length == 0)
            {
                return;
            }
            // One step per full 256-byte piece, plus one. 600 bytes give Maximum 3 with the bar at
            // 1, and the three reports from bw_SetLogo reach 3, with the cap absorbing the last.
            progressBar2.Maximum = (buffer.Length / 256) + 1;
            progressBar2.Value = 1;
            if (!_logoBw.IsBusy)
            {
                _logoBw.DoWork += bw_SetLogo;
                _logoBw.ProgressChanged += bw_LogoProgressChanged;
                _logoBw.RunWorkerCompleted += bw_LogoWorkerCompleted;
                _logoBw.RunWorkerAsync(buffer);
            }
            else
            {
                var rf = new ResponseForm(Resources.Error_msg_busy);
                rf.ShowDialog(this);
            }
        }

        #endregion

        /// <summary>
        /// Sends the range from the two text boxes with false as the first argument, where
        /// controlTapeFullButton_Click passes true.
        /// </summary>
        private void shortControlTapeButton_Click(object sender, EventArgs e)
        {
            int fromNum = Handlers.CheckInt(controlTapeFromTextBox.Text);
            int toNum = Handlers.CheckInt(controlTapeToTextBox.Text);
            Program.GetDevice().PrintContolTape(false, fromNum, toNum);
            UpdateCommandState();
        }

        private void controlTapeFullButton_Click(object sender, EventArgs e)
        {
            int fromNum = Handlers.CheckInt(controlTapeFromTextBox.Text);
            int toNum = Handlers.CheckInt(controlTapeToTextBox.Text);
            Program.GetDevice().PrintContolTape(true, fromNum, toNum);
            UpdateCommandState();
        }

        private void pingOfdButton_Click(object sender, EventArgs e)
        {
            string data = Program.GetDevice().PingOfd(1000);
            ofdDataTextBox.Text = data;
            UpdateCommandState();
        }

        /// <summary>
        /// The selected index is sent as the level, so the first list entry is level 0.
        /// </summary>
        private void logVerbosityButton_Click(object sender, EventArgs e)
        {
            Program.GetDevice().SetLogVerbosity((byte)verbosityComboBox.SelectedIndex);
            UpdateCommandState();
        }

        private void xReportButton_Click(object sender, EventArgs e)
        {
            Program.GetDevice().XReport();
            UpdateCommandState();
        }

        /// <summary>
        /// Starts the receipt load test. The progress maxima are set from the two counts before the
        /// connection check. The counts go to the worker as a two-element array, with documents
        /// first and positions per document second.
        /// </summary>
        private void runTestButton_Click(object sender, EventArgs e)
        {
            testCancelButton.Enabled = true;
            var testDocsCount = Handlers.CheckInt(testDocsCountTextBox.Text);
            var testPosCount = Handlers.CheckInt(testPosCountTextBox.Text);
            testProgressBar.Value = 0;
            testPositionsProgressBar.Value = 0;
            testProgressBar.Maximum = testDocsCount;
            testPositionsProgressBar.Maximum = testPosCount;
            if (!Program.GetDevice().IsConnected())
            {
                MessageBox.Show(this, Resources.Error_msg_no_connection, Resources.Caption_Debug, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Handlers are attached and the run is started only when the worker is idle.
            if (!_testBw.IsBusy)
            {
                _testBw.DoWork += bw_Test;
                _testBw.ProgressChanged += bw_TestProgressChanged;
                _testBw.RunWorkerCompleted += bw_TestProgressCompleted;
                var args = new int[2];
                args[0] = testDocsCount;
                args[1] = testPosCount;
                _testBw.RunWorkerAsync(args);
            }
            else
            {
                MessageBox.Show(this, Resources.Error_msg_busy);
            }
        }

        /// <summary>
        /// bw_Test sees the request before each document and before each position.
        /// </summary>
        private void testCancelButton_Click(object sender, EventArgs e)
        {
            if (_testBw.IsBusy)
            {
                _testBw.CancelAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. All form inputs are read inside one Invoke call on the UI
        /// thread, because controls may only be touched there, and are copied into locals for the
        /// loop. A return inside the lambda leaves only the lambda, so invalidInput carries a
        /// failed check out to the worker. Each of docsCount receipts is then opened, filled with
        /// posCount identical positions, paid and closed, with one progress report per receipt.
        /// </summary>
        private void bw_Test(object sender, DoWorkEventArgs e)
        {
            decimal price = 0;
            byte tax = 0;
            double quantity = 0;
            string commodityName = string.Empty;
            byte department = 0;
            byte payProp = 0;
            byte commParam = 0;
            string commodityCode = string.Empty;
            string supplierTaxId = string.Empty;
            decimal excise = 0;
            string originCode = string.Empty;
            string customsDeclNum = string.Empty;
            string additionalParam = string.Empty;
            byte agent = 0;
            string measureUnit = string.Empty;
            string supplier = string.Empty;
            string supplierPhone = string.Empty;
            string transferOpTelNum = string.Empty;
            string payAgentOp = string.Empty;
            string payAgentTelNum = string.Empty;
            string payOpTelNum = string.Empty;
            string transferOp = string.Empty;
            string transferOpAddr = string.Empty;
            string transferOpTaxId = string.Empty;
            decimal? itemVat = null;
            byte taxationSystem = 0;
            string clientAddr = string.Empty;
            bool invalidInput = false;
            // Invoke waits for the lambda to finish, so the locals are set before the worker reads
            // them. An exception thrown inside it, such as Convert.ToDecimal on item VAT text that
            // is not a number, is rethrown here and ends the worker with an error.
            Invoke(new Action(() =>
            {
                price = Handlers.CheckDecimal(priceTextBox.Text);
                tax = (byte)taxComboBox.SelectedIndex;
                quantity = Handlers.CheckDouble(countTextBox.Text);
                commodityName = commodityTextBox.Text;
                clientAddr = clientAddrTextBox.Text;
                department = Handlers.CheckByte(departmentTextBox.Text);
                payProp = (byte)paymentPropertyComboBox.SelectedIndex;
                commParam = (byte)commodityParamComboBox.SelectedIndex;
                commodityCode = string.Empty;
                supplierTaxId = supplierTaxIdTextBox.Text;
                excise = Handlers.CheckDecimal(exciseTextBox.Text);
                originCode = originCodeTextBox.Text;
                customsDeclNum = customsDeclNumTextBox.Text;
                additionalParam = commodityAdditionalParamTextBox.Text;
                agent = Handlers.CheckByte(_commAgentSelectionForm.codeTextBox.Text);
                measureUnit = measureUnitTextBox.Text;
                supplier = _recParamsForm.supplierNameTextBox.Text;
                supplierPhone = _recParamsForm.supplierPhoneTextBox.Text;
                transferOpTelNum = _recParamsForm.transferOpTelNumTextBox.Text;
                payAgentOp = _recParamsForm.payAgentOpTextBox.Text;
                payAgentTelNum = _recParamsForm.payAgentTelNumTextBox.Text;
                payOpTelNum = _recParamsForm.payOpTelNumTextBox.Text;
                transferOp = _recParamsForm.transferOpTextBox.Text;
                transferOpAddr = _recParamsForm.transferOpAddrTextBox.Text;
                transferOpTaxId = _recParamsForm.transferOpTaxIdTextBox.Text;
                // Empty text means no per-item VAT and is passed on as null.
                itemVat = (itemVatTextBox.Text == string.Empty)
                    ? (decimal?)null
                    : Convert.ToDecimal(itemVatTextBox.Text);
                
                taxationSystem = TaxationSystemToTaxCode((byte)taxationSystemComboBox.SelectedIndex);

                // The nomenclature code text is used only when the binary checkbox is clear;
                // otherwise commodityCode stays empty.
                if (!binCommCodeCheckBox.Checked)
                {
                    commodityCode = commodityNomenclatureCodeTextBox.Text;
                }
                // Under FFD 1.1, index 0 of either the payment property list or the commodity
                // parameter list is refused.
                if (_ffdVersion == FfdVersion.FFD_1_1)
                {
                    if(payProp == 0 || commParam == 0)
                    {
                        var rf = new ResponseForm(Resources.Error_msg_no_item_properties);
                        rf.ShowDialog(this);
                        invalidInput = true;
                        return;
                    }
                }
                // department is a byte, so this refuses only 0.
                if (department <= 0)
                {
                    var rf = new ResponseForm(Resources.Error_msg_wrong_department);
                    rf.ShowDialog(this);
                    invalidInput = true;
                    return;
                }
            }));
            if (invalidInput)
            {
                return;
            }
            var bw = sender as BackgroundWorker;
            if (bw == null)
            {
                return;
            }
            int[] args = e.Argument as int[];
            if (args == null)
            {
                return;
            }
            var docsCount = args[0];
            var posCount = args[1];
            // The receipt total is the position count times the price times the quantity.
            // For example, 3 positions of quantity 2 at 10.00 give 60.00.
            var docSum = (decimal)posCount * price * (decimal)quantity;
            for (int i = 0; i < docsCount; ++i )
            {
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Each document opens an income receipt with the department and taxation code read
                // above.
                Program.GetDevice().OpenReceipt(ReceiptType.Income, department, taxationSystem);
                // A failed client address is shown on the UI thread and the receipt carries on.
                try
                {
                    Program.GetDevice().SetClientAddress(clientAddr);
                }
                catch (Exception ex)
                {
                    Invoke(new Action(() =>
                    {
                        var rf = new ResponseForm(Resources.Error_msg_common + "\r\n" + ex.Message, ex.StackTrace);
                        rf.ShowDialog(this);
                    }));
                }
                for(int j = 0; j< posCount; ++j)
                {
                    // break rather than return lets the open receipt still be paid and closed. The
                    // check at the top of the next document then ends the run, or the loop simply
                    // ends if this was the last document.
                    if (bw.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    Program.GetDevice().AddCommodity(price, tax, quantity, commodityName, department, payProp, commParam, additionalParam, originCode, commodityCode, customsDeclNum, excise, supplierTaxId, supplier, supplierPhone, agent, measureUnit, transferOpTelNum, payAgentOp, payAgentTelNum, payOpTelNum, transferOp, transferOpAddr, transferOpTaxId, itemVat);
                    System.Threading.Thread.Sleep(1);
                }
                decimal sum = docSum;
                // The same docSum is paid for every document, with 0 as the second argument.
                Program.GetDevice().Payment(ReceiptType.Income, 0, sum);
                Program.GetDevice().CloseReceipt();
                UpdateCommandState();
                // The state {1, 0} tells bw_TestProgressChanged that a document finished.
                bw.ReportProgress(0, new[] { 1, 0 });
                    
            }
        }

        /// <summary>
        /// Runs on the UI thread. A first element of 1 advances the document bar by one, capped at
        /// Maximum, and empties the positions bar. A second element of 1 advances the positions
        /// bar. bw_Test sends {1, 0} once per receipt.
        /// </summary>
        private void bw_TestProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var message = e.UserState as int[];
            if (message == null)
            {
                return;
            }
            if (message[0] == 1)
            {
                testPositionsProgressBar.Value = 0;
                if (testProgressBar.Value != testProgressBar.Maximum)
                {
                    testProgressBar.Value++;
                }
            }
            if (message[1] == 1)
            {
                if (testPositionsProgressBar.Value != testPositionsProgressBar.Maximum)
                {
                    testPositionsProgressBar.Value++;
                }
            }
        }
    }
}
