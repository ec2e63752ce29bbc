namespace com.lanvarel.utils.expert.tools
{
    partial class FormOpenReceiptFfd120
    {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenReceiptFfd120));
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.groupBoxReceiptSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1270 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1270 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1271 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1271 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1272 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1273 = new System.Windows.Forms.GroupBox();
            this.dateTimePicerTag1273 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1261 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1261 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1263 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTag1263 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1264 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1264 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1265 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1265 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1262 = new System.Windows.Forms.GroupBox();
            this.comboBoxTag1262 = new System.Windows.Forms.ComboBox();
            this.groupBoxTag1084 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1086 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1086 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1085 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1085 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1084 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1008 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1008 = new System.Windows.Forms.CheckBox();
            this.textBoxTag1008 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1055 = new System.Windows.Forms.GroupBox();
            this.comboBoxTag1055 = new System.Windows.Forms.ComboBox();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxIsCashier = new System.Windows.Forms.TextBox();
            this.textBoxOpenDayStatus = new System.Windows.Forms.TextBox();
            this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
            this.groupBoxReceipt = new System.Windows.Forms.GroupBox();
            this.buttonReceiptOpen = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxResult.SuspendLayout();
            this.groupBoxReceiptSettings.SuspendLayout();
            this.groupBoxTag1270.SuspendLayout();
            this.groupBoxTag1271.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1271)).BeginInit();
            this.groupBoxTag1272.SuspendLayout();
            this.groupBoxTag1273.SuspendLayout();
            this.groupBoxTag1261.SuspendLayout();
            this.groupBoxTag1263.SuspendLayout();
            this.groupBoxTag1264.SuspendLayout();
            this.groupBoxTag1265.SuspendLayout();
            this.groupBoxTag1262.SuspendLayout();
            this.groupBoxTag1084.SuspendLayout();
            this.groupBoxTag1086.SuspendLayout();
            this.groupBoxTag1085.SuspendLayout();
            this.groupBoxTag1008.SuspendLayout();
            this.groupBoxTag1055.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxReceipt.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.Controls.Add(this.textBoxResults);
            resources.ApplyResources(this.groupBoxResult, "groupBoxResult");
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.TabStop = false;
            // 
            // textBoxResults
            // 
            resources.ApplyResources(this.textBoxResults, "textBoxResults");
            this.textBoxResults.Name = "textBoxResults";
            // 
            // groupBoxReceiptSettings
            // 
            this.groupBoxReceiptSettings.Controls.Add(this.groupBoxTag1270);
            this.groupBoxReceiptSettings.Controls.Add(this.groupBoxTag1261);
            this.groupBoxReceiptSettings.Controls.Add(this.groupBoxTag1084);
            this.groupBoxReceiptSettings.Controls.Add(this.groupBoxTag1008);
            this.groupBoxReceiptSettings.Controls.Add(this.groupBoxTag1055);
            resources.ApplyResources(this.groupBoxReceiptSettings, "groupBoxReceiptSettings");
            this.groupBoxReceiptSettings.Name = "groupBoxReceiptSettings";
            this.groupBoxReceiptSettings.TabStop = false;
            // 
            // groupBoxTag1270
            // 
            this.groupBoxTag1270.Controls.Add(this.checkBoxTag1270);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1271);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1272);
            this.groupBoxTag1270.Controls.Add(this.groupBoxTag1273);
            resources.ApplyResources(this.groupBoxTag1270, "groupBoxTag1270");
            this.groupBoxTag1270.Name = "groupBoxTag1270";
            this.groupBoxTag1270.TabStop = false;
            // 
            // checkBoxTag1270
            // 
            resources.ApplyResources(this.checkBoxTag1270, "checkBoxTag1270");
            this.checkBoxTag1270.Name = "checkBoxTag1270";
            this.checkBoxTag1270.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1271
            // 
            this.groupBoxTag1271.Controls.Add(this.numericUpDownTag1271);
            resources.ApplyResources(this.groupBoxTag1271, "groupBoxTag1271");
            this.groupBoxTag1271.Name = "groupBoxTag1271";
            this.groupBoxTag1271.TabStop = false;
            // 
            // numericUpDownTag1271
            // 
            resources.ApplyResources(this.numericUpDownTag1271, "numericUpDownTag1271");
            this.numericUpDownTag1271.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownTag1271.Name = "numericUpDownTag1271";
            // 
            // groupBoxTag1272
            // 
            this.groupBoxTag1272.Controls.Add(this.textBox2);
            resources.ApplyResources(this.groupBoxTag1272, "groupBoxTag1272");
            this.groupBoxTag1272.Name = "groupBoxTag1272";
            this.groupBoxTag1272.TabStop = false;
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // groupBoxTag1273
            // 
            this.groupBoxTag1273.Controls.Add(this.dateTimePicerTag1273);
            resources.ApplyResources(this.groupBoxTag1273, "groupBoxTag1273");
            this.groupBoxTag1273.Name = "groupBoxTag1273";
            this.groupBoxTag1273.TabStop = false;
            // 
            // dateTimePicerTag1273
            // 
            resources.ApplyResources(this.dateTimePicerTag1273, "dateTimePicerTag1273");
            this.dateTimePicerTag1273.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicerTag1273.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePicerTag1273.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicerTag1273.Name = "dateTimePicerTag1273";
            // 
            // groupBoxTag1261
            // 
            this.groupBoxTag1261.Controls.Add(this.checkBoxTag1261);
            this.groupBoxTag1261.Controls.Add(this.groupBoxTag1263);
            this.groupBoxTag1261.Controls.Add(this.groupBoxTag1264);
            this.groupBoxTag1261.Controls.Add(this.groupBoxTag1265);
            this.groupBoxTag1261.Controls.Add(this.groupBoxTag1262);
            resources.ApplyResources(this.groupBoxTag1261, "groupBoxTag1261");
            this.groupBoxTag1261.Name = "groupBoxTag1261";
            this.groupBoxTag1261.TabStop = false;
            // 
            // checkBoxTag1261
            // 
            resources.ApplyResources(this.checkBoxTag1261, "checkBoxTag1261");
            this.checkBoxTag1261.Name = "checkBoxTag1261";
            this.checkBoxTag1261.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1263
            // 
            this.groupBoxTag1263.Controls.Add(this.dateTimePickerTag1263);
            resources.ApplyResources(this.groupBoxTag1263, "groupBoxTag1263");
            this.groupBoxTag1263.Name = "groupBoxTag1263";
            this.groupBoxTag1263.TabStop = false;
            // 
            // dateTimePickerTag1263
            // 
            resources.ApplyResources(this.dateTimePickerTag1263, "dateTimePickerTag1263");
            this.dateTimePickerTag1263.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTag1263.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1263.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1263.Name = "dateTimePickerTag1263";
            // 
            // groupBoxTag1264
            // 
            this.groupBoxTag1264.Controls.Add(this.textBoxTag1264);
            resources.ApplyResources(this.groupBoxTag1264, "groupBoxTag1264");
            this.groupBoxTag1264.Name = "groupBoxTag1264";
            this.groupBoxTag1264.TabStop = false;
            // 
            // textBoxTag1264
            // 
            resources.ApplyResources(this.textBoxTag1264, "textBoxTag1264");
            this.textBoxTag1264.Name = "textBoxTag1264";
            // 
            // groupBoxTag1265
            // 
            this.groupBoxTag1265.Controls.Add(this.textBoxTag1265);
            resources.ApplyResources(this.groupBoxTag1265, "groupBoxTag1265");
            this.groupBoxTag1265.Name = "groupBoxTag1265";
            this.groupBoxTag1265.TabStop = false;
            // 
            // textBoxTag1265
            // 
            resources.ApplyResources(this.textBoxTag1265, "textBoxTag1265");
            this.textBoxTag1265.Name = "textBoxTag1265";
            // 
            // groupBoxTag1262
            // 
            this.groupBoxTag1262.Controls.Add(this.comboBoxTag1262);
            resources.ApplyResources(this.groupBoxTag1262, "groupBoxTag1262");
            this.groupBoxTag1262.Name = "groupBoxTag1262";
            this.groupBoxTag1262.TabStop = false;
            // 
            // comboBoxTag1262
            // 
            this.comboBoxTag1262.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTag1262, "comboBoxTag1262");
            this.comboBoxTag1262.Name = "comboBoxTag1262";
            // 
            // groupBoxTag1084
            // 
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1086);
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1085);
            this.groupBoxTag1084.Controls.Add(this.checkBoxTag1084);
            resources.ApplyResources(this.groupBoxTag1084, "groupBoxTag1084");
            this.groupBoxTag1084.Name = "groupBoxTag1084";
            this.groupBoxTag1084.TabStop = false;
            // 
            // groupBoxTag1086
            // 
            this.groupBoxTag1086.Controls.Add(this.textBoxTag1086);
            resources.ApplyResources(this.groupBoxTag1086, "groupBoxTag1086");
            this.groupBoxTag1086.Name = "groupBoxTag1086";
            this.groupBoxTag1086.TabStop = false;
            // 
            // textBoxTag1086
            // 
            resources.ApplyResources(this.textBoxTag1086, "textBoxTag1086");
            this.textBoxTag1086.Name = "textBoxTag1086";
            // 
            // groupBoxTag1085
            // 
            this.groupBoxTag1085.Controls.Add(this.textBoxTag1085);
            resources.ApplyResources(this.groupBoxTag1085, "groupBoxTag1085");
            this.groupBoxTag1085.Name = "groupBoxTag1085";
            this.groupBoxTag1085.TabStop = false;
            // 
            // textBoxTag1085
            // 
            resources.ApplyResources(this.textBoxTag1085, "textBoxTag1085");
            this.textBoxTag1085.Name = "textBoxTag1085";
            // 
            // checkBoxTag1084
            // 
            resources.ApplyResources(this.checkBoxTag1084, "checkBoxTag1084");
            this.checkBoxTag1084.Name = "checkBoxTag1084";
            this.checkBoxTag1084.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1008
            // 
            this.groupBoxTag1008.Controls.Add(this.checkBoxTag1008);
            this.groupBoxTag1008.Controls.Add(this.textBoxTag1008);
            resources.ApplyResources(this.groupBoxTag1008, "groupBoxTag1008");
            this.groupBoxTag1008.Name = "groupBoxTag1008";
            this.groupBoxTag1008.TabStop = false;
            // 
            // checkBoxTag1008
            // 
            resources.ApplyResources(this.checkBoxTag1008, "checkBoxTag1008");
            this.checkBoxTag1008.Name = "checkBoxTag1008";
            this.checkBoxTag1008.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1008
            // 
            resources.ApplyResources(this.textBoxTag1008, "textBoxTag1008");
            this.textBoxTag1008.Name = "textBoxTag1008";
            // 
            // groupBoxTag1055
            // 
            this.groupBoxTag1055.Controls.Add(this.comboBoxTag1055);
            resources.ApplyResources(this.groupBoxTag1055, "groupBoxTag1055");
            this.groupBoxTag1055.Name = "groupBoxTag1055";
            this.groupBoxTag1055.TabStop = false;
            // 
            // comboBoxTag1055
            // 
            this.comboBoxTag1055.FormattingEnabled = true;
            this.comboBoxTag1055.Items.AddRange(new object[] {
            resources.GetString("comboBoxTag1055.Items"),
            resources.GetString("comboBoxTag1055.Items1"),
            resources.GetString("comboBoxTag1055.Items2"),
            resources.GetString("comboBoxTag1055.Items3"),
            resources.GetString("comboBoxTag1055.Items4"),
            resources.GetString("comboBoxTag1055.Items5")});
            resources.ApplyResources(this.comboBoxTag1055, "comboBoxTag1055");
            this.comboBoxTag1055.Name = "comboBoxTag1055";
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
            this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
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
            // groupBoxReceipt
            // 
            this.groupBoxReceipt.Controls.Add(this.buttonReceiptOpen);
            resources.ApplyResources(this.groupBoxReceipt, "groupBoxReceipt");
            this.groupBoxReceipt.Name = "groupBoxReceipt";
            this.groupBoxReceipt.TabStop = false;
            // 
            // buttonReceiptOpen
            // 
            resources.ApplyResources(this.buttonReceiptOpen, "buttonReceiptOpen");
            this.buttonReceiptOpen.Name = "buttonReceiptOpen";
            this.buttonReceiptOpen.UseVisualStyleBackColor = true;
            this.buttonReceiptOpen.Click += new System.EventHandler(this.buttonReceiptOpen_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonExit);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // buttonExit
            // 
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBoxReceiptSettings);
            this.Controls.Add(this.groupBoxInfo);
            this.Controls.Add(this.groupBoxReceipt);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormOpenReceiptFfd120";
            this.groupBoxResult.ResumeLayout(false);
            this.groupBoxResult.PerformLayout();
            this.groupBoxReceiptSettings.ResumeLayout(false);
            this.groupBoxTag1270.ResumeLayout(false);
            this.groupBoxTag1270.PerformLayout();
            this.groupBoxTag1271.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1271)).EndInit();
            this.groupBoxTag1272.ResumeLayout(false);
            this.groupBoxTag1272.PerformLayout();
            this.groupBoxTag1273.ResumeLayout(false);
            this.groupBoxTag1261.ResumeLayout(false);
            this.groupBoxTag1261.PerformLayout();
            this.groupBoxTag1263.ResumeLayout(false);
            this.groupBoxTag1264.ResumeLayout(false);
            this.groupBoxTag1264.PerformLayout();
            this.groupBoxTag1265.ResumeLayout(false);
            this.groupBoxTag1265.PerformLayout();
            this.groupBoxTag1262.ResumeLayout(false);
            this.groupBoxTag1084.ResumeLayout(false);
            this.groupBoxTag1084.PerformLayout();
            this.groupBoxTag1086.ResumeLayout(false);
            this.groupBoxTag1086.PerformLayout();
            this.groupBoxTag1085.ResumeLayout(false);
            this.groupBoxTag1085.PerformLayout();
            this.groupBoxTag1008.ResumeLayout(false);
            this.groupBoxTag1008.PerformLayout();
            this.groupBoxTag1055.ResumeLayout(false);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxReceipt.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBoxResult;
        private System.Windows.Forms.TextBox textBoxResults;
        private System.Windows.Forms.GroupBox groupBoxReceiptSettings;
        private System.Windows.Forms.GroupBox groupBoxTag1084;
        private System.Windows.Forms.TextBox textBoxTag1085;
        private System.Windows.Forms.TextBox textBoxTag1086;
        private System.Windows.Forms.GroupBox groupBoxTag1008;
        private System.Windows.Forms.TextBox textBoxTag1008;
        private System.Windows.Forms.GroupBox groupBoxTag1055;
        private System.Windows.Forms.ComboBox comboBoxTag1055;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.TextBox textBoxIsCashier;
        private System.Windows.Forms.TextBox textBoxOpenDayStatus;
        private System.Windows.Forms.TextBox textBoxDeviceConnectionStatus;
        private System.Windows.Forms.GroupBox groupBoxReceipt;
        private System.Windows.Forms.Button buttonReceiptOpen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.GroupBox groupBoxTag1270;
        private System.Windows.Forms.GroupBox groupBoxTag1271;
        private System.Windows.Forms.GroupBox groupBoxTag1272;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.GroupBox groupBoxTag1273;
        private System.Windows.Forms.GroupBox groupBoxTag1261;
        private System.Windows.Forms.GroupBox groupBoxTag1263;
        private System.Windows.Forms.GroupBox groupBoxTag1264;
        private System.Windows.Forms.TextBox textBoxTag1264;
        private System.Windows.Forms.GroupBox groupBoxTag1265;
        private System.Windows.Forms.TextBox textBoxTag1265;
        private System.Windows.Forms.GroupBox groupBoxTag1262;
        private System.Windows.Forms.ComboBox comboBoxTag1262;
        private System.Windows.Forms.CheckBox checkBoxTag1270;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1271;
        private System.Windows.Forms.DateTimePicker dateTimePicerTag1273;
        private System.Windows.Forms.CheckBox checkBoxTag1261;
        private System.Windows.Forms.DateTimePicker dateTimePickerTag1263;
        private System.Windows.Forms.GroupBox groupBoxTag1086;
        private System.Windows.Forms.GroupBox groupBoxTag1085;
        private System.Windows.Forms.CheckBox checkBoxTag1084;
        private System.Windows.Forms.CheckBox checkBoxTag1008;
    }
}
