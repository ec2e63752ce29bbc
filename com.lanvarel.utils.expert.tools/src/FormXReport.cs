/*
 * Shows the device's readiness and runs the X-report. The constructor sets captions for the
 * current culture and calls ShowInfo, which reads the connection and shift status through a
 * ServiceReceipt and colours each status box. The report button runs ExecXReport, shows any error
 * in a FormErrorReporting dialog, and then ShowResult fills in the instruction name, response code
 * and time and calls ShowInfo again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.lanvarel.iface;

using Globalization = System.Globalization;
namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Dialog that shows whether the device is connected, a shift is open and a cashier is set, and
    /// then prints the X-report (ServiceReceipt.ExecXReport).
    /// </summary>
    public class FormXReport : Form
    {
        private readonly ServiceReceipt _service;
        private readonly bool _cashierIsNotInstalled;

        private GroupBox groupBoxInfo;
        private TextBox textBoxIsCashier;
        private TextBox textBoxOpenDayStatus;
        private TextBox textBoxDeviceConnectionStatus;
        private GroupBox groupBoxReceipt;
        private Button buttonXReport;
        private GroupBox groupBoxResult;
        private TextBox textBoxInstructionName;
        private Label labelInstructionName;
        private TextBox textBoxInstructionTime;
        private TextBox textBoxErrorCode;
        private Label labelInstructionTime;
        private Label labelErrorCode;
        private GroupBox groupBoxFormControl;
        private Button buttonExit;

        /// <summary>
        /// cashierIsNotInstalled is inverted: true means no cashier is set.
        /// </summary>
        public FormXReport(IFiscalDevice fiscalDevice, bool cashierIsNotInstalled)
        {
            _service = new ServiceReceipt(fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;

            InitializeComponent();

            var ru = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru";
            Text = ru ? "X-отчёт" : "X-report";
            groupBoxReceipt.Text = ru ? "Документ" : "Document";
            buttonXReport.Text = ru ? "Сделать X-отчёт" : "Make X-report";
            groupBoxResult.Text = ru ? "Результат" : "Result";
            labelInstructionName.Text = ru ? "Инструкция" : "Instruction";
            labelErrorCode.Text = ru ? "Код ответа" : "Response code";
            labelInstructionTime.Text = ru ? "Время, мс" : "Time, ms";
            groupBoxFormControl.Text = ru ? "Форма" : "Form";
            buttonExit.Text = ru ? "Закрыть" : "Close";

            ShowInfo();
        }

        private void ShowInfo()
        {
            var ru = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru";
            textBoxIsCashier.Text = (!_cashierIsNotInstalled ? ru ? "Кассир установлен: да" : "Сashier is installed." : ru ? "Кассир установлен: нет" : "The cashier is not installed.").ToUpper();
            // Upper-casing lets the later search for "NO" find the negative text: "Device is not
            // connected" becomes "DEVICE IS NOT CONNECTED", which contains NO, while "DEVICE IS
            // CONNECTED" does not.
            textBoxDeviceConnectionStatus.Text = (_service.DeviceConnectionStatus() ? ru ? "Устр. подключено: да" : "Device is connected" : ru ? "Устр. подключено: нет" : "Device is not connected").ToUpper();
            // The shift text comes from the service as it is; only its upper-case form is tested,
            // so any text that contains NO or НЕТ counts as a failed check.
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();

            // As in the shift dialogs, an upper-case "NO" or "НЕТ" marks a failed check. Index 0 is
            // the device, 1 the open shift and 2 the cashier. The report needs no open shift, so
            // only the device and the cashier decide readiness.
            var values = new[] {
                textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"),
                textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ"),
                _cashierIsNotInstalled
            };
            bool isError = values[0] || values[2];
            if (isError)
            {
                buttonExit.Select();
            }
            else
            {
                buttonXReport.Select();
            }

            groupBoxInfo.Text = isError ? ru ? "Готовность: нет" : "Master Alarm" : ru ? "Готовность: да" : "Ready";
            // Each box is coloured by its own check, so the shift box can turn Tomato while the
            // group still reads ready.
            textBoxDeviceConnectionStatus.BackColor = values[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxOpenDayStatus.BackColor = values[1] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = values[2] ? Color.Tomato : Color.DarkSeaGreen;
        }

        private void ShowResult(string name)
        {
            // Reads the result of the last instruction run through the service, so it must follow
            // the call it reports on.
            global::lanvarel.utils.expert.tools.DtoInstructionResult result = _service.InstructionResult();

            textBoxInstructionName.Text = name;
            textBoxErrorCode.Text = result.ErrorCode;
            textBoxInstructionTime.Text = result.InstructionTime.ToString();
            // ShowInfo runs again so the status boxes show the device state after the instruction,
            // and Refresh repaints the form at once.
            ShowInfo();
            Refresh();
        }

        private void ShowError(DtoErrorReturn err)
        {
            // A null or empty message is taken as success and opens no dialog.
            if (String.IsNullOrEmpty(err.Message))
                return;

            using (var form = new global::lanvarel.utils.expert.tools.FormErrorReporting(err))
            {
                form.ShowDialog(this);
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonXReport_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the error dialog is closed; only then does ShowResult read
            // the result of this same report.
            ShowError(_service.ExecXReport());
            ShowResult(Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "X-отчёт" : "X-report");
            buttonExit.Select();
        }

        /// <summary>
        /// Lays out the controls by hand. Each status box is placed by the number of controls
        /// already in its group, at y 20, 47 and 74; the result rows are 25 px apart, with each
        /// label 3 px below its box.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxInfo = new GroupBox();
            textBoxDeviceConnectionStatus = new TextBox();
            textBoxOpenDayStatus = new TextBox();
            textBoxIsCashier = new TextBox();
            groupBoxReceipt = new GroupBox();
            buttonXReport = new Button();
            groupBoxResult = new GroupBox();
            labelInstructionName = new Label();
            textBoxInstructionName = new TextBox();
            labelErrorCode = new Label();
            textBoxErrorCode = new TextBox();
            labelInstructionTime = new Label();
            textBoxInstructionTime = new TextBox();
            groupBoxFormControl = new GroupBox();
            buttonExit = new Button();
            SuspendLayout();

            groupBoxInfo.Location = new Point(12, 12);
            groupBoxInfo.Size = new Size(260, 104);
            groupBoxInfo.Name = "groupBoxInfo";
            groupBoxInfo.TabStop = false;
            foreach (var textBox in new[] { textBoxDeviceConnectionStatus, textBoxOpenDayStatus, textBoxIsCashier })
            {
                textBox.Location = new Point(10, 20 + 27 * groupBoxInfo.Controls.Count);
                textBox.Size = new Size(240, 20);
                textBox.ReadOnly = true;
                textBox.TabStop = false;
                groupBoxInfo.Controls.Add(textBox);
            }
            textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            textBoxIsCashier.Name = "textBoxIsCashier";

            groupBoxReceipt.Location = new Point(284, 12);
            groupBoxReceipt.Size = new Size(170, 50);
            groupBoxReceipt.Name = "groupBoxReceipt";
            groupBoxReceipt.TabStop = false;
            buttonXReport.Location = new Point(10, 20);
            buttonXReport.Size = new Size(150, 23);
            buttonXReport.Name = "buttonXReport";
            buttonXReport.TabIndex = 0;
            buttonXReport.UseVisualStyleBackColor = true;
            buttonXReport.Click += new EventHandler(buttonXReport_Click);
            groupBoxReceipt.Controls.Add(buttonXReport);

            groupBoxResult.Location = new Point(12, 122);
            groupBoxResult.Size = new Size(442, 100);
            groupBoxResult.Name = "groupBoxResult";
            groupBoxResult.TabStop = false;
            var rows = new[] {
                Tuple.Create(labelInstructionName, textBoxInstructionName),
                Tuple.Create(labelErrorCode, textBoxErrorCode),
                Tuple.Create(labelInstructionTime, textBoxInstructionTime)
            };
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].Item1.Location = new Point(10, 23 + 25 * i);
                rows[i].Item1.Size = new Size(110, 17);
                rows[i].Item2.Location = new Point(125, 20 + 25 * i);
                rows[i].Item2.Size = new Size(305, 20);
                rows[i].Item2.ReadOnly = true;
                rows[i].Item2.TabStop = false;
                groupBoxResult.Controls.Add(rows[i].Item1);
                groupBoxResult.Controls.Add(rows[i].Item2);
            }
            labelInstructionName.Name = "labelInstructionName";
            textBoxInstructionName.Name = "textBoxInstructionName";
            labelErrorCode.Name = "labelErrorCode";
            textBoxErrorCode.Name = "textBoxErrorCode";
            labelInstructionTime.Name = "labelInstructionTime";
            textBoxInstructionTime.Name = "textBoxInstructionTime";

            groupBoxFormControl.Location = new Point(284, 66);
            groupBoxFormControl.Size = new Size(170, 50);
            groupBoxFormControl.Name = "groupBoxFormControl";
            groupBoxFormControl.TabStop = false;
            buttonExit.Location = new Point(10, 20);
            buttonExit.Size = new Size(150, 23);
            buttonExit.Name = "buttonExit";
            buttonExit.TabIndex = 1;
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += new EventHandler(buttonExit_Click);
            groupBoxFormControl.Controls.Add(buttonExit);

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(466, 234);
            ControlBox = false;
            Controls.Add(groupBoxInfo);
            Controls.Add(groupBoxReceipt);
            Controls.Add(groupBoxResult);
            Controls.Add(groupBoxFormControl);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormXReport";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
