using com.lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.aptools
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(com.lanvarel.utils.expert.aptools.Form1));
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
            this.serviceTab = new System.Windows.Forms.TabPage();
            this.runTestButton = new System.Windows.Forms.Button();
            this.magicTextBox = new System.Windows.Forms.TextBox();
            this.cmdCodeTextBox = new System.Windows.Forms.TextBox();
            this.customCmdTextBox = new System.Windows.Forms.TextBox();
            this.calibrateTextBox = new System.Windows.Forms.TextBox();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.customCmdDataLabel = new System.Windows.Forms.Label();
            this.sendCustomCmdButton = new System.Windows.Forms.Button();
            this.customCmdCodeLabel = new System.Windows.Forms.Label();
            this.cloneButton = new System.Windows.Forms.Button();
            this.emergencyFNClose = new System.Windows.Forms.Button();
            this.calibrateButton = new System.Windows.Forms.Button();
            this.setSerialButton = new System.Windows.Forms.Button();
            this.calibrateLabel = new System.Windows.Forms.Label();
            this.serialLabel = new System.Windows.Forms.Label();
            this.eraseButton = new System.Windows.Forms.Button();
            this.fnResetButton = new System.Windows.Forms.Button();
            this.kkmResetButton = new System.Windows.Forms.Button();
            this.logoTab = new System.Windows.Forms.TabPage();
            this.imageTypeComboBox = new System.Windows.Forms.ComboBox();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.setLogoButton = new System.Windows.Forms.Button();
            this.bmpPathLabel = new System.Windows.Forms.Label();
            this.logoPicBox = new System.Windows.Forms.PictureBox();
            this.bmpSelectButton = new System.Windows.Forms.Button();
            this.bmpPathTextBox = new System.Windows.Forms.TextBox();
            this.dumpTab = new System.Windows.Forms.TabPage();
            this.cancelDumpButton = new System.Windows.Forms.Button();
            this.checkDump = new System.Windows.Forms.Button();
            this.requestDumpBtn = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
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
            this.archiveTab = new System.Windows.Forms.TabPage();
            this.notificationExportButton = new System.Windows.Forms.Button();
            this.crptProgressBar = new System.Windows.Forms.ProgressBar();
            this.fdExportButton = new System.Windows.Forms.Button();
            this.getDocInTLVButton = new System.Windows.Forms.Button();
            this.requestRegTlvButton = new System.Windows.Forms.Button();
            this.requestRegTlvTextBox = new System.Windows.Forms.TextBox();
            this.controlTapeToTextBox = new System.Windows.Forms.TextBox();
            this.controlTapeFromTextBox = new System.Windows.Forms.TextBox();
            this.archDataTextBox = new System.Windows.Forms.TextBox();
            this.archFdNumTextBox = new System.Windows.Forms.TextBox();
            this.requestRegTlvLabel = new System.Windows.Forms.Label();
            this.copyDocButton = new System.Windows.Forms.Button();
            this.controlTapeFullButton = new System.Windows.Forms.Button();
            this.shortControlTapeButton = new System.Windows.Forms.Button();
            this.tapeToLabel = new System.Windows.Forms.Label();
            this.controlTapeLabel = new System.Windows.Forms.Label();
            this.lastReceiptParamsButton = new System.Windows.Forms.Button();
            this.printDocButton = new System.Windows.Forms.Button();
            this.archQueryButton = new System.Windows.Forms.Button();
            this.archFdNumLabel = new System.Windows.Forms.Label();
            this.ofdTab = new System.Windows.Forms.TabPage();
            this.pingOfdButton = new System.Windows.Forms.Button();
            this.ofdDataTextBox = new System.Windows.Forms.TextBox();
            this.fdNumTextBox = new System.Windows.Forms.TextBox();
            this.aprrovementQueryButton = new System.Windows.Forms.Button();
            this.fdNumLabel = new System.Windows.Forms.Label();
            this.receiptsTab = new System.Windows.Forms.TabPage();
            this.groupBoxOldReceiptCorrection = new System.Windows.Forms.GroupBox();
            this.buttonOldCorrectionExpence = new System.Windows.Forms.Button();
            this.buttonOldCorrectionIncome = new System.Windows.Forms.Button();
            this.groupBoxReceiptCorrection = new System.Windows.Forms.GroupBox();
            this.buttonOutcomeRefaund = new System.Windows.Forms.Button();
            this.buttonOutcomeCorrection = new System.Windows.Forms.Button();
            this.buttonIncomRefaundCorrection = new System.Windows.Forms.Button();
            this.buttonIncomeCorrection = new System.Windows.Forms.Button();
            this.groupBoxPayInOut = new System.Windows.Forms.GroupBox();
            this.buttonPayOut = new System.Windows.Forms.Button();
            this.buttonPayIn = new System.Windows.Forms.Button();
            this.miscGroupBox = new System.Windows.Forms.GroupBox();
            this.textForPrintTextBox = new System.Windows.Forms.TextBox();
            this.printTextLabel = new System.Windows.Forms.Label();
            this.printTextButton = new System.Windows.Forms.Button();
            this.openDrawerButton = new System.Windows.Forms.Button();
            this.docGroupBox = new System.Windows.Forms.GroupBox();
            this.buttonExpenseRefaund = new System.Windows.Forms.Button();
            this.buttonCheckCM = new System.Windows.Forms.Button();
            this.buttonExpense = new System.Windows.Forms.Button();
            this.buttonReceiptIncome = new System.Windows.Forms.Button();
            this.buttonIncomeRefaund = new System.Windows.Forms.Button();
            this.dayTab = new System.Windows.Forms.TabPage();
            this.xReportButton = new System.Windows.Forms.Button();
            this.calcReportButton = new System.Windows.Forms.Button();
            this.dayCloseButton = new System.Windows.Forms.Button();
            this.dayOpenButton = new System.Windows.Forms.Button();
            this.registrationTab = new System.Windows.Forms.TabPage();
            this.RegistrationReportAdditionalItemLabel = new System.Windows.Forms.Label();
            this.RegistrationReportAdditionalDadaLabel = new System.Windows.Forms.Label();
            this.registrationReportAdditionalDataTextBox = new System.Windows.Forms.TextBox();
            this.registrationReportAdditionalItemTextBox = new System.Windows.Forms.TextBox();
            this.reregCodeTextBox = new com.lanvarel.utils.expert.tools.FilteredTextBox();
            this.agentTextBox = new com.lanvarel.utils.expert.tools.FilteredTextBox();
            this.operatingModeTextBox = new com.lanvarel.utils.expert.tools.FilteredTextBox();
            this.taxationTextBox = new com.lanvarel.utils.expert.tools.FilteredTextBox();
            this.taxIdTextBox = new com.lanvarel.utils.expert.tools.FilteredTextBox();
            this.regNumTextBox = new com.lanvarel.utils.expert.tools.FilteredTextBox();
            this.markedCommodityCheckBox = new System.Windows.Forms.CheckBox();
            this.insuranceBusinessCheckBox = new System.Windows.Forms.CheckBox();
            this.lombardBusinessCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ffdNumComboBox = new System.Windows.Forms.ComboBox();
            this.readRegDataButton = new System.Windows.Forms.Button();
            this.reregReasonLabel = new System.Windows.Forms.Label();
            this.reregReasonListBox = new System.Windows.Forms.CheckedListBox();
            this.reregCodeLabel = new System.Windows.Forms.Label();
            this.exciseTagCheckBox = new System.Windows.Forms.CheckBox();
            this.lotteryCheckBox = new System.Windows.Forms.CheckBox();
            this.agentCheckedListBoxLabel = new System.Windows.Forms.Label();
            this.agentCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.agentLabel = new System.Windows.Forms.Label();
            this.gamblingCheckBox = new System.Windows.Forms.CheckBox();
            this.taxationCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.opModeCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.taxationSelectorLabel = new System.Windows.Forms.Label();
            this.opModeSelectorLabel = new System.Windows.Forms.Label();
            this.operatingModeLabel = new System.Windows.Forms.Label();
            this.taxationLabel = new System.Windows.Forms.Label();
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
            this.paramsTab = new System.Windows.Forms.TabPage();
            this.changedParamsCheckBox = new System.Windows.Forms.CheckBox();
            this.queryParamsButton = new System.Windows.Forms.Button();
            this.applyParametersButton = new System.Windows.Forms.Button();
            this.settingsGrid = new System.Windows.Forms.PropertyGrid();
            this.statusTab = new System.Windows.Forms.TabPage();
            this.fnState11Button = new System.Windows.Forms.Button();
            this.fnErrorsDumpButton = new System.Windows.Forms.Button();
            this.dayStateButton = new System.Windows.Forms.Button();
            this.ofdStateButton = new System.Windows.Forms.Button();
            this.fnStateButton = new System.Windows.Forms.Button();
            this.kkmStateButton = new System.Windows.Forms.Button();
            this.stateTextBox = new System.Windows.Forms.TextBox();
            this.connectionTab = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.checkDisconnectTimeout = new System.Windows.Forms.CheckBox();
            this.applyCashierButton = new System.Windows.Forms.Button();
            this.cashierLabel = new System.Windows.Forms.Label();
            this.cashierTextBox = new System.Windows.Forms.TextBox();
            this.timeoutTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.timeoutLabel = new System.Windows.Forms.Label();
            this.pingButton = new System.Windows.Forms.Button();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.portCloseButton = new System.Windows.Forms.Button();
            this.portOpenButton = new System.Windows.Forms.Button();
            this.baudRateLabel = new System.Windows.Forms.Label();
            this.portLabel = new System.Windows.Forms.Label();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.serviceTab.SuspendLayout();
            this.logoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicBox)).BeginInit();
            this.dumpTab.SuspendLayout();
            this.timeTab.SuspendLayout();
            this.archiveTab.SuspendLayout();
            this.ofdTab.SuspendLayout();
            this.receiptsTab.SuspendLayout();
            this.groupBoxOldReceiptCorrection.SuspendLayout();
            this.groupBoxReceiptCorrection.SuspendLayout();
            this.groupBoxPayInOut.SuspendLayout();
            this.miscGroupBox.SuspendLayout();
            this.docGroupBox.SuspendLayout();
            this.dayTab.SuspendLayout();
            this.registrationTab.SuspendLayout();
            this.paramsTab.SuspendLayout();
            this.statusTab.SuspendLayout();
            this.connectionTab.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTree
            // 
            resources.ApplyResources(this.mainTree, "mainTree");
            this.mainTree.Name = "mainTree";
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
            this.mainTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mainTree_AfterSelect);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.AllowMerge = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectedStatusLabel,
            this.connectedStripLabel,
            this.lastResponseStatusLabel,
            this.lastResponseStripLabel,
            this.timeStatusLabel,
            this.timeStripLabel,
            this.connectInfo});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // connectedStatusLabel
            // 
            resources.ApplyResources(this.connectedStatusLabel, "connectedStatusLabel");
            this.connectedStatusLabel.Name = "connectedStatusLabel";
            // 
            // connectedStripLabel
            // 
            resources.ApplyResources(this.connectedStripLabel, "connectedStripLabel");
            this.connectedStripLabel.Name = "connectedStripLabel";
            // 
            // lastResponseStatusLabel
            // 
            resources.ApplyResources(this.lastResponseStatusLabel, "lastResponseStatusLabel");
            this.lastResponseStatusLabel.Name = "lastResponseStatusLabel";
            // 
            // lastResponseStripLabel
            // 
            resources.ApplyResources(this.lastResponseStripLabel, "lastResponseStripLabel");
            this.lastResponseStripLabel.Name = "lastResponseStripLabel";
            // 
            // timeStatusLabel
            // 
            resources.ApplyResources(this.timeStatusLabel, "timeStatusLabel");
            this.timeStatusLabel.Name = "timeStatusLabel";
            // 
            // timeStripLabel
            // 
            resources.ApplyResources(this.timeStripLabel, "timeStripLabel");
            this.timeStripLabel.Name = "timeStripLabel";
            // 
            // connectInfo
            // 
            resources.ApplyResources(this.connectInfo, "connectInfo");
            this.connectInfo.Name = "connectInfo";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // configurationToolStripMenuItem
            // 
            resources.ApplyResources(this.configurationToolStripMenuItem, "configurationToolStripMenuItem");
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            // 
            // loadToolStripMenuItem
            // 
            resources.ApplyResources(this.loadToolStripMenuItem, "loadToolStripMenuItem");
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.russianToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            // 
            // englishToolStripMenuItem
            // 
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // russianToolStripMenuItem
            // 
            resources.ApplyResources(this.russianToolStripMenuItem, "russianToolStripMenuItem");
            this.russianToolStripMenuItem.CheckOnClick = true;
            this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
            this.russianToolStripMenuItem.Click += new System.EventHandler(this.russianToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // serviceTab
            // 
            resources.ApplyResources(this.serviceTab, "serviceTab");
            this.serviceTab.Controls.Add(this.runTestButton);
            this.serviceTab.Controls.Add(this.magicTextBox);
            this.serviceTab.Controls.Add(this.cmdCodeTextBox);
            this.serviceTab.Controls.Add(this.customCmdTextBox);
            this.serviceTab.Controls.Add(this.calibrateTextBox);
            this.serviceTab.Controls.Add(this.serialTextBox);
            this.serviceTab.Controls.Add(this.customCmdDataLabel);
            this.serviceTab.Controls.Add(this.sendCustomCmdButton);
            this.serviceTab.Controls.Add(this.customCmdCodeLabel);
            this.serviceTab.Controls.Add(this.cloneButton);
            this.serviceTab.Controls.Add(this.emergencyFNClose);
            this.serviceTab.Controls.Add(this.calibrateButton);
            this.serviceTab.Controls.Add(this.setSerialButton);
            this.serviceTab.Controls.Add(this.calibrateLabel);
            this.serviceTab.Controls.Add(this.serialLabel);
            this.serviceTab.Controls.Add(this.eraseButton);
            this.serviceTab.Controls.Add(this.fnResetButton);
            this.serviceTab.Controls.Add(this.kkmResetButton);
            this.serviceTab.Name = "serviceTab";
            this.serviceTab.UseVisualStyleBackColor = true;
            // 
            // runTestButton
            // 
            resources.ApplyResources(this.runTestButton, "runTestButton");
            this.runTestButton.Name = "runTestButton";
            this.runTestButton.UseVisualStyleBackColor = true;
            this.runTestButton.Click += new System.EventHandler(this.runTestButton_Click);
            // 
            // magicTextBox
            // 
            resources.ApplyResources(this.magicTextBox, "magicTextBox");
            this.magicTextBox.Name = "magicTextBox";
            // 
            // cmdCodeTextBox
            // 
            resources.ApplyResources(this.cmdCodeTextBox, "cmdCodeTextBox");
            this.cmdCodeTextBox.Name = "cmdCodeTextBox";
            // 
            // customCmdTextBox
            // 
            resources.ApplyResources(this.customCmdTextBox, "customCmdTextBox");
            this.customCmdTextBox.Name = "customCmdTextBox";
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
            // customCmdDataLabel
            // 
            resources.ApplyResources(this.customCmdDataLabel, "customCmdDataLabel");
            this.customCmdDataLabel.Name = "customCmdDataLabel";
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
            // logoTab
            // 
            resources.ApplyResources(this.logoTab, "logoTab");
            this.logoTab.Controls.Add(this.imageTypeComboBox);
            this.logoTab.Controls.Add(this.progressBar2);
            this.logoTab.Controls.Add(this.setLogoButton);
            this.logoTab.Controls.Add(this.bmpPathLabel);
            this.logoTab.Controls.Add(this.logoPicBox);
            this.logoTab.Controls.Add(this.bmpSelectButton);
            this.logoTab.Controls.Add(this.bmpPathTextBox);
            this.logoTab.Name = "logoTab";
            this.logoTab.UseVisualStyleBackColor = true;
            // 
            // imageTypeComboBox
            // 
            resources.ApplyResources(this.imageTypeComboBox, "imageTypeComboBox");
            this.imageTypeComboBox.FormattingEnabled = true;
            this.imageTypeComboBox.Items.AddRange(new object[] {
            resources.GetString("imageTypeComboBox.Items"),
            resources.GetString("imageTypeComboBox.Items1"),
            resources.GetString("imageTypeComboBox.Items2")});
            this.imageTypeComboBox.Name = "imageTypeComboBox";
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
            // dumpTab
            // 
            resources.ApplyResources(this.dumpTab, "dumpTab");
            this.dumpTab.Controls.Add(this.cancelDumpButton);
            this.dumpTab.Controls.Add(this.checkDump);
            this.dumpTab.Controls.Add(this.requestDumpBtn);
            this.dumpTab.Controls.Add(this.progressBar1);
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
            // timeTab
            // 
            resources.ApplyResources(this.timeTab, "timeTab");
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
            resources.ApplyResources(this.verbosityComboBox, "verbosityComboBox");
            this.verbosityComboBox.FormattingEnabled = true;
            this.verbosityComboBox.Items.AddRange(new object[] {
            resources.GetString("verbosityComboBox.Items"),
            resources.GetString("verbosityComboBox.Items1"),
            resources.GetString("verbosityComboBox.Items2")});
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
            resources.ApplyResources(this.dateTimePicker, "dateTimePicker");
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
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
            // archiveTab
            // 
            resources.ApplyResources(this.archiveTab, "archiveTab");
            this.archiveTab.Controls.Add(this.notificationExportButton);
            this.archiveTab.Controls.Add(this.crptProgressBar);
            this.archiveTab.Controls.Add(this.fdExportButton);
            this.archiveTab.Controls.Add(this.getDocInTLVButton);
            this.archiveTab.Controls.Add(this.requestRegTlvButton);
            this.archiveTab.Controls.Add(this.requestRegTlvTextBox);
            this.archiveTab.Controls.Add(this.controlTapeToTextBox);
            this.archiveTab.Controls.Add(this.controlTapeFromTextBox);
            this.archiveTab.Controls.Add(this.archDataTextBox);
            this.archiveTab.Controls.Add(this.archFdNumTextBox);
            this.archiveTab.Controls.Add(this.requestRegTlvLabel);
            this.archiveTab.Controls.Add(this.copyDocButton);
            this.archiveTab.Controls.Add(this.controlTapeFullButton);
            this.archiveTab.Controls.Add(this.shortControlTapeButton);
            this.archiveTab.Controls.Add(this.tapeToLabel);
            this.archiveTab.Controls.Add(this.controlTapeLabel);
            this.archiveTab.Controls.Add(this.lastReceiptParamsButton);
            this.archiveTab.Controls.Add(this.printDocButton);
            this.archiveTab.Controls.Add(this.archQueryButton);
            this.archiveTab.Controls.Add(this.archFdNumLabel);
            this.archiveTab.Name = "archiveTab";
            this.archiveTab.UseVisualStyleBackColor = true;
            // 
            // notificationExportButton
            // 
            resources.ApplyResources(this.notificationExportButton, "notificationExportButton");
            this.notificationExportButton.Name = "notificationExportButton";
            this.notificationExportButton.UseVisualStyleBackColor = true;
            this.notificationExportButton.Click += new System.EventHandler(this.notificationExportButton_Click);
            // 
            // crptProgressBar
            // 
            resources.ApplyResources(this.crptProgressBar, "crptProgressBar");
            this.crptProgressBar.BackColor = System.Drawing.SystemColors.Control;
            this.crptProgressBar.Name = "crptProgressBar";
            // 
            // fdExportButton
            // 
            resources.ApplyResources(this.fdExportButton, "fdExportButton");
            this.fdExportButton.Name = "fdExportButton";
            this.fdExportButton.UseVisualStyleBackColor = true;
            this.fdExportButton.Click += new System.EventHandler(this.fdExportButton_Click);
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
            // archDataTextBox
            // 
            resources.ApplyResources(this.archDataTextBox, "archDataTextBox");
            this.archDataTextBox.Name = "archDataTextBox";
            this.archDataTextBox.ReadOnly = true;
            // 
            // archFdNumTextBox
            // 
            resources.ApplyResources(this.archFdNumTextBox, "archFdNumTextBox");
            this.archFdNumTextBox.Name = "archFdNumTextBox";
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
            // archQueryButton
            // 
            resources.ApplyResources(this.archQueryButton, "archQueryButton");
            this.archQueryButton.Name = "archQueryButton";
            this.archQueryButton.UseVisualStyleBackColor = true;
            this.archQueryButton.Click += new System.EventHandler(this.archQueryButton_Click);
            // 
            // archFdNumLabel
            // 
            resources.ApplyResources(this.archFdNumLabel, "archFdNumLabel");
            this.archFdNumLabel.Name = "archFdNumLabel";
            // 
            // ofdTab
            // 
            resources.ApplyResources(this.ofdTab, "ofdTab");
            this.ofdTab.Controls.Add(this.pingOfdButton);
            this.ofdTab.Controls.Add(this.ofdDataTextBox);
            this.ofdTab.Controls.Add(this.fdNumTextBox);
            this.ofdTab.Controls.Add(this.aprrovementQueryButton);
            this.ofdTab.Controls.Add(this.fdNumLabel);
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
            // fdNumTextBox
            // 
            resources.ApplyResources(this.fdNumTextBox, "fdNumTextBox");
            this.fdNumTextBox.Name = "fdNumTextBox";
            // 
            // aprrovementQueryButton
            // 
            resources.ApplyResources(this.aprrovementQueryButton, "aprrovementQueryButton");
            this.aprrovementQueryButton.Name = "aprrovementQueryButton";
            this.aprrovementQueryButton.UseVisualStyleBackColor = true;
            this.aprrovementQueryButton.Click += new System.EventHandler(this.aprrovementQueryButton_Click);
            // 
            // fdNumLabel
            // 
            resources.ApplyResources(this.fdNumLabel, "fdNumLabel");
            this.fdNumLabel.Name = "fdNumLabel";
            // 
            // receiptsTab
            // 
            resources.ApplyResources(this.receiptsTab, "receiptsTab");
            this.receiptsTab.Controls.Add(this.groupBoxOldReceiptCorrection);
            this.receiptsTab.Controls.Add(this.groupBoxReceiptCorrection);
            this.receiptsTab.Controls.Add(this.groupBoxPayInOut);
            this.receiptsTab.Controls.Add(this.miscGroupBox);
            this.receiptsTab.Controls.Add(this.docGroupBox);
            this.receiptsTab.Name = "receiptsTab";
            this.receiptsTab.UseVisualStyleBackColor = true;
            // 
            // groupBoxOldReceiptCorrection
            // 
            resources.ApplyResources(this.groupBoxOldReceiptCorrection, "groupBoxOldReceiptCorrection");
            this.groupBoxOldReceiptCorrection.Controls.Add(this.buttonOldCorrectionExpence);
            this.groupBoxOldReceiptCorrection.Controls.Add(this.buttonOldCorrectionIncome);
            this.groupBoxOldReceiptCorrection.Name = "groupBoxOldReceiptCorrection";
            this.groupBoxOldReceiptCorrection.TabStop = false;
            // 
            // buttonOldCorrectionExpence
            // 
            resources.ApplyResources(this.buttonOldCorrectionExpence, "buttonOldCorrectionExpence");
            this.buttonOldCorrectionExpence.Name = "buttonOldCorrectionExpence";
            this.buttonOldCorrectionExpence.UseVisualStyleBackColor = true;
            this.buttonOldCorrectionExpence.Click += new System.EventHandler(this.buttonOldCorrectionExpence_Click);
            // 
            // buttonOldCorrectionIncome
            // 
            resources.ApplyResources(this.buttonOldCorrectionIncome, "buttonOldCorrectionIncome");
            this.buttonOldCorrectionIncome.Name = "buttonOldCorrectionIncome";
            this.buttonOldCorrectionIncome.UseVisualStyleBackColor = true;
            this.buttonOldCorrectionIncome.Click += new System.EventHandler(this.buttonOldCorrectionIncome_Click);
            // 
            // groupBoxReceiptCorrection
            // 
            resources.ApplyResources(this.groupBoxReceiptCorrection, "groupBoxReceiptCorrection");
            this.groupBoxReceiptCorrection.Controls.Add(this.buttonOutcomeRefaund);
            this.groupBoxReceiptCorrection.Controls.Add(this.buttonOutcomeCorrection);
            this.groupBoxReceiptCorrection.Controls.Add(this.buttonIncomRefaundCorrection);
            this.groupBoxReceiptCorrection.Controls.Add(this.buttonIncomeCorrection);
            this.groupBoxReceiptCorrection.Name = "groupBoxReceiptCorrection";
            this.groupBoxReceiptCorrection.TabStop = false;
            // 
            // buttonOutcomeRefaund
            // 
            resources.ApplyResources(this.buttonOutcomeRefaund, "buttonOutcomeRefaund");
            this.buttonOutcomeRefaund.Name = "buttonOutcomeRefaund";
            this.buttonOutcomeRefaund.UseVisualStyleBackColor = true;
            this.buttonOutcomeRefaund.Click += new System.EventHandler(this.buttonOutcomeRefaund_Click);
            // 
            // buttonOutcomeCorrection
            // 
            resources.ApplyResources(this.buttonOutcomeCorrection, "buttonOutcomeCorrection");
            this.buttonOutcomeCorrection.Name = "buttonOutcomeCorrection";
            this.buttonOutcomeCorrection.UseVisualStyleBackColor = true;
            this.buttonOutcomeCorrection.Click += new System.EventHandler(this.buttonOutcomeCorrection_Click);
            // 
            // buttonIncomRefaundCorrection
            // 
            resources.ApplyResources(this.buttonIncomRefaundCorrection, "buttonIncomRefaundCorrection");
            this.buttonIncomRefaundCorrection.Name = "buttonIncomRefaundCorrection";
            this.buttonIncomRefaundCorrection.UseVisualStyleBackColor = true;
            this.buttonIncomRefaundCorrection.Click += new System.EventHandler(this.buttonIncomRefaundCorrection_Click);
            // 
            // buttonIncomeCorrection
            // 
            resources.ApplyResources(this.buttonIncomeCorrection, "buttonIncomeCorrection");
            this.buttonIncomeCorrection.Name = "buttonIncomeCorrection";
            this.buttonIncomeCorrection.UseVisualStyleBackColor = true;
            this.buttonIncomeCorrection.Click += new System.EventHandler(this.buttonIncomeCorrection_Click);
            // 
            // groupBoxPayInOut
            // 
            resources.ApplyResources(this.groupBoxPayInOut, "groupBoxPayInOut");
            this.groupBoxPayInOut.Controls.Add(this.buttonPayOut);
            this.groupBoxPayInOut.Controls.Add(this.buttonPayIn);
            this.groupBoxPayInOut.Name = "groupBoxPayInOut";
            this.groupBoxPayInOut.TabStop = false;
            // 
            // buttonPayOut
            // 
            resources.ApplyResources(this.buttonPayOut, "buttonPayOut");
            this.buttonPayOut.Name = "buttonPayOut";
            this.buttonPayOut.UseVisualStyleBackColor = true;
            this.buttonPayOut.Click += new System.EventHandler(this.buttonPayOut_Click);
            // 
            // buttonPayIn
            // 
            resources.ApplyResources(this.buttonPayIn, "buttonPayIn");
            this.buttonPayIn.Name = "buttonPayIn";
            this.buttonPayIn.UseVisualStyleBackColor = true;
            this.buttonPayIn.Click += new System.EventHandler(this.buttonPayIn_Click);
            // 
            // miscGroupBox
            // 
            resources.ApplyResources(this.miscGroupBox, "miscGroupBox");
            this.miscGroupBox.Controls.Add(this.textForPrintTextBox);
            this.miscGroupBox.Controls.Add(this.printTextLabel);
            this.miscGroupBox.Controls.Add(this.printTextButton);
            this.miscGroupBox.Controls.Add(this.openDrawerButton);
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
            // docGroupBox
            // 
            resources.ApplyResources(this.docGroupBox, "docGroupBox");
            this.docGroupBox.Controls.Add(this.buttonExpenseRefaund);
            this.docGroupBox.Controls.Add(this.buttonCheckCM);
            this.docGroupBox.Controls.Add(this.buttonExpense);
            this.docGroupBox.Controls.Add(this.buttonReceiptIncome);
            this.docGroupBox.Controls.Add(this.buttonIncomeRefaund);
            this.docGroupBox.Name = "docGroupBox";
            this.docGroupBox.TabStop = false;
            // 
            // buttonExpenseRefaund
            // 
            resources.ApplyResources(this.buttonExpenseRefaund, "buttonExpenseRefaund");
            this.buttonExpenseRefaund.Name = "buttonExpenseRefaund";
            this.buttonExpenseRefaund.UseVisualStyleBackColor = true;
            this.buttonExpenseRefaund.Click += new System.EventHandler(this.buttonExpenseRefaund_Click);
            // 
            // buttonCheckCM
            // 
            resources.ApplyResources(this.buttonCheckCM, "buttonCheckCM");
            this.buttonCheckCM.Name = "buttonCheckCM";
            this.buttonCheckCM.UseVisualStyleBackColor = true;
            this.buttonCheckCM.Click += new System.EventHandler(this.buttonCheckCM_Click);
            // 
            // buttonExpense
            // 
            resources.ApplyResources(this.buttonExpense, "buttonExpense");
            this.buttonExpense.Name = "buttonExpense";
            this.buttonExpense.UseVisualStyleBackColor = true;
            this.buttonExpense.Click += new System.EventHandler(this.buttonExpense_Click);
            // 
            // buttonReceiptIncome
            // 
            resources.ApplyResources(this.buttonReceiptIncome, "buttonReceiptIncome");
            this.buttonReceiptIncome.Name = "buttonReceiptIncome";
            this.buttonReceiptIncome.UseVisualStyleBackColor = true;
            this.buttonReceiptIncome.Click += new System.EventHandler(this.buttonReceiptIncome_Click);
            // 
            // buttonIncomeRefaund
            // 
            resources.ApplyResources(this.buttonIncomeRefaund, "buttonIncomeRefaund");
            this.buttonIncomeRefaund.Name = "buttonIncomeRefaund";
            this.buttonIncomeRefaund.UseVisualStyleBackColor = true;
            this.buttonIncomeRefaund.Click += new System.EventHandler(this.buttonIncomeRefaund_Click);
            // 
            // dayTab
            // 
            resources.ApplyResources(this.dayTab, "dayTab");
            this.dayTab.Controls.Add(this.xReportButton);
            this.dayTab.Controls.Add(this.calcReportButton);
            this.dayTab.Controls.Add(this.dayCloseButton);
            this.dayTab.Controls.Add(this.dayOpenButton);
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
            // registrationTab
            // 
            resources.ApplyResources(this.registrationTab, "registrationTab");
            this.registrationTab.Controls.Add(this.RegistrationReportAdditionalItemLabel);
            this.registrationTab.Controls.Add(this.RegistrationReportAdditionalDadaLabel);
            this.registrationTab.Controls.Add(this.registrationReportAdditionalDataTextBox);
            this.registrationTab.Controls.Add(this.registrationReportAdditionalItemTextBox);
            this.registrationTab.Controls.Add(this.reregCodeTextBox);
            this.registrationTab.Controls.Add(this.agentTextBox);
            this.registrationTab.Controls.Add(this.operatingModeTextBox);
            this.registrationTab.Controls.Add(this.taxationTextBox);
            this.registrationTab.Controls.Add(this.taxIdTextBox);
            this.registrationTab.Controls.Add(this.regNumTextBox);
            this.registrationTab.Controls.Add(this.markedCommodityCheckBox);
            this.registrationTab.Controls.Add(this.insuranceBusinessCheckBox);
            this.registrationTab.Controls.Add(this.lombardBusinessCheckBox);
            this.registrationTab.Controls.Add(this.label1);
            this.registrationTab.Controls.Add(this.ffdNumComboBox);
            this.registrationTab.Controls.Add(this.readRegDataButton);
            this.registrationTab.Controls.Add(this.reregReasonLabel);
            this.registrationTab.Controls.Add(this.reregReasonListBox);
            this.registrationTab.Controls.Add(this.reregCodeLabel);
            this.registrationTab.Controls.Add(this.exciseTagCheckBox);
            this.registrationTab.Controls.Add(this.lotteryCheckBox);
            this.registrationTab.Controls.Add(this.agentCheckedListBoxLabel);
            this.registrationTab.Controls.Add(this.agentCheckedListBox);
            this.registrationTab.Controls.Add(this.agentLabel);
            this.registrationTab.Controls.Add(this.gamblingCheckBox);
            this.registrationTab.Controls.Add(this.taxationCheckedListBox);
            this.registrationTab.Controls.Add(this.opModeCheckedListBox);
            this.registrationTab.Controls.Add(this.taxationSelectorLabel);
            this.registrationTab.Controls.Add(this.opModeSelectorLabel);
            this.registrationTab.Controls.Add(this.operatingModeLabel);
            this.registrationTab.Controls.Add(this.taxationLabel);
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
            this.registrationTab.Name = "registrationTab";
            this.registrationTab.UseVisualStyleBackColor = true;
            // 
            // RegistrationReportAdditionalItemLabel
            // 
            resources.ApplyResources(this.RegistrationReportAdditionalItemLabel, "RegistrationReportAdditionalItemLabel");
            this.RegistrationReportAdditionalItemLabel.Name = "RegistrationReportAdditionalItemLabel";
            // 
            // RegistrationReportAdditionalDadaLabel
            // 
            resources.ApplyResources(this.RegistrationReportAdditionalDadaLabel, "RegistrationReportAdditionalDadaLabel");
            this.RegistrationReportAdditionalDadaLabel.Name = "RegistrationReportAdditionalDadaLabel";
            // 
            // registrationReportAdditionalDataTextBox
            // 
            resources.ApplyResources(this.registrationReportAdditionalDataTextBox, "registrationReportAdditionalDataTextBox");
            this.registrationReportAdditionalDataTextBox.Name = "registrationReportAdditionalDataTextBox";
            this.registrationReportAdditionalDataTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.registrationReportAdditionalDataTextBox_KeyDown);
            this.registrationReportAdditionalDataTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.registrationReportAdditionalDataTextBox_Validating);
            // 
            // registrationReportAdditionalItemTextBox
            // 
            resources.ApplyResources(this.registrationReportAdditionalItemTextBox, "registrationReportAdditionalItemTextBox");
            this.registrationReportAdditionalItemTextBox.Name = "registrationReportAdditionalItemTextBox";
            this.registrationReportAdditionalItemTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.registrationReportAdditionalItemTextBox_KeyDown);
            this.registrationReportAdditionalItemTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.registrationReportAdditionalItemTextBox_Validating);
            // 
            // reregCodeTextBox
            // 
            resources.ApplyResources(this.reregCodeTextBox, "reregCodeTextBox");
            this.reregCodeTextBox.Name = "reregCodeTextBox";
            this.reregCodeTextBox.ReadOnly = true;
            this.reregCodeTextBox.TextChanged += new System.EventHandler(this.reregCodeTextBox_TextChanged);
            // 
            // agentTextBox
            // 
            resources.ApplyResources(this.agentTextBox, "agentTextBox");
            this.agentTextBox.Name = "agentTextBox";
            this.agentTextBox.TextChanged += new System.EventHandler(this.agentTextBox_TextChanged);
            // 
            // operatingModeTextBox
            // 
            resources.ApplyResources(this.operatingModeTextBox, "operatingModeTextBox");
            this.operatingModeTextBox.Name = "operatingModeTextBox";
            this.operatingModeTextBox.TextChanged += new System.EventHandler(this.operatingModeTextBox_TextChanged);
            // 
            // taxationTextBox
            // 
            resources.ApplyResources(this.taxationTextBox, "taxationTextBox");
            this.taxationTextBox.Name = "taxationTextBox";
            this.taxationTextBox.TextChanged += new System.EventHandler(this.taxationTextBox_TextChanged);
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
            // markedCommodityCheckBox
            // 
            resources.ApplyResources(this.markedCommodityCheckBox, "markedCommodityCheckBox");
            this.markedCommodityCheckBox.Name = "markedCommodityCheckBox";
            this.markedCommodityCheckBox.UseVisualStyleBackColor = true;
            // 
            // insuranceBusinessCheckBox
            // 
            resources.ApplyResources(this.insuranceBusinessCheckBox, "insuranceBusinessCheckBox");
            this.insuranceBusinessCheckBox.Name = "insuranceBusinessCheckBox";
            this.insuranceBusinessCheckBox.UseVisualStyleBackColor = true;
            // 
            // lombardBusinessCheckBox
            // 
            resources.ApplyResources(this.lombardBusinessCheckBox, "lombardBusinessCheckBox");
            this.lombardBusinessCheckBox.Name = "lombardBusinessCheckBox";
            this.lombardBusinessCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ffdNumComboBox
            // 
            resources.ApplyResources(this.ffdNumComboBox, "ffdNumComboBox");
            this.ffdNumComboBox.FormattingEnabled = true;
            this.ffdNumComboBox.Items.AddRange(new object[] {
            resources.GetString("ffdNumComboBox.Items"),
            resources.GetString("ffdNumComboBox.Items1"),
            resources.GetString("ffdNumComboBox.Items2")});
            this.ffdNumComboBox.Name = "ffdNumComboBox";
            this.ffdNumComboBox.SelectedIndexChanged += new System.EventHandler(this.ffdNumComboBox_SelectedIndexChanged);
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
            resources.ApplyResources(this.reregReasonListBox, "reregReasonListBox");
            this.reregReasonListBox.CheckOnClick = true;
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
            resources.ApplyResources(this.agentCheckedListBox, "agentCheckedListBox");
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
            this.agentCheckedListBox.Name = "agentCheckedListBox";
            this.agentCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.agentCheckedListBox_ItemCheck);
            this.agentCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.agentCheckedListBox_SelectedIndexChanged);
            // 
            // agentLabel
            // 
            resources.ApplyResources(this.agentLabel, "agentLabel");
            this.agentLabel.Name = "agentLabel";
            this.agentLabel.UseWaitCursor = true;
            // 
            // gamblingCheckBox
            // 
            resources.ApplyResources(this.gamblingCheckBox, "gamblingCheckBox");
            this.gamblingCheckBox.Name = "gamblingCheckBox";
            this.gamblingCheckBox.UseVisualStyleBackColor = true;
            // 
            // taxationCheckedListBox
            // 
            resources.ApplyResources(this.taxationCheckedListBox, "taxationCheckedListBox");
            this.taxationCheckedListBox.CheckOnClick = true;
            this.taxationCheckedListBox.FormattingEnabled = true;
            this.taxationCheckedListBox.Items.AddRange(new object[] {
            resources.GetString("taxationCheckedListBox.Items"),
            resources.GetString("taxationCheckedListBox.Items1"),
            resources.GetString("taxationCheckedListBox.Items2"),
            resources.GetString("taxationCheckedListBox.Items3"),
            resources.GetString("taxationCheckedListBox.Items4"),
            resources.GetString("taxationCheckedListBox.Items5")});
            this.taxationCheckedListBox.Name = "taxationCheckedListBox";
            this.taxationCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.taxationCheckedListBox_ItemCheck);
            this.taxationCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.taxationCheckedListBox_SelectedIndexChanged);
            // 
            // opModeCheckedListBox
            // 
            resources.ApplyResources(this.opModeCheckedListBox, "opModeCheckedListBox");
            this.opModeCheckedListBox.CheckOnClick = true;
            this.opModeCheckedListBox.FormattingEnabled = true;
            this.opModeCheckedListBox.Items.AddRange(new object[] {
            resources.GetString("opModeCheckedListBox.Items"),
            resources.GetString("opModeCheckedListBox.Items1"),
            resources.GetString("opModeCheckedListBox.Items2"),
            resources.GetString("opModeCheckedListBox.Items3"),
            resources.GetString("opModeCheckedListBox.Items4"),
            resources.GetString("opModeCheckedListBox.Items5")});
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
            this.operatingModeLabel.UseMnemonic = false;
            // 
            // taxationLabel
            // 
            resources.ApplyResources(this.taxationLabel, "taxationLabel");
            this.taxationLabel.Name = "taxationLabel";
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
            resources.ApplyResources(this.registrationTypeComboBox, "registrationTypeComboBox");
            this.registrationTypeComboBox.FormattingEnabled = true;
            this.registrationTypeComboBox.Items.AddRange(new object[] {
            resources.GetString("registrationTypeComboBox.Items"),
            resources.GetString("registrationTypeComboBox.Items1"),
            resources.GetString("registrationTypeComboBox.Items2")});
            this.registrationTypeComboBox.Name = "registrationTypeComboBox";
            // 
            // reasonComboBox
            // 
            resources.ApplyResources(this.reasonComboBox, "reasonComboBox");
            this.reasonComboBox.FormattingEnabled = true;
            this.reasonComboBox.Items.AddRange(new object[] {
            resources.GetString("reasonComboBox.Items"),
            resources.GetString("reasonComboBox.Items1"),
            resources.GetString("reasonComboBox.Items2"),
            resources.GetString("reasonComboBox.Items3"),
            resources.GetString("reasonComboBox.Items4")});
            this.reasonComboBox.Name = "reasonComboBox";
            // 
            // paramsTab
            // 
            resources.ApplyResources(this.paramsTab, "paramsTab");
            this.paramsTab.Controls.Add(this.changedParamsCheckBox);
            this.paramsTab.Controls.Add(this.queryParamsButton);
            this.paramsTab.Controls.Add(this.applyParametersButton);
            this.paramsTab.Controls.Add(this.settingsGrid);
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
            resources.ApplyResources(this.settingsGrid, "settingsGrid");
            this.settingsGrid.LineColor = System.Drawing.SystemColors.ControlDark;
            this.settingsGrid.Name = "settingsGrid";
            this.settingsGrid.ToolbarVisible = false;
            this.settingsGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.settingsGrid_PropertyValueChanged);
            // 
            // statusTab
            // 
            resources.ApplyResources(this.statusTab, "statusTab");
            this.statusTab.Controls.Add(this.fnState11Button);
            this.statusTab.Controls.Add(this.fnErrorsDumpButton);
            this.statusTab.Controls.Add(this.dayStateButton);
            this.statusTab.Controls.Add(this.ofdStateButton);
            this.statusTab.Controls.Add(this.fnStateButton);
            this.statusTab.Controls.Add(this.kkmStateButton);
            this.statusTab.Controls.Add(this.stateTextBox);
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
            // connectionTab
            // 
            resources.ApplyResources(this.connectionTab, "connectionTab");
            this.connectionTab.Controls.Add(this.button2);
            this.connectionTab.Controls.Add(this.button1);
            this.connectionTab.Controls.Add(this.checkDisconnectTimeout);
            this.connectionTab.Controls.Add(this.applyCashierButton);
            this.connectionTab.Controls.Add(this.cashierLabel);
            this.connectionTab.Controls.Add(this.cashierTextBox);
            this.connectionTab.Controls.Add(this.timeoutTextBox);
            this.connectionTab.Controls.Add(this.passwordTextBox);
            this.connectionTab.Controls.Add(this.timeoutLabel);
            this.connectionTab.Controls.Add(this.pingButton);
            this.connectionTab.Controls.Add(this.passwordLabel);
            this.connectionTab.Controls.Add(this.portCloseButton);
            this.connectionTab.Controls.Add(this.portOpenButton);
            this.connectionTab.Controls.Add(this.baudRateLabel);
            this.connectionTab.Controls.Add(this.portLabel);
            this.connectionTab.Controls.Add(this.baudRateComboBox);
            this.connectionTab.Controls.Add(this.portComboBox);
            this.connectionTab.Name = "connectionTab";
            this.connectionTab.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkDisconnectTimeout
            // 
            resources.ApplyResources(this.checkDisconnectTimeout, "checkDisconnectTimeout");
            this.checkDisconnectTimeout.Checked = true;
            this.checkDisconnectTimeout.CheckState = System.Windows.Forms.CheckState.Checked;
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
            // timeoutTextBox
            // 
            resources.ApplyResources(this.timeoutTextBox, "timeoutTextBox");
            this.timeoutTextBox.Name = "timeoutTextBox";
            // 
            // passwordTextBox
            // 
            resources.ApplyResources(this.passwordTextBox, "passwordTextBox");
            this.passwordTextBox.Name = "passwordTextBox";
            // 
            // timeoutLabel
            // 
            resources.ApplyResources(this.timeoutLabel, "timeoutLabel");
            this.timeoutLabel.Name = "timeoutLabel";
            // 
            // pingButton
            // 
            resources.ApplyResources(this.pingButton, "pingButton");
            this.pingButton.Name = "pingButton";
            this.pingButton.UseVisualStyleBackColor = true;
            this.pingButton.Click += new System.EventHandler(this.pingButton_Click);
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
            resources.ApplyResources(this.baudRateComboBox, "baudRateComboBox");
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Items.AddRange(new object[] {
            resources.GetString("baudRateComboBox.Items"),
            resources.GetString("baudRateComboBox.Items1"),
            resources.GetString("baudRateComboBox.Items2"),
            resources.GetString("baudRateComboBox.Items3"),
            resources.GetString("baudRateComboBox.Items4"),
            resources.GetString("baudRateComboBox.Items5"),
            resources.GetString("baudRateComboBox.Items6")});
            this.baudRateComboBox.Name = "baudRateComboBox";
            // 
            // portComboBox
            // 
            resources.ApplyResources(this.portComboBox, "portComboBox");
            this.portComboBox.FormattingEnabled = true;
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.DropDown += new System.EventHandler(this.portComboBox_DropDown);
            // 
            // mainTabControl
            // 
            resources.ApplyResources(this.mainTabControl, "mainTabControl");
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
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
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
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.serviceTab.ResumeLayout(false);
            this.serviceTab.PerformLayout();
            this.logoTab.ResumeLayout(false);
            this.logoTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicBox)).EndInit();
            this.dumpTab.ResumeLayout(false);
            this.timeTab.ResumeLayout(false);
            this.timeTab.PerformLayout();
            this.archiveTab.ResumeLayout(false);
            this.archiveTab.PerformLayout();
            this.ofdTab.ResumeLayout(false);
            this.ofdTab.PerformLayout();
            this.receiptsTab.ResumeLayout(false);
            this.groupBoxOldReceiptCorrection.ResumeLayout(false);
            this.groupBoxReceiptCorrection.ResumeLayout(false);
            this.groupBoxPayInOut.ResumeLayout(false);
            this.miscGroupBox.ResumeLayout(false);
            this.miscGroupBox.PerformLayout();
            this.docGroupBox.ResumeLayout(false);
            this.dayTab.ResumeLayout(false);
            this.registrationTab.ResumeLayout(false);
            this.registrationTab.PerformLayout();
            this.paramsTab.ResumeLayout(false);
            this.paramsTab.PerformLayout();
            this.statusTab.ResumeLayout(false);
            this.statusTab.PerformLayout();
            this.connectionTab.ResumeLayout(false);
            this.connectionTab.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
