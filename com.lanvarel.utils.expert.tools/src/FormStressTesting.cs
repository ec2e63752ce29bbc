/*
 * Runs a receipt stress test against a fiscal device. The user fills in one commodity line and the
 * payment amounts, then sets how many receipts to print and how many items each holds. The run
 * button starts a BackgroundWorker. Its DoWork handler first copies every field on the UI thread
 * through Invoke, then loops: it opens a receipt, adds the same item the requested number of
 * times, and closes it with either an extended close or separate payments. Progress reports drive
 * two bars. The completion handler unhooks the handlers and swaps in a fresh worker, so each run
 * subscribes only once.
 */
using System;
using System.Windows.Forms;
using com.lanvarel.iface;
using System.ComponentModel;

namespace com.lanvarel.utils.expert.tools
{
    public partial class FormStressTesting : Form
    {
        private IFiscalDevice _device;
        private BackgroundWorker _readBw; 
        private BackgroundWorker _compareBw;
        private BackgroundWorker _logoBw;
        /// <summary>
        /// This is the only worker the shown code runs; it is replaced after every finished run, so
        /// do not cache a reference to it elsewhere.
        /// </summary>
        private BackgroundWorker _testBw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };

        private FfdVersion _ffdVersion;

        public FormStressTesting(IFiscalDevice device, FfdVersion ffdVersion)
        {
            _device = device;
            _ffdVersion = ffdVersion;

            InitializeComponent();

            // These run after InitializeComponent, which sets ControlBox to false; moving them
            // above that call would lose the change.
            ControlBox = true;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void runTestButton_Click(object sender, EventArgs e)
        {
            // A second click during a run is ignored, so handlers are never attached twice to a
            // busy worker.
            if (_testBw.IsBusy)
            {
                return;
            }

            testCancelButton.Enabled = true;

            int countDocs = Helper.CheckInt(testDocsCountTextBox.Text);
            int countItems = Helper.CheckInt(testPosCountTextBox.Text);

            testProgressBar.Value = 0;
            testPositionsProgressBar.Value = 0;

            // The bar maxima are set before the connection check; an unconnected device leaves
            // them set but starts nothing.
            testProgressBar.Maximum = countDocs;
            testPositionsProgressBar.Maximum = countItems;

            if (!_device.IsConnected())
            {
                MessageBox.Show(this, "Error connection!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // These handlers are attached on every run and detached in bw_TestProgressCompleted.
            // Without that detach, a reused worker would run each handler once per earlier click.
            _testBw.DoWork += bw_Test;
            _testBw.ProgressChanged += bw_TestProgressChanged;
            _testBw.RunWorkerCompleted += bw_TestProgressCompleted;

            // The argument is {documents, items per document}, which bw_Test reads back as arg[0]
            // and arg[1].
            _testBw.RunWorkerAsync(new int[] { countDocs, countItems });
        }

        /// <summary>
        /// Runs on a pool thread. All inputs are copied into locals first, so the loop never
        /// touches a control.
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
            bool binCommCode = false;
            string nomenclatureCode = string.Empty;
            bool calcMode = checkedCalculatingDevice.Checked;
            decimal emoney = 0;
            decimal prepay = 0;
            decimal credit = 0;
            decimal exchange = 0;
            decimal totalExtCalc = 0;
            ReceiptType recType = ReceiptType.Income;

            // WinForms controls may only be read on the thread that created them, so every field
            // is read inside one synchronous Invoke. If that delegate throws, for example on a bad
            // VAT value, Invoke passes the exception to this worker thread.
            Invoke((Action)(() =>
            {
                bool check = false;
                price = Helper.CheckDecimal(priceTextBox.Text, ref check);
                tax = (byte)taxComboBox.SelectedIndex;
                quantity = Helper.CheckDouble(countTextBox.Text);
                commodityName = commodityTextBox.Text;
                clientAddr = clientAddrTextBox.Text;
                binCommCode = binCommCodeCheckBox.Checked;
                nomenclatureCode = commodityNomenclatureCodeTextBox.Text;
                department = Helper.CheckByte(departmentTextBox.Text);
                payProp = (byte)paymentPropertyComboBox.SelectedIndex;
                commParam = (byte)commodityParamComboBox.SelectedIndex;
                commodityCode = string.Empty;
                supplierTaxId = supplierTaxIdTextBox.Text;
                excise = Helper.CheckDecimal(exciseTextBox.Text, ref check);
                originCode = originCodeTextBox.Text;
                customsDeclNum = customsDeclNumTextBox.Text;
                additionalParam = commodityAdditionalParamTextBox.Text;
                agent = Helper.CheckByte(textBoxTag1222.Text);
                measureUnit = measureUnitTextBox.Text;
                supplier = textBoxTag1225.Text;
                supplierPhone = textBoxTag1171.Text;
                transferOpTelNum = textBoxTag1075.Text;
                payAgentOp = textBox1044.Text;
                payAgentTelNum = textBoxTag1073.Text;
                payOpTelNum = textBoxTag1074.Text;
                transferOp = textBoxTag1026.Text;
                transferOpAddr = textBoxTag1005.Text;
                transferOpTaxId = textBoxTag1016.Text;

                // An empty box yields null, so the item is sent with no VAT amount. Any other text
                // goes through Convert.ToDecimal, which throws when the text is not a number.
                itemVat = itemVatTextBox.Text != string.Empty ? Convert.ToDecimal(itemVatTextBox.Text) : (decimal?) null;
                // With nothing selected, SelectedIndex is -1, which becomes 255 as a byte and
                // reaches the throwing default case of TaxationSystemToTaxCode.
                taxationSystem = TaxationSystemToTaxCode((byte)taxationSystemComboBox.SelectedIndex);
                emoney = Helper.CheckDecimal(emoneyTextBox.Text, ref check);
                prepay = Helper.CheckDecimal(prepayTextBox.Text, ref check);
                credit = Helper.CheckDecimal(creditTextBox.Text, ref check);
                exchange = Helper.CheckDecimal(exchangeTextBox.Text, ref check);
                totalExtCalc = Helper.CheckDecimal(calculatingDeviceTextBox.Text, ref check);
                recType = (ReceiptType)opTypeComboBox.SelectedIndex;

                // The nomenclature code reaches AddCommodity as commodityCode only when the binary
                // checkbox is clear. When it is checked, the same text is sent through
                // SetCommodityCode before each item instead.
                if (binCommCodeCheckBox.Checked == false)
                {
                    commodityCode = commodityNomenclatureCodeTextBox.Text;
                }

                if (_ffdVersion == FfdVersion.FFD_1_1)
                {
                    if (payProp == 0 || commParam == 0)
                        return;
                }

                // department is a byte, so this only catches 0 and turns it into 1.
                if (department <= 0)
                    department = 1;
            }));

            BackgroundWorker worker = sender as BackgroundWorker;

            if (worker == null)
            {
                return;
            }

            int[] arg = e.Argument as int[];

            if (arg == null)
            {
                return;
            }

            int count = arg[0];
            int itemsCount = arg[1];

            // Example: 3 items of quantity 1 at 10.50 give 31.50.
            decimal total = itemsCount * price * (decimal)quantity;
            
            // total is worked out once before this loop, so every receipt is closed against the
            // same amount.
            for (int i = 0; i < count; ++i)
            {
                // Cancellation is checked before each receipt opens and before each item.
                // CancelAsync only raises this flag; it does not stop a device call already in
                // progress.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                _device.OpenReceipt(ReceiptType.Income, department, taxationSystem);

                // Any exception from either call is swallowed and the receipt goes on to its
                // items. If SetClientAddress throws, SetCurrentAgentTag is skipped.
                try
                {
                    _device.SetClientAddress(clientAddr);
                    _device.SetCurrentAgentTag(agent);
                }
                catch (Exception)
                {
                    ;
                }
                

                for (int j = 0; j < itemsCount; j++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    if (binCommCode == true)
                    {
                        _device.SetCommodityCode(nomenclatureCode);
                    }

                    _device.AddCommodity(price, tax, quantity, commodityName, department, payProp, commParam, additionalParam, originCode, commodityCode, customsDeclNum, excise, supplierTaxId, supplier, supplierPhone, agent, measureUnit, transferOpTelNum, payAgentOp, payAgentTelNum, payOpTelNum, transferOp, transferOpAddr, transferOpTaxId, itemVat);

                    // Pauses the worker briefly between consecutive AddCommodity calls.
                    System.Threading.Thread.Sleep(1);
                }

                decimal totalCalc = total;
        
               // In calculating-device mode, all amounts go to the device in one CloseExtReceipt
               // call. Otherwise each non-zero amount is paid separately with the type numbers 1
               // to 4, the computed total follows with type 0, and CloseReceipt ends the receipt.
               if (calcMode)
               {
                     _device.CloseExtReceipt(recType, totalCalc, emoney, prepay, credit, exchange, totalExtCalc, 0);
               }
               else
               {
                   if (emoney != 0)
                   {
                       _device.Payment(recType, 1, emoney);
                   }

                   if (prepay != 0)
                   {
                       _device.Payment(recType, 2, prepay);
                   }

                   if (credit != 0)
                   {
                       _device.Payment(recType, 3, credit);
                   }

                   if (exchange != 0)
                   {
                       _device.Payment(recType, 4, exchange);
                   }
                 
                   if (totalCalc != 0)
                   {
                       _device.Payment(recType, 0, totalCalc);
                   }

                   _device.CloseReceipt();
               }

                // {1, 0} tells bw_TestProgressChanged that one receipt is finished.
                worker.ReportProgress(0, new int[] { 1, 0 });
            }
        }

        /// <summary>
        /// Runs on the UI thread. UserState is a two-element flag array: element 0 equal to 1
        /// advances the receipt bar and clears the item bar, and element 1 equal to 1 advances the
        /// item bar. Both bars stop at their Maximum, so extra reports cannot push Value out of
        /// range.
        /// </summary>
        private void bw_TestProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int[] ignoreNotFormatted = e.UserState as int[];

            if (ignoreNotFormatted == null)
            {
                return;
            }

            if (ignoreNotFormatted[0] == 1)
            {
                testPositionsProgressBar.Value = 0;

                if (testProgressBar.Value != testProgressBar.Maximum)
                {
                    testProgressBar.Value++;
                }
            }

            if (ignoreNotFormatted[1] == 1)
            {
                if (testPositionsProgressBar.Value != testPositionsProgressBar.Maximum)
                {
                    testPositionsProgressBar.Value++;
                }
            }
        }

        /// <summary>
        /// Runs whether the test finished, was cancelled or threw. It resets the UI and detaches
        /// the handlers, then replaces the worker so the next click starts from a clean one.
        /// </summary>
        private void bw_TestProgressCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            testProgressBar.Value = 0;
            testPositionsProgressBar.Value = 0;

            testCancelButton.Enabled = false;

            _testBw.RunWorkerCompleted -= bw_TestProgressCompleted;
            _testBw.DoWork -= bw_Test;
            _testBw.ProgressChanged -= bw_TestProgressChanged;
            _testBw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
        }

        

