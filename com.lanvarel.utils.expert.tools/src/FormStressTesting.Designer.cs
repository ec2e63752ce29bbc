using System.ComponentModel;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.tools
{
    partial class FormStressTesting
    {
        private IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormStressTesting));
            this.groupBoxTest = new GroupBox();
            this.testPositionsProgressBar = new ProgressBar();
            this.testProgressBar = new ProgressBar();
            this.testDocsCountLabel = new Label();
            this.testPositionsLabel = new Label();
            this.testDocsCountTextBox = new TextBox();
            this.testPosCountTextBox = new TextBox();
            this.testCancelButton = new Button();
            this.runTestButton = new Button();
            this.groupBoxTestSetup = new GroupBox();
            this.clientAddrTextBox = new TextBox();
            this.clientAddrLabel = new Label();
            this.groupBoxTag1222 = new GroupBox();
            this.textBoxTag1222 = new TextBox();
            this.CheckedListBoxTag1222 = new CheckedListBox();
            this.groupBoxTag1223 = new GroupBox();
            this.labelTag1016 = new Label();
            this.textBoxTag1016 = new TextBox();
            this.labelTag1005 = new Label();
            this.textBoxTag1005 = new TextBox();
            this.labelTAg1026 = new Label();
            this.textBoxTag1026 = new TextBox();
            this.labelTag1074 = new Label();
            this.textBoxTag1074 = new TextBox();
            this.labelTag1073 = new Label();
            this.textBoxTag1073 = new TextBox();
            this.labelTag1044 = new Label();
            this.textBox1044 = new TextBox();
            this.labelTag1075 = new Label();
            this.textBoxTag1075 = new TextBox();
            this.groupBoxTag1224 = new GroupBox();
            this.labelTag1225 = new Label();
            this.textBoxTag1225 = new TextBox();
            this.labelTag1171 = new Label();
            this.textBoxTag1171 = new TextBox();
            this.paymentTotalLabel = new Label();
            this.calculatingDeviceTextBox = new TextBox();
            this.exchangeTextBox = new TextBox();
            this.exchangeLabel = new Label();
            this.creditTextBox = new TextBox();
            this.creditLabel = new Label();
            this.prepayTextBox = new TextBox();
            this.prepayLabel = new Label();
            this.emoneyTextBox = new TextBox();
            this.emoneyLabel = new Label();
            this.opTypeComboBox = new ComboBox();
            this.opTypeLabel = new Label();
            this.taxationSystemComboBox = new ComboBox();
            this.taxationSystemLabel = new Label();
            this.checkedCalculatingDevice = new CheckBox();
            this.itemVatLabel = new Label();
            this.itemVatTextBox = new TextBox();
            this.binCommCodeCheckBox = new CheckBox();
            this.measureUnitLabel = new Label();
            this.measureUnitTextBox = new TextBox();
            this.commodityAdditionalParamLabel = new Label();
            this.commodityAdditionalParamTextBox = new TextBox();
            this.supplierTaxIdLabel = new Label();
            this.supplierTaxIdTextBox = new TextBox();
            this.commodityLabel = new Label();
            this.commodityTextBox = new TextBox();
            this.customsDeclNumLabel = new Label();
            this.countTextBox = new TextBox();
            this.customsDeclNumTextBox = new TextBox();
            this.taxComboBox = new ComboBox();
            this.originCodeLabel = new Label();
            this.priceTextBox = new TextBox();
            this.originCodeTextBox = new TextBox();
            this.taxLabel = new Label();
            this.exciseLabel = new Label();
            this.countLabel = new Label();
            this.exciseTextBox = new TextBox();
            this.priceLabel = new Label();
            this.commodityNomenclatureLabel = new Label();
            this.departmentTextBox = new TextBox();
            this.commodityNomenclatureCodeTextBox = new TextBox();
            this.departmentLabel = new Label();
            this.paymentPropertyLabel = new Label();
            this.commodityParamComboBox = new ComboBox();
            this.paymentPropertyComboBox = new ComboBox();
            this.commodityParamLabel = new Label();
            this.groupBoxControl = new GroupBox();
            this.buttonExit = new Button();
            this.groupBoxTest.SuspendLayout();
            this.groupBoxTestSetup.SuspendLayout();
            this.groupBoxTag1222.SuspendLayout();
            this.groupBoxTag1223.SuspendLayout();
            this.groupBoxTag1224.SuspendLayout();
            this.groupBoxControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTest
            // 
            resources.ApplyResources(this.groupBoxTest, "groupBoxTest");
            this.groupBoxTest.Controls.Add(this.testPositionsProgressBar);
            this.groupBoxTest.Controls.Add(this.testProgressBar);
            this.groupBoxTest.Controls.Add(this.testDocsCountLabel);
            this.groupBoxTest.Controls.Add(this.testPositionsLabel);
            this.groupBoxTest.Controls.Add(this.testDocsCountTextBox);
            this.groupBoxTest.Controls.Add(this.testPosCountTextBox);
            this.groupBoxTest.Name = "groupBoxTest";
            this.groupBoxTest.TabStop = false;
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
            // testCancelButton
            // 
            resources.ApplyResources(this.testCancelButton, "testCancelButton");
            this.testCancelButton.Name = "testCancelButton";
            this.testCancelButton.UseVisualStyleBackColor = true;
            this.testCancelButton.Click += new System.EventHandler(this.testCancelButton_Click);
            // 
            // runTestButton
            // 
            resources.ApplyResources(this.runTestButton, "runTestButton");
            this.runTestButton.Name = "runTestButton";
            this.runTestButton.UseVisualStyleBackColor = true;
            this.runTestButton.Click += new System.EventHandler(this.runTestButton_Click);
            // 
            // groupBoxTestSetup
            // 
            resources.ApplyResources(this.groupBoxTestSetup, "groupBoxTestSetup");
            this.groupBoxTestSetup.Controls.Add(this.clientAddrTextBox);
            this.groupBoxTestSetup.Controls.Add(this.clientAddrLabel);
            this.groupBoxTestSetup.Controls.Add(this.groupBoxTag1222);
            this.groupBoxTestSetup.Controls.Add(this.groupBoxTag1223);
            this.groupBoxTestSetup.Controls.Add(this.groupBoxTag1224);
            this.groupBoxTestSetup.Controls.Add(this.paymentTotalLabel);
            this.groupBoxTestSetup.Controls.Add(this.calculatingDeviceTextBox);
            this.groupBoxTestSetup.Controls.Add(this.exchangeTextBox);
            this.groupBoxTestSetup.Controls.Add(this.exchangeLabel);
            this.groupBoxTestSetup.Controls.Add(this.creditTextBox);
            this.groupBoxTestSetup.Controls.Add(this.creditLabel);
            this.groupBoxTestSetup.Controls.Add(this.prepayTextBox);
            this.groupBoxTestSetup.Controls.Add(this.prepayLabel);
            this.groupBoxTestSetup.Controls.Add(this.emoneyTextBox);
            this.groupBoxTestSetup.Controls.Add(this.emoneyLabel);
            this.groupBoxTestSetup.Controls.Add(this.opTypeComboBox);
            this.groupBoxTestSetup.Controls.Add(this.opTypeLabel);
            this.groupBoxTestSetup.Controls.Add(this.taxationSystemComboBox);
            this.groupBoxTestSetup.Controls.Add(this.taxationSystemLabel);
            this.groupBoxTestSetup.Controls.Add(this.checkedCalculatingDevice);
            this.groupBoxTestSetup.Controls.Add(this.itemVatLabel);
            this.groupBoxTestSetup.Controls.Add(this.itemVatTextBox);
            this.groupBoxTestSetup.Controls.Add(this.binCommCodeCheckBox);
            this.groupBoxTestSetup.Controls.Add(this.measureUnitLabel);
            this.groupBoxTestSetup.Controls.Add(this.measureUnitTextBox);
            this.groupBoxTestSetup.Controls.Add(this.commodityAdditionalParamLabel);
            this.groupBoxTestSetup.Controls.Add(this.commodityAdditionalParamTextBox);
            this.groupBoxTestSetup.Controls.Add(this.supplierTaxIdLabel);
            this.groupBoxTestSetup.Controls.Add(this.supplierTaxIdTextBox);
            this.groupBoxTestSetup.Controls.Add(this.commodityLabel);
            this.groupBoxTestSetup.Controls.Add(this.commodityTextBox);
            this.groupBoxTestSetup.Controls.Add(this.customsDeclNumLabel);
            this.groupBoxTestSetup.Controls.Add(this.countTextBox);
            this.groupBoxTestSetup.Controls.Add(this.customsDeclNumTextBox);
            this.groupBoxTestSetup.Controls.Add(this.taxComboBox);
            this.groupBoxTestSetup.Controls.Add(this.originCodeLabel);
            this.groupBoxTestSetup.Controls.Add(this.priceTextBox);
            this.groupBoxTestSetup.Controls.Add(this.originCodeTextBox);
            this.groupBoxTestSetup.Controls.Add(this.taxLabel);
            this.groupBoxTestSetup.Controls.Add(this.exciseLabel);
            this.groupBoxTestSetup.Controls.Add(this.countLabel);
            this.groupBoxTestSetup.Controls.Add(this.exciseTextBox);
            this.groupBoxTestSetup.Controls.Add(this.priceLabel);
            this.groupBoxTestSetup.Controls.Add(this.commodityNomenclatureLabel);
            this.groupBoxTestSetup.Controls.Add(this.departmentTextBox);
            this.groupBoxTestSetup.Controls.Add(this.commodityNomenclatureCodeTextBox);
            this.groupBoxTestSetup.Controls.Add(this.departmentLabel);
            this.groupBoxTestSetup.Controls.Add(this.paymentPropertyLabel);
            this.groupBoxTestSetup.Controls.Add(this.commodityParamComboBox);
            this.groupBoxTestSetup.Controls.Add(this.paymentPropertyComboBox);
            this.groupBoxTestSetup.Controls.Add(this.commodityParamLabel);
            this.groupBoxTestSetup.Name = "groupBoxTestSetup";
            this.groupBoxTestSetup.TabStop = false;
            // 
            // clientAddrTextBox
            // 
            resources.ApplyResources(this.clientAddrTextBox, "clientAddrTextBox");
            this.clientAddrTextBox.Name = "clientAddrTextBox";
            // 
            // clientAddrLabel
            // 
            resources.ApplyResources(this.clientAddrLabel, "clientAddrLabel");
            this.clientAddrLabel.Name = "clientAddrLabel";
            // 
            // groupBoxTag1222
            // 
            resources.ApplyResources(this.groupBoxTag1222, "groupBoxTag1222");
            this.groupBoxTag1222.Controls.Add(this.textBoxTag1222);
            this.groupBoxTag1222.Controls.Add(this.CheckedListBoxTag1222);
            this.groupBoxTag1222.Name = "groupBoxTag1222";
            this.groupBoxTag1222.TabStop = false;
            // 
            // textBoxTag1222
            // 
            resources.ApplyResources(this.textBoxTag1222, "textBoxTag1222");
            this.textBoxTag1222.Name = "textBoxTag1222";
            this.textBoxTag1222.ReadOnly = true;
            // 
            // CheckedListBoxTag1222
            // 
            resources.ApplyResources(this.CheckedListBoxTag1222, "CheckedListBoxTag1222");
            this.CheckedListBoxTag1222.CheckOnClick = true;
            this.CheckedListBoxTag1222.FormattingEnabled = true;
            this.CheckedListBoxTag1222.Items.AddRange(new object[] {
            resources.GetString("CheckedListBoxTag1222.Items"),
            resources.GetString("CheckedListBoxTag1222.Items1"),
            resources.GetString("CheckedListBoxTag1222.Items2"),
            resources.GetString("CheckedListBoxTag1222.Items3"),
            resources.GetString("CheckedListBoxTag1222.Items4"),
            resources.GetString("CheckedListBoxTag1222.Items5"),
            resources.GetString("CheckedListBoxTag1222.Items6")});
            this.CheckedListBoxTag1222.Name = "CheckedListBoxTag1222";
            this.CheckedListBoxTag1222.SelectedIndexChanged += new System.EventHandler(this.CheckedListBoxTag1222_SelectedIndexChanged);
            // 
            // groupBoxTag1223
            // 
            resources.ApplyResources(this.groupBoxTag1223, "groupBoxTag1223");
            this.groupBoxTag1223.Controls.Add(this.labelTag1016);
            this.groupBoxTag1223.Controls.Add(this.textBoxTag1016);
            this.groupBoxTag1223.Controls.Add(this.labelTag1005);
            this.groupBoxTag1223.Controls.Add(this.textBoxTag1005);
            this.groupBoxTag1223.Controls.Add(this.labelTAg1026);
            this.groupBoxTag1223.Controls.Add(this.textBoxTag1026);
            this.groupBoxTag1223.Controls.Add(this.labelTag1074);
            this.groupBoxTag1223.Controls.Add(this.textBoxTag1074);
            this.groupBoxTag1223.Controls.Add(this.labelTag1073);
            this.groupBoxTag1223.Controls.Add(this.textBoxTag1073);
            this.groupBoxTag1223.Controls.Add(this.labelTag1044);
            this.groupBoxTag1223.Controls.Add(this.textBox1044);
            this.groupBoxTag1223.Controls.Add(this.labelTag1075);
            this.groupBoxTag1223.Controls.Add(this.textBoxTag1075);
            this.groupBoxTag1223.Name = "groupBoxTag1223";
            this.groupBoxTag1223.TabStop = false;
            // 
            // labelTag1016
            // 
            resources.ApplyResources(this.labelTag1016, "labelTag1016");
            this.labelTag1016.Name = "labelTag1016";
            // 
            // textBoxTag1016
            // 
            resources.ApplyResources(this.textBoxTag1016, "textBoxTag1016");
            this.textBoxTag1016.Name = "textBoxTag1016";
            // 
            // labelTag1005
            // 
            resources.ApplyResources(this.labelTag1005, "labelTag1005");
            this.labelTag1005.Name = "labelTag1005";
            // 
            // textBoxTag1005
            // 
            resources.ApplyResources(this.textBoxTag1005, "textBoxTag1005");
            this.textBoxTag1005.Name = "textBoxTag1005";
            // 
            // labelTAg1026
            // 
            resources.ApplyResources(this.labelTAg1026, "labelTAg1026");
            this.labelTAg1026.Name = "labelTAg1026";
            // 
            // textBoxTag1026
            // 
            resources.ApplyResources(this.textBoxTag1026, "textBoxTag1026");
            this.textBoxTag1026.Name = "textBoxTag1026";
            // 
            // labelTag1074
            // 
            resources.ApplyResources(this.labelTag1074, "labelTag1074");
            this.labelTag1074.Name = "labelTag1074";
            // 
            // textBoxTag1074
            // 
            resources.ApplyResources(this.textBoxTag1074, "textBoxTag1074");
            this.textBoxTag1074.Name = "textBoxTag1074";
            // 
            // labelTag1073
            // 
            resources.ApplyResources(this.labelTag1073, "labelTag1073");
            this.labelTag1073.Name = "labelTag1073";
            // 
            // textBoxTag1073
            // 
            resources.ApplyResources(this.textBoxTag1073, "textBoxTag1073");
            this.textBoxTag1073.Name = "textBoxTag1073";
            // 
            // labelTag1044
            // 
            resources.ApplyResources(this.labelTag1044, "labelTag1044");
            this.labelTag1044.Name = "labelTag1044";
            // 
            // textBox1044
            // 
            resources.ApplyResources(this.textBox1044, "textBox1044");
            this.textBox1044.Name = "textBox1044";
            // 
            // labelTag1075
            // 
            resources.ApplyResources(this.labelTag1075, "labelTag1075");
            this.labelTag1075.Name = "labelTag1075";
            // 
            // textBoxTag1075
            // 
            resources.ApplyResources(this.textBoxTag1075, "textBoxTag1075");
            this.textBoxTag1075.Name = "textBoxTag1075";
            // 
            // groupBoxTag1224
            // 
            resources.ApplyResources(this.groupBoxTag1224, "groupBoxTag1224");
            this.groupBoxTag1224.Controls.Add(this.labelTag1225);
            this.groupBoxTag1224.Controls.Add(this.textBoxTag1225);
            this.groupBoxTag1224.Controls.Add(this.labelTag1171);
            this.groupBoxTag1224.Controls.Add(this.textBoxTag1171);
            this.groupBoxTag1224.Name = "groupBoxTag1224";
            this.groupBoxTag1224.TabStop = false;
            // 
            // labelTag1225
            // 
            resources.ApplyResources(this.labelTag1225, "labelTag1225");
            this.labelTag1225.Name = "labelTag1225";
            // 
            // textBoxTag1225
            // 
            resources.ApplyResources(this.textBoxTag1225, "textBoxTag1225");
            this.textBoxTag1225.Name = "textBoxTag1225";
            // 
            // labelTag1171
            // 
            resources.ApplyResources(this.labelTag1171, "labelTag1171");
            this.labelTag1171.Name = "labelTag1171";
            // 
            // textBoxTag1171
            // 
            resources.ApplyResources(this.textBoxTag1171, "textBoxTag1171");
            this.textBoxTag1171.Name = "textBoxTag1171";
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
            // emoneyTextBox
            // 
            resources.ApplyResources(this.emoneyTextBox, "emoneyTextBox");
            this.emoneyTextBox.Name = "emoneyTextBox";
            // 
            // emoneyLabel
            // 
            resources.ApplyResources(this.emoneyLabel, "emoneyLabel");
            this.emoneyLabel.Name = "emoneyLabel";
            // 
            // opTypeComboBox
            // 
            resources.ApplyResources(this.opTypeComboBox, "opTypeComboBox");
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
            this.opTypeComboBox.Name = "opTypeComboBox";
            // 
            // opTypeLabel
            // 
            resources.ApplyResources(this.opTypeLabel, "opTypeLabel");
            this.opTypeLabel.Name = "opTypeLabel";
            // 
            // taxationSystemComboBox
            // 
            resources.ApplyResources(this.taxationSystemComboBox, "taxationSystemComboBox");
            this.taxationSystemComboBox.FormattingEnabled = true;
            this.taxationSystemComboBox.Items.AddRange(new object[] {
            resources.GetString("taxationSystemComboBox.Items"),
            resources.GetString("taxationSystemComboBox.Items1"),
            resources.GetString("taxationSystemComboBox.Items2"),
            resources.GetString("taxationSystemComboBox.Items3"),
            resources.GetString("taxationSystemComboBox.Items4"),
            resources.GetString("taxationSystemComboBox.Items5")});
            this.taxationSystemComboBox.Name = "taxationSystemComboBox";
            // 
            // taxationSystemLabel
            // 
            resources.ApplyResources(this.taxationSystemLabel, "taxationSystemLabel");
            this.taxationSystemLabel.Name = "taxationSystemLabel";
            // 
            // checkedCalculatingDevice
            // 
            resources.ApplyResources(this.checkedCalculatingDevice, "checkedCalculatingDevice");
            this.checkedCalculatingDevice.Name = "checkedCalculatingDevice";
            this.checkedCalculatingDevice.UseVisualStyleBackColor = true;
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
            // customsDeclNumTextBox
            // 
            resources.ApplyResources(this.customsDeclNumTextBox, "customsDeclNumTextBox");
            this.customsDeclNumTextBox.Name = "customsDeclNumTextBox";
            // 
            // taxComboBox
            // 
            resources.ApplyResources(this.taxComboBox, "taxComboBox");
            this.taxComboBox.FormattingEnabled = true;
            this.taxComboBox.Items.AddRange(new object[] {
            resources.GetString("taxComboBox.Items"),
            resources.GetString("taxComboBox.Items1"),
            resources.GetString("taxComboBox.Items2"),
            resources.GetString("taxComboBox.Items3"),
            resources.GetString("taxComboBox.Items4"),
            resources.GetString("taxComboBox.Items5")});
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
            resources.ApplyResources(this.commodityParamComboBox, "commodityParamComboBox");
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
            this.commodityParamComboBox.Name = "commodityParamComboBox";
            // 
            // paymentPropertyComboBox
            // 
            resources.ApplyResources(this.paymentPropertyComboBox, "paymentPropertyComboBox");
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
            this.paymentPropertyComboBox.Name = "paymentPropertyComboBox";
            // 
            // commodityParamLabel
            // 
            resources.ApplyResources(this.commodityParamLabel, "commodityParamLabel");
            this.commodityParamLabel.Name = "commodityParamLabel";
            // 
            // groupBoxControl
            // 
            resources.ApplyResources(this.groupBoxControl, "groupBoxControl");
            this.groupBoxControl.Controls.Add(this.testCancelButton);
            this.groupBoxControl.Controls.Add(this.buttonExit);
            this.groupBoxControl.Controls.Add(this.runTestButton);
            this.groupBoxControl.Name = "groupBoxControl";
            this.groupBoxControl.TabStop = false;
            // 
            // buttonExit
            // 
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // FormStressTesting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxControl);
            this.Controls.Add(this.groupBoxTestSetup);
            this.Controls.Add(this.groupBoxTest);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FormStressTesting";
            this.groupBoxTest.ResumeLayout(false);
            this.groupBoxTest.PerformLayout();
            this.groupBoxTestSetup.ResumeLayout(false);
            this.groupBoxTestSetup.PerformLayout();
            this.groupBoxTag1222.ResumeLayout(false);
            this.groupBoxTag1222.PerformLayout();
            this.groupBoxTag1223.ResumeLayout(false);
            this.groupBoxTag1223.PerformLayout();
            this.groupBoxTag1224.ResumeLayout(false);
            this.groupBoxTag1224.PerformLayout();
            this.groupBoxControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupBox groupBoxTest;
        private Button testCancelButton;
        private ProgressBar testPositionsProgressBar;
        private ProgressBar testProgressBar;
        private Label testDocsCountLabel;
        private Label testPositionsLabel;
        private Button runTestButton;
        private TextBox testDocsCountTextBox;
        private TextBox testPosCountTextBox;
        private GroupBox groupBoxTestSetup;
        private Label itemVatLabel;
        private TextBox itemVatTextBox;
        private CheckBox binCommCodeCheckBox;
        private Label measureUnitLabel;
        private TextBox measureUnitTextBox;
        private Label commodityAdditionalParamLabel;
        private TextBox commodityAdditionalParamTextBox;
        private Label supplierTaxIdLabel;
        private TextBox supplierTaxIdTextBox;
        private Label commodityLabel;
        private TextBox commodityTextBox;
        private Label customsDeclNumLabel;
        private TextBox countTextBox;
        private TextBox customsDeclNumTextBox;
        private ComboBox taxComboBox;
        private Label originCodeLabel;
        private TextBox priceTextBox;
        private TextBox originCodeTextBox;
        private Label taxLabel;
        private Label exciseLabel;
        private Label countLabel;
        private TextBox exciseTextBox;
        private Label priceLabel;
        private Label commodityNomenclatureLabel;
        private TextBox departmentTextBox;
        private TextBox commodityNomenclatureCodeTextBox;
        private Label departmentLabel;
        private Label paymentPropertyLabel;
        private ComboBox commodityParamComboBox;
        private ComboBox paymentPropertyComboBox;
        private Label commodityParamLabel;
        private GroupBox groupBoxControl;
        private Button buttonExit;
        private CheckBox checkedCalculatingDevice;
        private ComboBox taxationSystemComboBox;
        private Label taxationSystemLabel;
        private ComboBox opTypeComboBox;
        private Label opTypeLabel;
        private Label paymentTotalLabel;
        private TextBox calculatingDeviceTextBox;
        private TextBox exchangeTextBox;
        private Label exchangeLabel;
        private TextBox creditTextBox;
        private Label creditLabel;
        private TextBox prepayTextBox;
        private Label prepayLabel;
        private TextBox emoneyTextBox;
        private Label emoneyLabel;
        private GroupBox groupBoxTag1222;
        private TextBox textBoxTag1222;
        private CheckedListBox CheckedListBoxTag1222;
        private GroupBox groupBoxTag1223;
        private Label labelTag1016;
        private TextBox textBoxTag1016;
        private Label labelTag1005;
        private TextBox textBoxTag1005;
        private Label labelTAg1026;
        private TextBox textBoxTag1026;
        private Label labelTag1074;
        private TextBox textBoxTag1074;
        private Label labelTag1073;
        private TextBox textBoxTag1073;
        private Label labelTag1044;
        private TextBox textBox1044;
        private Label labelTag1075;
        private TextBox textBoxTag1075;
        private GroupBox groupBoxTag1224;
        private Label labelTag1225;
        private TextBox textBoxTag1225;
        private Label labelTag1171;
        private TextBox textBoxTag1171;
        private TextBox clientAddrTextBox;
        private Label clientAddrLabel;
    }
}
