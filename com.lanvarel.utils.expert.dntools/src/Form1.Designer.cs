using System.ComponentModel;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.dntools
{
    public partial class Form1
    {
        IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.connectionTab = new System.Windows.Forms.TabPage();
            this.checkDisconnectTimeout = new System.Windows.Forms.CheckBox();
            this.applyCashierButton = new System.Windows.Forms.Button();
            this.cashierLabel = new System.Windows.Forms.Label();
            this.cashierTextBox = new System.Windows.Forms.TextBox();
            this.timeoutLabel = new System.Windows.Forms.Label();
            this.timeoutTextBox = new System.Windows.Forms.TextBox();
            this.pingButton = new System.Windows.Forms.Button();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.portCloseButton = new System.Windows.Forms.Button();
            this.portOpenButton = new System.Windows.Forms.Button();
            this.baudRateLabel = new System.Windows.Forms.Label();
            this.portLabel = new System.Windows.Forms.Label();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.statusTab = new System.Windows.Forms.TabPage();
            this.fnState11Button = new System.Windows.Forms.Button();
            this.fnErrorsDumpButton = new System.Windows.Forms.Button();
            this.dayStateButton = new System.Windows.Forms.Button();
            this.ofdStateButton = new System.Windows.Forms.Button();
            this.fnStateButton = new System.Windows.Forms.Button();
            this.kkmStateButton = new System.Windows.Forms.Button();
            this.stateTextBox = new System.Windows.Forms.TextBox();
            this.paramsTab = new System.Windows.Forms.TabPage();
            this.changedParamsCheckBox = new System.Windows.Forms.CheckBox();
            this.queryParamsButton = new System.Windows.Forms.Button();
            this.applyParametersButton = new System.Windows.Forms.Button();
            this.settingsGrid = new System.Windows.Forms.PropertyGrid();
            this.registrationTab = new System.Windows.Forms.TabPage();
            this.readRegDataButton = new System.Windows.Forms.Button();
            this.reregReasonLabel = new System.Windows.Forms.Label();
            this.reregReasonListBox = new System.Windows.Forms.CheckedListBox();
            this.reregCodeLabel = new System.Windows.Forms.Label();
            this.reregCodeTextBox = new System.Windows.Forms.TextBox();
            this.exciseTagCheckBox = new System.Windows.Forms.CheckBox();
            this.lotteryCheckBox = new System.Windows.Forms.CheckBox();
            this.agentCheckedListBoxLabel = new System.Windows.Forms.Label();
            this.agentCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.agentLabel = new System.Windows.Forms.Label();
            this.agentTextBox = new System.Windows.Forms.TextBox();
            this.gamblingCheckBox = new System.Windows.Forms.CheckBox();
            this.taxationCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.opModeCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.taxationSelectorLabel = new System.Windows.Forms.Label();
            this.opModeSelectorLabel = new System.Windows.Forms.Label();
            this.operatingModeLabel = new System.Windows.Forms.Label();
            this.operatingModeTextBox = new System.Windows.Forms.TextBox();
            this.taxationLabel = new System.Windows.Forms.Label();
            this.taxationTextBox = new System.Windows.Forms.TextBox();
            this.registrationTypeLabel = new System.Windows.Forms.Label();
            this.reasonLabel = new System.Windows.Forms.Label();
            this.taxIdLabel = new System.Windows.Forms.Label();
            this.regNumLabel = new System.Windows.Forms.Label();
            this.rnmValidateButton = new System.Windows.Forms.Button();
            this.fiscalCloseButton = new System.Windows.Forms.Button();
            this.reRegButton = new System.Windows.Forms.Button();
            this.fiscalizeButton = new System.Windows.Forms.Button();
            this.registrationTypeComboBox = new System.Windows.Forms.ComboBox();
            this.reasonComboBox = new System.Windows.Forms.ComboBox();
            this.taxIdTextBox = new System.Windows.Forms.TextBox();
            this.regNumTextBox = new System.Windows.Forms.TextBox();
            this.dayTab = new System.Windows.Forms.TabPage();
            this.xReportButton = new System.Windows.Forms.Button();
            this.calcReportButton = new System.Windows.Forms.Button();
            this.dayCloseButton = new System.Windows.Forms.Button();
            this.dayOpenButton = new System.Windows.Forms.Button();
            this.receiptsTab = new System.Windows.Forms.TabPage();
            this.corrVATGroupBox = new System.Windows.Forms.GroupBox();
            this.correctionVatCheckBox = new System.Windows.Forms.CheckBox();
            this.noVatLabel = new System.Windows.Forms.Label();
            this.vat0Label = new System.Windows.Forms.Label();
            this.vat10_110Label = new System.Windows.Forms.Label();
            this.vat20_120Label = new System.Windows.Forms.Label();
            this.vat10Label = new System.Windows.Forms.Label();
            this.vat20Label = new System.Windows.Forms.Label();
            this.noVatTextBox = new System.Windows.Forms.TextBox();
            this.vat0TextBox = new System.Windows.Forms.TextBox();
            this.vat10_110TextBox = new System.Windows.Forms.TextBox();
            this.vat20_120TextBox = new System.Windows.Forms.TextBox();
            this.vat10TextBox = new System.Windows.Forms.TextBox();
            this.vat20TextBox = new System.Windows.Forms.TextBox();
            this.miscGroupBox = new System.Windows.Forms.GroupBox();
            this.textForPrintTextBox = new System.Windows.Forms.TextBox();
            this.printTextLabel = new System.Windows.Forms.Label();
            this.printTextButton = new System.Windows.Forms.Button();
            this.openDrawerButton = new System.Windows.Forms.Button();
            this.itemGroupBox = new System.Windows.Forms.GroupBox();
            this.itemVatLabel = new System.Windows.Forms.Label();
            this.itemVatTextBox = new System.Windows.Forms.TextBox();
            this.commAgentButton = new System.Windows.Forms.Button();
            this.binCommCodeCheckBox = new System.Windows.Forms.CheckBox();
            this.measureUnitLabel = new System.Windows.Forms.Label();
            this.measureUnitTextBox = new System.Windows.Forms.TextBox();
            this.receiptAdditionalParamsButton = new System.Windows.Forms.Button();
            this.itemAgentLabel = new System.Windows.Forms.Label();
            this.commodityAdditionalParamLabel = new System.Windows.Forms.Label();
            this.commodityAdditionalParamTextBox = new System.Windows.Forms.TextBox();
            this.supplierTaxIdLabel = new System.Windows.Forms.Label();
            this.supplierTaxIdTextBox = new System.Windows.Forms.TextBox();
            this.commodityLabel = new System.Windows.Forms.Label();
            this.commodityTextBox = new System.Windows.Forms.TextBox();
            this.customsDeclNumLabel = new System.Windows.Forms.Label();
            this.countTextBox = new System.Windows.Forms.TextBox();
            this.payInButton = new System.Windows.Forms.Button();
            this.customsDeclNumTextBox = new System.Windows.Forms.TextBox();
            this.addCommodityButton = new System.Windows.Forms.Button();
            this.taxComboBox = new System.Windows.Forms.ComboBox();
            this.originCodeLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new System.Windows.Forms.TextBox();
            this.originCodeTextBox = new System.Windows.Forms.TextBox();
            this.taxLabel = new System.Windows.Forms.Label();
            this.exciseLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.exciseTextBox = new System.Windows.Forms.TextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.commodityNomenclatureLabel = new System.Windows.Forms.Label();
            this.departmentTextBox = new System.Windows.Forms.TextBox();
            this.commodityNomenclatureCodeTextBox = new System.Windows.Forms.TextBox();
            this.departmentLabel = new System.Windows.Forms.Label();
            this.paymentPropertyLabel = new System.Windows.Forms.Label();
            this.commodityParamComboBox = new System.Windows.Forms.ComboBox();
            this.paymentPropertyComboBox = new System.Windows.Forms.ComboBox();
            this.commodityParamLabel = new System.Windows.Forms.Label();
            this.docGroupBox = new System.Windows.Forms.GroupBox();
            this.recAgentButton = new System.Windows.Forms.Button();
            this.addAttrButton = new System.Windows.Forms.Button();
            this.recOpenButton = new System.Windows.Forms.Button();
            this.recCloseButton = new System.Windows.Forms.Button();
            this.recCancelButton = new System.Windows.Forms.Button();
            this.clientAddrButton = new System.Windows.Forms.Button();
            this.opTypeComboBox = new System.Windows.Forms.ComboBox();
            this.opTypeLabel = new System.Windows.Forms.Label();
            this.taxationSystemComboBox = new System.Windows.Forms.ComboBox();
            this.taxationSystemLabel = new System.Windows.Forms.Label();
            this.currentAgentLabel = new System.Windows.Forms.Label();
            this.clientAddrTextBox = new System.Windows.Forms.TextBox();
            this.addAttrValueTextBox = new System.Windows.Forms.TextBox();
            this.clientAddrLabel = new System.Windows.Forms.Label();
            this.addAtrTextBox = new System.Windows.Forms.TextBox();
            this.addAtrLabel = new System.Windows.Forms.Label();
            this.paymentGroupBox = new System.Windows.Forms.GroupBox();
            this.paymentTotalLabel = new System.Windows.Forms.Label();
            this.calculatingDeviceTextBox = new System.Windows.Forms.TextBox();
            this.checkedCalculatingDevice = new System.Windows.Forms.CheckBox();
            this.exchangeTextBox = new System.Windows.Forms.TextBox();
            this.exchangeLabel = new System.Windows.Forms.Label();
            this.creditTextBox = new System.Windows.Forms.TextBox();
            this.creditLabel = new System.Windows.Forms.Label();
            this.prepayTextBox = new System.Windows.Forms.TextBox();
            this.prepayLabel = new System.Windows.Forms.Label();
            this.cashTextBox = new System.Windows.Forms.TextBox();
            this.emoneyTextBox = new System.Windows.Forms.TextBox();
            this.cashLabel = new System.Windows.Forms.Label();
            this.emoneyLabel = new System.Windows.Forms.Label();
            this.correctionGroupBox = new System.Windows.Forms.GroupBox();
            this.correctionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.correctionTypeLabel = new System.Windows.Forms.Label();
            this.correctionNameTextBox = new System.Windows.Forms.TextBox();
            this.correctionNameLabel = new System.Windows.Forms.Label();
            this.correctionDate = new System.Windows.Forms.DateTimePicker();
            this.correctionDateLabel = new System.Windows.Forms.Label();
            this.correctionNumTextBox = new System.Windows.Forms.TextBox();
            this.correctionNumlabel = new System.Windows.Forms.Label();
            this.recCorrectionButton = new System.Windows.Forms.Button();
            this.ofdTab = new System.Windows.Forms.TabPage();
            this.pingOfdButton = new System.Windows.Forms.Button();
            this.ofdDataTextBox = new System.Windows.Forms.TextBox();
            this.aprrovementQueryButton = new System.Windows.Forms.Button();
            this.fdNumTextBox = new System.Windows.Forms.TextBox();
            this.fdNumLabel = new System.Windows.Forms.Label();
            this.archiveTab = new System.Windows.Forms.TabPage();
            this.getDocInTLVButton = new System.Windows.Forms.Button();
            this.requestRegTlvButton = new System.Windows.Forms.Button();
            this.requestRegTlvTextBox = new System.Windows.Forms.TextBox();
            this.requestRegTlvLabel = new System.Windows.Forms.Label();
            this.copyDocButton = new System.Windows.Forms.Button();
            this.controlTapeFullButton = new System.Windows.Forms.Button();
            this.shortControlTapeButton = new System.Windows.Forms.Button();
            this.tapeToLabel = new System.Windows.Forms.Label();
            this.controlTapeLabel = new System.Windows.Forms.Label();
            this.controlTapeToTextBox = new System.Windows.Forms.TextBox();
            this.controlTapeFromTextBox = new System.Windows.Forms.TextBox();
            this.lastReceiptParamsButton = new System.Windows.Forms.Button();
            this.printDocButton = new System.Windows.Forms.Button();
            this.archDataTextBox = new System.Windows.Forms.TextBox();
            this.archQueryButton = new System.Windows.Forms.Button();
            this.archFdNumTextBox = new System.Windows.Forms.TextBox();
            this.archFdNumLabel = new System.Windows.Forms.Label();
            this.timeTab = new System.Windows.Forms.TabPage();
            this.verbosityLabel = new System.Windows.Forms.Label();
            this.logVerbosityButton = new System.Windows.Forms.Button();
            this.verbosityComboBox = new System.Windows.Forms.ComboBox();
            this.getKKTTimeButton = new System.Windows.Forms.Button();
            this.setCustomTimeButton = new System.Windows.Forms.Button();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timeTextBoxLabel = new System.Windows.Forms.Label();
            this.setCurrentTimeButton = new System.Windows.Forms.Button();
            this.kktTimeStrLabel = new System.Windows.Forms.Label();
            this.kktTimeLabel = new System.Windows.Forms.Label();
            this.dumpTab = new System.Windows.Forms.TabPage();
            this.cancelDumpButton = new System.Windows.Forms.Button();
            this.checkDump = new System.Windows.Forms.Button();
            this.requestDumpBtn = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.logoTab = new System.Windows.Forms.TabPage();
            this.dontConvertBmpCheckBox = new System.Windows.Forms.CheckBox();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.setLogoButton = new System.Windows.Forms.Button();
            this.bmpPathLabel = new System.Windows.Forms.Label();
            this.logoPicBox = new System.Windows.Forms.PictureBox();
            this.bmpSelectButton = new System.Windows.Forms.Button();
            this.bmpPathTextBox = new System.Windows.Forms.TextBox();
            this.serviceTab = new System.Windows.Forms.TabPage();
            this.testCancelButton = new System.Windows.Forms.Button();
            this.testPositionsProgressBar = new System.Windows.Forms.ProgressBar();
            this.testProgressBar = new System.Windows.Forms.ProgressBar();
            this.testDocsCountLabel = new System.Windows.Forms.Label();
            this.testPositionsLabel = new System.Windows.Forms.Label();
            this.runTestButton = new System.Windows.Forms.Button();
            this.testDocsCountTextBox = new System.Windows.Forms.TextBox();
            this.testPosCountTextBox = new System.Windows.Forms.TextBox();
            this.testsLabel = new System.Windows.Forms.Label();
            this.magicTextBox = new System.Windows.Forms.TextBox();
            this.customCmdDataLabel = new System.Windows.Forms.Label();
            this.cmdCodeTextBox = new System.Windows.Forms.TextBox();
            this.sendCustomCmdButton = new System.Windows.Forms.Button();
            this.customCmdCodeLabel = new System.Windows.Forms.Label();
            this.customCmdTextBox = new System.Windows.Forms.TextBox();
            this.cloneButton = new System.Windows.Forms.Button();
            this.emergencyFNClose = new System.Windows.Forms.Button();
            this.calibrateButton = new System.Windows.Forms.Button();
            this.setSerialButton = new System.Windows.Forms.Button();
            this.calibrateLabel = new System.Windows.Forms.Label();
            this.serialLabel = new System.Windows.Forms.Label();
            this.calibrateTextBox = new System.Windows.Forms.TextBox();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.eraseButton = new System.Windows.Forms.Button();
            this.fnResetButton = new System.Windows.Forms.Button();
            this.kkmResetButton = new System.Windows.Forms.Button();
            this.mainTree = new System.Windows.Forms.TreeView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.connectedStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectedStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.lastResponseStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.lastResponseStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timeStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTabControl.SuspendLayout();
            this.connectionTab.SuspendLayout();
            this.statusTab.SuspendLayout();
            this.paramsTab.SuspendLayout();
            this.registrationTab.SuspendLayout();
            this.dayTab.SuspendLayout();
            this.receiptsTab.SuspendLayout();
            this.corrVATGroupBox.SuspendLayout();
            this.miscGroupBox.SuspendLayout();
            this.itemGroupBox.SuspendLayout();
            this.docGroupBox.SuspendLayout();
            this.paymentGroupBox.SuspendLayout();
            this.correctionGroupBox.SuspendLayout();
            this.ofdTab.SuspendLayout();
            this.archiveTab.SuspendLayout();
            this.timeTab.SuspendLayout();
            this.dumpTab.SuspendLayout();
            this.logoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicBox)).BeginInit();
            this.serviceTab.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.connectionTab);
            this.mainTabControl.Controls.Add(this.statusTab);
            this.mainTabControl.Controls.Add(this.paramsTab);
            this.mainTabControl.Controls.Add(this.registrationTab);
            this.mainTabControl.Controls.Add(this.dayTab);
            this.mainTabControl.Controls.Add(this.receiptsTab);
            this.mainTabControl.Controls.Add(this.ofdTab);
            this.mainTabControl.Controls.Add(this.archiveTab);
            this.mainTabControl.Controls.Add(this.timeTab);
            this.mainTabControl.Controls.Add(this.dumpTab);
            this.mainTabControl.Controls.Add(this.logoTab);
            this.mainTabControl.Controls.Add(this.serviceTab);
            resources.ApplyResources(this.mainTabControl, "mainTabControl");
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            // 
            // connectionTab
            // 
            this.connectionTab.Controls.Add(this.checkDisconnectTimeout);
            this.connectionTab.Controls.Add(this.applyCashierButton);
            this.connectionTab.Controls.Add(this.cashierLabel);
            this.connectionTab.Controls.Add(this.cashierTextBox);
            this.connectionTab.Controls.Add(this.timeoutLabel);
            this.connectionTab.Controls.Add(this.timeoutTextBox);
            this.connectionTab.Controls.Add(this.pingButton);
            this.connectionTab.Controls.Add(this.passwordTextBox);
            this.connectionTab.Controls.Add(this.passwordLabel);
            this.connectionTab.Controls.Add(this.portCloseButton);
            this.connectionTab.Controls.Add(this.portOpenButton);
            this.connectionTab.Controls.Add(this.baudRateLabel);
            this.connectionTab.Controls.Add(this.portLabel);
            this.connectionTab.Controls.Add(this.baudRateComboBox);
            this.connectionTab.Controls.Add(this.portComboBox);
            resources.ApplyResources(this.connectionTab, "connectionTab");
            this.connectionTab.Name = "connectionTab";
            this.connectionTab.UseVisualStyleBackColor = true;
            // 
            // checkDisconnectTimeout
            // 
            this.checkDisconnectTimeout.Checked = true;
            this.checkDisconnectTimeout.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.checkDisconnectTimeout, "checkDisconnectTimeout");
            this.checkDisconnectTimeout.Name = "checkDisconnectTimeout";
            this.checkDisconnectTimeout.UseVisualStyleBackColor = true;
            this.checkDisconnectTimeout.CheckedChanged += new System.EventHandler(this.checkDisconnectTimeout_CheckedChanged);
            // 
            // applyCashierButton
            // 
            resources.ApplyResources(this.applyCashierButton, "applyCashierButton");
            this.applyCashierButton.Name = "applyCashierButton";
            this.applyCashierButton.UseVisualStyleBackColor = true;
            this.applyCashierButton.Click += new System.EventHandler(this.applyCashierButton_Click);
            // 
            // cashierLabel
            // 
            resources.ApplyResources(this.cashierLabel, "cashierLabel");
            this.cashierLabel.Name = "cashierLabel";
            // 
            // cashierTextBox
            // 
            resources.ApplyResources(this.cashierTextBox, "cashierTextBox");
            this.cashierTextBox.Name = "cashierTextBox";
            // 
            // timeoutLabel
            // 
            resources.ApplyResources(this.timeoutLabel, "timeoutLabel");
            this.timeoutLabel.Name = "timeoutLabel";
            // 
            // timeoutTextBox
            // 
            resources.ApplyResources(this.timeoutTextBox, "timeoutTextBox");
            this.timeoutTextBox.Name = "timeoutTextBox";
            // 
            // pingButton
            // 
            resources.ApplyResources(this.pingButton, "pingButton");
            this.pingButton.Name = "pingButton";
            this.pingButton.UseVisualStyleBackColor = true;
            this.pingButton.Click += new System.EventHandler(this.pingButton_Click);
            // 
            // passwordTextBox
            // 
            resources.ApplyResources(this.passwordTextBox, "passwordTextBox");
            this.passwordTextBox.Name = "passwordTextBox";
            // 
            // passwordLabel
            // 
            resources.ApplyResources(this.passwordLabel, "passwordLabel");
            this.passwordLabel.Name = "passwordLabel";
            // 
            // portCloseButton
            // 
            resources.ApplyResources(this.portCloseButton, "portCloseButton");
            this.portCloseButton.Name = "portCloseButton";
            this.portCloseButton.UseVisualStyleBackColor = true;
            this.portCloseButton.Click += new System.EventHandler(this.portCloseButton_Click);
            // 
            // portOpenButton
            // 
            resources.ApplyResources(this.portOpenButton, "portOpenButton");
            this.portOpenButton.Name = "portOpenButton";
            this.portOpenButton.UseVisualStyleBackColor = true;
            this.portOpenButton.Click += new System.EventHandler(this.portOpenButton_Click);
            // 
            // baudRateLabel
            // 
            resources.ApplyResources(this.baudRateLabel, "baudRateLabel");
            this.baudRateLabel.Name = "baudRateLabel";
            // 
            // portLabel
            // 
            resources.ApplyResources(this.portLabel, "portLabel");
            this.portLabel.Name = "portLabel";
            // 
            // baudRateComboBox
            // 
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Items.AddRange(new object[] {
            resources.GetString("baudRateComboBox.Items"),
            resources.GetString("baudRateComboBox.Items1"),
            resources.GetString("baudRateComboBox.Items2"),
            resources.GetString("baudRateComboBox.Items3"),
            resources.GetString("baudRateComboBox.Items4"),
            resources.GetString("baudRateComboBox.Items5"),
            resources.GetString("baudRateComboBox.Items6")});
            resources.ApplyResources(this.baudRateComboBox, "baudRateComboBox");
            this.baudRateComboBox.Name = "baudRateComboBox";
            // 
            // portComboBox
            // 
            this.portComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.portComboBox, "portComboBox");
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.DropDown += new System.EventHandler(this.portComboBox_DropDown);
            // 
            // statusTab
            // 
            this.statusTab.Controls.Add(this.fnState11Button);
            this.statusTab.Controls.Add(this.fnErrorsDumpButton);
            this.statusTab.Controls.Add(this.dayStateButton);
            this.statusTab.Controls.Add(this.ofdStateButton);
            this.statusTab.Controls.Add(this.fnStateButton);
            this.statusTab.Controls.Add(this.kkmStateButton);
            this.statusTab.Controls.Add(this.stateTextBox);
            resources.ApplyResources(this.statusTab, "statusTab");
            this.statusTab.Name = "statusTab";
            this.statusTab.UseVisualStyleBackColor = true;
            // 
            // fnState11Button
            // 
            resources.ApplyResources(this.fnState11Button, "fnState11Button");
            this.fnState11Button.Name = "fnState11Button";
            this.fnState11Button.UseVisualStyleBackColor = true;
            this.fnState11Button.Click += new System.EventHandler(this.fnState11Button_Click);
            // 
            // fnErrorsDumpButton
            // 
            resources.ApplyResources(this.fnErrorsDumpButton, "fnErrorsDumpButton");
            this.fnErrorsDumpButton.Name = "fnErrorsDumpButton";
            this.fnErrorsDumpButton.UseVisualStyleBackColor = true;
            this.fnErrorsDumpButton.Click += new System.EventHandler(this.fnErrorsDumpButton_Click);
            // 
            // dayStateButton
            // 
            resources.ApplyResources(this.dayStateButton, "dayStateButton");
            this.dayStateButton.Name = "dayStateButton";
            this.dayStateButton.UseVisualStyleBackColor = true;
            this.dayStateButton.Click += new System.EventHandler(this.dayStateButton_Click);
            // 
            // ofdStateButton
            // 
            resources.ApplyResources(this.ofdStateButton, "ofdStateButton");
            this.ofdStateButton.Name = "ofdStateButton";
            this.ofdStateButton.UseVisualStyleBackColor = true;
            this.ofdStateButton.Click += new System.EventHandler(this.ofdStateButton_Click);
            // 
            // fnStateButton
            // 
            resources.ApplyResources(this.fnStateButton, "fnStateButton");
            this.fnStateButton.Name = "fnStateButton";
            this.fnStateButton.UseVisualStyleBackColor = true;
            this.fnStateButton.Click += new System.EventHandler(this.fnStateButton_Click);
            // 
            // kkmStateButton
            // 
            resources.ApplyResources(this.kkmStateButton, "kkmStateButton");
            this.kkmStateButton.Name = "kkmStateButton";
            this.kkmStateButton.UseVisualStyleBackColor = true;
            this.kkmStateButton.Click += new System.EventHandler(this.kkmStateButton_Click);
            // 
            // stateTextBox
            // 
            resources.ApplyResources(this.stateTextBox, "stateTextBox");
            this.stateTextBox.Name = "stateTextBox";
            this.stateTextBox.ReadOnly = true;
            // 
            // paramsTab
            // 
            this.paramsTab.Controls.Add(this.changedParamsCheckBox);
            this.paramsTab.Controls.Add(this.queryParamsButton);
            this.paramsTab.Controls.Add(this.applyParametersButton);
            this.paramsTab.Controls.Add(this.settingsGrid);
            resources.ApplyResources(this.paramsTab, "paramsTab");
            this.paramsTab.Name = "paramsTab";
            this.paramsTab.UseVisualStyleBackColor = true;
            // 
            // changedParamsCheckBox
            // 
            resources.ApplyResources(this.changedParamsCheckBox, "changedParamsCheckBox");
            this.changedParamsCheckBox.Name = "changedParamsCheckBox";
            this.changedParamsCheckBox.UseVisualStyleBackColor = true;
            // 
            // queryParamsButton
            // 
            resources.ApplyResources(this.queryParamsButton, "queryParamsButton");
            this.queryParamsButton.Name = "queryParamsButton";
            this.queryParamsButton.UseVisualStyleBackColor = true;
            this.queryParamsButton.Click += new System.EventHandler(this.queryParamsButton_Click);
            // 
            // applyParametersButton
            // 
            resources.ApplyResources(this.applyParametersButton, "applyParametersButton");
            this.applyParametersButton.Name = "applyParametersButton";
            this.applyParametersButton.UseVisualStyleBackColor = true;
            this.applyParametersButton.Click += new System.EventHandler(this.applyParametersButton_Click);
            // 
            // settingsGrid
            // 
            this.settingsGrid.LineColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.settingsGrid, "settingsGrid");
            this.settingsGrid.Name = "settingsGrid";
            this.settingsGrid.ToolbarVisible = false;
            this.settingsGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.settingsGrid_PropertyValueChanged);
            // 
            // registrationTab
            // 
            this.registrationTab.Controls.Add(this.readRegDataButton);
            this.registrationTab.Controls.Add(this.reregReasonLabel);
            this.registrationTab.Controls.Add(this.reregReasonListBox);
            this.registrationTab.Controls.Add(this.reregCodeLabel);
            this.registrationTab.Controls.Add(this.reregCodeTextBox);
            this.registrationTab.Controls.Add(this.exciseTagCheckBox);
            this.registrationTab.Controls.Add(this.lotteryCheckBox);
            this.registrationTab.Controls.Add(this.agentCheckedListBoxLabel);
            this.registrationTab.Controls.Add(this.agentCheckedListBox);
            this.registrationTab.Controls.Add(this.agentLabel);
            this.registrationTab.Controls.Add(this.agentTextBox);
            this.registrationTab.Controls.Add(this.gamblingCheckBox);
            this.registrationTab.Controls.Add(this.taxationCheckedListBox);
            this.registrationTab.Controls.Add(this.opModeCheckedListBox);
            this.registrationTab.Controls.Add(this.taxationSelectorLabel);
            this.registrationTab.Controls.Add(this.opModeSelectorLabel);
            this.registrationTab.Controls.Add(this.operatingModeLabel);
            this.registrationTab.Controls.Add(this.operatingModeTextBox);
            this.registrationTab.Controls.Add(this.taxationLabel);
            this.registrationTab.Controls.Add(this.taxationTextBox);
            this.registrationTab.Controls.Add(this.registrationTypeLabel);
            this.registrationTab.Controls.Add(this.reasonLabel);
            this.registrationTab.Controls.Add(this.taxIdLabel);
            this.registrationTab.Controls.Add(this.regNumLabel);
            this.registrationTab.Controls.Add(this.rnmValidateButton);
            this.registrationTab.Controls.Add(this.fiscalCloseButton);
            this.registrationTab.Controls.Add(this.reRegButton);
            this.registrationTab.Controls.Add(this.fiscalizeButton);
            this.registrationTab.Controls.Add(this.registrationTypeComboBox);
            this.registrationTab.Controls.Add(this.reasonComboBox);
            this.registrationTab.Controls.Add(this.taxIdTextBox);
            this.registrationTab.Controls.Add(this.regNumTextBox);
            resources.ApplyResources(this.registrationTab, "registrationTab");
            this.registrationTab.Name = "registrationTab";
            this.registrationTab.UseVisualStyleBackColor = true;
            // 
            // readRegDataButton
            // 
            resources.ApplyResources(this.readRegDataButton, "readRegDataButton");
            this.readRegDataButton.Name = "readRegDataButton";
            this.readRegDataButton.UseVisualStyleBackColor = true;
            this.readRegDataButton.Click += new System.EventHandler(this.readRegDataButton_Click);
            // 
            // reregReasonLabel
            // 
            resources.ApplyResources(this.reregReasonLabel, "reregReasonLabel");
            this.reregReasonLabel.Name = "reregReasonLabel";
            // 
            // reregReasonListBox
            // 
            this.reregReasonListBox.CheckOnClick = true;
            resources.ApplyResources(this.reregReasonListBox, "reregReasonListBox");
            this.reregReasonListBox.FormattingEnabled = true;
            this.reregReasonListBox.Items.AddRange(new object[] {
            resources.GetString("reregReasonListBox.Items"),
            resources.GetString("reregReasonListBox.Items1"),
            resources.GetString("reregReasonListBox.Items2"),
            resources.GetString("reregReasonListBox.Items3"),
            resources.GetString("reregReasonListBox.Items4"),
            resources.GetString("reregReasonListBox.Items5"),
            resources.GetString("reregReasonListBox.Items6"),
            resources.GetString("reregReasonListBox.Items7"),
            resources.GetString("reregReasonListBox.Items8"),
            resources.GetString("reregReasonListBox.Items9"),
            resources.GetString("reregReasonListBox.Items10"),
            resources.GetString("reregReasonListBox.Items11"),
            resources.GetString("reregReasonListBox.Items12"),
            resources.GetString("reregReasonListBox.Items13"),
            resources.GetString("reregReasonListBox.Items14"),
            resources.GetString("reregReasonListBox.Items15"),
            resources.GetString("reregReasonListBox.Items16"),
            resources.GetString("reregReasonListBox.Items17"),
            resources.GetString("reregReasonListBox.Items18"),
            resources.GetString("reregReasonListBox.Items19"),
            resources.GetString("reregReasonListBox.Items20"),
            resources.GetString("reregReasonListBox.Items21"),
            resources.GetString("reregReasonListBox.Items22")});
            this.reregReasonListBox.Name = "reregReasonListBox";
            this.reregReasonListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.reregReasonListBox_ItemCheck);
            this.reregReasonListBox.SelectedIndexChanged += new System.EventHandler(this.reregReasonListBox_SelectedIndexChanged);
            // 
            // reregCodeLabel
            // 
            resources.ApplyResources(this.reregCodeLabel, "reregCodeLabel");
            this.reregCodeLabel.Name = "reregCodeLabel";
            // 
            // reregCodeTextBox
            // 
            resources.ApplyResources(this.reregCodeTextBox, "reregCodeTextBox");
            this.reregCodeTextBox.Name = "reregCodeTextBox";
            this.reregCodeTextBox.ReadOnly = true;
            this.reregCodeTextBox.TextChanged += new System.EventHandler(this.reregCodeTextBox_TextChanged);
            // 
            // exciseTagCheckBox
            // 
            resources.ApplyResources(this.exciseTagCheckBox, "exciseTagCheckBox");
            this.exciseTagCheckBox.Name = "exciseTagCheckBox";
            this.exciseTagCheckBox.UseVisualStyleBackColor = true;
            // 
            // lotteryCheckBox
            // 
            resources.ApplyResources(this.lotteryCheckBox, "lotteryCheckBox");
            this.lotteryCheckBox.Name = "lotteryCheckBox";
            this.lotteryCheckBox.UseVisualStyleBackColor = true;
            // 
            // agentCheckedListBoxLabel
            // 
            resources.ApplyResources(this.agentCheckedListBoxLabel, "agentCheckedListBoxLabel");
            this.agentCheckedListBoxLabel.Name = "agentCheckedListBoxLabel";
            // 
            // agentCheckedListBox
            // 
            this.agentCheckedListBox.CheckOnClick = true;
            this.agentCheckedListBox.FormattingEnabled = true;
            this.agentCheckedListBox.Items.AddRange(new object[] {
            resources.GetString("agentCheckedListBox.Items"),
            resources.GetString("agentCheckedListBox.Items1"),
            resources.GetString("agentCheckedListBox.Items2"),
            resources.GetString("agentCheckedListBox.Items3"),
            resources.GetString("agentCheckedListBox.Items4"),
            resources.GetString("agentCheckedListBox.Items5"),
            resources.GetString("agentCheckedListBox.Items6")});
            resources.ApplyResources(this.agentCheckedListBox, "agentCheckedListBox");
            this.agentCheckedListBox.Name = "agentCheckedListBox";
            this.agentCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.agentCheckedListBox_ItemCheck);
            this.agentCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.agentCheckedListBox_SelectedIndexChanged);
            // 
            // agentLabel
            // 
            resources.ApplyResources(this.agentLabel, "agentLabel");
            this.agentLabel.Name = "agentLabel";
            // 
            // agentTextBox
            // 
            resources.ApplyResources(this.agentTextBox, "agentTextBox");
            this.agentTextBox.Name = "agentTextBox";
            this.agentTextBox.TextChanged += new System.EventHandler(this.agentTextBox_TextChanged);
            // 
            // gamblingCheckBox
            // 
            resources.ApplyResources(this.gamblingCheckBox, "gamblingCheckBox");
            this.gamblingCheckBox.Name = "gamblingCheckBox";
            this.gamblingCheckBox.UseVisualStyleBackColor = true;
            // 
            // taxationCheckedListBox
            // 
            this.taxationCheckedListBox.CheckOnClick = true;
            this.taxationCheckedListBox.FormattingEnabled = true;
            this.taxationCheckedListBox.Items.AddRange(new object[] {
            resources.GetString("taxationCheckedListBox.Items"),
            resources.GetString("taxationCheckedListBox.Items1"),
            resources.GetString("taxationCheckedListBox.Items2"),
            resources.GetString("taxationCheckedListBox.Items3"),
            resources.GetString("taxationCheckedListBox.Items4"),
            resources.GetString("taxationCheckedListBox.Items5")});
            resources.ApplyResources(this.taxationCheckedListBox, "taxationCheckedListBox");
            this.taxationCheckedListBox.Name = "taxationCheckedListBox";
            this.taxationCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.taxationCheckedListBox_ItemCheck);
            this.taxationCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.taxationCheckedListBox_SelectedIndexChanged);
            // 
            // opModeCheckedListBox
            // 
            this.opModeCheckedListBox.CheckOnClick = true;
            this.opModeCheckedListBox.FormattingEnabled = true;
            this.opModeCheckedListBox.Items.AddRange(new object[] {
            resources.GetString("opModeCheckedListBox.Items"),
            resources.GetString("opModeCheckedListBox.Items1"),
            resources.GetString("opModeCheckedListBox.Items2"),
            resources.GetString("opModeCheckedListBox.Items3"),
            resources.GetString("opModeCheckedListBox.Items4"),
            resources.GetString("opModeCheckedListBox.Items5")});
            resources.ApplyResources(this.opModeCheckedListBox, "opModeCheckedListBox");
            this.opModeCheckedListBox.Name = "opModeCheckedListBox";
            this.opModeCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.opModeCheckedListBox_ItemCheck);
            this.opModeCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.opModeCheckedListBox_SelectedIndexChanged);
            // 
            // taxationSelectorLabel
            // 
            resources.ApplyResources(this.taxationSelectorLabel, "taxationSelectorLabel");
            this.taxationSelectorLabel.Name = "taxationSelectorLabel";
            // 
            // opModeSelectorLabel
            // 
            resources.ApplyResources(this.opModeSelectorLabel, "opModeSelectorLabel");
            this.opModeSelectorLabel.Name = "opModeSelectorLabel";
            // 
            // operatingModeLabel
            // 
            resources.ApplyResources(this.operatingModeLabel, "operatingModeLabel");
            this.operatingModeLabel.Name = "operatingModeLabel";
            // 
            // operatingModeTextBox
            // 
            resources.ApplyResources(this.operatingModeTextBox, "operatingModeTextBox");
            this.operatingModeTextBox.Name = "operatingModeTextBox";
            this.operatingModeTextBox.TextChanged += new System.EventHandler(this.operatingModeTextBox_TextChanged);
            // 
            // taxationLabel
            // 
            resources.ApplyResources(this.taxationLabel, "taxationLabel");
            this.taxationLabel.Name = "taxationLabel";
            // 
            // taxationTextBox
            // 
            resources.ApplyResources(this.taxationTextBox, "taxationTextBox");
            this.taxationTextBox.Name = "taxationTextBox";
            this.taxationTextBox.TextChanged += new System.EventHandler(this.taxationTextBox_TextChanged);
            // 
            // registrationTypeLabel
            // 
            resources.ApplyResources(this.registrationTypeLabel, "registrationTypeLabel");
            this.registrationTypeLabel.Name = "registrationTypeLabel";
            // 
            // reasonLabel
            // 
            resources.ApplyResources(this.reasonLabel, "reasonLabel");
            this.reasonLabel.Name = "reasonLabel";
            // 
            // taxIdLabel
            // 
            resources.ApplyResources(this.taxIdLabel, "taxIdLabel");
            this.taxIdLabel.Name = "taxIdLabel";
            // 
            // regNumLabel
            // 
            resources.ApplyResources(this.regNumLabel, "regNumLabel");
            this.regNumLabel.Name = "regNumLabel";
            // 
            // rnmValidateButton
            // 
            resources.ApplyResources(this.rnmValidateButton, "rnmValidateButton");
            this.rnmValidateButton.Name = "rnmValidateButton";
            this.rnmValidateButton.UseVisualStyleBackColor = true;
            this.rnmValidateButton.Click += new System.EventHandler(this.rnmValidateButton_Click);
            // 
            // fiscalCloseButton
            // 
            resources.ApplyResources(this.fiscalCloseButton, "fiscalCloseButton");
            this.fiscalCloseButton.Name = "fiscalCloseButton";
            this.fiscalCloseButton.UseVisualStyleBackColor = true;
            this.fiscalCloseButton.Click += new System.EventHandler(this.fiscalCloseButton_Click);
            // 
            // reRegButton
            // 
            resources.ApplyResources(this.reRegButton, "reRegButton");
            this.reRegButton.Name = "reRegButton";
            this.reRegButton.UseVisualStyleBackColor = true;
            this.reRegButton.Click += new System.EventHandler(this.reRegButton_Click);
            // 
            // fiscalizeButton
            // 
            resources.ApplyResources(this.fiscalizeButton, "fiscalizeButton");
            this.fiscalizeButton.Name = "fiscalizeButton";
            this.fiscalizeButton.UseVisualStyleBackColor = true;
            this.fiscalizeButton.Click += new System.EventHandler(this.fiscalizeButton_Click);
            // 
            // registrationTypeComboBox
            // 
            this.registrationTypeComboBox.FormattingEnabled = true;
            this.registrationTypeComboBox.Items.AddRange(new object[] {
            resources.GetString("registrationTypeComboBox.Items"),
            resources.GetString("registrationTypeComboBox.Items1"),
            resources.GetString("registrationTypeComboBox.Items2")});
            resources.ApplyResources(this.registrationTypeComboBox, "registrationTypeComboBox");
            this.registrationTypeComboBox.Name = "registrationTypeComboBox";
            // 
            // reasonComboBox
            // 
            this.reasonComboBox.FormattingEnabled = true;
            this.reasonComboBox.Items.AddRange(new object[] {
            resources.GetString("reasonComboBox.Items"),
            resources.GetString("reasonComboBox.Items1"),
            resources.GetString("reasonComboBox.Items2"),
            resources.GetString("reasonComboBox.Items3"),
            resources.GetString("reasonComboBox.Items4")});
            resources.ApplyResources(this.reasonComboBox, "reasonComboBox");
            this.reasonComboBox.Name = "reasonComboBox";
            // 
            // taxIdTextBox
            // 
            resources.ApplyResources(this.taxIdTextBox, "taxIdTextBox");
            this.taxIdTextBox.Name = "taxIdTextBox";
            // 
            // regNumTextBox
            // 
            resources.ApplyResources(this.regNumTextBox, "regNumTextBox");
            this.regNumTextBox.Name = "regNumTextBox";
            // 
            // dayTab
            // 
            this.dayTab.Controls.Add(this.xReportButton);
            this.dayTab.Controls.Add(this.calcReportButton);
            this.dayTab.Controls.Add(this.dayCloseButton);
            this.dayTab.Controls.Add(this.dayOpenButton);
            resources.ApplyResources(this.dayTab, "dayTab");
            this.dayTab.Name = "dayTab";
            this.dayTab.UseVisualStyleBackColor = true;
            // 
            // xReportButton
            // 
            resources.ApplyResources(this.xReportButton, "xReportButton");
            this.xReportButton.Name = "xReportButton";
            this.xReportButton.UseVisualStyleBackColor = true;
            this.xReportButton.Click += new System.EventHandler(this.xReportButton_Click);
            // 
            // calcReportButton
            // 
            resources.ApplyResources(this.calcReportButton, "calcReportButton");
            this.calcReportButton.Name = "calcReportButton";
            this.calcReportButton.UseVisualStyleBackColor = true;
            this.calcReportButton.Click += new System.EventHandler(this.calcReportButton_Click);
            // 
            // dayCloseButton
            // 
            resources.ApplyResources(this.dayCloseButton, "dayCloseButton");
            this.dayCloseButton.Name = "dayCloseButton";
            this.dayCloseButton.UseVisualStyleBackColor = true;
            this.dayCloseButton.Click += new System.EventHandler(this.dayCloseButton_Click);
            // 
            // dayOpenButton
            // 
            resources.ApplyResources(this.dayOpenButton, "dayOpenButton");
            this.dayOpenButton.Name = "dayOpenButton";
            this.dayOpenButton.UseVisualStyleBackColor = true;
            this.dayOpenButton.Click += new System.EventHandler(this.dayOpenButton_Click);
            // 
            // receiptsTab
            // 
            this.receiptsTab.Controls.Add(this.corrVATGroupBox);
            this.receiptsTab.Controls.Add(this.miscGroupBox);
            this.receiptsTab.Controls.Add(this.itemGroupBox);
            this.receiptsTab.Controls.Add(this.docGroupBox);
            this.receiptsTab.Controls.Add(this.paymentGroupBox);
            this.receiptsTab.Controls.Add(this.correctionGroupBox);
            resources.ApplyResources(this.receiptsTab, "receiptsTab");
            this.receiptsTab.Name = "receiptsTab";
            this.receiptsTab.UseVisualStyleBackColor = true;
            // 
            // corrVATGroupBox
            // 
            this.corrVATGroupBox.Controls.Add(this.correctionVatCheckBox);
            this.corrVATGroupBox.Controls.Add(this.noVatLabel);
            this.corrVATGroupBox.Controls.Add(this.vat0Label);
            this.corrVATGroupBox.Controls.Add(this.vat10_110Label);
            this.corrVATGroupBox.Controls.Add(this.vat20_120Label);
            this.corrVATGroupBox.Controls.Add(this.vat10Label);
            this.corrVATGroupBox.Controls.Add(this.vat20Label);
            this.corrVATGroupBox.Controls.Add(this.noVatTextBox);
            this.corrVATGroupBox.Controls.Add(this.vat0TextBox);
            this.corrVATGroupBox.Controls.Add(this.vat10_110TextBox);
            this.corrVATGroupBox.Controls.Add(this.vat20_120TextBox);
            this.corrVATGroupBox.Controls.Add(this.vat10TextBox);
            this.corrVATGroupBox.Controls.Add(this.vat20TextBox);
            resources.ApplyResources(this.corrVATGroupBox, "corrVATGroupBox");
            this.corrVATGroupBox.Name = "corrVATGroupBox";
            this.corrVATGroupBox.TabStop = false;
            // 
            // correctionVatCheckBox
            // 
            resources.ApplyResources(this.correctionVatCheckBox, "correctionVatCheckBox");
            this.correctionVatCheckBox.Name = "correctionVatCheckBox";
            this.correctionVatCheckBox.UseVisualStyleBackColor = true;
            // 
            // noVatLabel
            // 
            resources.ApplyResources(this.noVatLabel, "noVatLabel");
            this.noVatLabel.Name = "noVatLabel";
            // 
            // vat0Label
            // 
            resources.ApplyResources(this.vat0Label, "vat0Label");
            this.vat0Label.Name = "vat0Label";
            // 
            // vat10_110Label
            // 
            resources.ApplyResources(this.vat10_110Label, "vat10_110Label");
            this.vat10_110Label.Name = "vat10_110Label";
            // 
            // vat20_120Label
            // 
            resources.ApplyResources(this.vat20_120Label, "vat20_120Label");
            this.vat20_120Label.Name = "vat20_120Label";
            // 
            // vat10Label
            // 
            resources.ApplyResources(this.vat10Label, "vat10Label");
            this.vat10Label.Name = "vat10Label";
            // 
            // vat20Label
            // 
            resources.ApplyResources(this.vat20Label, "vat20Label");
            this.vat20Label.Name = "vat20Label";
            // 
            // noVatTextBox
            // 
            resources.ApplyResources(this.noVatTextBox, "noVatTextBox");
            this.noVatTextBox.Name = "noVatTextBox";
            // 
            // vat0TextBox
            // 
            resources.ApplyResources(this.vat0TextBox, "vat0TextBox");
            this.vat0TextBox.Name = "vat0TextBox";
            // 
            // vat10_110TextBox
            // 
            resources.ApplyResources(this.vat10_110TextBox, "vat10_110TextBox");
            this.vat10_110TextBox.Name = "vat10_110TextBox";
            // 
            // vat20_120TextBox
            // 
            resources.ApplyResources(this.vat20_120TextBox, "vat20_120TextBox");
            this.vat20_120TextBox.Name = "vat20_120TextBox";
            // 
            // vat10TextBox
            // 
            resources.ApplyResources(this.vat10TextBox, "vat10TextBox");
            this.vat10TextBox.Name = "vat10TextBox";
            // 
            // vat20TextBox
            // 
            resources.ApplyResources(this.vat20TextBox, "vat20TextBox");
            this.vat20TextBox.Name = "vat20TextBox";
            // 
            // miscGroupBox
            // 
            this.miscGroupBox.Controls.Add(this.textForPrintTextBox);
            this.miscGroupBox.Controls.Add(this.printTextLabel);
            this.miscGroupBox.Controls.Add(this.printTextButton);
            this.miscGroupBox.Controls.Add(this.openDrawerButton);
            resources.ApplyResources(this.miscGroupBox, "miscGroupBox");
            this.miscGroupBox.Name = "miscGroupBox";
            this.miscGroupBox.TabStop = false;
            // 
            // textForPrintTextBox
            // 
            resources.ApplyResources(this.textForPrintTextBox, "textForPrintTextBox");
            this.textForPrintTextBox.Name = "textForPrintTextBox";
            // 
            // printTextLabel
            // 
            resources.ApplyResources(this.printTextLabel, "printTextLabel");
            this.printTextLabel.Name = "printTextLabel";
            // 
            // printTextButton
            // 
            resources.ApplyResources(this.printTextButton, "printTextButton");
            this.printTextButton.Name = "printTextButton";
            this.printTextButton.UseVisualStyleBackColor = true;
            this.printTextButton.Click += new System.EventHandler(this.printTextButton_Click);
            // 
            // openDrawerButton
            // 
            resources.ApplyResources(this.openDrawerButton, "openDrawerButton");
            this.openDrawerButton.Name = "openDrawerButton";
            this.openDrawerButton.UseVisualStyleBackColor = true;
            this.openDrawerButton.Click += new System.EventHandler(this.openDrawerButton_Click);
            // 
            // itemGroupBox
            // 
            this.itemGroupBox.Controls.Add(this.itemVatLabel);
            this.itemGroupBox.Controls.Add(this.itemVatTextBox);
            this.itemGroupBox.Controls.Add(this.commAgentButton);
            this.itemGroupBox.Controls.Add(this.binCommCodeCheckBox);
            this.itemGroupBox.Controls.Add(this.measureUnitLabel);
            this.itemGroupBox.Controls.Add(this.measureUnitTextBox);
            this.itemGroupBox.Controls.Add(this.receiptAdditionalParamsButton);
            this.itemGroupBox.Controls.Add(this.itemAgentLabel);
            this.itemGroupBox.Controls.Add(this.commodityAdditionalParamLabel);
            this.itemGroupBox.Controls.Add(this.commodityAdditionalParamTextBox);
            this.itemGroupBox.Controls.Add(this.supplierTaxIdLabel);
            this.itemGroupBox.Controls.Add(this.supplierTaxIdTextBox);
            this.itemGroupBox.Controls.Add(this.commodityLabel);
            this.itemGroupBox.Controls.Add(this.commodityTextBox);
            this.itemGroupBox.Controls.Add(this.customsDeclNumLabel);
            this.itemGroupBox.Controls.Add(this.countTextBox);
            this.itemGroupBox.Controls.Add(this.payInButton);
            this.itemGroupBox.Controls.Add(this.customsDeclNumTextBox);
            this.itemGroupBox.Controls.Add(this.addCommodityButton);
            this.itemGroupBox.Controls.Add(this.taxComboBox);
            this.itemGroupBox.Controls.Add(this.originCodeLabel);
            this.itemGroupBox.Controls.Add(this.priceTextBox);
            this.itemGroupBox.Controls.Add(this.originCodeTextBox);
            this.itemGroupBox.Controls.Add(this.taxLabel);
            this.itemGroupBox.Controls.Add(this.exciseLabel);
            this.itemGroupBox.Controls.Add(this.countLabel);
            this.itemGroupBox.Controls.Add(this.exciseTextBox);
            this.itemGroupBox.Controls.Add(this.priceLabel);
            this.itemGroupBox.Controls.Add(this.commodityNomenclatureLabel);
            this.itemGroupBox.Controls.Add(this.departmentTextBox);
            this.itemGroupBox.Controls.Add(this.commodityNomenclatureCodeTextBox);
            this.itemGroupBox.Controls.Add(this.departmentLabel);
            this.itemGroupBox.Controls.Add(this.paymentPropertyLabel);
            this.itemGroupBox.Controls.Add(this.commodityParamComboBox);
            this.itemGroupBox.Controls.Add(this.paymentPropertyComboBox);
            this.itemGroupBox.Controls.Add(this.commodityParamLabel);
            resources.ApplyResources(this.itemGroupBox, "itemGroupBox");
            this.itemGroupBox.Name = "itemGroupBox";
            this.itemGroupBox.TabStop = false;
            // 
            // itemVatLabel
            // 
            resources.ApplyResources(this.itemVatLabel, "itemVatLabel");
            this.itemVatLabel.Name = "itemVatLabel";
            // 
            // itemVatTextBox
            // 
            resources.ApplyResources(this.itemVatTextBox, "itemVatTextBox");
            this.itemVatTextBox.Name = "itemVatTextBox";
            // 
            // commAgentButton
            // 
            resources.ApplyResources(this.commAgentButton, "commAgentButton");
            this.commAgentButton.Name = "commAgentButton";
            this.commAgentButton.UseVisualStyleBackColor = true;
            this.commAgentButton.Click += new System.EventHandler(this.commAgentButton_Click);
            // 
            // binCommCodeCheckBox
            // 
            resources.ApplyResources(this.binCommCodeCheckBox, "binCommCodeCheckBox");
            this.binCommCodeCheckBox.Name = "binCommCodeCheckBox";
            this.binCommCodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // measureUnitLabel
            // 
            resources.ApplyResources(this.measureUnitLabel, "measureUnitLabel");
            this.measureUnitLabel.Name = "measureUnitLabel";
            // 
            // measureUnitTextBox
            // 
            resources.ApplyResources(this.measureUnitTextBox, "measureUnitTextBox");
            this.measureUnitTextBox.Name = "measureUnitTextBox";
            // 
            // receiptAdditionalParamsButton
            // 
            resources.ApplyResources(this.receiptAdditionalParamsButton, "receiptAdditionalParamsButton");
            this.receiptAdditionalParamsButton.Name = "receiptAdditionalParamsButton";
            this.receiptAdditionalParamsButton.UseVisualStyleBackColor = true;
            this.receiptAdditionalParamsButton.Click += new System.EventHandler(this.receiptAdditionalParamsButton_Click);
            // 
            // itemAgentLabel
            // 
            resources.ApplyResources(this.itemAgentLabel, "itemAgentLabel");
            this.itemAgentLabel.Name = "itemAgentLabel";
            // 
            // commodityAdditionalParamLabel
            // 
            resources.ApplyResources(this.commodityAdditionalParamLabel, "commodityAdditionalParamLabel");
            this.commodityAdditionalParamLabel.Name = "commodityAdditionalParamLabel";
            // 
            // commodityAdditionalParamTextBox
            // 
            resources.ApplyResources(this.commodityAdditionalParamTextBox, "commodityAdditionalParamTextBox");
            this.commodityAdditionalParamTextBox.Name = "commodityAdditionalParamTextBox";
            // 
            // supplierTaxIdLabel
            // 
            resources.ApplyResources(this.supplierTaxIdLabel, "supplierTaxIdLabel");
            this.supplierTaxIdLabel.Name = "supplierTaxIdLabel";
            // 
            // supplierTaxIdTextBox
            // 
            resources.ApplyResources(this.supplierTaxIdTextBox, "supplierTaxIdTextBox");
            this.supplierTaxIdTextBox.Name = "supplierTaxIdTextBox";
            // 
            // commodityLabel
            // 
            resources.ApplyResources(this.commodityLabel, "commodityLabel");
            this.commodityLabel.Name = "commodityLabel";
            // 
            // commodityTextBox
            // 
            resources.ApplyResources(this.commodityTextBox, "commodityTextBox");
            this.commodityTextBox.Name = "commodityTextBox";
            // 
            // customsDeclNumLabel
            // 
            resources.ApplyResources(this.customsDeclNumLabel, "customsDeclNumLabel");
            this.customsDeclNumLabel.Name = "customsDeclNumLabel";
            // 
            // countTextBox
            // 
            resources.ApplyResources(this.countTextBox, "countTextBox");
            this.countTextBox.Name = "countTextBox";
            // 
            // payInButton
            // 
            resources.ApplyResources(this.payInButton, "payInButton");
            this.payInButton.Name = "payInButton";
            this.payInButton.UseVisualStyleBackColor = true;
            this.payInButton.Click += new System.EventHandler(this.payInButton_Click);
            // 
            // customsDeclNumTextBox
            // 
            resources.ApplyResources(this.customsDeclNumTextBox, "customsDeclNumTextBox");
            this.customsDeclNumTextBox.Name = "customsDeclNumTextBox";
            // 
            // addCommodityButton
            // 
            resources.ApplyResources(this.addCommodityButton, "addCommodityButton");
            this.addCommodityButton.Name = "addCommodityButton";
            this.addCommodityButton.UseVisualStyleBackColor = true;
            this.addCommodityButton.Click += new System.EventHandler(this.addCommodityButton_Click);
            // 
            // taxComboBox
            // 
            this.taxComboBox.FormattingEnabled = true;
            this.taxComboBox.Items.AddRange(new object[] {
            resources.GetString("taxComboBox.Items"),
            resources.GetString("taxComboBox.Items1"),
            resources.GetString("taxComboBox.Items2"),
            resources.GetString("taxComboBox.Items3"),
            resources.GetString("taxComboBox.Items4"),
            resources.GetString("taxComboBox.Items5")});
            resources.ApplyResources(this.taxComboBox, "taxComboBox");
            this.taxComboBox.Name = "taxComboBox";
            // 
            // originCodeLabel
            // 
            resources.ApplyResources(this.originCodeLabel, "originCodeLabel");
            this.originCodeLabel.Name = "originCodeLabel";
            // 
            // priceTextBox
            // 
            resources.ApplyResources(this.priceTextBox, "priceTextBox");
            this.priceTextBox.Name = "priceTextBox";
            // 
            // originCodeTextBox
            // 
            resources.ApplyResources(this.originCodeTextBox, "originCodeTextBox");
            this.originCodeTextBox.Name = "originCodeTextBox";
            // 
            // taxLabel
            // 
            resources.ApplyResources(this.taxLabel, "taxLabel");
            this.taxLabel.Name = "taxLabel";
            // 
            // exciseLabel
            // 
            resources.ApplyResources(this.exciseLabel, "exciseLabel");
            this.exciseLabel.Name = "exciseLabel";
            // 
            // countLabel
            // 
            resources.ApplyResources(this.countLabel, "countLabel");
            this.countLabel.Name = "countLabel";
            // 
            // exciseTextBox
            // 
            resources.ApplyResources(this.exciseTextBox, "exciseTextBox");
            this.exciseTextBox.Name = "exciseTextBox";
            // 
            // priceLabel
            // 
            resources.ApplyResources(this.priceLabel, "priceLabel");
            this.priceLabel.Name = "priceLabel";
            // 
            // commodityNomenclatureLabel
            // 
            resources.ApplyResources(this.commodityNomenclatureLabel, "commodityNomenclatureLabel");
            this.commodityNomenclatureLabel.Name = "commodityNomenclatureLabel";
            // 
            // departmentTextBox
            // 
            resources.ApplyResources(this.departmentTextBox, "departmentTextBox");
            this.departmentTextBox.Name = "departmentTextBox";
            // 
            // commodityNomenclatureCodeTextBox
            // 
            resources.ApplyResources(this.commodityNomenclatureCodeTextBox, "commodityNomenclatureCodeTextBox");
            this.commodityNomenclatureCodeTextBox.Name = "commodityNomenclatureCodeTextBox";
            // 
            // departmentLabel
            // 
            resources.ApplyResources(this.departmentLabel, "departmentLabel");
            this.departmentLabel.Name = "departmentLabel";
            // 
            // paymentPropertyLabel
            // 
            resources.ApplyResources(this.paymentPropertyLabel, "paymentPropertyLabel");
            this.paymentPropertyLabel.Name = "paymentPropertyLabel";
            // 
            // commodityParamComboBox
            // 
            this.commodityParamComboBox.DropDownWidth = 180;
            this.commodityParamComboBox.FormattingEnabled = true;
            this.commodityParamComboBox.Items.AddRange(new object[] {
            resources.GetString("commodityParamComboBox.Items"),
            resources.GetString("commodityParamComboBox.Items1"),
            resources.GetString("commodityParamComboBox.Items2"),
            resources.GetString("commodityParamComboBox.Items3"),
            resources.GetString("commodityParamComboBox.Items4"),
            resources.GetString("commodityParamComboBox.Items5"),
            resources.GetString("commodityParamComboBox.Items6"),
            resources.GetString("commodityParamComboBox.Items7"),
            resources.GetString("commodityParamComboBox.Items8"),
            resources.GetString("commodityParamComboBox.Items9"),
            resources.GetString("commodityParamComboBox.Items10"),
            resources.GetString("commodityParamComboBox.Items11"),
            resources.GetString("commodityParamComboBox.Items12"),
            resources.GetString("commodityParamComboBox.Items13"),
            resources.GetString("commodityParamComboBox.Items14"),
            resources.GetString("commodityParamComboBox.Items15"),
            resources.GetString("commodityParamComboBox.Items16"),
            resources.GetString("commodityParamComboBox.Items17"),
            resources.GetString("commodityParamComboBox.Items18"),
            resources.GetString("commodityParamComboBox.Items19"),
            resources.GetString("commodityParamComboBox.Items20"),
            resources.GetString("commodityParamComboBox.Items21"),
            resources.GetString("commodityParamComboBox.Items22"),
            resources.GetString("commodityParamComboBox.Items23"),
            resources.GetString("commodityParamComboBox.Items24"),
            resources.GetString("commodityParamComboBox.Items25"),
            resources.GetString("commodityParamComboBox.Items26")});
            resources.ApplyResources(this.commodityParamComboBox, "commodityParamComboBox");
            this.commodityParamComboBox.Name = "commodityParamComboBox";
            // 
            // paymentPropertyComboBox
            // 
            this.paymentPropertyComboBox.DropDownWidth = 180;
            this.paymentPropertyComboBox.FormattingEnabled = true;
            this.paymentPropertyComboBox.Items.AddRange(new object[] {
            resources.GetString("paymentPropertyComboBox.Items"),
            resources.GetString("paymentPropertyComboBox.Items1"),
            resources.GetString("paymentPropertyComboBox.Items2"),
            resources.GetString("paymentPropertyComboBox.Items3"),
            resources.GetString("paymentPropertyComboBox.Items4"),
            resources.GetString("paymentPropertyComboBox.Items5"),
            resources.GetString("paymentPropertyComboBox.Items6"),
            resources.GetString("paymentPropertyComboBox.Items7")});
            resources.ApplyResources(this.paymentPropertyComboBox, "paymentPropertyComboBox");
            this.paymentPropertyComboBox.Name = "paymentPropertyComboBox";
            // 
            // commodityParamLabel
            // 
            resources.ApplyResources(this.commodityParamLabel, "commodityParamLabel");
            this.commodityParamLabel.Name = "commodityParamLabel";
            // 
            // docGroupBox
            // 
            this.docGroupBox.Controls.Add(this.recAgentButton);
            this.docGroupBox.Controls.Add(this.addAttrButton);
            this.docGroupBox.Controls.Add(this.recOpenButton);
            this.docGroupBox.Controls.Add(this.recCloseButton);
            this.docGroupBox.Controls.Add(this.recCancelButton);
            this.docGroupBox.Controls.Add(this.clientAddrButton);
            this.docGroupBox.Controls.Add(this.opTypeComboBox);
            this.docGroupBox.Controls.Add(this.opTypeLabel);
            this.docGroupBox.Controls.Add(this.taxationSystemComboBox);
            this.docGroupBox.Controls.Add(this.taxationSystemLabel);
            this.docGroupBox.Controls.Add(this.currentAgentLabel);
            this.docGroupBox.Controls.Add(this.clientAddrTextBox);
            this.docGroupBox.Controls.Add(this.addAttrValueTextBox);
            this.docGroupBox.Controls.Add(this.clientAddrLabel);
            this.docGroupBox.Controls.Add(this.addAtrTextBox);
            this.docGroupBox.Controls.Add(this.addAtrLabel);
            resources.ApplyResources(this.docGroupBox, "docGroupBox");
            this.docGroupBox.Name = "docGroupBox";
            this.docGroupBox.TabStop = false;
            // 
            // recAgentButton
            // 
            resources.ApplyResources(this.recAgentButton, "recAgentButton");
            this.recAgentButton.Name = "recAgentButton";
            this.recAgentButton.UseVisualStyleBackColor = true;
            this.recAgentButton.Click += new System.EventHandler(this.recAgentButton_Click);
            // 
            // addAttrButton
            // 
            resources.ApplyResources(this.addAttrButton, "addAttrButton");
            this.addAttrButton.Name = "addAttrButton";
            this.addAttrButton.UseVisualStyleBackColor = true;
            this.addAttrButton.Click += new System.EventHandler(this.addAttrButton_Click);
            // 
            // recOpenButton
            // 
            resources.ApplyResources(this.recOpenButton, "recOpenButton");
            this.recOpenButton.Name = "recOpenButton";
            this.recOpenButton.UseVisualStyleBackColor = true;
            this.recOpenButton.Click += new System.EventHandler(this.recOpenButton_Click);
            // 
            // recCloseButton
            // 
            resources.ApplyResources(this.recCloseButton, "recCloseButton");
            this.recCloseButton.Name = "recCloseButton";
            this.recCloseButton.UseVisualStyleBackColor = true;
            this.recCloseButton.Click += new System.EventHandler(this.recCloseButton_Click);
            // 
            // recCancelButton
            // 
            resources.ApplyResources(this.recCancelButton, "recCancelButton");
            this.recCancelButton.Name = "recCancelButton";
            this.recCancelButton.UseVisualStyleBackColor = true;
            this.recCancelButton.Click += new System.EventHandler(this.recCancelButton_Click);
            // 
            // clientAddrButton
            // 
            resources.ApplyResources(this.clientAddrButton, "clientAddrButton");
            this.clientAddrButton.Name = "clientAddrButton";
            this.clientAddrButton.UseVisualStyleBackColor = true;
            this.clientAddrButton.Click += new System.EventHandler(this.clientAddrButton_Click);
            // 
            // opTypeComboBox
            // 
            this.opTypeComboBox.FormattingEnabled = true;
            this.opTypeComboBox.Items.AddRange(new object[] {
            resources.GetString("opTypeComboBox.Items"),
            resources.GetString("opTypeComboBox.Items1"),
            resources.GetString("opTypeComboBox.Items2"),
            resources.GetString("opTypeComboBox.Items3"),
            resources.GetString("opTypeComboBox.Items4"),
            resources.GetString("opTypeComboBox.Items5"),
            resources.GetString("opTypeComboBox.Items6"),
            resources.GetString("opTypeComboBox.Items7"),
            resources.GetString("opTypeComboBox.Items8"),
            resources.GetString("opTypeComboBox.Items9")});
            resources.ApplyResources(this.opTypeComboBox, "opTypeComboBox");
            this.opTypeComboBox.Name = "opTypeComboBox";
            // 
            // opTypeLabel
            // 
            resources.ApplyResources(this.opTypeLabel, "opTypeLabel");
            this.opTypeLabel.Name = "opTypeLabel";
            // 
            // taxationSystemComboBox
            // 
            this.taxationSystemComboBox.FormattingEnabled = true;
            this.taxationSystemComboBox.Items.AddRange(new object[] {
            resources.GetString("taxationSystemComboBox.Items"),
            resources.GetString("taxationSystemComboBox.Items1"),
            resources.GetString("taxationSystemComboBox.Items2"),
            resources.GetString("taxationSystemComboBox.Items3"),
            resources.GetString("taxationSystemComboBox.Items4"),
            resources.GetString("taxationSystemComboBox.Items5")});
            resources.ApplyResources(this.taxationSystemComboBox, "taxationSystemComboBox");
            this.taxationSystemComboBox.Name = "taxationSystemComboBox";
            // 
            // taxationSystemLabel
            // 
            resources.ApplyResources(this.taxationSystemLabel, "taxationSystemLabel");
            this.taxationSystemLabel.Name = "taxationSystemLabel";
            // 
            // currentAgentLabel
            // 
            resources.ApplyResources(this.currentAgentLabel, "currentAgentLabel");
            this.currentAgentLabel.Name = "currentAgentLabel";
            // 
            // clientAddrTextBox
            // 
            resources.ApplyResources(this.clientAddrTextBox, "clientAddrTextBox");
            this.clientAddrTextBox.Name = "clientAddrTextBox";
            // 
            // addAttrValueTextBox
            // 
            resources.ApplyResources(this.addAttrValueTextBox, "addAttrValueTextBox");
            this.addAttrValueTextBox.Name = "addAttrValueTextBox";
            // 
            // clientAddrLabel
            // 
            resources.ApplyResources(this.clientAddrLabel, "clientAddrLabel");
            this.clientAddrLabel.Name = "clientAddrLabel";
            // 
            // addAtrTextBox
            // 
            resources.ApplyResources(this.addAtrTextBox, "addAtrTextBox");
            this.addAtrTextBox.Name = "addAtrTextBox";
            // 
            // addAtrLabel
            // 
            resources.ApplyResources(this.addAtrLabel, "addAtrLabel");
            this.addAtrLabel.Name = "addAtrLabel";
            // 
            // paymentGroupBox
            // 
            this.paymentGroupBox.Controls.Add(this.paymentTotalLabel);
            this.paymentGroupBox.Controls.Add(this.calculatingDeviceTextBox);
            this.paymentGroupBox.Controls.Add(this.checkedCalculatingDevice);
            this.paymentGroupBox.Controls.Add(this.exchangeTextBox);
            this.paymentGroupBox.Controls.Add(this.exchangeLabel);
            this.paymentGroupBox.Controls.Add(this.creditTextBox);
            this.paymentGroupBox.Controls.Add(this.creditLabel);
            this.paymentGroupBox.Controls.Add(this.prepayTextBox);
            this.paymentGroupBox.Controls.Add(this.prepayLabel);
            this.paymentGroupBox.Controls.Add(this.cashTextBox);
            this.paymentGroupBox.Controls.Add(this.emoneyTextBox);
            this.paymentGroupBox.Controls.Add(this.cashLabel);
            this.paymentGroupBox.Controls.Add(this.emoneyLabel);
            resources.ApplyResources(this.paymentGroupBox, "paymentGroupBox");
            this.paymentGroupBox.Name = "paymentGroupBox";
            this.paymentGroupBox.TabStop = false;
            // 
            // paymentTotalLabel
            // 
            resources.ApplyResources(this.paymentTotalLabel, "paymentTotalLabel");
            this.paymentTotalLabel.Name = "paymentTotalLabel";
            // 
            // calculatingDeviceTextBox
            // 
            resources.ApplyResources(this.calculatingDeviceTextBox, "calculatingDeviceTextBox");
            this.calculatingDeviceTextBox.Name = "calculatingDeviceTextBox";
            // 
            // checkedCalculatingDevice
            // 
            resources.ApplyResources(this.checkedCalculatingDevice, "checkedCalculatingDevice");
            this.checkedCalculatingDevice.Name = "checkedCalculatingDevice";
            this.checkedCalculatingDevice.UseVisualStyleBackColor = true;
            this.checkedCalculatingDevice.CheckedChanged += new System.EventHandler(this.checkedCalculatingDevice_CheckedChanged);
            // 
            // exchangeTextBox
            // 
            resources.ApplyResources(this.exchangeTextBox, "exchangeTextBox");
            this.exchangeTextBox.Name = "exchangeTextBox";
            // 
            // exchangeLabel
            // 
            resources.ApplyResources(this.exchangeLabel, "exchangeLabel");
            this.exchangeLabel.Name = "exchangeLabel";
            // 
            // creditTextBox
            // 
            resources.ApplyResources(this.creditTextBox, "creditTextBox");
            this.creditTextBox.Name = "creditTextBox";
            // 
            // creditLabel
            // 
            resources.ApplyResources(this.creditLabel, "creditLabel");
            this.creditLabel.Name = "creditLabel";
            // 
            // prepayTextBox
            // 
            resources.ApplyResources(this.prepayTextBox, "prepayTextBox");
            this.prepayTextBox.Name = "prepayTextBox";
            // 
            // prepayLabel
            // 
            resources.ApplyResources(this.prepayLabel, "prepayLabel");
            this.prepayLabel.Name = "prepayLabel";
            // 
            // cashTextBox
            // 
            resources.ApplyResources(this.cashTextBox, "cashTextBox");
            this.cashTextBox.Name = "cashTextBox";
            // 
            // emoneyTextBox
            // 
            resources.ApplyResources(this.emoneyTextBox, "emoneyTextBox");
            this.emoneyTextBox.Name = "emoneyTextBox";
            // 
            // cashLabel
            // 
            resources.ApplyResources(this.cashLabel, "cashLabel");
            this.cashLabel.Name = "cashLabel";
            // 
            // emoneyLabel
            // 
            resources.ApplyResources(this.emoneyLabel, "emoneyLabel");
            this.emoneyLabel.Name = "emoneyLabel";
            // 
            // correctionGroupBox
            // 
            this.correctionGroupBox.Controls.Add(this.correctionTypeComboBox);
            this.correctionGroupBox.Controls.Add(this.correctionTypeLabel);
            this.correctionGroupBox.Controls.Add(this.correctionNameTextBox);
            this.correctionGroupBox.Controls.Add(this.correctionNameLabel);
            this.correctionGroupBox.Controls.Add(this.correctionDate);
            this.correctionGroupBox.Controls.Add(this.correctionDateLabel);
            this.correctionGroupBox.Controls.Add(this.correctionNumTextBox);
            this.correctionGroupBox.Controls.Add(this.correctionNumlabel);
            this.correctionGroupBox.Controls.Add(this.recCorrectionButton);
            resources.ApplyResources(this.correctionGroupBox, "correctionGroupBox");
            this.correctionGroupBox.Name = "correctionGroupBox";
            this.correctionGroupBox.TabStop = false;
            // 
            // correctionTypeComboBox
            // 
            this.correctionTypeComboBox.FormattingEnabled = true;
            this.correctionTypeComboBox.Items.AddRange(new object[] {
            resources.GetString("correctionTypeComboBox.Items"),
            resources.GetString("correctionTypeComboBox.Items1"),
            resources.GetString("correctionTypeComboBox.Items2")});
            resources.ApplyResources(this.correctionTypeComboBox, "correctionTypeComboBox");
            this.correctionTypeComboBox.Name = "correctionTypeComboBox";
            // 
            // correctionTypeLabel
            // 
            resources.ApplyResources(this.correctionTypeLabel, "correctionTypeLabel");
            this.correctionTypeLabel.Name = "correctionTypeLabel";
            // 
            // correctionNameTextBox
            // 
            resources.ApplyResources(this.correctionNameTextBox, "correctionNameTextBox");
            this.correctionNameTextBox.Name = "correctionNameTextBox";
            // 
            // correctionNameLabel
            // 
            resources.ApplyResources(this.correctionNameLabel, "correctionNameLabel");
            this.correctionNameLabel.Name = "correctionNameLabel";
            // 
            // correctionDate
            // 
            this.correctionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.correctionDate, "correctionDate");
            this.correctionDate.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.correctionDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.correctionDate.Name = "correctionDate";
            // 
            // correctionDateLabel
            // 
            resources.ApplyResources(this.correctionDateLabel, "correctionDateLabel");
            this.correctionDateLabel.Name = "correctionDateLabel";
            // 
            // correctionNumTextBox
            // 
            resources.ApplyResources(this.correctionNumTextBox, "correctionNumTextBox");
            this.correctionNumTextBox.Name = "correctionNumTextBox";
            // 
            // correctionNumlabel
            // 
            resources.ApplyResources(this.correctionNumlabel, "correctionNumlabel");
            this.correctionNumlabel.Name = "correctionNumlabel";
            // 
            // recCorrectionButton
            // 
            resources.ApplyResources(this.recCorrectionButton, "recCorrectionButton");
            this.recCorrectionButton.Name = "recCorrectionButton";
            this.recCorrectionButton.UseVisualStyleBackColor = true;
            this.recCorrectionButton.Click += new System.EventHandler(this.recCorrectionButton_Click);
            // 
            // ofdTab
            // 
            this.ofdTab.Controls.Add(this.pingOfdButton);
            this.ofdTab.Controls.Add(this.ofdDataTextBox);
            this.ofdTab.Controls.Add(this.aprrovementQueryButton);
            this.ofdTab.Controls.Add(this.fdNumTextBox);
            this.ofdTab.Controls.Add(this.fdNumLabel);
            resources.ApplyResources(this.ofdTab, "ofdTab");
            this.ofdTab.Name = "ofdTab";
            this.ofdTab.UseVisualStyleBackColor = true;
            // 
            // pingOfdButton
            // 
            resources.ApplyResources(this.pingOfdButton, "pingOfdButton");
            this.pingOfdButton.Name = "pingOfdButton";
            this.pingOfdButton.UseVisualStyleBackColor = true;
            this.pingOfdButton.Click += new System.EventHandler(this.pingOfdButton_Click);
            // 
            // ofdDataTextBox
            // 
            resources.ApplyResources(this.ofdDataTextBox, "ofdDataTextBox");
            this.ofdDataTextBox.Name = "ofdDataTextBox";
            this.ofdDataTextBox.ReadOnly = true;
            // 
            // aprrovementQueryButton
            // 
            resources.ApplyResources(this.aprrovementQueryButton, "aprrovementQueryButton");
            this.aprrovementQueryButton.Name = "aprrovementQueryButton";
            this.aprrovementQueryButton.UseVisualStyleBackColor = true;
            this.aprrovementQueryButton.Click += new System.EventHandler(this.aprrovementQueryButton_Click);
            // 
            // fdNumTextBox
            // 
            resources.ApplyResources(this.fdNumTextBox, "fdNumTextBox");
            this.fdNumTextBox.Name = "fdNumTextBox";
            // 
            // fdNumLabel
            // 
            resources.ApplyResources(this.fdNumLabel, "fdNumLabel");
            this.fdNumLabel.Name = "fdNumLabel";
            // 
            // archiveTab
            // 
            this.archiveTab.Controls.Add(this.getDocInTLVButton);
            this.archiveTab.Controls.Add(this.requestRegTlvButton);
            this.archiveTab.Controls.Add(this.requestRegTlvTextBox);
            this.archiveTab.Controls.Add(this.requestRegTlvLabel);
            this.archiveTab.Controls.Add(this.copyDocButton);
            this.archiveTab.Controls.Add(this.controlTapeFullButton);
            this.archiveTab.Controls.Add(this.shortControlTapeButton);
            this.archiveTab.Controls.Add(this.tapeToLabel);
            this.archiveTab.Controls.Add(this.controlTapeLabel);
            this.archiveTab.Controls.Add(this.controlTapeToTextBox);
            this.archiveTab.Controls.Add(this.controlTapeFromTextBox);
            this.archiveTab.Controls.Add(this.lastReceiptParamsButton);
            this.archiveTab.Controls.Add(this.printDocButton);
            this.archiveTab.Controls.Add(this.archDataTextBox);
            this.archiveTab.Controls.Add(this.archQueryButton);
            this.archiveTab.Controls.Add(this.archFdNumTextBox);
            this.archiveTab.Controls.Add(this.archFdNumLabel);
            resources.ApplyResources(this.archiveTab, "archiveTab");
            this.archiveTab.Name = "archiveTab";
            this.archiveTab.UseVisualStyleBackColor = true;
            // 
            // getDocInTLVButton
            // 
            resources.ApplyResources(this.getDocInTLVButton, "getDocInTLVButton");
            this.getDocInTLVButton.Name = "getDocInTLVButton";
            this.getDocInTLVButton.UseVisualStyleBackColor = true;
            this.getDocInTLVButton.Click += new System.EventHandler(this.getDocInTLVButton_Click);
            // 
            // requestRegTlvButton
            // 
            resources.ApplyResources(this.requestRegTlvButton, "requestRegTlvButton");
            this.requestRegTlvButton.Name = "requestRegTlvButton";
            this.requestRegTlvButton.UseVisualStyleBackColor = true;
            this.requestRegTlvButton.Click += new System.EventHandler(this.requestRegTlvButton_Click);
            // 
            // requestRegTlvTextBox
            // 
            resources.ApplyResources(this.requestRegTlvTextBox, "requestRegTlvTextBox");
            this.requestRegTlvTextBox.Name = "requestRegTlvTextBox";
            // 
            // requestRegTlvLabel
            // 
            resources.ApplyResources(this.requestRegTlvLabel, "requestRegTlvLabel");
            this.requestRegTlvLabel.Name = "requestRegTlvLabel";
            // 
            // copyDocButton
            // 
            resources.ApplyResources(this.copyDocButton, "copyDocButton");
            this.copyDocButton.Name = "copyDocButton";
            this.copyDocButton.UseVisualStyleBackColor = true;
            this.copyDocButton.Click += new System.EventHandler(this.copyDocButton_Click);
            // 
            // controlTapeFullButton
            // 
            resources.ApplyResources(this.controlTapeFullButton, "controlTapeFullButton");
            this.controlTapeFullButton.Name = "controlTapeFullButton";
            this.controlTapeFullButton.UseVisualStyleBackColor = true;
            this.controlTapeFullButton.Click += new System.EventHandler(this.controlTapeFullButton_Click);
            // 
            // shortControlTapeButton
            // 
            resources.ApplyResources(this.shortControlTapeButton, "shortControlTapeButton");
            this.shortControlTapeButton.Name = "shortControlTapeButton";
            this.shortControlTapeButton.UseVisualStyleBackColor = true;
            this.shortControlTapeButton.Click += new System.EventHandler(this.shortControlTapeButton_Click);
            // 
            // tapeToLabel
            // 
            resources.ApplyResources(this.tapeToLabel, "tapeToLabel");
            this.tapeToLabel.Name = "tapeToLabel";
            // 
            // controlTapeLabel
            // 
            resources.ApplyResources(this.controlTapeLabel, "controlTapeLabel");
            this.controlTapeLabel.Name = "controlTapeLabel";
            // 
            // controlTapeToTextBox
            // 
            resources.ApplyResources(this.controlTapeToTextBox, "controlTapeToTextBox");
            this.controlTapeToTextBox.Name = "controlTapeToTextBox";
            // 
            // controlTapeFromTextBox
            // 
            resources.ApplyResources(this.controlTapeFromTextBox, "controlTapeFromTextBox");
            this.controlTapeFromTextBox.Name = "controlTapeFromTextBox";
            // 
            // lastReceiptParamsButton
            // 
            resources.ApplyResources(this.lastReceiptParamsButton, "lastReceiptParamsButton");
            this.lastReceiptParamsButton.Name = "lastReceiptParamsButton";
            this.lastReceiptParamsButton.UseVisualStyleBackColor = true;
            this.lastReceiptParamsButton.Click += new System.EventHandler(this.lastReceiptParamsButton_Click);
            // 
            // printDocButton
            // 
            resources.ApplyResources(this.printDocButton, "printDocButton");
            this.printDocButton.Name = "printDocButton";
            this.printDocButton.UseVisualStyleBackColor = true;
            this.printDocButton.Click += new System.EventHandler(this.printDocButton_Click);
            // 
            // archDataTextBox
            // 
            resources.ApplyResources(this.archDataTextBox, "archDataTextBox");
            this.archDataTextBox.Name = "archDataTextBox";
            this.archDataTextBox.ReadOnly = true;
            // 
            // archQueryButton
            // 
            resources.ApplyResources(this.archQueryButton, "archQueryButton");
            this.archQueryButton.Name = "archQueryButton";
            this.archQueryButton.UseVisualStyleBackColor = true;
            this.archQueryButton.Click += new System.EventHandler(this.archQueryButton_Click);
            // 
            // archFdNumTextBox
            // 
            resources.ApplyResources(this.archFdNumTextBox, "archFdNumTextBox");
            this.archFdNumTextBox.Name = "archFdNumTextBox";
            // 
            // archFdNumLabel
            // 
            resources.ApplyResources(this.archFdNumLabel, "archFdNumLabel");
            this.archFdNumLabel.Name = "archFdNumLabel";
            // 
            // timeTab
            // 
            this.timeTab.Controls.Add(this.verbosityLabel);
            this.timeTab.Controls.Add(this.logVerbosityButton);
            this.timeTab.Controls.Add(this.verbosityComboBox);
            this.timeTab.Controls.Add(this.getKKTTimeButton);
            this.timeTab.Controls.Add(this.setCustomTimeButton);
            this.timeTab.Controls.Add(this.dateTimePicker);
            this.timeTab.Controls.Add(this.timeTextBoxLabel);
            this.timeTab.Controls.Add(this.setCurrentTimeButton);
            this.timeTab.Controls.Add(this.kktTimeStrLabel);
            this.timeTab.Controls.Add(this.kktTimeLabel);
            resources.ApplyResources(this.timeTab, "timeTab");
            this.timeTab.Name = "timeTab";
            this.timeTab.UseVisualStyleBackColor = true;
            // 
            // verbosityLabel
            // 
            resources.ApplyResources(this.verbosityLabel, "verbosityLabel");
            this.verbosityLabel.Name = "verbosityLabel";
            // 
            // logVerbosityButton
            // 
            resources.ApplyResources(this.logVerbosityButton, "logVerbosityButton");
            this.logVerbosityButton.Name = "logVerbosityButton";
            this.logVerbosityButton.UseVisualStyleBackColor = true;
            this.logVerbosityButton.Click += new System.EventHandler(this.logVerbosityButton_Click);
            // 
            // verbosityComboBox
            // 
            this.verbosityComboBox.FormattingEnabled = true;
            this.verbosityComboBox.Items.AddRange(new object[] {
            resources.GetString("verbosityComboBox.Items"),
            resources.GetString("verbosityComboBox.Items1"),
            resources.GetString("verbosityComboBox.Items2")});
            resources.ApplyResources(this.verbosityComboBox, "verbosityComboBox");
            this.verbosityComboBox.Name = "verbosityComboBox";
            // 
            // getKKTTimeButton
            // 
            resources.ApplyResources(this.getKKTTimeButton, "getKKTTimeButton");
            this.getKKTTimeButton.Name = "getKKTTimeButton";
            this.getKKTTimeButton.UseVisualStyleBackColor = true;
            this.getKKTTimeButton.Click += new System.EventHandler(this.getKKTTimeButton_Click);
            // 
            // setCustomTimeButton
            // 
            resources.ApplyResources(this.setCustomTimeButton, "setCustomTimeButton");
            this.setCustomTimeButton.Name = "setCustomTimeButton";
            this.setCustomTimeButton.UseVisualStyleBackColor = true;
            this.setCustomTimeButton.Click += new System.EventHandler(this.setCustomTimeButton_Click);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.dateTimePicker, "dateTimePicker");
            this.dateTimePicker.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker.Name = "dateTimePicker";
            // 
            // timeTextBoxLabel
            // 
            resources.ApplyResources(this.timeTextBoxLabel, "timeTextBoxLabel");
            this.timeTextBoxLabel.Name = "timeTextBoxLabel";
            // 
            // setCurrentTimeButton
            // 
            resources.ApplyResources(this.setCurrentTimeButton, "setCurrentTimeButton");
            this.setCurrentTimeButton.Name = "setCurrentTimeButton";
            this.setCurrentTimeButton.UseVisualStyleBackColor = true;
            this.setCurrentTimeButton.Click += new System.EventHandler(this.setCurrentTimeButton_Click);
            // 
            // kktTimeStrLabel
            // 
            resources.ApplyResources(this.kktTimeStrLabel, "kktTimeStrLabel");
            this.kktTimeStrLabel.Name = "kktTimeStrLabel";
            // 
            // kktTimeLabel
            // 
            resources.ApplyResources(this.kktTimeLabel, "kktTimeLabel");
            this.kktTimeLabel.Name = "kktTimeLabel";
            // 
            // dumpTab
            // 
            this.dumpTab.Controls.Add(this.cancelDumpButton);
            this.dumpTab.Controls.Add(this.checkDump);
            this.dumpTab.Controls.Add(this.requestDumpBtn);
            this.dumpTab.Controls.Add(this.progressBar1);
            resources.ApplyResources(this.dumpTab, "dumpTab");
            this.dumpTab.Name = "dumpTab";
            this.dumpTab.UseVisualStyleBackColor = true;
            // 
            // cancelDumpButton
            // 
            resources.ApplyResources(this.cancelDumpButton, "cancelDumpButton");
            this.cancelDumpButton.Name = "cancelDumpButton";
            this.cancelDumpButton.UseVisualStyleBackColor = true;
            this.cancelDumpButton.Click += new System.EventHandler(this.cancelDumpButton_Click);
            // 
            // checkDump
            // 
            resources.ApplyResources(this.checkDump, "checkDump");
            this.checkDump.Name = "checkDump";
            this.checkDump.UseVisualStyleBackColor = true;
            this.checkDump.Click += new System.EventHandler(this.checkDump_Click);
            // 
            // requestDumpBtn
            // 
            resources.ApplyResources(this.requestDumpBtn, "requestDumpBtn");
            this.requestDumpBtn.Name = "requestDumpBtn";
            this.requestDumpBtn.UseVisualStyleBackColor = true;
            this.requestDumpBtn.Click += new System.EventHandler(this.requestDumpBtn_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // logoTab
            // 
            this.logoTab.Controls.Add(this.dontConvertBmpCheckBox);
            this.logoTab.Controls.Add(this.progressBar2);
            this.logoTab.Controls.Add(this.setLogoButton);
            this.logoTab.Controls.Add(this.bmpPathLabel);
            this.logoTab.Controls.Add(this.logoPicBox);
            this.logoTab.Controls.Add(this.bmpSelectButton);
            this.logoTab.Controls.Add(this.bmpPathTextBox);
            resources.ApplyResources(this.logoTab, "logoTab");
            this.logoTab.Name = "logoTab";
            this.logoTab.UseVisualStyleBackColor = true;
            // 
            // dontConvertBmpCheckBox
            // 
            resources.ApplyResources(this.dontConvertBmpCheckBox, "dontConvertBmpCheckBox");
            this.dontConvertBmpCheckBox.Name = "dontConvertBmpCheckBox";
            this.dontConvertBmpCheckBox.UseVisualStyleBackColor = true;
            // 
            // progressBar2
            // 
            resources.ApplyResources(this.progressBar2, "progressBar2");
            this.progressBar2.Name = "progressBar2";
            // 
            // setLogoButton
            // 
            resources.ApplyResources(this.setLogoButton, "setLogoButton");
            this.setLogoButton.Name = "setLogoButton";
            this.setLogoButton.UseVisualStyleBackColor = true;
            this.setLogoButton.Click += new System.EventHandler(this.setLogoButton_Click);
            // 
            // bmpPathLabel
            // 
            resources.ApplyResources(this.bmpPathLabel, "bmpPathLabel");
            this.bmpPathLabel.Name = "bmpPathLabel";
            // 
            // logoPicBox
            // 
            resources.ApplyResources(this.logoPicBox, "logoPicBox");
            this.logoPicBox.Name = "logoPicBox";
            this.logoPicBox.TabStop = false;
            // 
            // bmpSelectButton
            // 
            resources.ApplyResources(this.bmpSelectButton, "bmpSelectButton");
            this.bmpSelectButton.Name = "bmpSelectButton";
            this.bmpSelectButton.UseVisualStyleBackColor = true;
            this.bmpSelectButton.Click += new System.EventHandler(this.bmpSelectButton_Click);
            // 
            // bmpPathTextBox
            // 
            resources.ApplyResources(this.bmpPathTextBox, "bmpPathTextBox");
            this.bmpPathTextBox.Name = "bmpPathTextBox";
            this.bmpPathTextBox.ReadOnly = true;
            // 
            // serviceTab
            // 
            this.serviceTab.Controls.Add(this.testCancelButton);
            this.serviceTab.Controls.Add(this.testPositionsProgressBar);
            this.serviceTab.Controls.Add(this.testProgressBar);
            this.serviceTab.Controls.Add(this.testDocsCountLabel);
            this.serviceTab.Controls.Add(this.testPositionsLabel);
            this.serviceTab.Controls.Add(this.runTestButton);
            this.serviceTab.Controls.Add(this.testDocsCountTextBox);
            this.serviceTab.Controls.Add(this.testPosCountTextBox);
            this.serviceTab.Controls.Add(this.testsLabel);
            this.serviceTab.Controls.Add(this.magicTextBox);
            this.serviceTab.Controls.Add(this.customCmdDataLabel);
            this.serviceTab.Controls.Add(this.cmdCodeTextBox);
            this.serviceTab.Controls.Add(this.sendCustomCmdButton);
            this.serviceTab.Controls.Add(this.customCmdCodeLabel);
            this.serviceTab.Controls.Add(this.customCmdTextBox);
            this.serviceTab.Controls.Add(this.cloneButton);
            this.serviceTab.Controls.Add(this.emergencyFNClose);
            this.serviceTab.Controls.Add(this.calibrateButton);
            this.serviceTab.Controls.Add(this.setSerialButton);
            this.serviceTab.Controls.Add(this.calibrateLabel);
            this.serviceTab.Controls.Add(this.serialLabel);
            this.serviceTab.Controls.Add(this.calibrateTextBox);
            this.serviceTab.Controls.Add(this.serialTextBox);
            this.serviceTab.Controls.Add(this.eraseButton);
            this.serviceTab.Controls.Add(this.fnResetButton);
            this.serviceTab.Controls.Add(this.kkmResetButton);
            resources.ApplyResources(this.serviceTab, "serviceTab");
            this.serviceTab.Name = "serviceTab";
            this.serviceTab.UseVisualStyleBackColor = true;
            // 
            // testCancelButton
            // 
            resources.ApplyResources(this.testCancelButton, "testCancelButton");
            this.testCancelButton.Name = "testCancelButton";
            this.testCancelButton.UseVisualStyleBackColor = true;
            this.testCancelButton.Click += new System.EventHandler(this.testCancelButton_Click);
            // 
            // testPositionsProgressBar
            // 
            resources.ApplyResources(this.testPositionsProgressBar, "testPositionsProgressBar");
            this.testPositionsProgressBar.Name = "testPositionsProgressBar";
            // 
            // testProgressBar
            // 
            resources.ApplyResources(this.testProgressBar, "testProgressBar");
            this.testProgressBar.Name = "testProgressBar";
            // 
            // testDocsCountLabel
            // 
            resources.ApplyResources(this.testDocsCountLabel, "testDocsCountLabel");
            this.testDocsCountLabel.Name = "testDocsCountLabel";
            // 
            // testPositionsLabel
            // 
            resources.ApplyResources(this.testPositionsLabel, "testPositionsLabel");
            this.testPositionsLabel.Name = "testPositionsLabel";
            // 
            // runTestButton
            // 
            resources.ApplyResources(this.runTestButton, "runTestButton");
            this.runTestButton.Name = "runTestButton";
            this.runTestButton.UseVisualStyleBackColor = true;
            this.runTestButton.Click += new System.EventHandler(this.runTestButton_Click);
            // 
            // testDocsCountTextBox
            // 
            resources.ApplyResources(this.testDocsCountTextBox, "testDocsCountTextBox");
            this.testDocsCountTextBox.Name = "testDocsCountTextBox";
            // 
            // testPosCountTextBox
            // 
            resources.ApplyResources(this.testPosCountTextBox, "testPosCountTextBox");
            this.testPosCountTextBox.Name = "testPosCountTextBox";
            // 
            // testsLabel
            // 
            resources.ApplyResources(this.testsLabel, "testsLabel");
            this.testsLabel.Name = "testsLabel";
            // 
            // magicTextBox
            // 
            resources.ApplyResources(this.magicTextBox, "magicTextBox");
            this.magicTextBox.Name = "magicTextBox";
            // 
            // customCmdDataLabel
            // 
            resources.ApplyResources(this.customCmdDataLabel, "customCmdDataLabel");
            this.customCmdDataLabel.Name = "customCmdDataLabel";
            // 
            // cmdCodeTextBox
            // 
            resources.ApplyResources(this.cmdCodeTextBox, "cmdCodeTextBox");
            this.cmdCodeTextBox.Name = "cmdCodeTextBox";
            // 
            // sendCustomCmdButton
            // 
            resources.ApplyResources(this.sendCustomCmdButton, "sendCustomCmdButton");
            this.sendCustomCmdButton.Name = "sendCustomCmdButton";
            this.sendCustomCmdButton.UseVisualStyleBackColor = true;
            this.sendCustomCmdButton.Click += new System.EventHandler(this.sendCustomCmdButton_Click);
            // 
            // customCmdCodeLabel
            // 
            resources.ApplyResources(this.customCmdCodeLabel, "customCmdCodeLabel");
            this.customCmdCodeLabel.Name = "customCmdCodeLabel";
            // 
            // customCmdTextBox
            // 
            resources.ApplyResources(this.customCmdTextBox, "customCmdTextBox");
            this.customCmdTextBox.Name = "customCmdTextBox";
            // 
            // cloneButton
            // 
            resources.ApplyResources(this.cloneButton, "cloneButton");
            this.cloneButton.Name = "cloneButton";
            this.cloneButton.UseVisualStyleBackColor = true;
            this.cloneButton.Click += new System.EventHandler(this.cloneButton_Click);
            // 
            // emergencyFNClose
            // 
            resources.ApplyResources(this.emergencyFNClose, "emergencyFNClose");
            this.emergencyFNClose.Name = "emergencyFNClose";
            this.emergencyFNClose.UseVisualStyleBackColor = true;
            this.emergencyFNClose.Click += new System.EventHandler(this.emergensyFNClose_Click);
            // 
            // calibrateButton
            // 
            resources.ApplyResources(this.calibrateButton, "calibrateButton");
            this.calibrateButton.Name = "calibrateButton";
            this.calibrateButton.UseVisualStyleBackColor = true;
            this.calibrateButton.Click += new System.EventHandler(this.calibrateButton_Click);
            // 
            // setSerialButton
            // 
            resources.ApplyResources(this.setSerialButton, "setSerialButton");
            this.setSerialButton.Name = "setSerialButton";
            this.setSerialButton.UseVisualStyleBackColor = true;
            this.setSerialButton.Click += new System.EventHandler(this.setSerialButton_Click);
            // 
            // calibrateLabel
            // 
            resources.ApplyResources(this.calibrateLabel, "calibrateLabel");
            this.calibrateLabel.Name = "calibrateLabel";
            // 
            // serialLabel
            // 
            resources.ApplyResources(this.serialLabel, "serialLabel");
            this.serialLabel.Name = "serialLabel";
            // 
            // calibrateTextBox
            // 
            resources.ApplyResources(this.calibrateTextBox, "calibrateTextBox");
            this.calibrateTextBox.Name = "calibrateTextBox";
            // 
            // serialTextBox
            // 
            resources.ApplyResources(this.serialTextBox, "serialTextBox");
            this.serialTextBox.Name = "serialTextBox";
            // 
            // eraseButton
            // 
            resources.ApplyResources(this.eraseButton, "eraseButton");
            this.eraseButton.Name = "eraseButton";
            this.eraseButton.UseVisualStyleBackColor = true;
            this.eraseButton.Click += new System.EventHandler(this.eraseButton_Click);
            // 
            // fnResetButton
            // 
            resources.ApplyResources(this.fnResetButton, "fnResetButton");
            this.fnResetButton.Name = "fnResetButton";
            this.fnResetButton.UseVisualStyleBackColor = true;
            this.fnResetButton.Click += new System.EventHandler(this.fnResetButton_Click);
            // 
            // kkmResetButton
            // 
            resources.ApplyResources(this.kkmResetButton, "kkmResetButton");
            this.kkmResetButton.Name = "kkmResetButton";
            this.kkmResetButton.UseVisualStyleBackColor = true;
            this.kkmResetButton.Click += new System.EventHandler(this.kkmResetButton_Click);
            // 
            // mainTree
            // 
            resources.ApplyResources(this.mainTree, "mainTree");
            this.mainTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes2"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes3"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes4"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes5"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes6"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes7"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes8"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes9"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes10"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("mainTree.Nodes11")))});
            this.mainTree.Name = "mainTree";
            this.mainTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mainTree_AfterSelect);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AllowMerge = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectedStatusLabel,
            this.connectedStripLabel,
            this.lastResponseStatusLabel,
            this.lastResponseStripLabel,
            this.timeStatusLabel,
            this.timeStripLabel,
            this.connectInfo});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // connectedStatusLabel
            // 
            this.connectedStatusLabel.Name = "connectedStatusLabel";
            resources.ApplyResources(this.connectedStatusLabel, "connectedStatusLabel");
            // 
            // connectedStripLabel
            // 
            this.connectedStripLabel.Name = "connectedStripLabel";
            resources.ApplyResources(this.connectedStripLabel, "connectedStripLabel");
            // 
            // lastResponseStatusLabel
            // 
            this.lastResponseStatusLabel.Name = "lastResponseStatusLabel";
            resources.ApplyResources(this.lastResponseStatusLabel, "lastResponseStatusLabel");
            // 
            // lastResponseStripLabel
            // 
            this.lastResponseStripLabel.Name = "lastResponseStripLabel";
            resources.ApplyResources(this.lastResponseStripLabel, "lastResponseStripLabel");
            // 
            // timeStatusLabel
            // 
            this.timeStatusLabel.Name = "timeStatusLabel";
            resources.ApplyResources(this.timeStatusLabel, "timeStatusLabel");
            // 
            // timeStripLabel
            // 
            this.timeStripLabel.Name = "timeStripLabel";
            resources.ApplyResources(this.timeStripLabel, "timeStripLabel");
            // 
            // connectInfo
            // 
            this.connectInfo.Name = "connectInfo";
            resources.ApplyResources(this.connectInfo, "connectInfo");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.aboutToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            resources.ApplyResources(this.configurationToolStripMenuItem, "configurationToolStripMenuItem");
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            resources.ApplyResources(this.loadToolStripMenuItem, "loadToolStripMenuItem");
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.russianToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // russianToolStripMenuItem
            // 
            this.russianToolStripMenuItem.CheckOnClick = true;
            this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
            resources.ApplyResources(this.russianToolStripMenuItem, "russianToolStripMenuItem");
            this.russianToolStripMenuItem.Click += new System.EventHandler(this.russianToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mainTree);
            this.Controls.Add(this.mainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.mainTabControl.ResumeLayout(false);
            this.connectionTab.ResumeLayout(false);
            this.connectionTab.PerformLayout();
            this.statusTab.ResumeLayout(false);
            this.statusTab.PerformLayout();
            this.paramsTab.ResumeLayout(false);
            this.paramsTab.PerformLayout();
            this.registrationTab.ResumeLayout(false);
            this.registrationTab.PerformLayout();
            this.dayTab.ResumeLayout(false);
            this.receiptsTab.ResumeLayout(false);
            this.corrVATGroupBox.ResumeLayout(false);
            this.corrVATGroupBox.PerformLayout();
            this.miscGroupBox.ResumeLayout(false);
            this.miscGroupBox.PerformLayout();
            this.itemGroupBox.ResumeLayout(false);
            this.itemGroupBox.PerformLayout();
            this.docGroupBox.ResumeLayout(false);
            this.docGroupBox.PerformLayout();
            this.paymentGroupBox.ResumeLayout(false);
            this.paymentGroupBox.PerformLayout();
            this.correctionGroupBox.ResumeLayout(false);
            this.correctionGroupBox.PerformLayout();
            this.ofdTab.ResumeLayout(false);
            this.ofdTab.PerformLayout();
            this.archiveTab.ResumeLayout(false);
            this.archiveTab.PerformLayout();
            this.timeTab.ResumeLayout(false);
            this.timeTab.PerformLayout();
            this.dumpTab.ResumeLayout(false);
            this.logoTab.ResumeLayout(false);
            this.logoTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicBox)).EndInit();
            this.serviceTab.ResumeLayout(false);
            this.serviceTab.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
