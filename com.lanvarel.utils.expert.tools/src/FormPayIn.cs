/*
 * Runs a window that takes an operator through a cash pay-in or pay-out document on a fiscal
 * device: open the document, execute the money operation, then close or cancel it. Each button
 * handler makes one call on a ServiceReceipt built around the given device. ShowResult then
 * appends the outcome to the result log and calls ShowInfo. ShowInfo re-reads device and day
 * status, colours the status boxes and focuses either the exit button on alarm or _currentButton,
 * which every handler advances to the next expected step. Texts are Russian when the current
 * culture name lowercases to "ru-ru", English otherwise.
 */
namespace com.lanvarel.utils.expert.tools
{
    using lanvarel.iface;
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary> Форма - Внесение/выдача денег </summary>
    public class FormPayIn : Form
    {
        #region Переменные

        /// <summary> Основные методы драйвера </summary>
        private readonly ServiceReceipt _service;

        /// <summary> Тип документа </summary>
        private readonly ReceiptType _receiptType;

        /// <summary> ФФД </summary>
        private readonly FfdVersion _ffdVersion;

        /// <summary> Объект ККТ </summary>
        private readonly IFiscalDevice _fiscalDevice;

        /// <summary> Сигнализация - не установлен кассир </summary>
        private readonly bool _cashierIsNotInstalled;

        /// <summary> Текущая кнопка, установка фокуса </summary>
        private Button _currentButton;

        #endregion

        #region Элементы формы

        private System.ComponentModel.IContainer components;
        private Button buttonReceiptOpen;
        private TextBox textBoxRemark;
        private Label labelSumOfMoney;
        private Label label2;
        private Button buttonReceiptClose;
        private Button buttonReceiptCancel;
        private Button buttonExit;
        private Button buttonExec;
        /// <summary>
        /// Whole roubles; the designer sets the range to 0..999999999 with a step of 100.
        /// </summary>
        private NumericUpDown numericUpDownSumOfMoneyRub;
        /// <summary>
        /// Kopecks, limited to 0..99 so that dividing by 100 in buttonExec_Click always gives a
        /// fraction below one rouble.
        /// </summary>
        private NumericUpDown numericUpDownSumOfMoneyKop;
        private GroupBox groupBoxMain;
        private GroupBox groupBoxFormControl;
        private GroupBox groupBoxReceiptControl;
        private GroupBox groupBoxSumOfMoney;
        private GroupBox groupBoxResult;
        private TextBox textBoxResults;
        private GroupBox groupBoxInfo;
        private TextBox textBoxIsCashier;
        private TextBox textBoxOpenDayStatus;
        private TextBox textBoxDeviceConnectionStatus;
        private GroupBox groupBoxDetails;

        #endregion

        #region Конструктор

