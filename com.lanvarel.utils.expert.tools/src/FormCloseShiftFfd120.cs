/*
 * Closes the fiscal shift through a ServiceReceipt built on the supplied device. ShowInfo paints
 * three readiness fields (device connection, open day, cashier) red or green and focuses Exit if
 * any is in alarm. The close-shift button sends both tag texts to CloseDayFfd120 and shows any
 * returned error. ShowResult then fills the result panel and reruns ShowInfo to show the state
 * after the command.
 */
using System;
using System.Windows.Forms;
using com.lanvarel.iface;
using lanvarel.utils.expert.tools;
using System.Linq;
using System.Threading;
using System.Drawing;

namespace com.lanvarel.utils.expert.tools
{
    public class FormCloseShiftFfd120 : Form
    {
        private ServiceReceipt _service;
        private IFiscalDevice _fiscalDevice;
        /// <summary>
        /// Supplied by the caller and never queried again, so the cashier field keeps this value
        /// for the life of the form.
        /// </summary>
        private bool _cashierIsNotInstalled;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxExtraParams;
        private TextBox textBoxTag1278;
        private Label labelTag1278;
        private TextBox textBoxTag1279;
        private Label labelTag1279;
        private GroupBox groupBoxReceipt;
        private Button buttonShiftClose;
        private GroupBox groupBoxResult;
        private Panel panelInstructionResult;
        private TextBox textBoxInstructionName;
        private Label labelInstructionName;
        private TextBox textBoxInstructionTime;
        private TextBox textBoxErrorCode;
        private Label labelInstructionTime;
        private Label labelErrorCode;
        private GroupBox groupBox1;
        private Button buttonExit;
        private GroupBox groupBoxInfo;
        private TextBox textBoxIsCashier;
        private TextBox textBoxOpenDayStatus;
        private TextBox textBoxDeviceConnectionStatus;

        public FormCloseShiftFfd120(IFiscalDevice fiscalDevice, bool cashierIsNotInstalled)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            _cashierIsNotInstalled = cashierIsNotInstalled;
            // ShowInfo writes to controls that exist only after InitializeComponent, so this order
            // must stay.
            InitializeComponent();
            ShowInfo();
        }

        private void ShowInfo()
        {
            // Russian text is used only when the culture name is ru-RU in any letter case; any
            // other culture gets English.
            textBoxIsCashier.Text = _cashierIsNotInstalled
                ? Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Кассир установлен: нет"
                    : "The cashier is not installed."
                : Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Кассир установлен: да"
                    : "Сashier is installed.";

            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus()
                ? Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устр. подключено: да"
                    : "Device is connected"
                : Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устр. подключено: нет"
                    : "Device is not connected";
            // Upper-casing lets the alarm test below match NO or НЕТ whatever casing the service
            // or the strings above use.
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();
            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();

            // One flag per field, in the order connection, open day, cashier; the BackColor lines
            // below rely on this order. For example, DEVICE IS NOT CONNECTED contains NO, while
            // DEVICE IS CONNECTED does not.
            var master_alarm = new[]
            {
                textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"),
                textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ"),
                _cashierIsNotInstalled
            };

            var result = master_alarm.Any(c => c);
            if (result)
            {
                // On any alarm the initial focus goes to Exit, otherwise to the close-shift
                // button, so Enter or Space acts on that button.
                buttonExit.Select();
            }
            else
            {
                buttonShiftClose.Select();
            }
            groupBoxInfo.Text = result
                ? Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Готовность: нет"
                    : "Master Alarm"
                : Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Готовность: да"
                    : "Ready";
            textBoxDeviceConnectionStatus.BackColor = master_alarm[0] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxOpenDayStatus.BackColor = master_alarm[1] ? Color.Tomato : Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = master_alarm[2] ? Color.Tomato : Color.DarkSeaGreen;
        }

        /// <summary>
        /// Reads the service's record of the last command and labels it with name. ShowInfo then
        /// queries connection and open-day status again and rewrites the connection field.
        /// </summary>
        private void ShowResult(string name)
        {
            var Result = _service.InstructionResult();

            textBoxInstructionName.Text = name;
            textBoxErrorCode.Text = Result.ErrorCode;
            textBoxInstructionTime.Text = Result.InstructionTime.ToString();
            textBoxDeviceConnectionStatus.Text = Result.DeviceConnectionStatus
                ? Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устройство подключено: да"
                    : "Device is connected"
                : Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устройство не подключено: нет"
                    : "Device is not connected";
            ShowInfo();
            Refresh();
        }

