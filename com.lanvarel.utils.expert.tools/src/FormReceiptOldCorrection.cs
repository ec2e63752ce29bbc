/*
 * Builds a dialog that sends a correction receipt to a fiscal device through a ServiceReceipt
 * created once over the device given to the constructor. The receipt type, taxation system and
 * department are fixed when the form is constructed, and the other values come from the controls.
 * The set button parses the payment and VAT amounts and stops if any of them fails, otherwise it
 * runs ExecReceiptOldCorrection. Each device action then passes the returned error to ShowError,
 * and ShowResult reads the service's last instruction result into the read-only boxes. Texts are
 * Russian only when the current culture name is ru-RU, and English otherwise.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using com.lanvarel.iface;
using lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.tools
{
    public class FormReceiptOldCorrection : Form
    {
        /// <summary>
        /// Shared by every device action and by ShowResult, so the result panel always shows the
        /// most recent instruction sent through this one service.
        /// </summary>
        private readonly ServiceReceipt _service;
        private readonly ReceiptType _receiptType;
        private readonly FfdVersion _ffdVersion;
        private readonly IFiscalDevice _fiscalDevice;
        /// <summary>
        /// Passed unchanged to ExecReceiptOldCorrection, together with _department.
        /// </summary>
        private readonly byte _taxationSystem;
        private readonly byte _department;

        private IContainer components;
        private GroupBox groupBoxReceipt;
        private Button buttonSetCorrectionSettings;
        private GroupBox correctionGroupBox;
        private ComboBox comboBoxCorrectionType;
        private Label correctionTypeLabel;
        private DateTimePicker dateTimePickerCorrectionDate;
        private Label correctionDateLabel;
        private TextBox textBoxCorrectionNumber;
        private Label correctionNumlabel;
        private Button buttonExit;
        private GroupBox groupBoxPaymentTypes;
        private Label labelPaymentTypeExchange;
        private Label labelPaymentTypeCredit;
        private Label labelPaymentTypePrepay;
        private Label labelPaymentTypeElectronicMoney;
        private Label labelPaymentTypeCash;
        private TextBox textBoxPaymentTypeExchange;
        private TextBox textBoxPaymentTypeCredit;
        private TextBox textBoxPaymentTypePrepay;
        private TextBox textBoxPaymentTypeElectronicMoney;
        private TextBox textBoxPaymentTypeCash;
        private ComboBox comboBoxTax;
        private GroupBox corrVATGroupBox;
        private CheckBox correctionVatCheckBox;
        private Label noVatLabel;
        private Label vat0Label;
        private Label vat10_110Label;
        private Label vat20_120Label;
        private Label vat10Label;
        private Label vat20Label;
        private TextBox noVatTextBox;
        private TextBox vat0TextBox;
        private TextBox vat10_110TextBox;
        private TextBox vat20_120TextBox;
        private TextBox vat10TextBox;
        private TextBox vat20TextBox;
        private GroupBox groupBoxResult;
        private Panel panelInstructionResult;
        private TextBox textBoxInstructionName;
        private Label labelInstructionName;
        private TextBox textBoxInstructionTime;
        private TextBox textBoxErrorCode;
        private TextBox textBoxDeviceConnectionStatus;
        private Label labelDeviceConnectionStatus;
        private Label labelInstructionTime;
        private Label labelErrorCode;
        private GroupBox groupBoxVat;
        private GroupBox groupBoxVatRate;

        public FormReceiptOldCorrection(IFiscalDevice fiscalDevice, ReceiptType receiptType, FfdVersion ffdVersion, byte taxationSystem, byte department)
        {
            _receiptType = receiptType;
            _ffdVersion = ffdVersion;
            _fiscalDevice = fiscalDevice;
            _taxationSystem = taxationSystem;
            _department = department;

            _service = new ServiceReceipt(_fiscalDevice);

            // The title is assigned after InitializeComponent because ApplyResources on the form
            // can set Text from resources and would replace an earlier value. Receipt types other
            // than Income and Expense keep the resource title.
            InitializeComponent();
            switch (receiptType)
            {
                case ReceiptType.Income:
                    // The culture name is lowercased before the comparison, so "ru-RU" matches but
                    // a neutral "ru" culture falls through to English.
                    Text = (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? "Приход" : "Income";
                    break;
                case ReceiptType.Expense:
                    Text = (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? "Возврата расхода" : "Expense";
                    break;
            }
        }

        /// <summary>
        /// Shows the caller's label next to the service's last instruction result. Refresh repaints
        /// the boxes at once instead of waiting for the message loop.
        /// </summary>
        private void ShowResult(string name)
        {
            var result = _service.InstructionResult();
            textBoxInstructionName.Text = name;
            textBoxErrorCode.Text = result.ErrorCode;
            textBoxInstructionTime.Text = result.InstructionTime.ToString();
            textBoxDeviceConnectionStatus.Text = result.DeviceConnectionStatus ? (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? "Устройство подключено" : "Device is connected" : (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? "Устройство не подключено" : "Device is not connected";
            Refresh();
        }

        /// <summary>
        /// A null or empty message counts as no error, so no dialog appears. The modal form is
        /// disposed by hand because closing a form shown with ShowDialog does not dispose it.
        /// </summary>
        private void ShowError(DtoErrorReturn err)
        {
            if (string.IsNullOrEmpty(err.Message))
                return;

            var frm = new FormErrorReporting(err);
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// One error flag is passed by ref to every parse, so a single bad field is enough to block
        /// the call. Payment boxes always go through CheckDecimal, while empty VAT boxes become 0
        /// without parsing.
        /// </summary>
        private void buttonSetCorrectionSettings_Click(object sender, EventArgs e)
        {
            bool error = false;
            var cash = Helper.CheckDecimal(textBoxPaymentTypeCash.Text, ref error);
            var cashless = Helper.CheckDecimal(textBoxPaymentTypeElectronicMoney.Text, ref error);
            var prepaidMeans = Helper.CheckDecimal(textBoxPaymentTypePrepay.Text, ref error);
            var credit = Helper.CheckDecimal(textBoxPaymentTypeCredit.Text, ref error);
            var otherMeans = Helper.CheckDecimal(textBoxPaymentTypeExchange.Text, ref error);

            // Example: an empty vat20TextBox gives tax20 = 0 with no parse, and a non-empty box is
            // parsed and may set error.
            var tax20 = string.IsNullOrEmpty(vat20TextBox.Text) ? 0 : Helper.CheckDecimal(vat20TextBox.Text, ref error);
            var tax10 = string.IsNullOrEmpty(vat10TextBox.Text) ? 0 : Helper.CheckDecimal(vat10TextBox.Text, ref error);
            var tax20_120 = string.IsNullOrEmpty(vat20_120TextBox.Text) ? 0 : Helper.CheckDecimal(vat20_120TextBox.Text, ref error);
            var tax10_110 = string.IsNullOrEmpty(vat10_110TextBox.Text) ? 0 : Helper.CheckDecimal(vat10_110TextBox.Text, ref error);
            var tax0 = string.IsNullOrEmpty(vat0TextBox.Text) ? 0 : Helper.CheckDecimal(vat0TextBox.Text, ref error);
            var taxNone = string.IsNullOrEmpty(noVatTextBox.Text) ? 0 : Helper.CheckDecimal(noVatTextBox.Text, ref error);

            var tax = new DtoOldCorrectionVat(taxNone, tax0, tax10, tax10_110, tax20, tax20_120, correctionVatCheckBox.Checked);

            // On a parse failure nothing is sent and the result panel is left unchanged.
            if (error)
                return;

            // The combo box positions are sent as byte codes. With nothing selected, SelectedIndex
            // is -1, which the unchecked cast turns into 255.
            var err = _service.ExecReceiptOldCorrection(_receiptType, _taxationSystem, (byte)comboBoxTax.SelectedIndex, (byte)comboBoxCorrectionType.SelectedIndex,
                dateTimePickerCorrectionDate.Value, textBoxCorrectionNumber.Text, _department,
                new DtoOldCorrectionPayment(cash, cashless, prepaidMeans, credit, otherMeans), tax);
            // ShowResult runs even when an error was reported, so the panel also reflects failed
            // instructions.
            ShowError(err);
            string name = (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? "Сделать документ коррекция, старый вариант" : "Set";
            ShowResult(name);
        }

        private void buttonReceiptOpen_Click(object sender, EventArgs e)
        {
            var err = _service.OpenReceipt(_receiptType, 1, 1);
            ShowError(err);
            string name = (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? "Открыть чек" : "Open receipt";
            ShowResult(name);
        }

        private void buttonAddPosition_Click(object sender, EventArgs e)
        {
            // Opens a modal editor over the same device and disposes it once the dialog closes.
            var form = new FormFfd110Tag1059(_fiscalDevice);
            form.ShowDialog(this);
            form.Dispose();
        }

        private void buttonReceiptClose_Click(object sender, EventArgs e)
        {
            var err = _service.CloseReceipt();
            ShowError(err);
            string name = (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? "Закрыть чек" : "Close receipt";
            ShowResult(name);
        }

        private void buttonReceiptCancel_Click(object sender, EventArgs e)
        {
            var err = _service.CancelReceipt();
            ShowError(err);
            string name = (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru") ? "Отмена чека" : "Cancel receipt";
            ShowResult(name);
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are created and filled from resources, then
        /// resumed at the end, so the layout is computed once. The order of the combo box items
        /// sets the index codes that the set button sends, and the date picker only allows a fixed
        /// range.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormReceiptOldCorrection));
            groupBoxReceipt = new GroupBox();
            buttonExit = new Button();
            buttonSetCorrectionSettings = new Button();
            correctionGroupBox = new GroupBox();
            comboBoxCorrectionType = new ComboBox();
            correctionTypeLabel = new Label();
            dateTimePickerCorrectionDate = new DateTimePicker();
            correctionDateLabel = new Label();
            textBoxCorrectionNumber = new TextBox();
            correctionNumlabel = new Label();
            groupBoxPaymentTypes = new GroupBox();
            textBoxPaymentTypeExchange = new TextBox();
            textBoxPaymentTypeCredit = new TextBox();
            textBoxPaymentTypePrepay = new TextBox();
            textBoxPaymentTypeElectronicMoney = new TextBox();
            textBoxPaymentTypeCash = new TextBox();
            labelPaymentTypeExchange = new Label();
            labelPaymentTypeCredit = new Label();
            labelPaymentTypePrepay = new Label();
            labelPaymentTypeElectronicMoney = new Label();
            labelPaymentTypeCash = new Label();
            comboBoxTax = new ComboBox();
            corrVATGroupBox = new GroupBox();
            correctionVatCheckBox = new CheckBox();
            noVatLabel = new Label();
            vat0Label = new Label();
            vat10_110Label = new Label();
            vat20_120Label = new Label();
            vat10Label = new Label();
            vat20Label = new Label();
            noVatTextBox = new TextBox();
            vat0TextBox = new TextBox();
            vat10_110TextBox = new TextBox();
            vat20_120TextBox = new TextBox();
            vat10TextBox = new TextBox();
            vat20TextBox = new TextBox();
            groupBoxResult = new GroupBox();
            panelInstructionResult = new Panel();
            textBoxInstructionName = new TextBox();
            labelInstructionName = new Label();
            textBoxInstructionTime = new TextBox();
            textBoxErrorCode = new TextBox();
            textBoxDeviceConnectionStatus = new TextBox();
            labelDeviceConnectionStatus = new Label();
            labelInstructionTime = new Label();
            labelErrorCode = new Label();
            groupBoxVat = new GroupBox();
            groupBoxVatRate = new GroupBox();
            groupBoxReceipt.SuspendLayout();
            correctionGroupBox.SuspendLayout();
            groupBoxPaymentTypes.SuspendLayout();
            corrVATGroupBox.SuspendLayout();
            groupBoxResult.SuspendLayout();
            panelInstructionResult.SuspendLayout();
            groupBoxVat.SuspendLayout();
            groupBoxVatRate.SuspendLayout();
            SuspendLayout();

            // groupBoxReceipt
            resources.ApplyResources(groupBoxReceipt, "groupBoxReceipt");
            groupBoxReceipt.Controls.Add(buttonExit);
            groupBoxReceipt.Controls.Add(buttonSetCorrectionSettings);
            groupBoxReceipt.Name = "groupBoxReceipt";
            groupBoxReceipt.TabStop = false;

            // buttonExit
            resources.ApplyResources(buttonExit, "buttonExit");
            buttonExit.Name = "buttonExit";
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += buttonExit_Click;

            // buttonSetCorrectionSettings
            resources.ApplyResources(buttonSetCorrectionSettings, "buttonSetCorrectionSettings");
            buttonSetCorrectionSettings.Name = "buttonSetCorrectionSettings";
            buttonSetCorrectionSettings.UseVisualStyleBackColor = true;
            buttonSetCorrectionSettings.Click += buttonSetCorrectionSettings_Click;

            // correctionGroupBox
            resources.ApplyResources(correctionGroupBox, "correctionGroupBox");
            correctionGroupBox.Controls.Add(comboBoxCorrectionType);
            correctionGroupBox.Controls.Add(correctionTypeLabel);
            correctionGroupBox.Controls.Add(dateTimePickerCorrectionDate);
            correctionGroupBox.Controls.Add(correctionDateLabel);
            correctionGroupBox.Controls.Add(textBoxCorrectionNumber);
            correctionGroupBox.Controls.Add(correctionNumlabel);
            correctionGroupBox.Name = "correctionGroupBox";
            correctionGroupBox.TabStop = false;

            // comboBoxCorrectionType
            resources.ApplyResources(comboBoxCorrectionType, "comboBoxCorrectionType");
            comboBoxCorrectionType.FormattingEnabled = true;
            comboBoxCorrectionType.Items.AddRange(new object[]
            {
                resources.GetString("comboBoxCorrectionType.Items"),
                resources.GetString("comboBoxCorrectionType.Items1"),
                resources.GetString("comboBoxCorrectionType.Items2")
            });
            comboBoxCorrectionType.Name = "comboBoxCorrectionType";

            // correctionTypeLabel
            resources.ApplyResources(correctionTypeLabel, "correctionTypeLabel");
            correctionTypeLabel.Name = "correctionTypeLabel";

            // dateTimePickerCorrectionDate
            resources.ApplyResources(dateTimePickerCorrectionDate, "dateTimePickerCorrectionDate");
            dateTimePickerCorrectionDate.Format = DateTimePickerFormat.Short;
            dateTimePickerCorrectionDate.MaxDate = new DateTime(2099, 1, 1, 0, 0, 0, 0);
            dateTimePickerCorrectionDate.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            dateTimePickerCorrectionDate.Name = "dateTimePickerCorrectionDate";

            // correctionDateLabel
            resources.ApplyResources(correctionDateLabel, "correctionDateLabel");
            correctionDateLabel.Name = "correctionDateLabel";

            // textBoxCorrectionNumber
            resources.ApplyResources(textBoxCorrectionNumber, "textBoxCorrectionNumber");
            textBoxCorrectionNumber.Name = "textBoxCorrectionNumber";

            // correctionNumlabel
            resources.ApplyResources(correctionNumlabel, "correctionNumlabel");
            correctionNumlabel.Name = "correctionNumlabel";

            // groupBoxPaymentTypes
            resources.ApplyResources(groupBoxPaymentTypes, "groupBoxPaymentTypes");
            groupBoxPaymentTypes.Controls.Add(textBoxPaymentTypeExchange);
            groupBoxPaymentTypes.Controls.Add(textBoxPaymentTypeCredit);
            groupBoxPaymentTypes.Controls.Add(textBoxPaymentTypePrepay);
            groupBoxPaymentTypes.Controls.Add(textBoxPaymentTypeElectronicMoney);
            groupBoxPaymentTypes.Controls.Add(textBoxPaymentTypeCash);
            groupBoxPaymentTypes.Controls.Add(labelPaymentTypeExchange);
            groupBoxPaymentTypes.Controls.Add(labelPaymentTypeCredit);
            groupBoxPaymentTypes.Controls.Add(labelPaymentTypePrepay);
            groupBoxPaymentTypes.Controls.Add(labelPaymentTypeElectronicMoney);
            groupBoxPaymentTypes.Controls.Add(labelPaymentTypeCash);
            groupBoxPaymentTypes.Name = "groupBoxPaymentTypes";
            groupBoxPaymentTypes.TabStop = false;

            // textBoxPaymentTypeExchange
            resources.ApplyResources(textBoxPaymentTypeExchange, "textBoxPaymentTypeExchange");
            textBoxPaymentTypeExchange.Name = "textBoxPaymentTypeExchange";

            // textBoxPaymentTypeCredit
            resources.ApplyResources(textBoxPaymentTypeCredit, "textBoxPaymentTypeCredit");
            textBoxPaymentTypeCredit.Name = "textBoxPaymentTypeCredit";

            // textBoxPaymentTypePrepay
            resources.ApplyResources(textBoxPaymentTypePrepay, "textBoxPaymentTypePrepay");
            textBoxPaymentTypePrepay.Name = "textBoxPaymentTypePrepay";

            // textBoxPaymentTypeElectronicMoney
            resources.ApplyResources(textBoxPaymentTypeElectronicMoney, "textBoxPaymentTypeElectronicMoney");
            textBoxPaymentTypeElectronicMoney.Name = "textBoxPaymentTypeElectronicMoney";

            // textBoxPaymentTypeCash
            resources.ApplyResources(textBoxPaymentTypeCash, "textBoxPaymentTypeCash");
            textBoxPaymentTypeCash.Name = "textBoxPaymentTypeCash";

            // labelPaymentTypeExchange
            resources.ApplyResources(labelPaymentTypeExchange, "labelPaymentTypeExchange");
            labelPaymentTypeExchange.Name = "labelPaymentTypeExchange";

            // labelPaymentTypeCredit
            resources.ApplyResources(labelPaymentTypeCredit, "labelPaymentTypeCredit");
            labelPaymentTypeCredit.Name = "labelPaymentTypeCredit";

            // labelPaymentTypePrepay
            resources.ApplyResources(labelPaymentTypePrepay, "labelPaymentTypePrepay");
            labelPaymentTypePrepay.Name = "labelPaymentTypePrepay";

            // labelPaymentTypeElectronicMoney
            resources.ApplyResources(labelPaymentTypeElectronicMoney, "labelPaymentTypeElectronicMoney");
            labelPaymentTypeElectronicMoney.Name = "labelPaymentTypeElectronicMoney";

            // labelPaymentTypeCash
            resources.ApplyResources(labelPaymentTypeCash, "labelPaymentTypeCash");
            labelPaymentTypeCash.Name = "labelPaymentTypeCash";

            // comboBoxTax
            resources.ApplyResources(comboBoxTax, "comboBoxTax");
            comboBoxTax.FormattingEnabled = true;
            comboBoxTax.Items.AddRange(new object[]
            {
                resources.GetString("comboBoxTax.Items"),
                resources.GetString("comboBoxTax.Items1"),
                resources.GetString("comboBoxTax.Items2"),
                resources.GetString("comboBoxTax.Items3"),
                resources.GetString("comboBoxTax.Items4"),
                resources.GetString("comboBoxTax.Items5")
            });
            comboBoxTax.Name = "comboBoxTax";

            // corrVATGroupBox
            resources.ApplyResources(corrVATGroupBox, "corrVATGroupBox");
            corrVATGroupBox.Controls.Add(correctionVatCheckBox);
            corrVATGroupBox.Controls.Add(noVatLabel);
            corrVATGroupBox.Controls.Add(vat0Label);
            corrVATGroupBox.Controls.Add(vat10_110Label);
            corrVATGroupBox.Controls.Add(vat20_120Label);
            corrVATGroupBox.Controls.Add(vat10Label);
            corrVATGroupBox.Controls.Add(vat20Label);
            corrVATGroupBox.Controls.Add(noVatTextBox);
            corrVATGroupBox.Controls.Add(vat0TextBox);
            corrVATGroupBox.Controls.Add(vat10_110TextBox);
            corrVATGroupBox.Controls.Add(vat20_120TextBox);
            corrVATGroupBox.Controls.Add(vat10TextBox);
            corrVATGroupBox.Controls.Add(vat20TextBox);
            corrVATGroupBox.Name = "corrVATGroupBox";
            corrVATGroupBox.TabStop = false;

            // correctionVatCheckBox
            resources.ApplyResources(correctionVatCheckBox, "correctionVatCheckBox");
            correctionVatCheckBox.Name = "correctionVatCheckBox";
            correctionVatCheckBox.UseVisualStyleBackColor = true;

            // noVatLabel
            resources.ApplyResources(noVatLabel, "noVatLabel");
            noVatLabel.Name = "noVatLabel";

            // vat0Label
            resources.ApplyResources(vat0Label, "vat0Label");
            vat0Label.Name = "vat0Label";

            // vat10_110Label
            resources.ApplyResources(vat10_110Label, "vat10_110Label");
            vat10_110Label.Name = "vat10_110Label";

            // vat20_120Label
            resources.ApplyResources(vat20_120Label, "vat20_120Label");
            vat20_120Label.Name = "vat20_120Label";

            // vat10Label
            resources.ApplyResources(vat10Label, "vat10Label");
            vat10Label.Name = "vat10Label";

            // vat20Label
            resources.ApplyResources(vat20Label, "vat20Label");
            vat20Label.Name = "vat20Label";

            // noVatTextBox
            resources.ApplyResources(noVatTextBox, "noVatTextBox");
            noVatTextBox.Name = "noVatTextBox";

            // vat0TextBox
            resources.ApplyResources(vat0TextBox, "vat0TextBox");
            vat0TextBox.Name = "vat0TextBox";

            // vat10_110TextBox
            resources.ApplyResources(vat10_110TextBox, "vat10_110TextBox");
            vat10_110TextBox.Name = "vat10_110TextBox";

            // vat20_120TextBox
            resources.ApplyResources(vat20_120TextBox, "vat20_120TextBox");
            vat20_120TextBox.Name = "vat20_120TextBox";

            // vat10TextBox
            resources.ApplyResources(vat10TextBox, "vat10TextBox");
            vat10TextBox.Name = "vat10TextBox";

            // vat20TextBox
            resources.ApplyResources(vat20TextBox, "vat20TextBox");
            vat20TextBox.Name = "vat20TextBox";

            // groupBoxResult
            resources.ApplyResources(groupBoxResult, "groupBoxResult");
            groupBoxResult.Controls.Add(panelInstructionResult);
            groupBoxResult.Name = "groupBoxResult";
            groupBoxResult.TabStop = false;

            // panelInstructionResult
            resources.ApplyResources(panelInstructionResult, "panelInstructionResult");
            panelInstructionResult.Controls.Add(textBoxInstructionName);
            panelInstructionResult.Controls.Add(labelInstructionName);
            panelInstructionResult.Controls.Add(textBoxInstructionTime);
            panelInstructionResult.Controls.Add(textBoxErrorCode);
            panelInstructionResult.Controls.Add(textBoxDeviceConnectionStatus);
            panelInstructionResult.Controls.Add(labelDeviceConnectionStatus);
            panelInstructionResult.Controls.Add(labelInstructionTime);
            panelInstructionResult.Controls.Add(labelErrorCode);
            panelInstructionResult.Name = "panelInstructionResult";

            // textBoxInstructionName
            resources.ApplyResources(textBoxInstructionName, "textBoxInstructionName");
            textBoxInstructionName.Name = "textBoxInstructionName";
            textBoxInstructionName.ReadOnly = true;

            // labelInstructionName
            resources.ApplyResources(labelInstructionName, "labelInstructionName");
            labelInstructionName.Name = "labelInstructionName";

            // textBoxInstructionTime
            resources.ApplyResources(textBoxInstructionTime, "textBoxInstructionTime");
            textBoxInstructionTime.Name = "textBoxInstructionTime";
            textBoxInstructionTime.ReadOnly = true;

            // textBoxErrorCode
            resources.ApplyResources(textBoxErrorCode, "textBoxErrorCode");
            textBoxErrorCode.Name = "textBoxErrorCode";
            textBoxErrorCode.ReadOnly = true;

            // textBoxDeviceConnectionStatus
            resources.ApplyResources(textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
            textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            textBoxDeviceConnectionStatus.ReadOnly = true;

            // labelDeviceConnectionStatus
            resources.ApplyResources(labelDeviceConnectionStatus, "labelDeviceConnectionStatus");
            labelDeviceConnectionStatus.Name = "labelDeviceConnectionStatus";

            // labelInstructionTime
            resources.ApplyResources(labelInstructionTime, "labelInstructionTime");
            labelInstructionTime.Name = "labelInstructionTime";

            // labelErrorCode
            resources.ApplyResources(labelErrorCode, "labelErrorCode");
            labelErrorCode.Name = "labelErrorCode";

            // groupBoxVat
            resources.ApplyResources(groupBoxVat, "groupBoxVat");
            groupBoxVat.Controls.Add(groupBoxVatRate);
            groupBoxVat.Controls.Add(corrVATGroupBox);
            groupBoxVat.Name = "groupBoxVat";
            groupBoxVat.TabStop = false;

            // groupBoxVatRate
            resources.ApplyResources(groupBoxVatRate, "groupBoxVatRate");
            groupBoxVatRate.Controls.Add(comboBoxTax);
            groupBoxVatRate.Name = "groupBoxVatRate";
            groupBoxVatRate.TabStop = false;

            // FormReceiptOldCorrection
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(groupBoxVat);
            Controls.Add(groupBoxResult);
            Controls.Add(groupBoxPaymentTypes);
            Controls.Add(correctionGroupBox);
            Controls.Add(groupBoxReceipt);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormReceiptOldCorrection";
            groupBoxReceipt.ResumeLayout(false);
            correctionGroupBox.ResumeLayout(false);
            correctionGroupBox.PerformLayout();
            groupBoxPaymentTypes.ResumeLayout(false);
            groupBoxPaymentTypes.PerformLayout();
            corrVATGroupBox.ResumeLayout(false);
            corrVATGroupBox.PerformLayout();
            groupBoxResult.ResumeLayout(false);
            panelInstructionResult.ResumeLayout(false);
            panelInstructionResult.PerformLayout();
            groupBoxVat.ResumeLayout(false);
            groupBoxVatRate.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
