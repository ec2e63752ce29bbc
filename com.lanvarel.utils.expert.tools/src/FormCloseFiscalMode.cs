/*
 * Dialog that sends a close-fiscal-mode command through a ServiceReceipt built over the given
 * fiscal device, with optional values for tags 1282 and 1283. The constructor builds the controls,
 * then replaces their designer texts with Russian or English ones, depending on whether the
 * current culture name is "ru-ru". Pressing the exec button passes both text boxes and both check
 * boxes to CloseFiscalMode, moves focus to the close button and appends the outcome to the results
 * box, which is never cleared, so results pile up across runs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Globalization = System.Globalization;

namespace com.lanvarel.utils.expert.tools
{


	public class FormCloseFiscalMode : Form
	{

		private readonly ServiceReceipt _service;
		private readonly iface.IFiscalDevice _fiscalDevice;

		/// <summary>
		/// Tracks the button meant to hold focus: the exec button after construction, the close
		/// button once a command has run.
		/// </summary>
		private Button _currentButton;

		private System.ComponentModel.IContainer components = null;
		private GroupBox groupBoxReceiptControl;
		private Button buttonExec;
		private GroupBox groupBoxFormControl;
		private Button buttonExit;
		private GroupBox groupBoxDetails;
		private GroupBox groupBoxTag1282;
		private TextBox textBoxTag1282;
		private CheckBox checkBoxTag1282;
		private GroupBox groupBoxTag1283;
		private CheckBox checkBoxTag1283;
		private TextBox textBoxTag1283;
		private GroupBox groupBoxResult;
		private TextBox textBoxResults;

		public FormCloseFiscalMode(iface.IFiscalDevice fiscalDevice)
		{
			this._fiscalDevice = fiscalDevice;
			this._service = new ServiceReceipt(this._fiscalDevice);
			
			this.InitializeComponent();

			this.Text = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Отчёт закрытие фискального накопителя" : "Fiscal accumulator closing report";
			this.buttonExec.Text = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Сделать" : "Exec";
			this.buttonExit.Text = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть" : "Close";
			this.groupBoxDetails.Text = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тэги" : "Tags";
			this.groupBoxResult.Text = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Результат" : "Result";
			this.groupBoxReceiptControl.Text = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Документ" : "Document";
			this.groupBoxFormControl.Text = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Форма" : "Form";


			// Each tag group box takes its caption from its own name: "groupBoxTag1282" keeps only
			// its digits, "1282", which StoreForms.GetTagTextByName turns into a label. The same
			// digit rule applies to any group box nested inside it, and every check box is
			// relabelled as a send switch.
			foreach (var groupBox in this.groupBoxDetails.Controls.OfType<GroupBox>())
			{

				foreach (var checkbox in groupBox.Controls.OfType<GroupBox>())
				{
					var source0 = new string(checkbox.Name.Where(c => char.IsDigit(c)).ToArray());
					checkbox.Text = StoreForms.GetTagTextByName(source0, Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
				}
				foreach (var checkbox in groupBox.Controls.OfType<CheckBox>())
				{
					checkbox.Text = Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";
				}
				var source = new string(groupBox.Name.Where(c => char.IsDigit(c)).ToArray());
				_currentButton = this.buttonExec;
				groupBox.Text = StoreForms.GetTagTextByName(source, Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
			}

		}

		/// <summary>
		/// Appends the command name, then the error code of the service's InstructionResult, each
		/// on its own line, then one line per comma-separated warning. An entry "1282:3" prints as
		/// tag 1282 with format error number 3, and an entry without a colon, such as "1283",
		/// prints as a plain format error. An empty or null warnings string adds nothing more.
		/// </summary>
		private void ShowResult(string name, string warnings = "")
		{
			global::lanvarel.utils.expert.tools.DtoInstructionResult result = this._service.InstructionResult();

			this.textBoxResults.AppendText(name);
			this.textBoxResults.AppendText(Environment.NewLine);
			this.textBoxResults.AppendText(String.Format("    {0}", result.ErrorCode));
			this.textBoxResults.AppendText(Environment.NewLine);

			if (!String.IsNullOrEmpty(warnings))
			{
				Func<string, string> formatWarning = (s) =>
				{
					if (s.Contains(':'))
					{
						var arr = s.Split(':');
						return (Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? String.Format("    Тег {0} код ошибки формата: {1}", arr[0], arr[1]) : String.Format("    Tag {0} has format error number: {1}", arr[0], arr[1]));
					}
					else
					{
						return (Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? String.Format("    Тег {0} ошибка формата", s) : String.Format("    Tag {0} has format error", s));
					}
				};

				foreach (var warning in warnings.Split(','))
				{
					this.textBoxResults.AppendText(formatWarning(warning));
					this.textBoxResults.AppendText(Environment.NewLine);
				}
			}
		}

		private void buttonExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonExec_Click(object sender, EventArgs e)
		{
			var err =
					this._service.CloseFiscalMode(
							this.textBoxTag1282.Text,
							this.textBoxTag1283.Text,
							this.checkBoxTag1282.Checked,
							this.checkBoxTag1283.Checked
					)
			;
			// After a run, focus moves to the close button, so pressing Enter next closes the form
			// instead of sending the command again.
			_currentButton = buttonExit;
			_currentButton.Select();

			ShowResult(err.Description, err.WarningMessage);

		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout. Both tag text boxes accept at most 33 characters, and the
		/// constructor overwrites every caption set here.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxReceiptControl = new System.Windows.Forms.GroupBox();
			this.buttonExec = new System.Windows.Forms.Button();
			this.groupBoxFormControl = new System.Windows.Forms.GroupBox();
			this.buttonExit = new System.Windows.Forms.Button();
			this.groupBoxDetails = new System.Windows.Forms.GroupBox();
			this.groupBoxTag1282 = new System.Windows.Forms.GroupBox();
			this.textBoxTag1282 = new System.Windows.Forms.TextBox();
			this.checkBoxTag1282 = new System.Windows.Forms.CheckBox();
			this.groupBoxTag1283 = new System.Windows.Forms.GroupBox();
			this.checkBoxTag1283 = new System.Windows.Forms.CheckBox();
			this.textBoxTag1283 = new System.Windows.Forms.TextBox();
			this.groupBoxResult = new System.Windows.Forms.GroupBox();
			this.textBoxResults = new System.Windows.Forms.TextBox();
			this.groupBoxReceiptControl.SuspendLayout();
			this.groupBoxFormControl.SuspendLayout();
			this.groupBoxDetails.SuspendLayout();
			this.groupBoxTag1282.SuspendLayout();
			this.groupBoxTag1283.SuspendLayout();
			this.groupBoxResult.SuspendLayout();
			this.SuspendLayout();
			this.groupBoxReceiptControl.Controls.Add(this.buttonExec);
			this.groupBoxReceiptControl.Location = new System.Drawing.Point(278, 18);
			this.groupBoxReceiptControl.Name = "groupBoxReceiptControl";
			this.groupBoxReceiptControl.Size = new System.Drawing.Size(163, 86);
			this.groupBoxReceiptControl.TabIndex = 76;
			this.groupBoxReceiptControl.TabStop = false;
			this.groupBoxReceiptControl.Text = "Control";
			this.buttonExec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonExec.Location = new System.Drawing.Point(6, 54);
			this.buttonExec.Name = "buttonExec";
			this.buttonExec.Size = new System.Drawing.Size(150, 23);
			this.buttonExec.TabIndex = 3;
			this.buttonExec.Text = "Set Correction Settings";
			this.buttonExec.UseVisualStyleBackColor = true;
			this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
			this.groupBoxFormControl.Controls.Add(this.buttonExit);
			this.groupBoxFormControl.Location = new System.Drawing.Point(278, 232);
			this.groupBoxFormControl.Name = "groupBoxFormControl";
			this.groupBoxFormControl.Size = new System.Drawing.Size(163, 59);
			this.groupBoxFormControl.TabIndex = 77;
			this.groupBoxFormControl.TabStop = false;
			this.groupBoxFormControl.Text = "Form control";
			this.buttonExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonExit.Location = new System.Drawing.Point(6, 19);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(150, 23);
			this.buttonExit.TabIndex = 7;
			this.buttonExit.Text = "Exit";
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			this.groupBoxDetails.Controls.Add(this.groupBoxTag1282);
			this.groupBoxDetails.Controls.Add(this.groupBoxTag1283);
			this.groupBoxDetails.Location = new System.Drawing.Point(18, 116);
			this.groupBoxDetails.Name = "groupBoxDetails";
			this.groupBoxDetails.Padding = new System.Windows.Forms.Padding(15, 14, 9, 9);
			this.groupBoxDetails.Size = new System.Drawing.Size(248, 175);
			this.groupBoxDetails.TabIndex = 78;
			this.groupBoxDetails.TabStop = false;
			this.groupBoxDetails.Text = "groupBox1";
			this.groupBoxTag1282.Controls.Add(this.textBoxTag1282);
			this.groupBoxTag1282.Controls.Add(this.checkBoxTag1282);
			this.groupBoxTag1282.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxTag1282.Location = new System.Drawing.Point(15, 26);
			this.groupBoxTag1282.Name = "groupBoxTag1282";
			this.groupBoxTag1282.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
			this.groupBoxTag1282.Size = new System.Drawing.Size(224, 70);
			this.groupBoxTag1282.TabIndex = 81;
			this.groupBoxTag1282.TabStop = false;
			this.groupBoxTag1282.Text = "1282";
			this.textBoxTag1282.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.textBoxTag1282.Location = new System.Drawing.Point(15, 44);
			this.textBoxTag1282.MaxLength = 33;
			this.textBoxTag1282.Name = "textBoxTag1282";
			this.textBoxTag1282.Size = new System.Drawing.Size(203, 20);
			this.textBoxTag1282.TabIndex = 45;
			this.checkBoxTag1282.AutoSize = true;
			this.checkBoxTag1282.Dock = System.Windows.Forms.DockStyle.Top;
			this.checkBoxTag1282.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxTag1282.Location = new System.Drawing.Point(15, 27);
			this.checkBoxTag1282.Name = "checkBoxTag1282";
			this.checkBoxTag1282.Size = new System.Drawing.Size(203, 17);
			this.checkBoxTag1282.TabIndex = 43;
			this.checkBoxTag1282.Text = "Used";
			this.checkBoxTag1282.UseVisualStyleBackColor = true;
			this.groupBoxTag1283.Controls.Add(this.checkBoxTag1283);
			this.groupBoxTag1283.Controls.Add(this.textBoxTag1283);
			this.groupBoxTag1283.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxTag1283.Location = new System.Drawing.Point(15, 96);
			this.groupBoxTag1283.Name = "groupBoxTag1283";
			this.groupBoxTag1283.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
			this.groupBoxTag1283.Size = new System.Drawing.Size(224, 70);
			this.groupBoxTag1283.TabIndex = 80;
			this.groupBoxTag1283.TabStop = false;
			this.groupBoxTag1283.Text = "1283";
			this.checkBoxTag1283.AutoSize = true;
			this.checkBoxTag1283.Dock = System.Windows.Forms.DockStyle.Top;
			this.checkBoxTag1283.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxTag1283.Location = new System.Drawing.Point(15, 27);
			this.checkBoxTag1283.Name = "checkBoxTag1283";
			this.checkBoxTag1283.Size = new System.Drawing.Size(203, 17);
			this.checkBoxTag1283.TabIndex = 57;
			this.checkBoxTag1283.Text = "Set tag";
			this.checkBoxTag1283.UseVisualStyleBackColor = true;
			this.textBoxTag1283.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.textBoxTag1283.Location = new System.Drawing.Point(15, 44);
			this.textBoxTag1283.MaxLength = 33;
			this.textBoxTag1283.Name = "textBoxTag1283";
			this.textBoxTag1283.Size = new System.Drawing.Size(203, 20);
			this.textBoxTag1283.TabIndex = 56;
			this.groupBoxResult.Controls.Add(this.textBoxResults);
			this.groupBoxResult.Location = new System.Drawing.Point(18, 18);
			this.groupBoxResult.Margin = new System.Windows.Forms.Padding(9);
			this.groupBoxResult.Name = "groupBoxResult";
			this.groupBoxResult.Padding = new System.Windows.Forms.Padding(15, 9, 9, 9);
			this.groupBoxResult.Size = new System.Drawing.Size(248, 86);
			this.groupBoxResult.TabIndex = 80;
			this.groupBoxResult.TabStop = false;
			this.groupBoxResult.Text = "Result";
			this.textBoxResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxResults.Location = new System.Drawing.Point(15, 22);
			this.textBoxResults.Multiline = true;
			this.textBoxResults.Name = "textBoxResults";
			this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxResults.Size = new System.Drawing.Size(224, 55);
			this.textBoxResults.TabIndex = 76;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 305);
			this.ControlBox = false;
			this.Controls.Add(this.groupBoxResult);
			this.Controls.Add(this.groupBoxDetails);
			this.Controls.Add(this.groupBoxFormControl);
			this.Controls.Add(this.groupBoxReceiptControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormCloseFiscalMode";
			this.Padding = new System.Windows.Forms.Padding(9);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormCloseFiscalMode";
			this.groupBoxReceiptControl.ResumeLayout(false);
			this.groupBoxFormControl.ResumeLayout(false);
			this.groupBoxDetails.ResumeLayout(false);
			this.groupBoxTag1282.ResumeLayout(false);
			this.groupBoxTag1282.PerformLayout();
			this.groupBoxTag1283.ResumeLayout(false);
			this.groupBoxTag1283.PerformLayout();
			this.groupBoxResult.ResumeLayout(false);
			this.groupBoxResult.PerformLayout();
			this.ResumeLayout(false);
		}
		
	}
}