        /// <summary> Конструктор </summary>
        /// <param name="fiscalDevice">Объект ККТ</param>
        /// <param name="receiptType">Тип документа</param>
        /// <param name="ffdVersion">ФФД версия</param>
        /// <param name="cashierIsNotInstalled">Сигнализация - не установлен кассир</param>
        public FormPayIn(IFiscalDevice fiscalDevice, ReceiptType receiptType, FfdVersion ffdVersion,
            bool cashierIsNotInstalled)
        {
            _fiscalDevice = fiscalDevice;
            // Built before ShowInfo runs at the end of the constructor, which queries it for
            // connection and day status.
            _service = new ServiceReceipt(fiscalDevice);
            _receiptType = receiptType;
            _ffdVersion = ffdVersion;
            _cashierIsNotInstalled = cashierIsNotInstalled;
            // Must come before any caption assignment below, because the controls are only created
            // here and would otherwise be null.
            InitializeComponent();

            // Only PayIn and PayOut set a caption; any other receipt type keeps the window title
            // loaded from the form resources.
            switch (receiptType)
            {
                case ReceiptType.PayIn:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Внесение денежных средств" : "Pay In";
                    break;

                case ReceiptType.PayOut:
                    Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Выдача денежных средств" : "Pay Out";
                    break;
            }

            groupBoxDetails.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тэги" : "Tags";
            groupBoxReceiptControl.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Документ" : "Document";
            groupBoxFormControl.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Форма" : "Form";
            groupBoxResult.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Результат" : "Result";

            // Captions of tag group boxes come from the digits in each control's name, so a box
            // named "groupBox1031" is looked up as "1031".
            foreach (var gb in groupBoxDetails.Controls.OfType<GroupBox>())
            {
                foreach (var gb2 in gb.Controls.OfType<GroupBox>())
                {
                    var innerTagName = new string(gb2.Name.Where(c => char.IsDigit(c)).ToArray());
                    gb2.Text = StoreForms.GetTagTextByName(innerTagName, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
                }

                foreach (var checkBox in gb.Controls.OfType<CheckBox>())
                {
                    checkBox.Text = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать" : "Send";
                }

                var tagName = new string(gb.Name.Where(c => char.IsDigit(c)).ToArray());
                gb.Text = StoreForms.GetTagTextByName(tagName, CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru");
            }

            // The first expected step is opening the document, so focus starts on that button
            // unless ShowInfo finds an alarm.
            _currentButton = buttonReceiptOpen;
            ShowInfo();
        }

        #endregion

        #region Отображение сообщений

        /// <summary> Отображение информации </summary>
        private void ShowInfo()
        {
            // Driven by the constructor flag, not by the device, so this line never changes during
            // the form's life.
            textBoxIsCashier.Text = !_cashierIsNotInstalled ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: да" : "Сashier is installed.")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Кассир установлен: нет" : "The cashier is not installed.");
            textBoxDeviceConnectionStatus.Text = _service.DeviceConnectionStatus() ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: да" : "Device is connected")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Устр. подключено: нет" : "Device is not connected");
            // Status strings are upper-cased so the later checks for "NO" and "НЕТ" match
            // regardless of case; "Device is not connected" becomes "DEVICE IS NOT CONNECTED",
            // which contains "NO".
            textBoxOpenDayStatus.Text = _service.OpenDayStatus().ToUpper();
            textBoxDeviceConnectionStatus.Text = textBoxDeviceConnectionStatus.Text.ToUpper();
            textBoxIsCashier.Text = textBoxIsCashier.Text.ToUpper();

            // Slot 0 is the disconnected flag derived from the text just built, slot 1 is the
            // missing-cashier flag; both feed the alarm and the red colouring below.
            bool[] arr = { textBoxDeviceConnectionStatus.Text.Contains("NO") ||
                           textBoxDeviceConnectionStatus.Text.Contains("НЕТ"), _cashierIsNotInstalled };

            var masterAlarm = arr.Any(c => c);
            // On alarm focus goes to Exit rather than the next receipt step, steering the operator
            // away from continuing.
            if (masterAlarm)
            {
                buttonExit.Select();
            }
            else
            {
                _currentButton.Select();
            }

            groupBoxInfo.Text = masterAlarm ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: нет" : "Master Alarm")
                : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Готовность: да" : "Ready");
            textBoxDeviceConnectionStatus.BackColor = arr[0] ? System.Drawing.Color.Tomato : System.Drawing.Color.DarkSeaGreen;
            // An unopened day only shows yellow and does not raise the master alarm.
            textBoxOpenDayStatus.BackColor = textBoxOpenDayStatus.Text.Contains("NO") || textBoxOpenDayStatus.Text.Contains("НЕТ")
                ? System.Drawing.Color.Yellow : System.Drawing.Color.DarkSeaGreen;
            textBoxIsCashier.BackColor = arr[1] ? System.Drawing.Color.Tomato : System.Drawing.Color.DarkSeaGreen;
        }

        /// <summary> Вывод информации об ошибке </summary>
        /// <param name="err">Описание ошибки</param>
        private void ShowError(DtoErrorReturn err)
        {
            // Errors without a message are ignored, so no dialog opens and the status is not
            // refreshed.
            if (string.IsNullOrEmpty(err.Message))
            {
                return;
            }

            var f = new global::lanvarel.utils.expert.tools.FormErrorReporting(err);
            f.ShowDialog(this);
            f.Dispose();
            // Status is re-read after the dialog closes because the failure may have changed
            // device or day state.
            ShowInfo();
        }

