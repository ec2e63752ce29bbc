/*
 * A Windows Forms dialog that collects the fields of one commodity line, builds an Stlv097 from
 * them and sends it to the fiscal device passed to the constructor. The same builder, Tag1059,
 * also feeds the mark checks: one device call for FN, or a request followed by repeated result
 * polls for OISM. The code for each check is shown through ShowCheckResult. Dragging the form
 * background or any nested group box moves the window. After a successful add, the caller can read
 * that line's price times quantity through GetItemTotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using com.lanvarel.utils.expert.tools.Ffd000;
using com.lanvarel.utils.expert.tools.Ffd120;
using com.lanvarel.iface;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Every device call goes through _fiscalDevice on the UI thread. All input is read from the
    /// controls at the moment a button is clicked, not cached in fields.
    /// </summary>
    public class FormFfd120Tag1059 : Form
    {
        /// <summary>
        /// Set once in the constructor and used by the add, check, save and clear handlers. The
        /// form does not open, close or dispose it.
        /// </summary>
        private IFiscalDevice _fiscalDevice;
        /// <summary>
        /// Offset from the form's top-left corner to the cursor, in screen coordinates, taken on
        /// mouse-down so the form keeps the same grip point while dragged.
        /// </summary>
        private Point _diffPoint;
        /// <summary>
        /// Set by mouse-down and cleared by mouse-up. While it is set, mouse-move events reposition
        /// the form.
        /// </summary>
        private bool _mouseDown;
        /// <summary>
        /// Holds the total of the last line sent by buttonAdd_Click. It stays 0 until an add goes
        /// through and is not reset by later failed attempts.
        /// </summary>
        private decimal _itemTotal;

        /// <summary>
        /// Container from the designer pattern. Dispose releases it when it is non-null.
        /// </summary>
        private IContainer components;
        private GroupBox groupBoxCommodityName;
        private Label labelTag1198;
        private TextBox textBoxTag1198;
        private Label labelTag1191;
        private TextBox textBoxTag1191;
        private Label labelTag1212;
        private Label labelSectionsNumber;
        private Label labelTag1231;
        private TextBox textBoxTag1231;
        private Label labelTag1230;
        private TextBox textBoxTag1230;
        private Label labelTag1229;
        private TextBox textBoxTag1229;
        private Label labelTag1226;
        private TextBox textBoxTag1226;
        private Label labelTag1163;
        private TextBox textBoxTag1163;
        private Label labelTag1214;
        private Label labelTag1079;
        private TextBox textBoxTag1079;
        private Label labelTag1199;
        private Label labelTag1030;
        private TextBox textBoxTag1030;
        private Label labelTag1023;
        private TextBox textBoxTag1023;
        private Label labelTag2115;
        private Label labelTag2108;
        private TextBox textBoxTag2115;
        private Label labelTag2102;
        private TextBox textBoxTag2102;
        private GroupBox groupBoxTag1260;
        private Label labelTag1262;
        private Label labelTag1264;
        private TextBox textBoxTag1264;
        private Label labelTag1263;
        private ComboBox comboBoxTag1262;
        private MaskedTextBox maskedTextBoxTag1263;
        private Label labelTag1265;
        private TextBox textBoxTag1265;
        private GroupBox groupBoxTag1291;
        private Label labelTag1294;
        private TextBox textBoxTag1294;
        private Label labelTag1293;
        private TextBox textBoxTag1293;
        private Label labelTAg1292;
        private TextBox textBoxTag1292;
        private ComboBox comboBoxTag2108;
        private GroupBox groupBoxTag1223;
        private Label labelTag1016;
        private TextBox textBoxTag1016;
        private Label labelTag1005;
        private TextBox textBoxTag1005;
        private Label labelTAg1026;
        private TextBox textBoxTag1026;
        private Label labelTag1074;
        private TextBox textBoxTag1074;
        private Label labelTag1073;
        private TextBox textBoxTag1073;
        private Label labelTag1044;
        private TextBox textBoxTag1044;
        private Label labelTag1075;
        private TextBox textBoxTag1075;
        private GroupBox groupBoxTag1224;
        private Label labelTag1225;
        private TextBox textBoxTag1225;
        private Label labelTag1171;
        private TextBox textBoxTag1171;
        private ComboBox comboBoxTag1199;
        private ComboBox comboBoxTag1212;
        private ComboBox comboBoxTag1214;
        private Button buttonAdd;
        private Label label1043;
        private TextBox textBoxTag1043;
        private GroupBox groupBoxExtraParameters;
        private GroupBox groupBoxCommandButtons;
        private Button buttonExit;
        private TextBox textBoxTag1200;
        private Label labelTag1200;
        private GroupBox groupBoxMarkedCommodity;
        private TextBox textBoxTag2106;
        private CheckBox checkBoxIsCommodytyMarked;
        private GroupBox groupBoxTag2106;
        private GroupBox groupBoxControlOism;
        private Label labelOismDelayTime;
        private Label labelOismRequestsQuantity;
        private GroupBox groupBoxTag1222;
        private TextBox textBoxTag1222;
        private CheckedListBox CheckedListBoxTag1222;
        private ComboBox comboBoxTag2003;
        private Label labelTag2003;
        private GroupBox groupBoxChecker;
        private Button buttonCheckFN;
        private Button buttonCheckOism;
        private NumericUpDown numericUpDownSectionNumber;
        private NumericUpDown numericUpDownOismRequestsQuantity;
        private NumericUpDown numericUpDownOismDelayTime;
        private GroupBox groupBoxMainControl;
        private GroupBox groupBoxDefaultValues;
        private Button buttonAddDefaultValues;
        private Button buttonSave;
        private CheckBox checkBoxSet1260;

        public FormFfd120Tag1059(IFiscalDevice fiscalDevice)
        {
            _fiscalDevice = fiscalDevice;
            InitializeComponent();

            // Each combo shows one text per table row in table order. Tag1059 later maps
            // SelectedIndex back by matching it against the row's Id, so that lookup only finds
            // the intended row while each Id equals its position.
            comboBoxTag1214.DataSource = ServiceStlvFfd120.Table100.Select(c => c.TextRu).ToArray();
            comboBoxTag1262.DataSource = ServiceStlvFfd120.VariatyStlv149.Select(c => c.TextRu).ToArray();
            comboBoxTag2108.DataSource = ServiceStlvFfd120.Table114.Select(c => c.NameRu).ToArray();
            comboBoxTag1199.DataSource = ServiceFfd000.Table008.Select(c => c.Name).ToArray();
            comboBoxTag1212.DataSource = ServiceStlvFfd120.Table101.Select(c => c.TextRu).ToArray();
            comboBoxTag2003.DataSource = ServiceStlvFfd120.Table105.Select(c => c.TextRu).ToArray();

            // The designer leaves the marked-commodity box checked, so this call starts the
            // mark-related controls enabled. After this, the CheckedChanged handler keeps them in
            // step.
            MarkedCommodityControlsEnabled(checkBoxIsCommodytyMarked.Checked);

            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            int scrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            int formWidth = 835;
            int formHeight = 602;
            // If the 835x602 layout does not fit the primary screen, the form takes the whole
            // screen width and the screen height minus 10 pixels. AutoScroll lets the user reach
            // the controls that are cut off.
            if (formWidth > screenWidth || formHeight > screenHeight)
            {
                Width = screenWidth;
                Height = screenHeight - 10;
                AutoScroll = true;
            }
            else
            {
                Width = formWidth - scrollBarWidth;
                Height = formHeight - scrollBarWidth;
                AutoScroll = true;
            }

            // Runs after InitializeComponent, which sets ControlBox to false, so the form ends up
            // with a close box but no minimize or maximize buttons.
            ControlBox = true;
            MaximizeBox = false;
            MinimizeBox = false;

            // Drag handlers are attached to the form and to group boxes nested up to four levels
            // deep, which covers the deepest chains in this layout, such as groupBoxCommodityName,
            // then groupBoxMarkedCommodity, then groupBoxTag2106. Text boxes, combos and buttons
            // do not get them, so a press on those does not start a drag.
            MouseDown += ThisMouseDown;
            MouseMove += ThisMouseMove;
            MouseUp += ThisMouseUp;
            foreach (GroupBox level1 in Controls.OfType<GroupBox>())
            {
                level1.MouseDown += ThisMouseDown;
                level1.MouseMove += ThisMouseMove;
                level1.MouseUp += ThisMouseUp;
                foreach (GroupBox level2 in level1.Controls.OfType<GroupBox>())
                {
                    level2.MouseDown += ThisMouseDown;
                    level2.MouseMove += ThisMouseMove;
                    level2.MouseUp += ThisMouseUp;
                    foreach (GroupBox level3 in level2.Controls.OfType<GroupBox>())
                    {
                        level3.MouseDown += ThisMouseDown;
                        level3.MouseMove += ThisMouseMove;
                        level3.MouseUp += ThisMouseUp;
                        foreach (GroupBox level4 in level3.Controls.OfType<GroupBox>())
                        {
                            level4.MouseDown += ThisMouseDown;
                            level4.MouseMove += ThisMouseMove;
                            level4.MouseUp += ThisMouseUp;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables or disables the marked-commodity group, the OISM timing group, the
        /// planned-status combo and the check buttons together. Disabling a group box also disables
        /// every control inside it.
        /// </summary>
        private void MarkedCommodityControlsEnabled(bool condition)
        {
            groupBoxMarkedCommodity.Enabled = condition;
            groupBoxControlOism.Enabled = condition;
            labelTag2003.Enabled = condition;
            comboBoxTag2003.Enabled = condition;
            groupBoxChecker.Enabled = condition;
        }

        /// <summary>
        /// Reads every input control into one Stlv097. All decimal fields share one error flag, so
        /// one bad number shows a single message and returns null. Every caller must stop on null.
        /// Combo selections are turned into codes by finding the table row whose Id equals the
        /// selected index.
        /// </summary>
        private Stlv097 Tag1059()
        {
            bool error = false;
            decimal tag1023 = Helper.CheckDecimal(textBoxTag1023.Text, ref error);
            string tag1030 = textBoxTag1030.Text;
            // The 1043 box is read-only and shows the total as currency text, which does not parse,
            // so it is kept out of the error flag and reads as zero.
            bool totalNotParsed = false;
            decimal tag1043 = Helper.CheckDecimal(textBoxTag1043.Text, ref totalNotParsed);
            decimal tag1079 = Helper.CheckDecimal(textBoxTag1079.Text, ref error);
            string tag1163 = textBoxTag1163.Text;
            string tag1191 = textBoxTag1191.Text;
            decimal tag1198 = Helper.CheckDecimal(textBoxTag1198.Text, ref error);
            byte tag1199 = ServiceFfd000.Table008.FirstOrDefault(c => c.Id == comboBoxTag1199.SelectedIndex).ValueLegacy;
            decimal tag1200 = Helper.CheckDecimal(textBoxTag1200.Text, ref error);
            byte tag1212 = ServiceStlvFfd120.Table101.FirstOrDefault(c => c.Id == comboBoxTag1212.SelectedIndex).Value;
            byte tag1214 = ServiceStlvFfd120.Table100.FirstOrDefault(c => c.Id == comboBoxTag1214.SelectedIndex).Value;
            // The bit mask is read from the read-only box that
            // CheckedListBoxTag1222_SelectedIndexChanged fills. It is not read from the list
            // itself.
            byte tag1222 = Helper.CheckByte(textBoxTag1222.Text);
            string tag1226 = textBoxTag1226.Text;
            decimal tag1229 = Helper.CheckDecimal(textBoxTag1229.Text, ref error);
            string tag1230 = textBoxTag1230.Text;
            string tag1231 = textBoxTag1231.Text;
            byte tag2108 = ServiceStlvFfd120.Table114.FirstOrDefault(c => c.Id == comboBoxTag2108.SelectedIndex).Value;
            string tag2115 = textBoxTag2115.Text;
            if (error)
            {
                new ResponseForm(LocalizedCategoryAttribute.GetString("Error_msg_wrong_float_format")).ShowDialog(this);
                return null;
            }

            // The nested records take the raw text of their boxes, unchecked. Only the decimal
            // fields above are validated.
            Stlv098 tag1223 = new Stlv098(textBoxTag1075.Text, textBoxTag1044.Text, textBoxTag1073.Text,
                textBoxTag1074.Text, textBoxTag1026.Text, textBoxTag1005.Text, textBoxTag1016.Text);
            Stlv099 tag1224 = new Stlv099(textBoxTag1225.Text, textBoxTag1171.Text);
            string tag1262 = ServiceStlvFfd120.VariatyStlv149.FirstOrDefault(c => c.Id == comboBoxTag1262.SelectedIndex).Value;
            Stlv102 tag1260 = new Stlv102(tag1262, maskedTextBoxTag1263.Text, textBoxTag1264.Text, textBoxTag1265.Text);
            Stlv150 tag1291 = new Stlv150(textBoxTag1292.Text, textBoxTag1293.Text, textBoxTag1294.Text);

            return new Stlv097(tag1023, tag1030, tag1043, tag1079, tag1163, tag1191, tag1198, tag1199, tag1200,
                tag1212, tag1214, tag1222, tag1223, tag1224, tag1226, tag1229, tag1230, tag1231, tag1260, tag1291,
                0, 0, tag2108, tag2115);
        }

        /// <summary>
        /// Builds the line first, so invalid numbers abort before anything reaches the device. The
        /// checkbox decides whether the 1260 group is sent, and the section number comes from the
        /// up-down control.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Stlv097 item = Tag1059();
            if (item == null)
            {
                return;
            }
            ServiceProtocolFfd120.CommodityItem(_fiscalDevice, item, Helper.CheckByte(numericUpDownSectionNumber.Text), checkBoxSet1260.Checked);
            // Stored only after CommodityItem returns. For example, price 1.11 times quantity 1.11
            // stores 1.2321 exactly, since decimal keeps all four places.
            _itemTotal = item.Tag1079 * item.Tag1023;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkBoxIsCommodytyMarked_CheckedChanged(object sender, EventArgs e)
        {
            MarkedCommodityControlsEnabled(checkBoxIsCommodytyMarked.Checked);
        }

        /// <summary>
        /// Keeps the read-only total box in step while the price is edited. With 2 and 3.5 it shows
        /// 7 in the current culture's currency format. An unparsable side counts as zero, and any
        /// error is ignored.
        /// </summary>
        private void textBoxTag1079_TextChanged(object sender, EventArgs e)
        {
            bool error = false;
            textBoxTag1043.Text = string.Format("{0:C}", Helper.CheckDecimal(textBoxTag1079.Text, ref error) * Helper.CheckDecimal(textBoxTag1023.Text, ref error));
        }

        /// <summary>
        /// Same calculation as the price handler, so editing either factor refreshes the total.
        /// </summary>
        private void textBoxTag1023_TextChanged(object sender, EventArgs e)
        {
            bool error = false;
            textBoxTag1043.Text = string.Format("{0:C}", Helper.CheckDecimal(textBoxTag1079.Text, ref error) * Helper.CheckDecimal(textBoxTag1023.Text, ref error));
        }

        /// <summary>
        /// Adds up 2 raised to each checked index. For example, items 0 and 2 give 1 + 4 = 5. The
        /// list has seven items, so the largest mask is 127, which still fits the byte that Tag1059
        /// reads back.
        /// </summary>
        private void CheckedListBoxTag1222_SelectedIndexChanged(object sender, EventArgs e)
        {
            int flags = 0;
            foreach (int index in CheckedListBoxTag1222.CheckedIndices)
            {
                flags += 1 << index;
            }
            textBoxTag1222.Text = flags.ToString();
        }

        /// <summary>
        /// Finds the Table111 row whose Value equals the code and writes that value and its result
        /// text into the read-only result box.
        /// </summary>
        private void ShowCheckResult(byte id)
        {
            DtoTable111 result = ServiceStlvFfd120.Table111.FirstOrDefault(c => c.Value == id);
            textBoxTag2106.Text = string.Format("{0} {1}", result.Value, result.Result);
        }

        /// <summary>
        /// The line is built only for its mark code in field 1163, and invalid numbers still block
        /// the check. The first answer element is parsed as the code. If parsing fails, it becomes
        /// 0 and is then looked up like any other code.
        /// </summary>
        private void buttonCheckFN_Click(object sender, EventArgs e)
        {
            Stlv097 item = Tag1059();
            if (item == null)
            {
                return;
            }
            string[] answer = _fiscalDevice.TestMarkFn(item.Tag1163, 0, 0, 0);
            byte id = 0;
            byte.TryParse(answer[0], out id);
            ShowCheckResult(id);
        }

        /// <summary>
        /// Sends the mark type, the planned status chosen in the combo, the quantity, the measure
        /// code and the fractional numerator and denominator. Quantity and measure use the
        /// invariant culture, so the decimal separator is always a dot.
        /// </summary>
        private void buttonCheckOism_Click(object sender, EventArgs e)
        {
            Stlv097 item = Tag1059();
            if (item == null)
            {
                return;
            }
            string markType = item.Tag2102.ToString();
            string plannedStatus = ServiceStlvFfd120.Table105.FirstOrDefault(c => c.Id == comboBoxTag2003.SelectedIndex).Value.ToString();
            string quantity = item.Tag1023.ToString(CultureInfo.InvariantCulture);
            string measure = item.Tag2108.ToString(CultureInfo.InvariantCulture);
            string numerator = item.Tag1291.Tag1293.ToString();
            string denominator = item.Tag1291.Tag1294.ToString();
            _fiscalDevice.TestMarkOism(markType, plannedStatus, quantity, measure, numerator, denominator);
            // The delay is in milliseconds, from 100 to 1000 in steps of 100, and it holds up the
            // calling thread, so the form does not respond until it ends.
            Thread.Sleep((int)numericUpDownOismDelayTime.Value);
            string[] answer = _fiscalDevice.TestMarkOismResult();
            // One result request is always made before the loop, and the loop adds as many more as
            // the count control says. With the minimum count of 1, that is two requests. Only the
            // last answer is shown.
            for (int i = 0; i < numericUpDownOismRequestsQuantity.Value; i++)
            {
                answer = _fiscalDevice.TestMarkOismResult();
            }
            byte id = 0;
            byte.TryParse(answer[0], out id);
            ShowCheckResult(id);
        }

        /// <summary>
        /// Fills the form with a complete test line so the add and check buttons can be tried at
        /// once. Setting the price and quantity boxes fires their TextChanged handlers, which
        /// refresh the total. The decimals are formatted with the current culture.
        /// </summary>
        private void SetDefaultValues()
        {
            textBoxTag1163.Text = "011122334455669921000000010\\u001d918075\\u001d921lAsn+k/Va45gVI7IoyWpbm44ofQYprWKPrNrV6WCMMwGhkLueHfN4zXBA7PCXY19CoEtjvseor8HhK6Z1RhrA==";
            textBoxTag1030.Text = "Товар тест номер 0";
            textBoxTag1023.Text = string.Format("{0}", 1.11m);
            textBoxTag1079.Text = string.Format("{0}", 1.11m);
            textBoxTag1198.Text = string.Format("{0}", 0.20m);
            textBoxTag1200.Text = string.Format("{0}", 0.40m);
            comboBoxTag1214.SelectedIndex = 3;
            textBoxTag1226.Text = "122612261226";
            textBoxTag1229.Text = string.Format("{0}", 0m);
            textBoxTag1231.Text = "1231";
            maskedTextBoxTag1263.Text = "01.07.2021";
            textBoxTag1264.Text = "1264";
            textBoxTag1265.Text = "0";
            textBoxTag1230.Text = "463";
            textBoxTag1171.Text = "849511711171";
            textBoxTag1225.Text = "Поставщик тестов";
            textBoxTag1075.Text = "809510751075";
            textBoxTag1044.Text = "0";
            textBoxTag1073.Text = "107310731073";
            textBoxTag1074.Text = "107410741074";
            textBoxTag1026.Text = "Оператор 1026";
            textBoxTag1005.Text = "г. Москва, ул. Мира, дом 1005";
            textBoxTag1016.Text = "101610161016";
            // Checking item 0 matches the mask 1 written just below, because 1 << 0 = 1.
            CheckedListBoxTag1222.SetItemChecked(0, true);
            textBoxTag1222.Text = "1";
        }

        private void buttonAddDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Asks the device to save the mark results and shows the parsed code. A non-numeric answer
        /// is shown as code 0.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            string answer = _fiscalDevice.TestMarkSave(1);
            byte id = 0;
            byte.TryParse(answer, out id);
            ShowCheckResult(id);
        }

        /// <summary>
        /// Passes straight through to the device. No control on the form changes.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            _fiscalDevice.TestMarkClearAll();
        }

        /// <summary>
        /// Character 29 is the group separator, which some scanners send inside mark codes. It is
        /// swallowed and replaced by its six-character escape text so it stays visible in the box
        /// and is passed on in that form.
        /// </summary>
        private void textBoxTag1163_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 29)
            {
                Helper.Insert((TextBoxBase)sender, "\\u001d");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Records how far the cursor is from the form's corner. With the cursor at (500, 300) and
        /// the form at (400, 250), the offset is (100, 50).
        /// </summary>
        private void ThisMouseDown(object sender, MouseEventArgs e)
        {
            _diffPoint.X = Cursor.Position.X - Left;
            _diffPoint.Y = Cursor.Position.Y - Top;
            _mouseDown = true;
        }

        private void ThisMouseUp(object sender, MouseEventArgs e)
        {
            _mouseDown = false;
        }

        /// <summary>
        /// Continuing the example, moving the cursor to (520, 310) puts the form at (420, 260).
        /// Refresh repaints at once so the window follows the drag smoothly.
        /// </summary>
        private void ThisMouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                Left = Cursor.Position.X - _diffPoint.X;
                Top = Cursor.Position.Y - _diffPoint.Y;
                Refresh();
            }
        }

        /// <summary>
        /// Returns the total of the last line sent, or 0 if none was sent, so the caller can read
        /// it after the dialog closes.
        /// </summary>
        public decimal GetItemTotal()
        {
            return _itemTotal;
        }

        /// <summary>
        /// The standard dispose pattern. Releasing components also releases what the designer added
        /// to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Text, positions and sizes come from the form's resources, and this is
        /// the only place the event handlers are wired.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFfd120Tag1059));
            groupBoxCommodityName = new GroupBox();
            groupBoxTag1222 = new GroupBox();
            textBoxTag1222 = new TextBox();
            CheckedListBoxTag1222 = new CheckedListBox();
            groupBoxMarkedCommodity = new GroupBox();
            groupBoxTag2106 = new GroupBox();
            textBoxTag2106 = new TextBox();
            labelTag2115 = new Label();
            textBoxTag2115 = new TextBox();
            labelTag2102 = new Label();
            textBoxTag2102 = new TextBox();
            groupBoxTag1291 = new GroupBox();
            labelTag1294 = new Label();
            textBoxTag1294 = new TextBox();
            labelTag1293 = new Label();
            textBoxTag1293 = new TextBox();
            labelTAg1292 = new Label();
            textBoxTag1292 = new TextBox();
            textBoxTag1200 = new TextBox();
            textBoxTag1163 = new TextBox();
            labelTag1200 = new Label();
            labelTag1163 = new Label();
            label1043 = new Label();
            groupBoxTag1260 = new GroupBox();
            checkBoxSet1260 = new CheckBox();
            labelTag1265 = new Label();
            textBoxTag1265 = new TextBox();
            maskedTextBoxTag1263 = new MaskedTextBox();
            comboBoxTag1262 = new ComboBox();
            labelTag1264 = new Label();
            textBoxTag1264 = new TextBox();
            labelTag1263 = new Label();
            labelTag1262 = new Label();
            groupBoxTag1223 = new GroupBox();
            labelTag1016 = new Label();
            textBoxTag1016 = new TextBox();
            labelTag1005 = new Label();
            textBoxTag1005 = new TextBox();
            labelTAg1026 = new Label();
            textBoxTag1026 = new TextBox();
            labelTag1074 = new Label();
            textBoxTag1074 = new TextBox();
            labelTag1073 = new Label();
            textBoxTag1073 = new TextBox();
            labelTag1044 = new Label();
            textBoxTag1044 = new TextBox();
            labelTag1075 = new Label();
            textBoxTag1075 = new TextBox();
            groupBoxTag1224 = new GroupBox();
            labelTag1225 = new Label();
            textBoxTag1225 = new TextBox();
            labelTag1171 = new Label();
            textBoxTag1171 = new TextBox();
            textBoxTag1043 = new TextBox();
            comboBoxTag1214 = new ComboBox();
            comboBoxTag1212 = new ComboBox();
            comboBoxTag1199 = new ComboBox();
            comboBoxTag2108 = new ComboBox();
            labelTag2108 = new Label();
            labelTag1198 = new Label();
            textBoxTag1198 = new TextBox();
            labelTag1191 = new Label();
            textBoxTag1191 = new TextBox();
            labelTag1212 = new Label();
            labelTag1231 = new Label();
            textBoxTag1231 = new TextBox();
            labelTag1230 = new Label();
            textBoxTag1230 = new TextBox();
            labelTag1229 = new Label();
            textBoxTag1229 = new TextBox();
            labelTag1226 = new Label();
            textBoxTag1226 = new TextBox();
            labelTag1214 = new Label();
            labelTag1079 = new Label();
            textBoxTag1079 = new TextBox();
            labelTag1199 = new Label();
            labelTag1030 = new Label();
            textBoxTag1030 = new TextBox();
            labelTag1023 = new Label();
            textBoxTag1023 = new TextBox();
            labelSectionsNumber = new Label();
            buttonAdd = new Button();
            groupBoxExtraParameters = new GroupBox();
            numericUpDownSectionNumber = new NumericUpDown();
            comboBoxTag2003 = new ComboBox();
            labelTag2003 = new Label();
            groupBoxCommandButtons = new GroupBox();
            groupBoxMainControl = new GroupBox();
            buttonExit = new Button();
            groupBoxDefaultValues = new GroupBox();
            buttonAddDefaultValues = new Button();
            groupBoxChecker = new GroupBox();
            buttonSave = new Button();
            buttonCheckFN = new Button();
            buttonCheckOism = new Button();
            checkBoxIsCommodytyMarked = new CheckBox();
            groupBoxControlOism = new GroupBox();
            numericUpDownOismDelayTime = new NumericUpDown();
            numericUpDownOismRequestsQuantity = new NumericUpDown();
            labelOismDelayTime = new Label();
            labelOismRequestsQuantity = new Label();
            groupBoxCommodityName.SuspendLayout();
            groupBoxTag1222.SuspendLayout();
            groupBoxMarkedCommodity.SuspendLayout();
            groupBoxTag2106.SuspendLayout();
            groupBoxTag1291.SuspendLayout();
            groupBoxTag1260.SuspendLayout();
            groupBoxTag1223.SuspendLayout();
            groupBoxTag1224.SuspendLayout();
            groupBoxExtraParameters.SuspendLayout();
            ((ISupportInitialize)numericUpDownSectionNumber).BeginInit();
            groupBoxCommandButtons.SuspendLayout();
            groupBoxMainControl.SuspendLayout();
            groupBoxDefaultValues.SuspendLayout();
            groupBoxChecker.SuspendLayout();
            groupBoxControlOism.SuspendLayout();
            ((ISupportInitialize)numericUpDownOismDelayTime).BeginInit();
            ((ISupportInitialize)numericUpDownOismRequestsQuantity).BeginInit();
            SuspendLayout();
            // 
            // groupBoxCommodityName
            // 
            resources.ApplyResources(groupBoxCommodityName, "groupBoxCommodityName");
            groupBoxCommodityName.Controls.Add(groupBoxTag1222);
            groupBoxCommodityName.Controls.Add(groupBoxMarkedCommodity);
            groupBoxCommodityName.Controls.Add(textBoxTag1200);
            groupBoxCommodityName.Controls.Add(textBoxTag1163);
            groupBoxCommodityName.Controls.Add(labelTag1200);
            groupBoxCommodityName.Controls.Add(labelTag1163);
            groupBoxCommodityName.Controls.Add(label1043);
            groupBoxCommodityName.Controls.Add(groupBoxTag1260);
            groupBoxCommodityName.Controls.Add(groupBoxTag1223);
            groupBoxCommodityName.Controls.Add(groupBoxTag1224);
            groupBoxCommodityName.Controls.Add(textBoxTag1043);
            groupBoxCommodityName.Controls.Add(comboBoxTag1214);
            groupBoxCommodityName.Controls.Add(comboBoxTag1212);
            groupBoxCommodityName.Controls.Add(comboBoxTag1199);
            groupBoxCommodityName.Controls.Add(comboBoxTag2108);
            groupBoxCommodityName.Controls.Add(labelTag2108);
            groupBoxCommodityName.Controls.Add(labelTag1198);
            groupBoxCommodityName.Controls.Add(textBoxTag1198);
            groupBoxCommodityName.Controls.Add(labelTag1191);
            groupBoxCommodityName.Controls.Add(textBoxTag1191);
            groupBoxCommodityName.Controls.Add(labelTag1212);
            groupBoxCommodityName.Controls.Add(labelTag1231);
            groupBoxCommodityName.Controls.Add(textBoxTag1231);
            groupBoxCommodityName.Controls.Add(labelTag1230);
            groupBoxCommodityName.Controls.Add(textBoxTag1230);
            groupBoxCommodityName.Controls.Add(labelTag1229);
            groupBoxCommodityName.Controls.Add(textBoxTag1229);
            groupBoxCommodityName.Controls.Add(labelTag1226);
            groupBoxCommodityName.Controls.Add(textBoxTag1226);
            groupBoxCommodityName.Controls.Add(labelTag1214);
            groupBoxCommodityName.Controls.Add(labelTag1079);
            groupBoxCommodityName.Controls.Add(textBoxTag1079);
            groupBoxCommodityName.Controls.Add(labelTag1199);
            groupBoxCommodityName.Controls.Add(labelTag1030);
            groupBoxCommodityName.Controls.Add(textBoxTag1030);
            groupBoxCommodityName.Controls.Add(labelTag1023);
            groupBoxCommodityName.Controls.Add(textBoxTag1023);
            groupBoxCommodityName.Name = "groupBoxCommodityName";
            groupBoxCommodityName.TabStop = false;
            // 
            // groupBoxTag1222
            // 
            resources.ApplyResources(groupBoxTag1222, "groupBoxTag1222");
            groupBoxTag1222.Controls.Add(textBoxTag1222);
            groupBoxTag1222.Controls.Add(CheckedListBoxTag1222);
            groupBoxTag1222.Name = "groupBoxTag1222";
            groupBoxTag1222.TabStop = false;
            // 
            // textBoxTag1222
            // 
            resources.ApplyResources(textBoxTag1222, "textBoxTag1222");
            textBoxTag1222.Name = "textBoxTag1222";
            textBoxTag1222.ReadOnly = true;
            // 
            // CheckedListBoxTag1222
            // 
            resources.ApplyResources(CheckedListBoxTag1222, "CheckedListBoxTag1222");
            CheckedListBoxTag1222.CheckOnClick = true;
            CheckedListBoxTag1222.FormattingEnabled = true;
            CheckedListBoxTag1222.Items.AddRange(new object[]
            {
                resources.GetString("CheckedListBoxTag1222.Items"),
                resources.GetString("CheckedListBoxTag1222.Items1"),
                resources.GetString("CheckedListBoxTag1222.Items2"),
                resources.GetString("CheckedListBoxTag1222.Items3"),
                resources.GetString("CheckedListBoxTag1222.Items4"),
                resources.GetString("CheckedListBoxTag1222.Items5"),
                resources.GetString("CheckedListBoxTag1222.Items6")
            });
            CheckedListBoxTag1222.Name = "CheckedListBoxTag1222";
            CheckedListBoxTag1222.SelectedIndexChanged += new EventHandler(CheckedListBoxTag1222_SelectedIndexChanged);
            // 
            // groupBoxMarkedCommodity
            // 
            resources.ApplyResources(groupBoxMarkedCommodity, "groupBoxMarkedCommodity");
            groupBoxMarkedCommodity.Controls.Add(groupBoxTag2106);
            groupBoxMarkedCommodity.Controls.Add(labelTag2115);
            groupBoxMarkedCommodity.Controls.Add(textBoxTag2115);
            groupBoxMarkedCommodity.Controls.Add(labelTag2102);
            groupBoxMarkedCommodity.Controls.Add(textBoxTag2102);
            groupBoxMarkedCommodity.Controls.Add(groupBoxTag1291);
            groupBoxMarkedCommodity.Name = "groupBoxMarkedCommodity";
            groupBoxMarkedCommodity.TabStop = false;
            // 
            // groupBoxTag2106
            // 
            resources.ApplyResources(groupBoxTag2106, "groupBoxTag2106");
            groupBoxTag2106.Controls.Add(textBoxTag2106);
            groupBoxTag2106.Name = "groupBoxTag2106";
            groupBoxTag2106.TabStop = false;
            // 
            // textBoxTag2106
            // 
            resources.ApplyResources(textBoxTag2106, "textBoxTag2106");
            textBoxTag2106.Name = "textBoxTag2106";
            textBoxTag2106.ReadOnly = true;
            // 
            // labelTag2115
            // 
            resources.ApplyResources(labelTag2115, "labelTag2115");
            labelTag2115.Name = "labelTag2115";
            // 
            // textBoxTag2115
            // 
            resources.ApplyResources(textBoxTag2115, "textBoxTag2115");
            textBoxTag2115.Name = "textBoxTag2115";
            textBoxTag2115.ReadOnly = true;
            // 
            // labelTag2102
            // 
            resources.ApplyResources(labelTag2102, "labelTag2102");
            labelTag2102.Name = "labelTag2102";
            // 
            // textBoxTag2102
            // 
            resources.ApplyResources(textBoxTag2102, "textBoxTag2102");
            textBoxTag2102.Name = "textBoxTag2102";
            textBoxTag2102.ReadOnly = true;
            // 
            // groupBoxTag1291
            // 
            resources.ApplyResources(groupBoxTag1291, "groupBoxTag1291");
            groupBoxTag1291.Controls.Add(labelTag1294);
            groupBoxTag1291.Controls.Add(textBoxTag1294);
            groupBoxTag1291.Controls.Add(labelTag1293);
            groupBoxTag1291.Controls.Add(textBoxTag1293);
            groupBoxTag1291.Controls.Add(labelTAg1292);
            groupBoxTag1291.Controls.Add(textBoxTag1292);
            groupBoxTag1291.Name = "groupBoxTag1291";
            groupBoxTag1291.TabStop = false;
            // 
            // labelTag1294
            // 
            resources.ApplyResources(labelTag1294, "labelTag1294");
            labelTag1294.Name = "labelTag1294";
            // 
            // textBoxTag1294
            // 
            resources.ApplyResources(textBoxTag1294, "textBoxTag1294");
            textBoxTag1294.Name = "textBoxTag1294";
            // 
            // labelTag1293
            // 
            resources.ApplyResources(labelTag1293, "labelTag1293");
            labelTag1293.Name = "labelTag1293";
            // 
            // textBoxTag1293
            // 
            resources.ApplyResources(textBoxTag1293, "textBoxTag1293");
            textBoxTag1293.Name = "textBoxTag1293";
            // 
            // labelTAg1292
            // 
            resources.ApplyResources(labelTAg1292, "labelTAg1292");
            labelTAg1292.Name = "labelTAg1292";
            // 
            // textBoxTag1292
            // 
            resources.ApplyResources(textBoxTag1292, "textBoxTag1292");
            textBoxTag1292.Name = "textBoxTag1292";
            textBoxTag1292.ReadOnly = true;
            // 
            // textBoxTag1200
            // 
            resources.ApplyResources(textBoxTag1200, "textBoxTag1200");
            textBoxTag1200.Name = "textBoxTag1200";
            // 
            // textBoxTag1163
            // 
            resources.ApplyResources(textBoxTag1163, "textBoxTag1163");
            textBoxTag1163.Name = "textBoxTag1163";
            textBoxTag1163.KeyPress += new KeyPressEventHandler(textBoxTag1163_KeyPress);
            // 
            // labelTag1200
            // 
            resources.ApplyResources(labelTag1200, "labelTag1200");
            labelTag1200.Name = "labelTag1200";
            // 
            // labelTag1163
            // 
            resources.ApplyResources(labelTag1163, "labelTag1163");
            labelTag1163.Name = "labelTag1163";
            // 
            // label1043
            // 
            resources.ApplyResources(label1043, "label1043");
            label1043.Name = "label1043";
            // 
            // groupBoxTag1260
            // 
            resources.ApplyResources(groupBoxTag1260, "groupBoxTag1260");
            groupBoxTag1260.Controls.Add(checkBoxSet1260);
            groupBoxTag1260.Controls.Add(labelTag1265);
            groupBoxTag1260.Controls.Add(textBoxTag1265);
            groupBoxTag1260.Controls.Add(maskedTextBoxTag1263);
            groupBoxTag1260.Controls.Add(comboBoxTag1262);
            groupBoxTag1260.Controls.Add(labelTag1264);
            groupBoxTag1260.Controls.Add(textBoxTag1264);
            groupBoxTag1260.Controls.Add(labelTag1263);
            groupBoxTag1260.Controls.Add(labelTag1262);
            groupBoxTag1260.Name = "groupBoxTag1260";
            groupBoxTag1260.TabStop = false;
            // 
            // checkBoxSet1260
            // 
            resources.ApplyResources(checkBoxSet1260, "checkBoxSet1260");
            checkBoxSet1260.Name = "checkBoxSet1260";
            checkBoxSet1260.UseVisualStyleBackColor = true;
            // 
            // labelTag1265
            // 
            resources.ApplyResources(labelTag1265, "labelTag1265");
            labelTag1265.Name = "labelTag1265";
            // 
            // textBoxTag1265
            // 
            resources.ApplyResources(textBoxTag1265, "textBoxTag1265");
            textBoxTag1265.Name = "textBoxTag1265";
            // 
            // maskedTextBoxTag1263
            // 
            resources.ApplyResources(maskedTextBoxTag1263, "maskedTextBoxTag1263");
            maskedTextBoxTag1263.Name = "maskedTextBoxTag1263";
            maskedTextBoxTag1263.ValidatingType = typeof(DateTime);
            // 
            // comboBoxTag1262
            // 
            resources.ApplyResources(comboBoxTag1262, "comboBoxTag1262");
            comboBoxTag1262.FormattingEnabled = true;
            comboBoxTag1262.Name = "comboBoxTag1262";
            // 
            // labelTag1264
            // 
            resources.ApplyResources(labelTag1264, "labelTag1264");
            labelTag1264.Name = "labelTag1264";
            // 
            // textBoxTag1264
            // 
            resources.ApplyResources(textBoxTag1264, "textBoxTag1264");
            textBoxTag1264.Name = "textBoxTag1264";
            // 
            // labelTag1263
            // 
            resources.ApplyResources(labelTag1263, "labelTag1263");
            labelTag1263.Name = "labelTag1263";
            // 
            // labelTag1262
            // 
            resources.ApplyResources(labelTag1262, "labelTag1262");
            labelTag1262.Name = "labelTag1262";
            // 
            // groupBoxTag1223
            // 
            resources.ApplyResources(groupBoxTag1223, "groupBoxTag1223");
            groupBoxTag1223.Controls.Add(labelTag1016);
            groupBoxTag1223.Controls.Add(textBoxTag1016);
            groupBoxTag1223.Controls.Add(labelTag1005);
            groupBoxTag1223.Controls.Add(textBoxTag1005);
            groupBoxTag1223.Controls.Add(labelTAg1026);
            groupBoxTag1223.Controls.Add(textBoxTag1026);
            groupBoxTag1223.Controls.Add(labelTag1074);
            groupBoxTag1223.Controls.Add(textBoxTag1074);
            groupBoxTag1223.Controls.Add(labelTag1073);
            groupBoxTag1223.Controls.Add(textBoxTag1073);
            groupBoxTag1223.Controls.Add(labelTag1044);
            groupBoxTag1223.Controls.Add(textBoxTag1044);
            groupBoxTag1223.Controls.Add(labelTag1075);
            groupBoxTag1223.Controls.Add(textBoxTag1075);
            groupBoxTag1223.Name = "groupBoxTag1223";
            groupBoxTag1223.TabStop = false;
            // 
            // labelTag1016
            // 
            resources.ApplyResources(labelTag1016, "labelTag1016");
            labelTag1016.Name = "labelTag1016";
            // 
            // textBoxTag1016
            // 
            resources.ApplyResources(textBoxTag1016, "textBoxTag1016");
            textBoxTag1016.Name = "textBoxTag1016";
            // 
            // labelTag1005
            // 
            resources.ApplyResources(labelTag1005, "labelTag1005");
            labelTag1005.Name = "labelTag1005";
            // 
            // textBoxTag1005
            // 
            resources.ApplyResources(textBoxTag1005, "textBoxTag1005");
            textBoxTag1005.Name = "textBoxTag1005";
            // 
            // labelTAg1026
            // 
            resources.ApplyResources(labelTAg1026, "labelTAg1026");
            labelTAg1026.Name = "labelTAg1026";
            // 
            // textBoxTag1026
            // 
            resources.ApplyResources(textBoxTag1026, "textBoxTag1026");
            textBoxTag1026.Name = "textBoxTag1026";
            // 
            // labelTag1074
            // 
            resources.ApplyResources(labelTag1074, "labelTag1074");
            labelTag1074.Name = "labelTag1074";
            // 
            // textBoxTag1074
            // 
            resources.ApplyResources(textBoxTag1074, "textBoxTag1074");
            textBoxTag1074.Name = "textBoxTag1074";
            // 
            // labelTag1073
            // 
            resources.ApplyResources(labelTag1073, "labelTag1073");
            labelTag1073.Name = "labelTag1073";
            // 
            // textBoxTag1073
            // 
            resources.ApplyResources(textBoxTag1073, "textBoxTag1073");
            textBoxTag1073.Name = "textBoxTag1073";
            // 
            // labelTag1044
            // 
            resources.ApplyResources(labelTag1044, "labelTag1044");
            labelTag1044.Name = "labelTag1044";
            // 
            // textBoxTag1044
            // 
            resources.ApplyResources(textBoxTag1044, "textBoxTag1044");
            textBoxTag1044.Name = "textBoxTag1044";
            // 
            // labelTag1075
            // 
            resources.ApplyResources(labelTag1075, "labelTag1075");
            labelTag1075.Name = "labelTag1075";
            // 
            // textBoxTag1075
            // 
            resources.ApplyResources(textBoxTag1075, "textBoxTag1075");
            textBoxTag1075.Name = "textBoxTag1075";
            // 
            // groupBoxTag1224
            // 
            resources.ApplyResources(groupBoxTag1224, "groupBoxTag1224");
            groupBoxTag1224.Controls.Add(labelTag1225);
            groupBoxTag1224.Controls.Add(textBoxTag1225);
            groupBoxTag1224.Controls.Add(labelTag1171);
            groupBoxTag1224.Controls.Add(textBoxTag1171);
            groupBoxTag1224.Name = "groupBoxTag1224";
            groupBoxTag1224.TabStop = false;
            // 
            // labelTag1225
            // 
            resources.ApplyResources(labelTag1225, "labelTag1225");
            labelTag1225.Name = "labelTag1225";
            // 
            // textBoxTag1225
            // 
            resources.ApplyResources(textBoxTag1225, "textBoxTag1225");
            textBoxTag1225.Name = "textBoxTag1225";
            // 
            // labelTag1171
            // 
            resources.ApplyResources(labelTag1171, "labelTag1171");
            labelTag1171.Name = "labelTag1171";
            // 
            // textBoxTag1171
            // 
            resources.ApplyResources(textBoxTag1171, "textBoxTag1171");
            textBoxTag1171.Name = "textBoxTag1171";
            // 
            // textBoxTag1043
            // 
            resources.ApplyResources(textBoxTag1043, "textBoxTag1043");
            textBoxTag1043.Name = "textBoxTag1043";
            textBoxTag1043.ReadOnly = true;
            // 
            // comboBoxTag1214
            // 
            resources.ApplyResources(comboBoxTag1214, "comboBoxTag1214");
            comboBoxTag1214.AccessibleRole = AccessibleRole.WhiteSpace;
            comboBoxTag1214.FormattingEnabled = true;
            comboBoxTag1214.Name = "comboBoxTag1214";
            // 
            // comboBoxTag1212
            // 
            resources.ApplyResources(comboBoxTag1212, "comboBoxTag1212");
            comboBoxTag1212.FormattingEnabled = true;
            comboBoxTag1212.Name = "comboBoxTag1212";
            // 
            // comboBoxTag1199
            // 
            resources.ApplyResources(comboBoxTag1199, "comboBoxTag1199");
            comboBoxTag1199.FormattingEnabled = true;
            comboBoxTag1199.Name = "comboBoxTag1199";
            // 
            // comboBoxTag2108
            // 
            resources.ApplyResources(comboBoxTag2108, "comboBoxTag2108");
            comboBoxTag2108.FormattingEnabled = true;
            comboBoxTag2108.Name = "comboBoxTag2108";
            // 
            // labelTag2108
            // 
            resources.ApplyResources(labelTag2108, "labelTag2108");
            labelTag2108.Name = "labelTag2108";
            // 
            // labelTag1198
            // 
            resources.ApplyResources(labelTag1198, "labelTag1198");
            labelTag1198.Name = "labelTag1198";
            // 
            // textBoxTag1198
            // 
            resources.ApplyResources(textBoxTag1198, "textBoxTag1198");
            textBoxTag1198.Name = "textBoxTag1198";
            // 
            // labelTag1191
            // 
            resources.ApplyResources(labelTag1191, "labelTag1191");
            labelTag1191.Name = "labelTag1191";
            // 
            // textBoxTag1191
            // 
            resources.ApplyResources(textBoxTag1191, "textBoxTag1191");
            textBoxTag1191.Name = "textBoxTag1191";
            // 
            // labelTag1212
            // 
            resources.ApplyResources(labelTag1212, "labelTag1212");
            labelTag1212.Name = "labelTag1212";
            // 
            // labelTag1231
            // 
            resources.ApplyResources(labelTag1231, "labelTag1231");
            labelTag1231.Name = "labelTag1231";
            // 
            // textBoxTag1231
            // 
            resources.ApplyResources(textBoxTag1231, "textBoxTag1231");
            textBoxTag1231.Name = "textBoxTag1231";
            // 
            // labelTag1230
            // 
            resources.ApplyResources(labelTag1230, "labelTag1230");
            labelTag1230.Name = "labelTag1230";
            // 
            // textBoxTag1230
            // 
            resources.ApplyResources(textBoxTag1230, "textBoxTag1230");
            textBoxTag1230.Name = "textBoxTag1230";
            // 
            // labelTag1229
            // 
            resources.ApplyResources(labelTag1229, "labelTag1229");
            labelTag1229.Name = "labelTag1229";
            // 
            // textBoxTag1229
            // 
            resources.ApplyResources(textBoxTag1229, "textBoxTag1229");
            textBoxTag1229.Name = "textBoxTag1229";
            // 
            // labelTag1226
            // 
            resources.ApplyResources(labelTag1226, "labelTag1226");
            labelTag1226.Name = "labelTag1226";
            // 
            // textBoxTag1226
            // 
            resources.ApplyResources(textBoxTag1226, "textBoxTag1226");
            textBoxTag1226.Name = "textBoxTag1226";
            // 
            // labelTag1214
            // 
            resources.ApplyResources(labelTag1214, "labelTag1214");
            labelTag1214.Name = "labelTag1214";
            // 
            // labelTag1079
            // 
            resources.ApplyResources(labelTag1079, "labelTag1079");
            labelTag1079.Name = "labelTag1079";
            // 
            // textBoxTag1079
            // 
            resources.ApplyResources(textBoxTag1079, "textBoxTag1079");
            textBoxTag1079.Name = "textBoxTag1079";
            textBoxTag1079.TextChanged += new EventHandler(textBoxTag1079_TextChanged);
            // 
            // labelTag1199
            // 
            resources.ApplyResources(labelTag1199, "labelTag1199");
            labelTag1199.Name = "labelTag1199";
            // 
            // labelTag1030
            // 
            resources.ApplyResources(labelTag1030, "labelTag1030");
            labelTag1030.Name = "labelTag1030";
            // 
            // textBoxTag1030
            // 
            resources.ApplyResources(textBoxTag1030, "textBoxTag1030");
            textBoxTag1030.Name = "textBoxTag1030";
            // 
            // labelTag1023
            // 
            resources.ApplyResources(labelTag1023, "labelTag1023");
            labelTag1023.Name = "labelTag1023";
            // 
            // textBoxTag1023
            // 
            resources.ApplyResources(textBoxTag1023, "textBoxTag1023");
            textBoxTag1023.Name = "textBoxTag1023";
            textBoxTag1023.TextChanged += new EventHandler(textBoxTag1023_TextChanged);
            // 
            // labelSectionsNumber
            // 
            resources.ApplyResources(labelSectionsNumber, "labelSectionsNumber");
            labelSectionsNumber.Name = "labelSectionsNumber";
            // 
            // buttonAdd
            // 
            resources.ApplyResources(buttonAdd, "buttonAdd");
            buttonAdd.Name = "buttonAdd";
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            // 
            // groupBoxExtraParameters
            // 
            resources.ApplyResources(groupBoxExtraParameters, "groupBoxExtraParameters");
            groupBoxExtraParameters.Controls.Add(numericUpDownSectionNumber);
            groupBoxExtraParameters.Controls.Add(comboBoxTag2003);
            groupBoxExtraParameters.Controls.Add(labelTag2003);
            groupBoxExtraParameters.Controls.Add(labelSectionsNumber);
            groupBoxExtraParameters.Name = "groupBoxExtraParameters";
            groupBoxExtraParameters.TabStop = false;
            // 
            // numericUpDownSectionNumber
            // 
            resources.ApplyResources(numericUpDownSectionNumber, "numericUpDownSectionNumber");
            numericUpDownSectionNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownSectionNumber.Name = "numericUpDownSectionNumber";
            numericUpDownSectionNumber.ReadOnly = true;
            numericUpDownSectionNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // comboBoxTag2003
            // 
            resources.ApplyResources(comboBoxTag2003, "comboBoxTag2003");
            comboBoxTag2003.FormattingEnabled = true;
            comboBoxTag2003.Name = "comboBoxTag2003";
            // 
            // labelTag2003
            // 
            resources.ApplyResources(labelTag2003, "labelTag2003");
            labelTag2003.Name = "labelTag2003";
            // 
            // groupBoxCommandButtons
            // 
            resources.ApplyResources(groupBoxCommandButtons, "groupBoxCommandButtons");
            groupBoxCommandButtons.Controls.Add(groupBoxMainControl);
            groupBoxCommandButtons.Controls.Add(groupBoxDefaultValues);
            groupBoxCommandButtons.Controls.Add(groupBoxChecker);
            groupBoxCommandButtons.Name = "groupBoxCommandButtons";
            groupBoxCommandButtons.TabStop = false;
            // 
            // groupBoxMainControl
            // 
            resources.ApplyResources(groupBoxMainControl, "groupBoxMainControl");
            groupBoxMainControl.Controls.Add(buttonAdd);
            groupBoxMainControl.Controls.Add(buttonExit);
            groupBoxMainControl.Name = "groupBoxMainControl";
            groupBoxMainControl.TabStop = false;
            // 
            // buttonExit
            // 
            resources.ApplyResources(buttonExit, "buttonExit");
            buttonExit.Name = "buttonExit";
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += new EventHandler(buttonExit_Click);
            // 
            // groupBoxDefaultValues
            // 
            resources.ApplyResources(groupBoxDefaultValues, "groupBoxDefaultValues");
            groupBoxDefaultValues.Controls.Add(buttonAddDefaultValues);
            groupBoxDefaultValues.Name = "groupBoxDefaultValues";
            groupBoxDefaultValues.TabStop = false;
            // 
            // buttonAddDefaultValues
            // 
            resources.ApplyResources(buttonAddDefaultValues, "buttonAddDefaultValues");
            buttonAddDefaultValues.Name = "buttonAddDefaultValues";
            buttonAddDefaultValues.UseVisualStyleBackColor = true;
            buttonAddDefaultValues.Click += new EventHandler(buttonAddDefaultValues_Click);
            // 
            // groupBoxChecker
            // 
            resources.ApplyResources(groupBoxChecker, "groupBoxChecker");
            groupBoxChecker.Controls.Add(buttonSave);
            groupBoxChecker.Controls.Add(buttonCheckFN);
            groupBoxChecker.Controls.Add(buttonCheckOism);
            groupBoxChecker.Name = "groupBoxChecker";
            groupBoxChecker.TabStop = false;
            // 
            // buttonSave
            // 
            resources.ApplyResources(buttonSave, "buttonSave");
            buttonSave.Name = "buttonSave";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += new EventHandler(buttonSave_Click);
            // 
            // buttonCheckFN
            // 
            resources.ApplyResources(buttonCheckFN, "buttonCheckFN");
            buttonCheckFN.Name = "buttonCheckFN";
            buttonCheckFN.UseVisualStyleBackColor = true;
            buttonCheckFN.Click += new EventHandler(buttonCheckFN_Click);
            // 
            // buttonCheckOism
            // 
            resources.ApplyResources(buttonCheckOism, "buttonCheckOism");
            buttonCheckOism.Name = "buttonCheckOism";
            buttonCheckOism.UseVisualStyleBackColor = true;
            buttonCheckOism.Click += new EventHandler(buttonCheckOism_Click);
            // 
            // checkBoxIsCommodytyMarked
            // 
            resources.ApplyResources(checkBoxIsCommodytyMarked, "checkBoxIsCommodytyMarked");
            checkBoxIsCommodytyMarked.Checked = true;
            checkBoxIsCommodytyMarked.CheckState = CheckState.Checked;
            checkBoxIsCommodytyMarked.Name = "checkBoxIsCommodytyMarked";
            checkBoxIsCommodytyMarked.UseVisualStyleBackColor = true;
            checkBoxIsCommodytyMarked.CheckedChanged += new EventHandler(checkBoxIsCommodytyMarked_CheckedChanged);
            // 
            // groupBoxControlOism
            // 
            resources.ApplyResources(groupBoxControlOism, "groupBoxControlOism");
            groupBoxControlOism.Controls.Add(numericUpDownOismDelayTime);
            groupBoxControlOism.Controls.Add(numericUpDownOismRequestsQuantity);
            groupBoxControlOism.Controls.Add(labelOismDelayTime);
            groupBoxControlOism.Controls.Add(labelOismRequestsQuantity);
            groupBoxControlOism.Name = "groupBoxControlOism";
            groupBoxControlOism.TabStop = false;
            // 
            // numericUpDownOismDelayTime
            // 
            resources.ApplyResources(numericUpDownOismDelayTime, "numericUpDownOismDelayTime");
            numericUpDownOismDelayTime.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            numericUpDownOismDelayTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericUpDownOismDelayTime.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            numericUpDownOismDelayTime.Name = "numericUpDownOismDelayTime";
            numericUpDownOismDelayTime.ReadOnly = true;
            numericUpDownOismDelayTime.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // numericUpDownOismRequestsQuantity
            // 
            resources.ApplyResources(numericUpDownOismRequestsQuantity, "numericUpDownOismRequestsQuantity");
            numericUpDownOismRequestsQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownOismRequestsQuantity.Name = "numericUpDownOismRequestsQuantity";
            numericUpDownOismRequestsQuantity.ReadOnly = true;
            numericUpDownOismRequestsQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelOismDelayTime
            // 
            resources.ApplyResources(labelOismDelayTime, "labelOismDelayTime");
            labelOismDelayTime.Name = "labelOismDelayTime";
            // 
            // labelOismRequestsQuantity
            // 
            resources.ApplyResources(labelOismRequestsQuantity, "labelOismRequestsQuantity");
            labelOismRequestsQuantity.Name = "labelOismRequestsQuantity";
            // 
            // FormFfd120Tag1059
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(groupBoxControlOism);
            Controls.Add(groupBoxCommandButtons);
            Controls.Add(checkBoxIsCommodytyMarked);
            Controls.Add(groupBoxExtraParameters);
            Controls.Add(groupBoxCommodityName);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormFfd120Tag1059";
            groupBoxCommodityName.ResumeLayout(false);
            groupBoxCommodityName.PerformLayout();
            groupBoxTag1222.ResumeLayout(false);
            groupBoxTag1222.PerformLayout();
            groupBoxMarkedCommodity.ResumeLayout(false);
            groupBoxMarkedCommodity.PerformLayout();
            groupBoxTag2106.ResumeLayout(false);
            groupBoxTag2106.PerformLayout();
            groupBoxTag1291.ResumeLayout(false);
            groupBoxTag1291.PerformLayout();
            groupBoxTag1260.ResumeLayout(false);
            groupBoxTag1260.PerformLayout();
            groupBoxTag1223.ResumeLayout(false);
            groupBoxTag1223.PerformLayout();
            groupBoxTag1224.ResumeLayout(false);
            groupBoxTag1224.PerformLayout();
            groupBoxExtraParameters.ResumeLayout(false);
            groupBoxExtraParameters.PerformLayout();
            ((ISupportInitialize)numericUpDownSectionNumber).EndInit();
            groupBoxCommandButtons.ResumeLayout(false);
            groupBoxMainControl.ResumeLayout(false);
            groupBoxDefaultValues.ResumeLayout(false);
            groupBoxChecker.ResumeLayout(false);
            groupBoxControlOism.ResumeLayout(false);
            groupBoxControlOism.PerformLayout();
            ((ISupportInitialize)numericUpDownOismDelayTime).EndInit();
            ((ISupportInitialize)numericUpDownOismRequestsQuantity).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
