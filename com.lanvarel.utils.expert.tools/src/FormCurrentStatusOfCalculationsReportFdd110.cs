/*
 * Runs the current-status-of-calculations report on the supplied fiscal device through a
 * ServiceReceipt. After the controls are built, ShowInfo checks only the device connection. It
 * colours that field and focuses Exit on alarm, or the report button otherwise. The report button
 * calls CurrentStatusOfCalculationsReportFdd110 and shows any returned error modally. ShowResult
 * then fills the result panel and reruns ShowInfo.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using com.lanvarel.iface;
using lanvarel.utils.expert.tools;
using System.Linq;
using System.Drawing;

namespace com.lanvarel.utils.expert.tools
{
    public class FormCurrentStatusOfCalculationsReportFdd110 : Form
    {
        private ServiceReceipt _service;
        private IFiscalDevice _fiscalDevice;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxInfo;
        private TextBox textBoxDeviceConnectionStatus;
        private GroupBox groupBoxReceipt;
        private Button buttonExecReport;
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

        public FormCurrentStatusOfCalculationsReportFdd110(IFiscalDevice fiscalDevice)
        {
            _fiscalDevice = fiscalDevice;
            _service = new ServiceReceipt(_fiscalDevice);
            // ShowInfo touches controls that exist only after InitializeComponent, hence this
            // order.
            InitializeComponent();
            ShowInfo();
        }

        private void ShowInfo()
        {
            // Russian text is used only for culture name ru-RU in any letter case; any other
            // culture gets English.
            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus()
                ? Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устр. подключено: да"
                    : "Device is connected"
                : Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Устр. подключено: нет"
                    : "Device is not connected";
            // Upper-casing lets the check below match NO or НЕТ. For example, DEVICE IS NOT
            // CONNECTED contains NO, while DEVICE IS CONNECTED does not.
            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();

            // A single-element array, so Any is true exactly when the connection check fails;
            // master_alarm[0] below colours the same field.
            var master_alarm = new[]
            {
                textBoxDeviceConnectionStatus.Text.Contains("NO") || textBoxDeviceConnectionStatus.Text.Contains("НЕТ"),
            };

            var result = master_alarm.Any(c => c);
            if (result)
            {
                buttonExit.Select();
            }
            else
            {
                buttonExecReport.Select();
            }
            groupBoxInfo.Text = result
                ? Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Готовность: нет"
                    : "Master Alarm"
                : Thread.CurrentThread.CurrentCulture.Name.ToLower() == "ru-ru"
                    ? "Готовность: да"
                    : "Ready";
            textBoxDeviceConnectionStatus.BackColor = master_alarm[0] ? Color.Tomato : Color.DarkSeaGreen;
        }

        /// <summary>
        /// Fills the result panel from the service's record of the last command. ShowInfo then
        /// queries the connection again and rewrites the connection field.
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
        /// Returns silently for a null or empty Message; otherwise shows the dialog modally over
        /// this form and disposes it once it closes.
        /// </summary>
        private void ShowError(DtoErrorReturn err)
        {
            if (string.IsNullOrEmpty(err.Message))
                return;

            FormErrorReporting r = new FormErrorReporting(err);
            r.ShowDialog(this);
            r.Dispose();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonExecReport_Click(object sender, EventArgs e)
        {
            // The report must run before ShowResult so that InstructionResult describes this
            // report; focus then moves to Exit.
            ShowError(_service.CurrentStatusOfCalculationsReportFdd110());
            var name = Thread.CurrentThread.CurrentUICulture.Name.ToLower() == "ru-ru"
                ? "Сделать ОТР"
                : "Exec report OTR";
            ShowResult(name);
            buttonExit.Select();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCurrentStatusOfCalculationsReportFdd110));
            this.groupBoxInfo = new GroupBox();
            this.textBoxDeviceConnectionStatus = new TextBox();
            this.groupBoxReceipt = new GroupBox();
            this.buttonExecReport = new Button();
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
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxReceipt.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.panelInstructionResult.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.TabStop = false;
            // 
            // textBoxDeviceConnectionStatus
            // 
            resources.ApplyResources(this.textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
            this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            this.textBoxDeviceConnectionStatus.ReadOnly = true;
            // 
            // groupBoxReceipt
            // 
            resources.ApplyResources(this.groupBoxReceipt, "groupBoxReceipt");
            this.groupBoxReceipt.Controls.Add(this.buttonExecReport);
            this.groupBoxReceipt.Name = "groupBoxReceipt";
            this.groupBoxReceipt.TabStop = false;
            // 
            // buttonExecReport
            // 
            resources.ApplyResources(this.buttonExecReport, "buttonExecReport");
            this.buttonExecReport.Name = "buttonExecReport";
            this.buttonExecReport.UseVisualStyleBackColor = true;
            this.buttonExecReport.Click += new EventHandler(this.buttonExecReport_Click);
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
            // FormCurrentStatusOfCalculationsReportFdd110
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxInfo);
            this.Controls.Add(this.groupBoxReceipt);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FormCurrentStatusOfCalculationsReportFdd110";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxReceipt.ResumeLayout(false);
            this.groupBoxResult.ResumeLayout(false);
            this.panelInstructionResult.ResumeLayout(false);
            this.panelInstructionResult.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