        /// <summary> Отображение результата выполнения инструкции </summary>
        /// <param name="name">Имя инструкции</param>
        /// <param name="warnings">Список предупреждений</param>
        private void ShowResult(string name, string warnings = "")
        {
            // Read after the handler's service call, so the code and time belong to the
            // instruction just executed.
            var instructionResult = _service.InstructionResult();
            textBoxResults.AppendText(name);
            textBoxResults.AppendText(Environment.NewLine);
            textBoxResults.AppendText("    " + instructionResult.ErrorCode);
            textBoxResults.AppendText(Environment.NewLine);

            if (!string.IsNullOrEmpty(warnings))
            {
                // Formats one warning entry: "1031:2" becomes "Tag 1031 has format error number:
                // 2", while "1008" without a colon becomes "Tag 1008 has format error"; text after
                // a second colon is dropped.
                Func<string, string> From = (s) =>
                {
                    if (s.Contains(':'))
                    {
                        var arrString = s.Split(new char[] { ':' });
                        return (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                            ? "    Тег " + arrString[0] + " код ошибки формата: " + arrString[1]
                            : "    Tag " + arrString[0] + " has format error number: " + arrString[1]);
                    }
                    else
                    {
                        return (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"
                            ? "    Тег " + s + " ошибка формата"
                            : "    Tag " + s + " has format error");
                    }
                };
                // Warnings arrive as one comma-separated string, for example "1031:2,1008",
                // producing one log line per entry.
                var arr = warnings.Split(new char[] { ',' });
                foreach (var item in arr)
                {
                    textBoxResults.AppendText(From(item));
                    textBoxResults.AppendText(Environment.NewLine);
                }
            }

            textBoxResults.AppendText(String.Format("    {0} ms", instructionResult.InstructionTime));
            textBoxResults.AppendText(Environment.NewLine);
            // Refreshing here updates the status boxes and moves focus to the step the handler
            // just stored in _currentButton.
            ShowInfo();
            // Forces an immediate repaint so the appended log is visible before the next blocking
            // device call.
            Refresh();
        }

        #endregion

        #region Обработчики

        /// <summary> Открытие чека </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Аргумент события</param>
        private void buttonReceiptOpen_Click(object sender, EventArgs e)
        {
            var err = _service.OpenReceipt(_receiptType, 1, 0);
            // After opening, the next expected step is executing the money operation.
            _currentButton = buttonExec;
            ShowResult(err.Description, err.WarningMessage);
        }

        /// <summary> Выполнить инструкцию внесения/выдачи денег </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Аргумент события</param>
        private void buttonExec_Click(object sender, EventArgs e)
        {
            var remark = textBoxRemark.Text;
            // Combines both spinners into one decimal amount: 150 roubles and 5 kopecks give 150 +
            // 5/100 = 150.05.
            decimal sum = numericUpDownSumOfMoneyRub.Value + numericUpDownSumOfMoneyKop.Value / 100;
            var err = _service.ExecPayInOut(remark, sum);
            // After the money operation, focus moves to closing the document.
            _currentButton = buttonReceiptClose;
            ShowResult(err.Description, err.WarningMessage);
        }

        /// <summary> Закрытие чека </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Аргумент события</param>
        private void buttonReceiptClose_Click(object sender, EventArgs e)
        {
            var err = _service.CloseReceipt();
            // A closed document leaves only leaving the form as the next step.
            _currentButton = buttonExit;
            ShowResult(err.Description, err.WarningMessage);
        }

        /// <summary> Закрыть </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Аргумент события</param>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            // The designer hides the window's control box, so this button is the only built-in way
            // to close the form.
            Close();
        }

        /// <summary> Аннулирование чека </summary>
        /// <param name="sender">Объект</param>
        /// <param name="e">Аргумент события</param>
        private void buttonReceiptCancel_Click(object sender, EventArgs e)
        {
            var err = _service.CancelReceipt();
            // After cancelling, focus is placed on the close button.
            _currentButton = buttonReceiptClose;
            ShowResult(err.Description, err.WarningMessage);
        }

        #endregion

        #region Компоненты формы