        /// <summary>
        /// Turns a combo index into a single-bit code equal to 1 shifted left by the index. For
        /// example, index 3 gives 0x08 and index 5 gives 0x20. Any index above 5 throws.
        /// </summary>
        private byte TaxationSystemToTaxCode(byte value)
        {
            switch (value)
            {
                case 0:
                    return 0x01;

                case 1:
                    return 0x02;

                case 2:
                    return 0x04;

                case 3:
                    return 0x08;

                case 4:
                    return 0x10;

                case 5:
                    return 0x20;

                default:
                    throw new ArgumentOutOfRangeException("value", "Error_msg_wrong_taxation");
            }
        }

        private void testCancelButton_Click(object sender, EventArgs e)
        {
            if (_testBw.IsBusy == true)
            {
                _testBw.CancelAsync();
            }
        }

        /// <summary>
        /// Packs the checked items into a bitmask, one bit per item index. For example, checking
        /// items 0 and 2 gives 1 + 4 = 5. With seven items the largest value is 127. bw_Test later
        /// reads this read-only box with Helper.CheckByte and uses the result as the agent value.
        /// </summary>
        private void CheckedListBoxTag1222_SelectedIndexChanged(object sender, EventArgs e)
        {
            int result = 0;
                     
            foreach (int index in CheckedListBoxTag1222.CheckedIndices)
            {
                result += 1 << index; 
            }

            textBoxTag1222.Text = result.ToString();
        }
    }
}
