/*
 * Dialog that closes the current shift on a fiscal device through a ServiceReceipt built over the
 * given device. On opening and after each command, ShowInfo fills three read-only status boxes for
 * cashier, open day and connection. It colours each box red or green and gives the shift-close
 * button focus only when no box reports a problem. The shift-close button calls CloseDay and shows
 * a modal error report when the returned message is not empty. It then displays the service's
 * InstructionResult and refreshes the status. Layout and designer texts come from the form's
 * resources.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Globalization = System.Globalization;
namespace com.lanvarel.utils.expert.tools
{


	public class FormCloseShiftFfd110 : Form
	{

		private readonly ServiceReceipt _service;
		private readonly iface.IFiscalDevice _fiscalDevice;
		/// <summary>
		/// True means the caller found no cashier set, and ShowInfo counts that as a problem.
		/// </summary>
		private readonly bool _cashierIsNotInstalled;

		private System.ComponentModel.IContainer components = null;
		private GroupBox groupBoxInfo;

		private TextBox textBoxIsCashier;
		private TextBox textBoxOpenDayStatus;
		private TextBox textBoxDeviceConnectionStatus;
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

		public FormCloseShiftFfd110(iface.IFiscalDevice fiscalDevice, bool cashierIsNotInstalled)
		{
			this._fiscalDevice = fiscalDevice;
			this._service = new ServiceReceipt(this._fiscalDevice);
			this._cashierIsNotInstalled = cashierIsNotInstalled;
			
			this.InitializeComponent();
			
			ShowInfo();

		}

		private void ShowInfo()
		{
			this.textBoxIsCashier.Text = (!this._cashierIsNotInstalled ? Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed." : Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.");
			this.textBoxDeviceConnectionStatus.Text = (this._service.DeviceConnectionStatus() ? Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected" : Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected");
			this.textBoxOpenDayStatus.Text = this._service.OpenDayStatus().ToUpper();

			this.textBoxDeviceConnectionStatus.Text = this.textBoxDeviceConnectionStatus.Text.ToUpper();
			this.textBoxIsCashier.Text = this.textBoxIsCashier.Text.ToUpper();
						
			// A status counts as a problem when its upper-cased text contains "NO" or "НЕТ":
			// "Device is not connected" becomes "DEVICE IS NOT CONNECTED" and matches, while
			// "DEVICE IS CONNECTED" does not. The open-day text from the service is tested the
			// same way, and the cashier entry uses the flag directly. The index order 0, 1, 2
			// matches the colouring below.
			var values = new[] {
											(this.textBoxDeviceConnectionStatus.Text.Contains("NO") || this.textBoxDeviceConnectionStatus.Text.Contains("НЕТ")),
											(this.textBoxOpenDayStatus.Text.Contains("NO") || this.textBoxOpenDayStatus.Text.Contains("НЕТ")),
											(this._cashierIsNotInstalled),
			
			};
			
			bool isError =  values.Any(c => c);
			if (isError)
			{
				this.buttonExit.Select();
			}
			else
			{
				this.buttonShiftClose.Select();
			}

			this.groupBoxInfo.Text = isError ? Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm" : Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready";
			this.textBoxDeviceConnectionStatus.BackColor = values[0] ? Color.Tomato : Color.DarkSeaGreen;
			this.textBoxOpenDayStatus.BackColor = values[1] ? Color.Tomato : Color.DarkSeaGreen;
			this.textBoxIsCashier.BackColor = values[2] ? Color.Tomato : Color.DarkSeaGreen;
		}

		/// <summary>
		/// Fills the result panel from the service's InstructionResult. It then reruns ShowInfo,
		/// which queries the service's connection and open-day status again, and repaints at once.
		/// </summary>
		private void ShowResult(string name)
		{
			global::lanvarel.utils.expert.tools.DtoInstructionResult result = this._service.InstructionResult();

			this.textBoxInstructionName.Text = name;
			this.textBoxErrorCode.Text = result.ErrorCode;
			this.textBoxInstructionTime.Text = result.InstructionTime.ToString();
			this.textBoxDeviceConnectionStatus.Text = result.DeviceConnectionStatus ? Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устройство подключено: да" : "Device is connected" : Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устройство не подключено: нет" : "Device is not connected";
			ShowInfo();
			this.Refresh();
		}

		private void ShowError(DtoErrorReturn err)
		{
			// An empty or null message means there is nothing to report, so no dialog opens.
			if (String.IsNullOrEmpty(err.Message))
				return;

			global::lanvarel.utils.expert.tools.FormErrorReporting formErrorReporting = new global::lanvarel.utils.expert.tools.FormErrorReporting(err);
			formErrorReporting.ShowDialog(this);
			formErrorReporting.Dispose();
		}

		private void buttonExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}


		private void buttonShiftClose_Click(object sender, EventArgs e)
		{
			this.ShowError(this._service.CloseDay());
			// This label follows CurrentUICulture, while the form's other texts follow
			// CurrentCulture.
			var name = System.Globalization.CultureInfo.CurrentUICulture.Name.ToLower() == "ru-ru" ? "Закрыть смену" : "Close shift";
			this.ShowResult(name);
			this.buttonExit.Select();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCloseShiftFfd110));
      this.groupBoxInfo = new System.Windows.Forms.GroupBox();
      this.textBoxIsCashier = new System.Windows.Forms.TextBox();
      this.textBoxOpenDayStatus = new System.Windows.Forms.TextBox();
      this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
      this.groupBoxReceipt = new System.Windows.Forms.GroupBox();
      this.buttonShiftClose = new System.Windows.Forms.Button();
      this.groupBoxResult = new System.Windows.Forms.GroupBox();
      this.panelInstructionResult = new System.Windows.Forms.Panel();
      this.textBoxInstructionName = new System.Windows.Forms.TextBox();
      this.labelInstructionName = new System.Windows.Forms.Label();
      this.textBoxInstructionTime = new System.Windows.Forms.TextBox();
      this.textBoxErrorCode = new System.Windows.Forms.TextBox();
      this.labelInstructionTime = new System.Windows.Forms.Label();
      this.labelErrorCode = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.buttonExit = new System.Windows.Forms.Button();
      this.groupBoxInfo.SuspendLayout();
      this.groupBoxReceipt.SuspendLayout();
      this.groupBoxResult.SuspendLayout();
      this.panelInstructionResult.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
      this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
      this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
      this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
      this.groupBoxInfo.Name = "groupBoxInfo";
      this.groupBoxInfo.TabStop = false;
      resources.ApplyResources(this.textBoxIsCashier, "textBoxIsCashier");
      this.textBoxIsCashier.Name = "textBoxIsCashier";
      this.textBoxIsCashier.ReadOnly = true;
      resources.ApplyResources(this.textBoxOpenDayStatus, "textBoxOpenDayStatus");
      this.textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
      this.textBoxOpenDayStatus.ReadOnly = true;
      resources.ApplyResources(this.textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
      this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
      this.textBoxDeviceConnectionStatus.ReadOnly = true;
      resources.ApplyResources(this.groupBoxReceipt, "groupBoxReceipt");
      this.groupBoxReceipt.Controls.Add(this.buttonShiftClose);
      this.groupBoxReceipt.Name = "groupBoxReceipt";
      this.groupBoxReceipt.TabStop = false;
      resources.ApplyResources(this.buttonShiftClose, "buttonShiftClose");
      this.buttonShiftClose.Name = "buttonShiftClose";
      this.buttonShiftClose.UseVisualStyleBackColor = true;
      this.buttonShiftClose.Click += new System.EventHandler(this.buttonShiftClose_Click);
      resources.ApplyResources(this.groupBoxResult, "groupBoxResult");
      this.groupBoxResult.Controls.Add(this.panelInstructionResult);
      this.groupBoxResult.Name = "groupBoxResult";
      this.groupBoxResult.TabStop = false;
      resources.ApplyResources(this.panelInstructionResult, "panelInstructionResult");
      this.panelInstructionResult.Controls.Add(this.textBoxInstructionName);
      this.panelInstructionResult.Controls.Add(this.labelInstructionName);
      this.panelInstructionResult.Controls.Add(this.textBoxInstructionTime);
      this.panelInstructionResult.Controls.Add(this.textBoxErrorCode);
      this.panelInstructionResult.Controls.Add(this.labelInstructionTime);
      this.panelInstructionResult.Controls.Add(this.labelErrorCode);
      this.panelInstructionResult.Name = "panelInstructionResult";
      resources.ApplyResources(this.textBoxInstructionName, "textBoxInstructionName");
      this.textBoxInstructionName.Name = "textBoxInstructionName";
      this.textBoxInstructionName.ReadOnly = true;
      resources.ApplyResources(this.labelInstructionName, "labelInstructionName");
      this.labelInstructionName.Name = "labelInstructionName";
      resources.ApplyResources(this.textBoxInstructionTime, "textBoxInstructionTime");
      this.textBoxInstructionTime.Name = "textBoxInstructionTime";
      this.textBoxInstructionTime.ReadOnly = true;
      resources.ApplyResources(this.textBoxErrorCode, "textBoxErrorCode");
      this.textBoxErrorCode.Name = "textBoxErrorCode";
      this.textBoxErrorCode.ReadOnly = true;
      resources.ApplyResources(this.labelInstructionTime, "labelInstructionTime");
      this.labelInstructionTime.Name = "labelInstructionTime";
      resources.ApplyResources(this.labelErrorCode, "labelErrorCode");
      this.labelErrorCode.Name = "labelErrorCode";
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.buttonExit);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      resources.ApplyResources(this.buttonExit, "buttonExit");
      this.buttonExit.Name = "buttonExit";
      this.buttonExit.UseVisualStyleBackColor = true;
      this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.groupBoxInfo);
      this.Controls.Add(this.groupBoxReceipt);
      this.Controls.Add(this.groupBoxResult);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "FormCloseShiftFfd110";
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
