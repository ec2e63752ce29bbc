/*
 * Runs a correction receipt on a fiscal device step by step. The constructor builds a
 * ServiceReceipt over the device, titles the window by receipt type and culture, fills the tag
 * lists and wires window dragging. Each button then calls the service or opens a child dialog,
 * moves _currentButton to the suggested next step, and calls ShowResult. ShowResult logs the
 * device's last instruction result and reruns ShowInfo, which refreshes the status boxes and
 * decides where focus goes. ShowError shows a dialog for a failed call and passes its warning text
 * on to ShowResult.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools.Ffd120;
using lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.tools
{
    public partial class FormReceiptCorrection : Form
    {
        /// <summary>
        /// Offset of the cursor from the form's top-left corner, captured on mouse down and kept
        /// constant while dragging.
        /// </summary>
        private Point _diffPoint;
        private bool _mouseDown;
        private readonly ServiceReceipt _service;
        private readonly ReceiptType _receiptType;
        private readonly FfdVersion _ffdVersion;
        private readonly IFiscalDevice _fiscalDevice;
        private readonly bool _cashierIsNotInstalled;
        /// <summary>
        /// Button that ShowInfo focuses when there is no alarm; it starts at open and each handler
        /// advances it to the next suggested step.
        /// </summary>
        private Button _currentButton;


        /// <summary>
        /// InitializeComponent must run before any control is touched; receipt types outside the
        /// four handled cases keep the title from resources.
        /// </summary>
        public FormReceiptCorrection(IFiscalDevice fiscalDevice, ReceiptType receiptType, FfdVersion ffdVersion, bool cashierIsNotInstalled)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            _receiptType = receiptType;
            _ffdVersion = ffdVersion;
            _cashierIsNotInstalled = cashierIsNotInstalled;
            InitializeComponent();
            ControlBox = true;
            MaximizeBox = false;
            MinimizeBox = false;
            switch (receiptType)
            {
                case ReceiptType.ExpenseCorrection:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция расхода" : "Expense Correction";
                    break;
                case ReceiptType.ExpenseRefundCorrection:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция возврата расхода" : "Expense Refund Correction";
                    break;
                case ReceiptType.IncomeCorrection:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция прихода" : "Income Correction";
                    break;
                case ReceiptType.IncomeRefundCorrection:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Коррекция возврата прихода" : "Income Refund Correction";
                    break;
            }

            // ExecTag1256 maps the selected index back by finding the Table116 entry whose Id
            // equals it, so the list order must keep each entry's Id equal to its position.
            comboBoxTag1245.DataSource = ServiceStlvFfd120.Table116.Select(c => string.Format("{0} - {1}", c.Value, c.NameRu)).ToArray();
            // Needs Table116 to have at least one entry, or setting index 0 fails.
            comboBoxTag1245.SelectedIndex = 0;
            // The two items come from resources; buttonExec_Click sends the selected index itself,
            // cast to byte, as the value.
            comboBoxTag1173.SelectedIndex = 0;
            textBoxTag1179.Text = "ТЗ 1174";
            textBoxTag1192.Text = "ТЗ 1192";
            _currentButton = buttonReceiptOpen;
            MouseDown += ThisMouseDown;
            MouseMove += ThisMouseMove;
            MouseUp += ThisMouseUp;
            // Drag handlers go on the form and on group boxes up to four levels deep, so pressing
            // on any frame background moves the window while text boxes and buttons keep their own
            // mouse handling.
            foreach (var gp in Controls.OfType<GroupBox>())
            {
                gp.MouseDown += ThisMouseDown;
                gp.MouseMove += ThisMouseMove;
                gp.MouseUp += ThisMouseUp;
                foreach (var gp2 in gp.Controls.OfType<GroupBox>())
                {
                    gp2.MouseDown += ThisMouseDown;
                    gp2.MouseMove += ThisMouseMove;
                    gp2.MouseUp += ThisMouseUp;

                    foreach (var gp3 in gp2.Controls.OfType<GroupBox>())
                    {
                        gp3.MouseDown += ThisMouseDown;
                        gp3.MouseMove += ThisMouseMove;
                        gp3.MouseUp += ThisMouseUp;
                        foreach (var gp4 in gp3.Controls.OfType<GroupBox>())
                        {
                            gp4.MouseDown += ThisMouseDown;
                            gp4.MouseMove += ThisMouseMove;
                            gp4.MouseUp += ThisMouseUp;
                        }
                    }
                }
            }
            // The fixed size is the design size plus 21 pixels each way; on a 1920x1080 screen
            // with a 17-pixel scroll bar the form becomes 818x585, while a screen smaller than the
            // design fills the screen minus 10 pixels of height.
            var width = Screen.PrimaryScreen.Bounds.Width;
            var height = Screen.PrimaryScreen.Bounds.Height;
            var scrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            var formW = 814 + 21;
            var formH = 581 + 21;
            if (formW > width || formH > height)
            {
                Width = width;
                Height = height - 10;
                AutoScroll = true;
            }
            else
            {
                Width = formW - scrollBarWidth;
                Height = formH - scrollBarWidth;
                AutoScroll = true;
            }
            // Runs last because it reads _currentButton and queries the device through _service.
            ShowInfo();
        }




        /// <summary>
        /// Each status is judged by searching its upper-cased text for "NO" or "НЕТ". "DEVICE IS
        /// NOT CONNECTED" matches, while "DEVICE IS CONNECTED" does not. The cashier alarm uses the
        /// flag directly instead.
        /// </summary>
        private void ShowInfo()
        {
            textBoxIsCashier.Text = !_cashierIsNotInstalled
                ? CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed."
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.");
            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus()
                ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected");
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();

            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();
            // The order of this array matters: entries 0, 1 and 2 color the connection, open-day
            // and cashier boxes below.
            var alarmBools = new bool[] { textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ"), _cashierIsNotInstalled };
            var alarm = alarmBools.Any(c => c);
            // With any alarm, focus goes to exit instead of the suggested next step.
            if (alarm)
            {
                buttonExit.Select();
            }
            else
            {
                _currentButton.Select();
            }
            groupBoxInfo.Text = alarm ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready");
            textBoxDeviceConnectionStatus.BackColor = alarmBools[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxOpenDayStatus.BackColor = alarmBools[1] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = alarmBools[2] ? Color.Tomato : Color.DarkSeaGreen;
        }



        /// <summary>
        /// FFD 1.05 and 1.1 share the 1.1 dialog, and any other version only gets a message. In
        /// every case the result is logged and add position becomes the next step.
        /// </summary>
        private void buttonReceiptOpen_Click(object sender, EventArgs e)
        {
            switch (_ffdVersion)
            {
                case FfdVersion.FFD_1_05:
                case FfdVersion.FFD_1_1:
                    var f4 = new FormOpenReceiptFfd110(_fiscalDevice, _cashierIsNotInstalled, _receiptType);
                    f4.ShowDialog(this);
                    f4.Dispose();
                    break;
                case FfdVersion.FFD_1_2:
                    var f5 = new FormOpenReceiptFfd120(_fiscalDevice, _cashierIsNotInstalled, _receiptType);
                    f5.ShowDialog(this);
                    f5.Dispose();
                    break;
                default:
                    var f = new ResponseForm(CultureInfo.CurrentCulture.Name.ToLower()=="ru-ru" ? "Текущая версия ФФД " + Helper.FfdVersionAsString(_ffdVersion) + " не поддерживается" : "Current FFD version " + Helper.FfdVersionAsString(_ffdVersion) + " is not suppotrted", string.Empty);
                    f.ShowDialog(this);
                    break;
            }
            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Открыть чек" : "Open receipt";
            _currentButton = buttonAddPosition;
            ShowResult(name);
        }

        /// <summary>
        /// The warning text returned by ShowError is dropped here; after closing, exit becomes the
        /// suggested step.
        /// </summary>
        private void buttonReceiptClose_Click(object sender, EventArgs e)
        {
            ShowError(_service.CloseReceipt());
            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть чек" : "Close receipt";
            _currentButton = buttonExit;
            ShowResult(name);
        }

        private void buttonReceiptCancel_Click(object sender, EventArgs e)
        {
            ShowError(_service.CancelReceipt());
            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Отмена чека" : "Cancel receipt";
            _currentButton = buttonExit;
            ShowResult(name);
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs only when its check box is ticked, and is called from buttonExec_Click after the
        /// main correction tags.
        /// </summary>
        private void ExecTag1192()
        {
            if (!checkBoxTag1192.Checked)
                return;
            var warning = ShowError(_service.AddTag1192(textBoxTag1192.Text));
            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать тег 1192" : "Set tag 1192";
            ShowResult(name, warning);
        }

        private void ExecTag1256()
        {
            if (!checkBoxTag1256.Checked)
                return;
            // Seven form fields go into Stlv115. The tag 1245 value comes from the Table116 entry
            // whose Id equals the combo's selected index, not from the displayed text.
            var warning = ShowError(_service.SetTag1256(new Ffd120.Stlv115(
                    textBoxTag1227.Text
                    , textBoxTag1228.Text
                    , dateTimePickerTag1243.Text
                    , textBoxTag1244.Text
                    , ServiceStlvFfd120.Table116.FirstOrDefault(c => c.Id == comboBoxTag1245.SelectedIndex).Value.ToString()
                    , textBoxTag1246.Text
                    , textBoxTag1254.Text
                )
            ));
            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать тег 1256" : "Set tag 1256";
            ShowResult(name, warning);
        }


        /// <summary>
        /// The correction tags go first, then the optional 1192 and 1256 tags, each logging its own
        /// result. _currentButton is set before them so every ShowInfo call focuses close.
        /// </summary>
        private void buttonExec_Click(object sender, EventArgs e)
        {
            var warning = ShowError(_service.ExecReceiptCorrection((byte)comboBoxTag1173.SelectedIndex, checkBoxTag1173.Checked, new Ffd120.Stlv122(
                dateTimePicerTag1178.Text,
                textBoxTag1179.Text
            )));
            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать теги 1173, 1174" : "Set 1173, 1174";
            _currentButton = buttonReceiptClose;
            ShowResult(name, warning);
            ExecTag1192();
            ExecTag1256();
        }



        /// <summary>
        /// A dialog is shown only when Message is non-empty. WarningMessage is returned either way,
        /// so warnings are passed on even when the call succeeded.
        /// </summary>
        private string ShowError(DtoErrorReturn err)
        {
            if (!string.IsNullOrEmpty(err.Message))
            {
                var f = new FormErrorReporting(err);
                f.ShowDialog(this);
                f.Dispose();
            }
            return err.WarningMessage;
        }


        /// <summary>
        /// Warnings are a comma-separated list of entries, each either a tag or "tag:code". For
        /// "1192:5,1256" the log gets "Tag 1192 has format error number: 5" and then "Tag 1256 has
        /// format error". Extra colons beyond the first are ignored.
        /// </summary>
        private void ShowResult(string name, string warnings = "")
        {
            // Reads the result of the device's most recent instruction, so it must be called right
            // after the step it reports.
            var i = _service.InstructionResult();
            textBoxResults.AppendText(name);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText("    " + i.ErrorCode);
            textBoxResults.AppendText(Environment.NewLine);
            if (!string.IsNullOrEmpty(warnings))
            {
                Func<string, string> getTagWarning = (s) =>
                {
                    if (s.Contains(":"))
                    {
                        var warnOrder = s.Split(':');
                        return (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "    Тег " + warnOrder[0] + " код ошибки формата: " + warnOrder[1] : "    Tag " + warnOrder[0] + " has format error number: " + warnOrder[1]);
                    }
                    return (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "    Тег " + s + " ошибка формата" : "    Tag " + s + " has format error");
                };
                foreach (var warn in warnings.Split(','))
                {
                    textBoxResults.AppendText(getTagWarning(warn));
                    textBoxResults.AppendText(Environment.NewLine);
                }
            }
            textBoxResults.AppendText(string.Format("    {0} ms", i.InstructionTime));
            textBoxResults.AppendText(Environment.NewLine);
            // Reruns the status check so colors and focus follow each step; Refresh repaints at
            // once while dialogs come and go.
            ShowInfo();
            Refresh();
        }

        /// <summary>
        /// FFD 1.2 gets its own dialog and every other version the 1.1 dialog, unlike open, which
        /// refuses unknown versions.
        /// </summary>
        private void buttonAddPosition_Click(object sender, EventArgs e)
        {
            if (_ffdVersion == FfdVersion.FFD_1_2)
            {
                var f = new FormFfd120Tag1059(_fiscalDevice);
                f.ShowDialog(this);
                f.Dispose();
            }
            else
            {
                var f = new FormFfd110Tag1059(_fiscalDevice);
                f.ShowDialog(this);
                f.Dispose();
            }
            var name = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Добавить товарную позицию" : "Add commodity";
            _currentButton = buttonExec;
            ShowResult(name);
        }

        #region moveForm
        /// <summary>
        /// With Left at 100 and the cursor at x 250 the offset is 150, so moving the cursor to 300
        /// sets Left to 150.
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
        /// Moves only between a mouse down and a mouse up on the form or one of the hooked group
        /// boxes.
        /// </summary>
        private void ThisMouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                Left = Cursor.Position.X - _diffPoint.X;
                Top = Cursor.Position.Y - _diffPoint.Y;
            }
        }
        #endregion

    }
}
