/*
 * A fiscal-device report form: the constructor wraps the device in a ServiceReceipt and shows its
 * connection state at once. The report button sends the two tag fields to the service, shows any
 * returned error in a modal dialog, then reads the last instruction result into the result panel.
 * ShowInfo is rerun after every report, so the status text, caption, colour and focus always
 * follow the service's current connection check.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using com.lanvarel.iface;
using lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.tools
{
    // ReSharper disable once UnusedMember.Global
    public partial class FormCurrentStatusOfCalculationsReportFdd120 : Form
    {
        #region Variables

        private ServiceReceipt _service;
        private IFiscalDevice _fiscalDevice;

        #endregion

        #region Constructors&Destructor

        public FormCurrentStatusOfCalculationsReportFdd120(IFiscalDevice fiscalDevice)
        {
            _fiscalDevice = fiscalDevice;
            // The service must exist before ShowInfo runs below, since ShowInfo queries it.
            _service = new ServiceReceipt(_fiscalDevice);

            // Controls are created here, so ShowInfo can only run after this call.
            InitializeComponent();

            ShowInfo();
        }


        #endregion

        #region Private


        private void ShowInfo()
        {
            textBoxDeviceConnectionStatus.Text =
                _service.DeviceConnectionStatus()
                    ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                        ? "Устр. подключено: да"
                        : "Device is connected")
                    : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                        ? "Устр. подключено: нет"
                        : "Device is not connected");

            // Upper-casing lets the checks below match "NO" and "НЕТ". Only the not-connected
            // texts contain either one; "CONNECTED" does not contain "NO".
            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();

            var noYesArray = new[]
            {
                textBoxDeviceConnectionStatus.Text.Contains("NO") ||
                textBoxDeviceConnectionStatus.Text.Contains("НЕТ")
            };

            // The array has one element, so this equals that element.
            bool noYes = noYesArray.Any(c => c);

            // When the device is not connected, focus goes to Exit; otherwise it goes to the
            // report button.
            if (noYes)
            {
                buttonExit.Select();
            }
            else
            {
                buttonExecReport.Select();
            }

            groupBoxInfo.Text = noYes
                ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Готовность: нет"
                    : "Master Alarm")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready");

            textBoxDeviceConnectionStatus.BackColor = noYesArray[0]
                ? Color.Tomato
                : Color.DarkSeaGreen;
        }

        private void ShowResult(string name)
        {
            // This is read after the report call and after its error dialog has closed.
            DtoInstructionResult result = _service.InstructionResult();

            textBoxInstructionName.Text = name;
            textBoxErrorCode.Text = result.ErrorCode;
            textBoxInstructionTime.Text = result.InstructionTime.ToString();
            textBoxDeviceConnectionStatus.Text = result.DeviceConnectionStatus
                ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устройство подключено: да"
                    : "Device is connected")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устройство не подключено: нет"
                    : "Device is not connected");

            // ShowInfo queries the service again and rewrites the status box set just above, plus
            // the caption, colour and focus.
            ShowInfo();
            this.Refresh();
        }

        private void ShowError(DtoErrorReturn err)
        {
            // A null or empty message means no error, so no dialog opens.
            if (string.IsNullOrEmpty(err.Message)) return;

            FormErrorReporting frm = new FormErrorReporting(err);

            // This blocks until the dialog closes; the form is disposed after that.
            frm.ShowDialog(this);
            frm.Dispose();
        }

        #endregion

        #region Event handlers

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonExecReport_Click(object sender, EventArgs e)
        {
            // This turns a null text into an empty string, so the service never receives null
            // tags.
            Func<string, string> funcInitTag = c => string.IsNullOrEmpty(c) ? string.Empty : c;

            ShowError(_service.CurrentStatusOfCalculationsReportFdd120(
                funcInitTag(textBoxTag1280.Text),
                funcInitTag(textBoxTag1281.Text)));

            // The language here follows CurrentUICulture, while the status texts follow
            // CurrentCulture.
            var name = CultureInfo.CurrentUICulture.Name.ToLower() == "ru-ru"
                ? "Сделать ОТР"
                : "Exec report OTR";

            ShowResult(name);
            // This overrides the focus that ShowInfo chose, so Exit always ends up focused after a
            // report.
            buttonExit.Select();
        }

        #endregion
    }
}
