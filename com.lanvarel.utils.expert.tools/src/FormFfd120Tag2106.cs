/*
 * A form drives a two-step check of a marking code against a fiscal device and then asks the
 * device to save the result. The user fills the code and the check parameters, runs the FN check
 * and the OISM check through ServiceMarkedCommodity, and each check fills its own read-only result
 * boxes. Two flags record which checks have run, and Save is enabled only when both have run since
 * the last save or clear. The form can also be dragged by its background or any of its group boxes
 * through shared mouse handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.utils.expert.tools.Ffd120;
using com.lanvarel.iface;

namespace com.lanvarel.utils.expert.tools
{
    public partial class FormFfd120Tag2106 : Form
    {
        /// <summary>
        /// Offset of the cursor from the form's top-left corner, captured on mouse down so the form
        /// keeps the same grip point while dragged.
        /// </summary>
        private Point _diffPoint;

        /// <summary>
        /// True between MouseDown and MouseUp; MouseMove moves the form only while it is set.
        /// </summary>
        private bool _mouseDown;
        /// <summary>
        /// Device used directly for saving and clearing; the check service gets the same instance.
        /// </summary>
        private IFiscalDevice _fiscalDevice;

        /// <summary>
        /// Performs the FN and OISM checks and returns the values shown in the result boxes.
        /// </summary>
        private ServiceMarkedCommodity service;

        /// <summary>
        /// Set by a completed FN check and reset by Save or Clear All; together with isCheckOISM it
        /// gates the Save button.
        /// </summary>
        private bool isCheckFN = false;
        private bool isCheckOISM = false;

        public FormFfd120Tag2106(IFiscalDevice fiscalDevice)
        {
            _fiscalDevice = fiscalDevice;

            service = new ServiceMarkedCommodity(fiscalDevice);

            InitializeComponent();

            // Fits the 835x602 form on the primary screen. On a smaller screen it takes the full
            // width and the height minus 10. Otherwise both sides shrink by the scrollbar width,
            // e.g. 17 gives 818x585. AutoScroll is set in both cases so clipped controls stay
            // reachable.
            var screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            var screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            var tail = SystemInformation.VerticalScrollBarWidth;
            var formWidth = 835;
            var formHeight = 602;

            if (formWidth > screenWidth || formHeight > screenHeight)
            {
                this.Width  = screenWidth;
                this.Height = screenHeight - 10;
                this.AutoScroll = true;

            }
            else
            {
                this.Width = formWidth - tail;
                this.Height = formHeight - tail;
                this.AutoScroll = true;
            }
            // Combo items follow table order, so a selected index is later matched against each
            // entry's Id in buttonCheckOism_Click.
            comboBoxTag2003.DataSource = ServiceStlvFfd120.Table105.Select(c => c.TextRu).ToArray();
            comboBoxTag2108.DataSource = ServiceStlvFfd120.Table114.Select(c => c.NameRu).ToArray();

            buttonSave.Enabled = isCheckFN && isCheckOISM;

            this.ControlBox = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.MouseDown += ThisMouseDown;
            this.MouseMove += ThisMouseMove;
            this.MouseUp += ThisMouseUp;

            // Hooks the drag handlers onto group boxes up to four levels deep, so dragging any
            // group box background moves the form. Text boxes, buttons and other controls are not
            // hooked.
            foreach (GroupBox groupBoxLv1 in this.Controls.OfType<GroupBox>())
            {
                groupBoxLv1.MouseDown += ThisMouseDown;
                groupBoxLv1.MouseMove += ThisMouseMove;
                groupBoxLv1.MouseUp   += ThisMouseUp;

                foreach (GroupBox groupBoxLv2 in groupBoxLv1.Controls.OfType<GroupBox>())
                {
                    groupBoxLv2.MouseDown += ThisMouseDown;
                    groupBoxLv2.MouseMove += ThisMouseMove;
                    groupBoxLv2.MouseUp   += ThisMouseUp;

                    foreach (GroupBox groupBoxLv3 in groupBoxLv2.Controls.OfType<GroupBox>())
                    {
                        groupBoxLv3.MouseDown += ThisMouseDown;
                        groupBoxLv3.MouseMove += ThisMouseMove;
                        groupBoxLv3.MouseUp   += ThisMouseUp;

                        foreach (GroupBox groupBoxLv4 in groupBoxLv3.Controls.OfType<GroupBox>())
                        {
                            groupBoxLv4.MouseDown += ThisMouseDown;
                            groupBoxLv4.MouseMove += ThisMouseMove;
                            groupBoxLv4.MouseUp   += ThisMouseUp;
                        }
                    }
                }
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBoxTag2000_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char) 29)
            {
                Helper.Insert(sender as TextBox, @"\u001d");
                e.Handled = true;
            }
        }

        private void buttonAddDefaultValues_Click(object sender, EventArgs e)
        {
            textBoxTag2000.Text = @"011122334455669921000000010\u001d918075\u001d921lAsn+k/Va45gVI7IoyWpbm44ofQYprWKPrNrV6WCMMwGhkLueHfN4zXBA7PCXY19CoEtjvseor8HhK6Z1RhrA==";
            // Formatted with the current culture, so under ru-RU this gives "2,00", which the OISM
            // check then parses with that same culture.
            textBoxTag1023.Text = string.Format("{0}", 2.00m);
            // Index 1 selects the second Table105 entry in DataSource order.
            comboBoxTag2003.SelectedIndex = 1;
            textBoxTag1293.Text = "1";
            textBoxTag1293.Text = "1";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _fiscalDevice.TestMarkSave((byte)1);
        }

        private void buttonClearTexyBoxTag1163_Click(object sender, EventArgs e)
        {
            this.textBoxTag2000.Text = string.Empty;
        }

        private void buttonCheckFN_Click(object sender, EventArgs e)
        {
            // Old FN results and any earlier save message are cleared, then Refresh paints the
            // empty boxes before the service call runs.
            foreach (Control item in groupBoxCheckFN.Controls)
            {
                if (item.GetType() == typeof (TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            foreach (Control item in groupBoxResultSave.Controls)
            {
                if (item.GetType() == typeof (TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            this.Refresh();

            var m = service.CheckFN(this.textBoxTag2000.Text);

            this.textBoxTag2106_FN_Code.Text           = m.ResultCode;
            this.textBoxTag2106_FN_Description.Text    = m.ResultDescription;
            this.textBoxFnResultReasonCode.Text        = m.ReasonCode;
            this.textBoxFnResultReasonDescription.Text = m.ReasonDescription;

            // The flag is set whatever result the check returned; only the fact that the check ran
            // gates Save.
            isCheckFN               = true;
            buttonSave.Enabled      = isCheckFN && isCheckOISM;
        }

        private void buttonCheckOism_Click(object sender, EventArgs e)
        {
            foreach (Control item in groupBoxOISM.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            foreach (Control item in groupBoxResultSave.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            this.Refresh();

            // Combo indexes are matched to table entries by Id, and each entry's Value is what the
            // service receives, not the displayed text.
            var _billType   = ServiceStlvFfd120.Table114.FirstOrDefault(c => c.Id == comboBoxTag2108.SelectedIndex).Value.ToString();
            var _collectionSign = this.textBoxTag2102.Text;
            var _paymentMethod = ServiceStlvFfd120.Table105.FirstOrDefault(c => c.Id == comboBoxTag2003.SelectedIndex).Value.ToString();
            // Parsed with the current culture and written with the invariant one, e.g. "2,00"
            // under ru-RU becomes "2.00". Empty text gives an empty string; text that isn't a
            // number stops the check with a message.
            decimal _parsedAmount;
            if (!string.IsNullOrEmpty(textBoxTag1023.Text) && !decimal.TryParse(textBoxTag1023.Text, out _parsedAmount))
            {
                new ResponseForm(LocalizedCategoryAttribute.GetString("Error_msg_wrong_float_format")).ShowDialog(this);
                return;
            }
            var _totalAmount = !string.IsNullOrEmpty(textBoxTag1023.Text) ? Convert.ToDecimal(textBoxTag1023.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
            var _typeOfCommodity = textBoxTag1293.Text;
            var _tag1294 = textBoxTag1294.Text;
            
            // The amount and bill type are already strings, so their ToString calls return them
            // unchanged. The request count comes from a read-only control fixed at 1, and the
            // delay from one limited to 100 to 1000 in steps of 100.
            var retOism      = service.CheckOism(_collectionSign, _paymentMethod, _totalAmount.ToString(System.Globalization.CultureInfo.InvariantCulture), _billType.ToString(System.Globalization.CultureInfo.InvariantCulture), _typeOfCommodity, _tag1294, this.numericUpDownOismRequestsQuantity.Value, this.numericUpDownOismDelayTime.Value);

            textBoxTag2106_OISM.Text    = retOism.Tag2106;
            textBoxTag2105.Text         = retOism.Tag2105;
            textBoxTag2114.Text         = retOism.Tag2114;
            textBoxTag2102_OISM.Text    = retOism.Tag2102;
            textBoxTag2100.Text         = retOism.Tag2100;
            textBoxTag2109.Text         = retOism.Tag2109;
            textBoxTag2101.Text         = retOism.Tag2101;
            textBoxTag2005.Text         = retOism.TextTag2005;
            textBoxTag2005Code.Text     = retOism.CodeTag2005;

            isCheckOISM             = true;
            buttonSave.Enabled      = isCheckFN && isCheckOISM;
        }

        private void buttonSave_Click_1(object sender, EventArgs e)
        {
            // The device answer is parsed as a byte. If parsing fails, id stays 0, which is one of
            // the accepted values.
            var ret = _fiscalDevice.TestMarkSave((byte)1);

            byte id;
            byte.TryParse(ret, out id);

            // An id outside the listed values is shown in decimal and binary, e.g. 6 as "6
            // (0b110)". The method then returns with both flags and all result boxes left as they
            // are.
            if (!(new int[] {0, 1, 3, 5, 7, 15, 16, 17, 19}.Contains(id)))
            {
                // The message language follows the current culture name, compared
                // case-insensitively with ru-ru.
                textBoxTag2106_Save.Text = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" 
                    ? string.Format("Ошибка: таблица 111 не содержит состояние бита реквизита {0} (0b{1}) ",              id, Convert.ToString(id, 2))
                    : string.Format("Error: table 111 does not contain the state of the bit of the variable {0} (0b{1})", id, Convert.ToString(id, 2));
                return;
            }

            // The Table111 entry whose Value equals id supplies both parts of the text, e.g. "3 -
            // " followed by that entry's Result.
            textBoxTag2106_Save.Text = string.Format("{0} - {1}", ServiceStlvFfd120.Table111.FirstOrDefault(c => c.Value == id).Value ,
                                                                  ServiceStlvFfd120.Table111.FirstOrDefault(c => c.Value == id).Result);

            // After a save the cycle starts over. Both checks must run again before Save is
            // re-enabled, and their result boxes are cleared while the save message stays visible.
            isCheckOISM             = false;
            isCheckFN               = false;
            buttonSave.Enabled      = isCheckFN && isCheckOISM;

            foreach (Control item in groupBoxCheckFN.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            foreach (Control item in groupBoxOISM.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            this.Refresh();
        }

        /// <summary>
        /// Resets the check cycle on the form first, clearing all three result groups, and only
        /// then asks the device to clear its stored check data.
        /// </summary>
        private void buttonClearAllChecks_Click(object sender, EventArgs e)
        {
            isCheckOISM             = false;
            isCheckFN               = false;
            buttonSave.Enabled      = isCheckFN && isCheckOISM;

            foreach (Control item in groupBoxResultSave.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            foreach (Control item in groupBoxCheckFN.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            foreach (Control item in groupBoxOISM.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    item.Text = string.Empty;
                }
            }

            this.Refresh();

            _fiscalDevice.TestMarkClearAll();
        }


        private void ThisMouseDown(object sender, MouseEventArgs e)
        {
            // Screen cursor coordinates are used rather than e.Location, so the offset is the same
            // whichever hooked control raised the event.
            _diffPoint.X = Cursor.Position.X - this.Left;
            _diffPoint.Y = Cursor.Position.Y - this.Top;
            _mouseDown = true;
        }

        private void ThisMouseUp(object sender, MouseEventArgs e)
        {
            _mouseDown = false;
        }

        private void ThisMouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                // Keeps the offset taken on mouse down. With the cursor at (500,300) and the form
                // at (400,250), the offset is (100,50). Moving the cursor to (520,310) then places
                // the form at (420,260).
                this.Left = Cursor.Position.X - _diffPoint.X;
                this.Top = Cursor.Position.Y - _diffPoint.Y;
            }
        }

    }
}
