/*
 * Collects the fields of one commodity item from text boxes, combo boxes and a checked list,
 * builds an Stlv059 (with nested Stlv060 and Stlv061) and passes it, together with a section
 * number, to ServiceProtocolFfd110.CommodityItem on the device given to the constructor. While the
 * user types, the values in textBoxTag1023 and textBoxTag1079 are multiplied into the read-only
 * textBoxTag1043, and the checked list is folded into a bitmask in the read-only textBoxTag1222.
 * After each send, the product of those two values is stored for the caller to read through
 * GetItemTotal. The borderless-looking form is dragged by pressing on its background or its group
 * boxes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools.Ffd000;
using com.lanvarel.utils.expert.tools.Ffd110;

namespace com.lanvarel.utils.expert.tools
{
    public partial class FormFfd110Tag1059 : Form
    {
        /// <summary>
        /// Offset of the cursor from the form's top-left corner, taken on mouse down and held
        /// constant while dragging.
        /// </summary>
        private Point _diffPoint;

        /// <summary>
        /// True between mouse down and mouse up; ThisMouseMove only moves the form while it is set.
        /// </summary>
        private bool _mouseDown;
        
        /// <summary>
        /// Every item built by buttonAdd_Click is sent to this device.
        /// </summary>
        private readonly IFiscalDevice _fiscalDevice;
        
        /// <summary>
        /// Written only by buttonAdd_Click after CommodityItem returns, so it stays zero until the
        /// first Add.
        /// </summary>
        private decimal _itemTotal;

        public FormFfd110Tag1059(IFiscalDevice fiscalDevice)
        {
            _fiscalDevice = fiscalDevice;

            InitializeComponent();

            // The combo lists show table names in table order; buttonAdd_Click maps a selection
            // back by matching SelectedIndex against each entry's Id, so this relies on each Id
            // equalling its position.
            comboBoxTag1199.DataSource = ServiceFfd000.Table008.Select(c => c.Name).ToArray();
            
            comboBoxTag1212.DataSource = TablesFfd110.Table063.Select(c => c.TextRu).ToArray();

            comboBoxTag1214.DataSource = TablesFfd110.Table062.Select(c => c.TextRu).ToArray();


            // Overrides the designer's ControlBox = false, giving a close box while maximize and
            // minimize stay off.
            ControlBox = true;
            
            MaximizeBox = false;
            
            MinimizeBox = false;
            
            var maxScreenW = Screen.PrimaryScreen.Bounds.Width;
            
            var maxScreenH = Screen.PrimaryScreen.Bounds.Height;
            
            var scrollBarW = SystemInformation.VerticalScrollBarWidth;
            
            const int OPTIMAL_DIALOG_WIDTH = 835;
            
            const int OPTIMAL_DIALOG_HEIGHT = 602;

            // A screen smaller than 835x602 in either direction gets a window 10 pixels short of
            // the screen each way; otherwise both sides shrink by the scroll bar width, e.g. 17
            // gives 818x585. Scrolling is on in both cases.
            if (OPTIMAL_DIALOG_WIDTH > maxScreenW || OPTIMAL_DIALOG_HEIGHT > maxScreenH)
            {
                Width = maxScreenW - 10;

                Height = maxScreenH - 10;

                AutoScroll = true;
            }
            else
            {
                Width = OPTIMAL_DIALOG_WIDTH - scrollBarW;

                Height = OPTIMAL_DIALOG_HEIGHT - scrollBarW;

                AutoScroll = true;
            }


            MouseDown += ThisMouseDown;

            MouseMove += ThisMouseMove;

            MouseUp += ThisMouseUp;


            // Only the form and group boxes nested up to four levels deep start a drag; pressing
            // on a text box, combo box or button does not.
            foreach (var groupBox in Controls.OfType<GroupBox>())
            {
                groupBox.MouseDown += ThisMouseDown;

                groupBox.MouseMove += ThisMouseMove;

                groupBox.MouseUp += ThisMouseUp;


                foreach (var groupBox1 in groupBox.Controls.OfType<GroupBox>())
                {
                    groupBox1.MouseDown += ThisMouseDown;

                    groupBox1.MouseMove += ThisMouseMove;

                    groupBox1.MouseUp += ThisMouseUp;
                    
                    foreach (var groupBox2 in groupBox1.Controls.OfType<GroupBox>())
                    {
                        groupBox2.MouseDown += ThisMouseDown;

                        groupBox2.MouseMove += ThisMouseMove;

                        groupBox2.MouseUp += ThisMouseUp;
                        
                        foreach (var groupBox3 in groupBox2.Controls.OfType<GroupBox>())
                        {
                            groupBox3.MouseDown += ThisMouseDown;

                            groupBox3.MouseMove += ThisMouseMove;

                            groupBox3.MouseUp += ThisMouseUp;
                        }
                    }
                }
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            bool status = false;

            var tag1023 = Helper.CheckDouble(textBoxTag1023.Text);
            
            var tag1030 = textBoxTag1030.Text;

            var tag1043 = Helper.CheckDecimal(textBoxTag1043.Text, ref status);

            var tag1079 = Helper.CheckDecimal(textBoxTag1079.Text, ref status);

            var tag1162 = textBoxTag1162.Text;

            var tag1191 = textBoxTag1191.Text;

            var tag1197 = textBoxTag1197.Text;

            var tag1198 = Helper.CheckDecimal(textBoxTag1198.Text, ref status);

            // Maps the chosen combo position to the entry whose Id equals it and takes that
            // entry's ValueLegacy.
            var tag1199 = ServiceFfd000.Table008.FirstOrDefault(c => c.Id == comboBoxTag1199.SelectedIndex)
                .ValueLegacy;

            var tag1200 = Helper.CheckDecimal(textBoxTag1200.Text, ref status);

            var tag1212 = TablesFfd110.Table063.FirstOrDefault(c => c.Id == comboBoxTag1212.SelectedIndex)
                .Value;

            var tag1214 = TablesFfd110.Table062.FirstOrDefault(c => c.Id == comboBoxTag1214.SelectedIndex)
                .Value;

            var tag1222 = Helper.CheckByte(textBoxTag1222.Text);

            var tag1226 = textBoxTag1226.Text;

            var tag1229 = Helper.CheckDecimal(textBoxTag1229.Text, ref status);

            var tag1230 = textBoxTag1230.Text;

            var tag1231 = textBoxTag1231.Text;
            
            // Argument order follows the Stlv059 constructor; the Stlv060 and Stlv061 parts are
            // taken from their text boxes as raw strings.
            var commodityItem = new Stlv059(tag1023, tag1030, tag1043, tag1079, 
                tag1162, tag1191, tag1197, tag1198, tag1199, tag1200, tag1212, tag1214,
                tag1222, new Stlv060(textBoxTag1075.Text, textBox1044.Text, textBoxTag1073.Text,
                textBoxTag1074.Text, textBoxTag1026.Text, textBoxTag1005.Text, textBoxTag1016.Text), 
                new Stlv061(textBoxTag1225.Text, textBoxTag1171.Text), tag1226, tag1229, tag1230, tag1231);
                
            // The section number is read from textBoxSectionsNumber through Helper.CheckByte at
            // the moment of sending.
            ServiceProtocolFfd110.CommodityItem(_fiscalDevice, commodityItem, 
                Helper.CheckByte(textBoxSectionsNumber.Text));
            
            // Computed from the built item rather than the text boxes; Tag1023 comes from
            // CheckDouble, so it is cast to decimal first.
            _itemTotal = commodityItem.Tag1079 * (decimal) commodityItem.Tag1023;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CheckedListBoxTag1222_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each checked row i adds bit i: checking rows 0 and 2 gives 1 + 4 = 5.
            int total = 0;

            foreach (var checkedIndex in CheckedListBoxTag1222.CheckedIndices)
            {
                total += 1 << (int) checkedIndex;
            }

            textBoxTag1222.Text = total.ToString();
        }

        private void textBoxTag1079_TextChanged(object sender, EventArgs e)
        {
            bool status = false;
            
            var d = Helper.CheckDecimal(textBoxTag1079.Text, ref status);
            
            var i = Helper.CheckDecimal(textBoxTag1023.Text, ref status);
            
            // "{0:C}" formats with the current culture's currency symbol and decimals;
            // textBoxTag1023_TextChanged repeats this so either edit refreshes the total.
            textBoxTag1043.Text = string.Format("{0:C}", d * i);
        }

        private void textBoxTag1023_TextChanged(object sender, EventArgs e)
        {
            bool status = false;
            
            var d = Helper.CheckDecimal(textBoxTag1079.Text, ref status);
            
            var i = Helper.CheckDecimal(textBoxTag1023.Text, ref status);
            
            textBoxTag1043.Text = string.Format("{0:C}", d * i);
        }

        private void ThisMouseDown(object sender, MouseEventArgs e)
        {
            // Example: form Left 100 and cursor X 150 give an offset of 50; moving the cursor to
            // 200 then sets Left to 150.
            _diffPoint.X = Cursor.Position.X - Left;

            _diffPoint.Y = Cursor.Position.Y - Top;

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
                Left = Cursor.Position.X - _diffPoint.X;

                Top = Cursor.Position.Y - _diffPoint.Y;
            }
        }

        private void buttonAddDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Fills every field with sample data for testing. The first row of the checked list is
        /// checked and textBoxTag1222 is set to "1" directly, matching the mask 1 &lt;&lt; 0. Combo
        /// 1214 is set to position 3.
        /// </summary>
        private void SetDefaultValues()
        {
            textBoxTag1030.Text = "Товар тест номер 0";
            
            textBoxTag1023.Text = $"{1.11m}";
            
            textBoxTag1079.Text = $"{1.11m}";
            
            textBoxTag1198.Text = $"{0.20m}";
            
            textBoxTag1200.Text = $"{0.40m}";
            
            comboBoxTag1214.SelectedIndex = 3;
            
            textBoxTag1226.Text = "122612261226";
            
            textBoxTag1229.Text = $"{decimal.Zero}";
            
            textBoxTag1231.Text = "1231";
            
            textBoxTag1230.Text = "463";
            
            textBoxTag1171.Text = "849511711171";
            
            textBoxTag1225.Text = "Поставщик тестов";
            
            textBoxTag1075.Text = "809510751075";
            
            textBox1044.Text = "0";
            
            textBoxTag1073.Text = "107310731073";
            
            textBoxTag1074.Text = "107410741074";
            
            textBoxTag1026.Text = "Оператор 1026";
            
            textBoxTag1005.Text = "г. Москва, ул. Мира, дом 1005";
            
            textBoxTag1016.Text = "101610161016";
            
            CheckedListBoxTag1222.SetItemChecked(0, true);
            
            textBoxTag1222.Text = "1";
        }

        /// <summary>
        /// Returns the total from the most recent Add, or zero if none was made.
        /// </summary>
        public decimal GetItemTotal()
        {
            return _itemTotal;
        }
    }
}
