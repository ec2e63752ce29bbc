/*
 * Checks whether a fiscal device is ready for a shift to open, and opens it on request through
 * ServiceReceipt. The open command also passes two extra texts taken from the tag 1276 and 1277
 * boxes. ShowInfo reads the connection and shift status and joins them with the cashier flag into
 * three blocking conditions. It then colours each status box and focuses either the open button or
 * the exit button. The open button sends OpenDayFfd120 and shows any returned error in a modal
 * report, then ShowResult fills in the last command's details and reruns ShowInfo.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Globalization;
using com.lanvarel.iface;
using lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Форма открытия смены ККТ на ФФД 1.2.
    /// </summary>
    public partial class FormOpenShiftFfd120 : Form
    {
        #region private fields
        /// <summary>
        /// Built once from the device; all status queries and the open command go through it.
        /// </summary>
        ServiceReceipt _service;
        IFiscalDevice _fiscalDevice;// фискальный регистратор
        /// <summary>
        /// True blocks readiness; it is set only in the constructor.
        /// </summary>
        bool _cashierIsNotInstalled;
        #endregion
        #region public methods
        public FormOpenShiftFfd120(IFiscalDevice fiscalDevice, bool cashierIsNotInstalled)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;
            // Must run before ShowInfo, which writes to controls created here.
            InitializeComponent();
            ShowInfo();
        }
        #endregion
        #region private methods
        private void ShowInfo()
        {
            textBoxIsCashier.Text = _cashierIsNotInstalled == false ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed.") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.");
            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus() ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected");
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();
            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();

            // Подготовка к открытию смены:
            bool[] prepToShiftOpen = { textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"),
                                               textBoxOpenDayStatus.Text.Contains("YES") || textBoxOpenDayStatus.Text.Contains("ДА"),
                                               _cashierIsNotInstalled };
            // A flag is true when it blocks opening. This happens when the connection text
            // contains NO or НЕТ (DEVICE IS NOT CONNECTED does, DEVICE IS CONNECTED does not),
            // when the shift status contains YES or ДА, or when no cashier is set. The uppercasing
            // above makes these checks case-blind. Any true flag colours its box Tomato and sends
            // focus to the exit button.
            bool master = prepToShiftOpen.Any(c => c);

            // Активация органов управления:
            if (master)
                buttonExit.Select();
            else
                buttonShiftOpen.Select();

            // Вывод информации:
            groupBoxInfo.Text = master ? CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm" : CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready";
            textBoxDeviceConnectionStatus.BackColor = prepToShiftOpen[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxOpenDayStatus.BackColor = prepToShiftOpen[1] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = prepToShiftOpen[2] ? Color.Tomato : Color.DarkSeaGreen;
        }

        private void ShowResult(string name)
        {
            DtoInstructionResult result = _service.InstructionResult();
            textBoxInstructionName.Text = name;
            textBoxErrorCode.Text = result.ErrorCode;
            textBoxInstructionTime.Text = result.InstructionTime.ToString();
            textBoxDeviceConnectionStatus.Text = result.DeviceConnectionStatus ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устройство подключено: да" : "Device is connected") : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устройство не подключено: нет" : "Device is not connected");
            // Re-reads every status, overwriting the connection text set just above; Refresh then
            // repaints at once.
            ShowInfo();
            this.Refresh();
        }

        /// <summary>
        /// Отображение сообщения об ошибке.
        /// </summary>
        /// <param name="err">информация об ошибке</param>
        private void ShowError(DtoErrorReturn err)
        {
            // A null or empty message means no error, so no dialog is shown.
            if (String.IsNullOrEmpty(err.Message))
                return;
            FormErrorReporting form = new FormErrorReporting(err);
            form.ShowDialog(this);
            form.Dispose();
        }
        #endregion
        #region event handlers
        private void buttonShiftOpen_Click(object sender, EventArgs e)
        {
            // Turns null into an empty string and passes any other text, whitespace included,
            // unchanged.
            Func<string, string> validated = delegate(string str) {
                if (String.IsNullOrEmpty(str))
                    return (String.Empty);
                return (str);
            };
            // The tag 1276 text goes first and the 1277 text second. The error dialog, if any, is
            // closed before the result panel updates.
            ShowError(_service.OpenDayFfd120(validated(textBoxTag1276.Text), validated(textBoxTag1277.Text)));
            // Покажем результаты:
            string t = CultureInfo.CurrentUICulture.Name.ToLower() == "ru-ru" ? "Открыть смену" : "Open shift";
            // This caption follows the UI culture, while the other texts use the current culture.
            ShowResult(t);
            // Активация органов управления:
            buttonExit.Select();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