        /// <summary>
        /// A null or empty Message means nothing to report; otherwise the dialog is shown modally
        /// and disposed once it closes.
        /// </summary>
        private void ShowError(DtoErrorReturn err)
        {
            if (string.IsNullOrEmpty(err.Message))
                return;

            FormErrorReporting r = new FormErrorReporting(err);
            r.ShowDialog(this);
            r.Dispose();
        }

        private void buttonShiftClose_Click(object sender, EventArgs e)
        {
            // Turns a null text into an empty string, so both tags always reach CloseDayFfd120 as
            // strings.
            Func<string, string> SetTags = c => string.IsNullOrEmpty(c) ? string.Empty : c;

            // The command must run before ShowResult so that InstructionResult describes this
            // close.
            ShowError(_service.CloseDayFfd120(SetTags(textBoxTag1278.Text), SetTags(textBoxTag1279.Text)));
            var name = Thread.CurrentThread.CurrentUICulture.Name.ToLower() == "ru-ru"
                ? "Закрыть смену"
                : "Close shift";
            ShowResult(name);
            buttonExit.Select();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads control texts, sizes and positions from the form's resources. With ControlBox off,
        /// Exit is the form's own close control.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCloseShiftFfd120));
            this.groupBoxExtraParams = new GroupBox();
            this.textBoxTag1278 = new TextBox();
            this.labelTag1278 = new Label();
            this.textBoxTag1279 = new TextBox();
            this.labelTag1279 = new Label();
            this.groupBoxReceipt = new GroupBox();
            this.buttonShiftClose = new Button();
            this.groupBoxResult = new GroupBox();
            this.panelInstructionResult = new Panel();
            this.textBoxInstructionName = new TextBox();
            this.labelInstructionName = new Label();
            this.textBoxInstructionTime = new TextBox();
            this.textBoxErrorCode = new TextBox();
            this.labelInstructionTime = new Label();
            this.labelErrorCode = new Label();
            this.groupBox1 = new GroupBox();
            this.buttonExit = new Button();
            this.groupBoxInfo = new GroupBox();
            this.textBoxIsCashier = new TextBox();
            this.textBoxOpenDayStatus = new TextBox();
            this.textBoxDeviceConnectionStatus = new TextBox();
            this.groupBoxExtraParams.SuspendLayout();
            this.groupBoxReceipt.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.panelInstructionResult.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxExtraParams
            // 
            resources.ApplyResources(this.groupBoxExtraParams, "groupBoxExtraParams");
            this.groupBoxExtraParams.Controls.Add(this.textBoxTag1278);
            this.groupBoxExtraParams.Controls.Add(this.labelTag1278);
            this.groupBoxExtraParams.Controls.Add(this.textBoxTag1279);
            this.groupBoxExtraParams.Controls.Add(this.labelTag1279);
            this.groupBoxExtraParams.Name = "groupBoxExtraParams";
            this.groupBoxExtraParams.TabStop = false;
            // 
            // textBoxTag1278
            // 
            resources.ApplyResources(this.textBoxTag1278, "textBoxTag1278");
            this.textBoxTag1278.Name = "textBoxTag1278";
            // 
            // labelTag1278
            // 
            resources.ApplyResources(this.labelTag1278, "labelTag1278");
            this.labelTag1278.Name = "labelTag1278";
            // 
            // textBoxTag1279
            // 
            resources.ApplyResources(this.textBoxTag1279, "textBoxTag1279");
            this.textBoxTag1279.Name = "textBoxTag1279";
            // 
            // labelTag1279
            // 
            resources.ApplyResources(this.labelTag1279, "labelTag1279");
            this.labelTag1279.Name = "labelTag1279";
            // 
            // groupBoxReceipt
            // 
            resources.ApplyResources(this.groupBoxReceipt, "groupBoxReceipt");
            this.groupBoxReceipt.Controls.Add(this.buttonShiftClose);
            this.groupBoxReceipt.Name = "groupBoxReceipt";
            this.groupBoxReceipt.TabStop = false;
            // 
            // buttonShiftClose
            // 
            resources.ApplyResources(this.buttonShiftClose, "buttonShiftClose");
            this.buttonShiftClose.Name = "buttonShiftClose";
            this.buttonShiftClose.UseVisualStyleBackColor = true;
            this.buttonShiftClose.Click += new EventHandler(this.buttonShiftClose_Click);
            // 
            // groupBoxResult
            // 
            resources.ApplyResources(this.groupBoxResult, "groupBoxResult");
            this.groupBoxResult.Controls.Add(this.panelInstructionResult);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.TabStop = false;
            // 
            // panelInstructionResult
            // 
            resources.ApplyResources(this.panelInstructionResult, "panelInstructionResult");
            this.panelInstructionResult.Controls.Add(this.textBoxInstructionName);
            this.panelInstructionResult.Controls.Add(this.labelInstructionName);
            this.panelInstructionResult.Controls.Add(this.textBoxInstructionTime);
            this.panelInstructionResult.Controls.Add(this.textBoxErrorCode);
            this.panelInstructionResult.Controls.Add(this.labelInstructionTime);
            this.panelInstructionResult.Controls.Add(this.labelErrorCode);
            this.panelInstructionResult.Name = "panelInstructionResult";
            // 
            // textBoxInstructionName
            // 
            resources.ApplyResources(this.textBoxInstructionName, "textBoxInstructionName");
            this.textBoxInstructionName.Name = "textBoxInstructionName";
            this.textBoxInstructionName.ReadOnly = true;
            // 
            // labelInstructionName
            // 
            resources.ApplyResources(this.labelInstructionName, "labelInstructionName");
            this.labelInstructionName.Name = "labelInstructionName";
            // 
            // textBoxInstructionTime
            // 
            resources.ApplyResources(this.textBoxInstructionTime, "textBoxInstructionTime");
            this.textBoxInstructionTime.Name = "textBoxInstructionTime";
            this.textBoxInstructionTime.ReadOnly = true;
            // 
            // textBoxErrorCode
            // 
            resources.ApplyResources(this.textBoxErrorCode, "textBoxErrorCode");
            this.textBoxErrorCode.Name = "textBoxErrorCode";
            this.textBoxErrorCode.ReadOnly = true;
            // 
            // labelInstructionTime
            // 
            resources.ApplyResources(this.labelInstructionTime, "labelInstructionTime");
            this.labelInstructionTime.Name = "labelInstructionTime";
            // 
            // labelErrorCode
            // 
            resources.ApplyResources(this.labelErrorCode, "labelErrorCode");
            this.labelErrorCode.Name = "labelErrorCode";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.buttonExit);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // buttonExit
            // 
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new EventHandler(this.buttonExit_Click);
            // 
            // groupBoxInfo
            // 
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
            this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
            this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.TabStop = false;
            // 
            // textBoxIsCashier
            // 
            resources.ApplyResources(this.textBoxIsCashier, "textBoxIsCashier");
            this.textBoxIsCashier.Name = "textBoxIsCashier";
            this.textBoxIsCashier.ReadOnly = true;
            // 
            // textBoxOpenDayStatus
            // 
            resources.ApplyResources(this.textBoxOpenDayStatus, "textBoxOpenDayStatus");
            this.textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            this.textBoxOpenDayStatus.ReadOnly = true;
            // 
            // textBoxDeviceConnectionStatus
            // 
            resources.ApplyResources(this.textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
            this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            this.textBoxDeviceConnectionStatus.ReadOnly = true;
            // 
            // FormCloseShiftFfd120
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxExtraParams);
            this.Controls.Add(this.groupBoxReceipt);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxInfo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FormCloseShiftFfd120";
            this.groupBoxExtraParams.ResumeLayout(false);
            this.groupBoxExtraParams.PerformLayout();
            this.groupBoxReceipt.ResumeLayout(false);
            this.groupBoxResult.ResumeLayout(false);
            this.panelInstructionResult.ResumeLayout(false);
            this.panelInstructionResult.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
