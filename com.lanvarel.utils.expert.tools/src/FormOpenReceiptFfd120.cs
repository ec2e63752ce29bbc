/*
 * Collects settings for opening a receipt on a fiscal device, opens it through a ServiceReceipt
 * built on the device passed in, then sends the optional tags whose checkboxes are ticked,
 * appending each step's error code and timing to the results box. The constructor fills defaults,
 * hooks the drag handlers and sizes the form. ShowInfo recomputes the status boxes and readiness
 * caption, both at start-up and after every step through ShowResult. The _err flag, set from the
 * open step, decides whether the tag steps run and which button gets focus. The three mouse
 * handlers share _diffPoint and _mouseDown so the form can be dragged by its background and group
 * boxes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.utils.expert.tools.Ffd000;
using com.lanvarel.utils.expert.tools.Ffd120;
using com.lanvarel.iface;

namespace com.lanvarel.utils.expert.tools
{
    public partial class FormOpenReceiptFfd120 : Form
    {
        #region ConstantAndField

        /// <summary>
        /// Cursor offset from the form's top-left corner in screen coordinates, captured on mouse
        /// down so that later moves keep the same offset.
        /// </summary>
        private Point _diffPoint;

        /// <summary>
        /// True between a MouseDown and a MouseUp on the form or a hooked group box; ThisMouseMove
        /// moves the form only while it is set.
        /// </summary>
        private bool _mouseDown;

        private readonly ServiceReceipt _service;
        private readonly ServiceForm _serviceForm;

        private readonly ReceiptType _receiptType;
        private readonly IFiscalDevice _fiscalDevice;

        /// <summary>
        /// Supplied by the caller; when true, ShowInfo marks the cashier box red and treats the
        /// form as not ready.
        /// </summary>
        private readonly bool _cashierIsNotInstalled;

        /// <summary>
        /// The value ShowError returned for the last open attempt; when true, the tag steps are
        /// skipped and ShowInfo puts focus on Exit. It starts false.
        /// </summary>
        private bool _err;

        #endregion

        #region ConstructionAndDestruction

        public FormOpenReceiptFfd120(IFiscalDevice fiscalDevice, bool cashierIsNotInstalled, ReceiptType receiptType)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;
            _receiptType = receiptType;

            // The services are created before InitializeComponent, and ShowInfo runs after it,
            // because ShowInfo writes to controls and also queries _service.
            _serviceForm = new ServiceForm();

            InitializeComponent();
            
            ShowInfo();

            // Index 0 maps to tax code 1 through TaxationSystemToTaxCode, so the form opens with a
            // valid taxation choice.
            comboBoxTag1055.SelectedIndex = 0;
            textBoxTag1008.Text = "user@mail.example";
            // Items are the TextRu values in list order, while the click handler looks entries up
            // by Id equal to SelectedIndex, so each entry's position needs to match its Id.
            comboBoxTag1262.DataSource = ServiceStlvFfd120.VariatyStlv149.Select(c => c.TextRu).ToArray();

            numericUpDownTag1271.Minimum = 0m;
            // Replaces the designer's ceiling of 255, so any non-negative value can be entered.
            numericUpDownTag1271.Maximum = decimal.MaxValue;
            numericUpDownTag1271.Value = 0m;

            #region EventMouse
            this.MouseDown += this.ThisMouseDown;
            this.MouseMove += this.ThisMouseMove;
            this.MouseUp += this.ThisMouseUp;

            // Hooks the drag handlers on group boxes up to four levels below the form; text boxes,
            // buttons and deeper boxes do not start a drag.
            foreach (GroupBox gb1 in this.Controls.OfType<GroupBox>())
            {
                gb1.MouseDown += this.ThisMouseDown;
                gb1.MouseMove += this.ThisMouseMove;
                gb1.MouseUp += this.ThisMouseUp;
                foreach (GroupBox gb2 in gb1.Controls.OfType<GroupBox>())
                {
                    gb2.MouseDown += this.ThisMouseDown;
                    gb2.MouseMove += this.ThisMouseMove;
                    gb2.MouseUp += this.ThisMouseUp;
                    foreach (GroupBox gb3 in gb2.Controls.OfType<GroupBox>())
                    {
                        gb3.MouseDown += this.ThisMouseDown;
                        gb3.MouseMove += this.ThisMouseMove;
                        gb3.MouseUp += this.ThisMouseUp;
                        foreach (GroupBox gb4 in gb3.Controls.OfType<GroupBox>())
                        {
                            gb4.MouseDown += this.ThisMouseDown;
                            gb4.MouseMove += this.ThisMouseMove;
                            gb4.MouseUp += this.ThisMouseUp;
                        }
                    }
                }
            }
            #endregion

            int screenWidth = Screen.PrimaryScreen.Bounds.Width; // Ширина.
            int screenHeight = Screen.PrimaryScreen.Bounds.Height; // Высота экрана.
            int verticalScrollBarWidth = SystemInformation.VerticalScrollBarWidth; // Ширина полосы прокрутки.
            int formWidth = 835;// Ширина формы.
            int formHeight = 602; // Высота формы.

            #region CorrectsFormSize
            // A form larger than the primary screen in either dimension takes the full screen
            // width and the height less 10 pixels; otherwise each side shrinks by the scroll bar
            // width, e.g. 835x602 with a 17-pixel bar becomes 818x585.
            if (formWidth > screenWidth || formHeight > screenHeight)
            {
                Width = screenWidth;
                Height = screenHeight - 10;
                AutoScroll = true;
            }
            else
            {
                Width = formWidth - verticalScrollBarWidth;
                Height = formHeight - verticalScrollBarWidth;
                AutoScroll = true;
            }
            #endregion
        }
        #endregion



        #region SubMethods

        /// <summary>
        /// Texts are chosen by the "ru-ru" culture check and then uppercased, and readiness is read
        /// back from that uppercased text, so the wording and the "NO"/"НЕТ" search must stay in
        /// step.
        /// </summary>
        private void ShowInfo()
        {
          textBoxIsCashier.Text = _cashierIsNotInstalled
            ? CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed."
            : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed.";

          textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus() ? CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected" : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected";
          textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();
          textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
          textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();

            // Each element is true when something is wrong: e.g. "DEVICE IS NOT CONNECTED"
            // contains "NO", while "DEVICE IS CONNECTED" does not.
            bool[] isReady = { (textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ")), _cashierIsNotInstalled };

            bool anyReady = isReady.Any(c => c);

            // Focus goes to Exit whenever there is a problem or the last open failed, so pressing
            // Enter will not retry the open.
            if (anyReady || _err)
            {
                buttonExit.Select();
            }
            else
            {
                buttonReceiptOpen.Select();
            }

            this.groupBoxInfo.Text = anyReady
            ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm")
            : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready");

            textBoxDeviceConnectionStatus.BackColor = isReady[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = isReady[1] ? Color.Tomato : Color.DarkSeaGreen;
            // A closed shift is shown gold as a warning, but it does not count toward anyAlarm
            // readiness.
            textBoxOpenDayStatus.BackColor = (textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ")) ? Color.Gold : Color.DarkSeaGreen;
        }


        /// <summary>
        /// Appends the step name, then the error code and the time in ms, each indented, before
        /// refreshing the status; Refresh repaints right away because the click handler keeps
        /// running synchronously.
        /// </summary>
        private void ShowResult(string name)
        {
            var instructionResult = _service.InstructionResult();
            textBoxResults.AppendText(name);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText("    " + instructionResult.ErrorCode);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText(string.Format("    {0} ms", instructionResult.InstructionTime));
            textBoxResults.AppendText(Environment.NewLine);
            ShowInfo();
            Refresh();
        }

        /// <summary>
        /// Maps index n from 0 to 5 to the bit flag 1 &lt;&lt; n, e.g. 3 gives 8; any other value
        /// throws.
        /// </summary>
        private byte TaxationSystemToTaxCode(byte value)
        {
            switch (value)
            {
                case 0:
                    return 1;
                case 1:
                    return 2;
                case 2:
                    return 4;
                case 3:
                    return 8;
                case 4:
                    return 16;
                case 5:
                    return 32;
                default:
                    throw new ArgumentOutOfRangeException("value", "Resources.Error_msg_wrong_taxation");
            }
        }

        /// <summary>
        /// Maps 0 to 0 and n from 1 to 7 to 1 &lt;&lt; (n - 1), e.g. 4 gives 8; any other value
        /// throws.
        /// </summary>
        private byte AgentToAgentTag(byte value)
        {
            switch (value)
            {
                case 0:
                    return 0; //- нет признака агента (нет)
                case 1:
                    return 1; //- банковский платежный агент
                case 2:
                    return 2; //- банковский платежный субагент
                case 3:
                    return 4; //- платежный агент
                case 4:
                    return 8; //- платежный субагент
                case 5:
                    return 16; //- поверенный
                case 6:
                    return 32; //- комиссионер
                case 7:
                    return 64; //- другой агент
                default:
                    throw new ArgumentOutOfRangeException("value", "Resources.Error_msg_wrong_agent");
            }
        }

        #endregion



        #region Handler

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonReceiptOpen_Click(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 would cast to 255 and make the mapping throw.
            byte taxationSystem = TaxationSystemToTaxCode((byte)comboBoxTag1055.SelectedIndex);

            // The receipt is opened with the type given to the constructor, the literal 1 and the
            // selected tax code; the tags are sent only after this succeeds.
            _err = _serviceForm.ShowError(_service.OpenReceipt(_receiptType, 1, taxationSystem));
            
            string text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Открыть чек" : "Open receipt";
            ShowResult(text);

            if (_err) { ShowInfo(); return; }

            // Each tag step runs only when its box is ticked and, for 1008 and 1084, when its
            // fields are non-empty; their ShowError results are not kept, so one failure does not
            // stop the later steps.
            if (checkBoxTag1008.Checked && !string.IsNullOrEmpty(textBoxTag1008.Text))
            {
                _serviceForm.ShowError(_service.AddTag1008(textBoxTag1008.Text));
                text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тег 1008: присвоить значение" : "Set tag 1008";
                ShowResult(text);
            }

            if (checkBoxTag1084.Checked && !string.IsNullOrEmpty(textBoxTag1085.Text) && !string.IsNullOrEmpty(textBoxTag1086.Text))
            {
                string tag1085 = textBoxTag1085.Text;
                string tag1086 = textBoxTag1086.Text;
                _serviceForm.ShowError(_service.AddTag1084(new Stlv010(tag1085, tag1086)));
                text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тег 1084: присвоить значение" : "Set tag 1084";
                ShowResult(text);
            }

            if (checkBoxTag1261.Checked)
            {
                // Takes the Value of the entry whose Id equals the selected index.
                string b = ServiceStlvFfd120.VariatyStlv149.FirstOrDefault(c => c.Id == comboBoxTag1262.SelectedIndex).Value;
                _serviceForm.ShowError(_service.SetTag1261(new Stlv102(b, dateTimePickerTag1263.Text, textBoxTag1264.Text, textBoxTag1265.Text)));
                text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тег 1261: присвоить значение" : "Set tag 1261";
                ShowResult(text);
            }

            if (checkBoxTag1270.Checked)
            {
                // The picker text goes as it is: SetTag1270 parses it with the fixed pattern
                // "dd.MM.yy HH:mm", so the picker's custom format must produce exactly that shape.
                _serviceForm.ShowError(_service.SetTag1270(new Stlv119(numericUpDownTag1271.Text, textBox2.Text, dateTimePicerTag1273.Text)));
                text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тег 1270: присвоить значение" : "Set tag 1270";
                ShowResult(text);
            }
            
            // Focus returns to Exit once every step has run.
            buttonExit.Select();
        }

        #endregion



        #region MouseEvent

        /// <summary>
        /// E.g. with the cursor at (500,300) and the form at (400,250), the stored offset is
        /// (100,50).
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

        private void ThisMouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                // Continuing the example, a cursor at (520,310) places the form at (420,260).
                Left = Cursor.Position.X - this._diffPoint.X;
                Top = Cursor.Position.Y - this._diffPoint.Y;
            }
        }

        #endregion
    }
}