        /// <summary> Освобождение ресурсов </summary>
        /// <param name="disposing">Освобождать управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when non-null and when called from Dispose rather than a
            // finalizer, following the standard WinForms pattern.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> Инициализация компонентов формы </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPayIn));
            buttonReceiptOpen = new Button();
            textBoxRemark = new TextBox();
            labelSumOfMoney = new Label();
            label2 = new Label();
            buttonReceiptClose = new Button();
            buttonReceiptCancel = new Button();
            buttonExit = new Button();
            buttonExec = new Button();
            numericUpDownSumOfMoneyRub = new NumericUpDown();
            numericUpDownSumOfMoneyKop = new NumericUpDown();
            groupBoxMain = new GroupBox();
            groupBoxDetails = new GroupBox();
            groupBoxSumOfMoney = new GroupBox();
            groupBoxInfo = new GroupBox();
            textBoxIsCashier = new TextBox();
            textBoxOpenDayStatus = new TextBox();
            textBoxDeviceConnectionStatus = new TextBox();
            groupBoxResult = new GroupBox();
            textBoxResults = new TextBox();
            groupBoxFormControl = new GroupBox();
            groupBoxReceiptControl = new GroupBox();
            ((System.ComponentModel.ISupportInitialize)numericUpDownSumOfMoneyRub).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownSumOfMoneyKop).BeginInit();
            groupBoxMain.SuspendLayout();
            groupBoxDetails.SuspendLayout();
            groupBoxSumOfMoney.SuspendLayout();
            groupBoxInfo.SuspendLayout();
            groupBoxResult.SuspendLayout();
            groupBoxFormControl.SuspendLayout();
            groupBoxReceiptControl.SuspendLayout();
            SuspendLayout();

            // buttonReceiptOpen
            resources.ApplyResources(buttonReceiptOpen, "buttonReceiptOpen");
            buttonReceiptOpen.Name = "buttonReceiptOpen";
            buttonReceiptOpen.UseVisualStyleBackColor = true;
            buttonReceiptOpen.Click += buttonReceiptOpen_Click;

            // textBoxRemark
            resources.ApplyResources(textBoxRemark, "textBoxRemark");
            textBoxRemark.Name = "textBoxRemark";

            // labelSumOfMoney
            resources.ApplyResources(labelSumOfMoney, "labelSumOfMoney");
            labelSumOfMoney.Name = "labelSumOfMoney";

            // label2
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";

            // buttonReceiptClose
            resources.ApplyResources(buttonReceiptClose, "buttonReceiptClose");
            buttonReceiptClose.Name = "buttonReceiptClose";
            buttonReceiptClose.UseVisualStyleBackColor = true;
            buttonReceiptClose.Click += buttonReceiptClose_Click;

            // buttonReceiptCancel
            resources.ApplyResources(buttonReceiptCancel, "buttonReceiptCancel");
            buttonReceiptCancel.Name = "buttonReceiptCancel";
            buttonReceiptCancel.UseVisualStyleBackColor = true;
            buttonReceiptCancel.Click += buttonReceiptCancel_Click;

            // buttonExit
            resources.ApplyResources(buttonExit, "buttonExit");
            buttonExit.Name = "buttonExit";
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += buttonExit_Click;

            // buttonExec
            resources.ApplyResources(buttonExec, "buttonExec");
            buttonExec.Name = "buttonExec";
            buttonExec.UseVisualStyleBackColor = true;
            buttonExec.Click += buttonExec_Click;

            // numericUpDownSumOfMoneyRub
            numericUpDownSumOfMoneyRub.Increment = 100m;
            resources.ApplyResources(numericUpDownSumOfMoneyRub, "numericUpDownSumOfMoneyRub");
            numericUpDownSumOfMoneyRub.Maximum = 999999999m;
            numericUpDownSumOfMoneyRub.Name = "numericUpDownSumOfMoneyRub";

            // numericUpDownSumOfMoneyKop
            resources.ApplyResources(numericUpDownSumOfMoneyKop, "numericUpDownSumOfMoneyKop");
            numericUpDownSumOfMoneyKop.Maximum = 99m;
            numericUpDownSumOfMoneyKop.Name = "numericUpDownSumOfMoneyKop";

            // groupBoxMain
            groupBoxMain.Controls.Add(groupBoxDetails);
            groupBoxMain.Controls.Add(groupBoxInfo);
            groupBoxMain.Controls.Add(groupBoxResult);
            groupBoxMain.Controls.Add(groupBoxFormControl);
            groupBoxMain.Controls.Add(groupBoxReceiptControl);
            resources.ApplyResources(groupBoxMain, "groupBoxMain");
            groupBoxMain.Name = "groupBoxMain";
            groupBoxMain.TabStop = false;

            // groupBoxDetails
            groupBoxDetails.Controls.Add(groupBoxSumOfMoney);
            resources.ApplyResources(groupBoxDetails, "groupBoxDetails");
            groupBoxDetails.Name = "groupBoxDetails";
            groupBoxDetails.TabStop = false;

            // groupBoxSumOfMoney
            groupBoxSumOfMoney.Controls.Add(labelSumOfMoney);
            groupBoxSumOfMoney.Controls.Add(numericUpDownSumOfMoneyRub);
            groupBoxSumOfMoney.Controls.Add(label2);
            groupBoxSumOfMoney.Controls.Add(textBoxRemark);
            groupBoxSumOfMoney.Controls.Add(numericUpDownSumOfMoneyKop);
            resources.ApplyResources(groupBoxSumOfMoney, "groupBoxSumOfMoney");
            groupBoxSumOfMoney.Name = "groupBoxSumOfMoney";
            groupBoxSumOfMoney.TabStop = false;

            // groupBoxInfo
            groupBoxInfo.Controls.Add(textBoxIsCashier);
            groupBoxInfo.Controls.Add(textBoxOpenDayStatus);
            groupBoxInfo.Controls.Add(textBoxDeviceConnectionStatus);
            resources.ApplyResources(groupBoxInfo, "groupBoxInfo");
            groupBoxInfo.Name = "groupBoxInfo";
            groupBoxInfo.TabStop = false;

            // textBoxIsCashier
            resources.ApplyResources(textBoxIsCashier, "textBoxIsCashier");
            textBoxIsCashier.Name = "textBoxIsCashier";
            textBoxIsCashier.ReadOnly = true;

            // textBoxOpenDayStatus
            resources.ApplyResources(textBoxOpenDayStatus, "textBoxOpenDayStatus");
            textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            textBoxOpenDayStatus.ReadOnly = true;

            // textBoxDeviceConnectionStatus
            resources.ApplyResources(textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
            textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            textBoxDeviceConnectionStatus.ReadOnly = true;

            // groupBoxResult
            groupBoxResult.Controls.Add(textBoxResults);
            resources.ApplyResources(groupBoxResult, "groupBoxResult");
            groupBoxResult.Name = "groupBoxResult";
            groupBoxResult.TabStop = false;

            // textBoxResults
            resources.ApplyResources(textBoxResults, "textBoxResults");
            textBoxResults.Name = "textBoxResults";

            // groupBoxFormControl
            groupBoxFormControl.Controls.Add(buttonExit);
            resources.ApplyResources(groupBoxFormControl, "groupBoxFormControl");
            groupBoxFormControl.Name = "groupBoxFormControl";
            groupBoxFormControl.TabStop = false;

            // groupBoxReceiptControl
            groupBoxReceiptControl.Controls.Add(buttonReceiptOpen);
            groupBoxReceiptControl.Controls.Add(buttonExec);
            groupBoxReceiptControl.Controls.Add(buttonReceiptClose);
            groupBoxReceiptControl.Controls.Add(buttonReceiptCancel);
            resources.ApplyResources(groupBoxReceiptControl, "groupBoxReceiptControl");
            groupBoxReceiptControl.Name = "groupBoxReceiptControl";
            groupBoxReceiptControl.TabStop = false;

            // FormPayIn
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(groupBoxMain);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormPayIn";
            ((System.ComponentModel.ISupportInitialize)numericUpDownSumOfMoneyRub).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownSumOfMoneyKop).EndInit();
            groupBoxMain.ResumeLayout(false);
            groupBoxDetails.ResumeLayout(false);
            groupBoxSumOfMoney.ResumeLayout(false);
            groupBoxSumOfMoney.PerformLayout();
            groupBoxInfo.ResumeLayout(false);
            groupBoxInfo.PerformLayout();
            groupBoxResult.ResumeLayout(false);
            groupBoxResult.PerformLayout();
            groupBoxFormControl.ResumeLayout(false);
            groupBoxReceiptControl.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
