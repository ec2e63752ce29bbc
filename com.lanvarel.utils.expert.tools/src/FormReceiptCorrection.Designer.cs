namespace com.lanvarel.utils.expert.tools
{
    public partial class FormReceiptCorrection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed;
        /// otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReceiptCorrection));
            this.correctionGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1174 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1178 = new System.Windows.Forms.GroupBox();
            this.dateTimePicerTag1178 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1179 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1179 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1256 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1256 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1254 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1254 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1246 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1246 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1243 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTag1243 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1227 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1227 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1228 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1228 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1244 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1244 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1245 = new System.Windows.Forms.GroupBox();
            this.comboBoxTag1245 = new System.Windows.Forms.ComboBox();
            this.groupBoxTag1192 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1192 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1192 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1173 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1173 = new System.Windows.Forms.CheckBox();
            this.comboBoxTag1173 = new System.Windows.Forms.ComboBox();
            this.buttonAddPosition = new System.Windows.Forms.Button();
            this.buttonExec = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxReceipt = new System.Windows.Forms.GroupBox();
            this.buttonReceiptCancel = new System.Windows.Forms.Button();
            this.buttonReceiptOpen = new System.Windows.Forms.Button();
            this.buttonReceiptClose = new System.Windows.Forms.Button();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxIsCashier = new System.Windows.Forms.TextBox();
            this.textBoxOpenDayStatus = new System.Windows.Forms.TextBox();
            this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.correctionGroupBox.SuspendLayout();
            this.groupBoxTag1174.SuspendLayout();
            this.groupBoxTag1178.SuspendLayout();
            this.groupBoxTag1179.SuspendLayout();
            this.groupBoxTag1256.SuspendLayout();
            this.groupBoxTag1254.SuspendLayout();
            this.groupBoxTag1246.SuspendLayout();
            this.groupBoxTag1243.SuspendLayout();
            this.groupBoxTag1227.SuspendLayout();
            this.groupBoxTag1228.SuspendLayout();
            this.groupBoxTag1244.SuspendLayout();
            this.groupBoxTag1245.SuspendLayout();
            this.groupBoxTag1192.SuspendLayout();
            this.groupBoxTag1173.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxReceipt.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // correctionGroupBox
            // 
            this.correctionGroupBox.Controls.Add(this.groupBoxTag1174);
            this.correctionGroupBox.Controls.Add(this.groupBoxTag1256);
            this.correctionGroupBox.Controls.Add(this.groupBoxTag1192);
            this.correctionGroupBox.Controls.Add(this.groupBoxTag1173);
            resources.ApplyResources(this.correctionGroupBox, "correctionGroupBox");
            this.correctionGroupBox.Name = "correctionGroupBox";
            this.correctionGroupBox.TabStop = false;
            // 
            // groupBoxTag1174
            // 
            this.groupBoxTag1174.Controls.Add(this.groupBoxTag1178);
            this.groupBoxTag1174.Controls.Add(this.groupBoxTag1179);
            resources.ApplyResources(this.groupBoxTag1174, "groupBoxTag1174");
            this.groupBoxTag1174.Name = "groupBoxTag1174";
            this.groupBoxTag1174.TabStop = false;
            // 
            // groupBoxTag1178
            // 
            this.groupBoxTag1178.Controls.Add(this.dateTimePicerTag1178);
            resources.ApplyResources(this.groupBoxTag1178, "groupBoxTag1178");
            this.groupBoxTag1178.Name = "groupBoxTag1178";
            this.groupBoxTag1178.TabStop = false;
            // 
            // dateTimePicerTag1178
            // 
            resources.ApplyResources(this.dateTimePicerTag1178, "dateTimePicerTag1178");
            this.dateTimePicerTag1178.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicerTag1178.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePicerTag1178.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicerTag1178.Name = "dateTimePicerTag1178";
            // 
            // groupBoxTag1179
            // 
            this.groupBoxTag1179.Controls.Add(this.textBoxTag1179);
            resources.ApplyResources(this.groupBoxTag1179, "groupBoxTag1179");
            this.groupBoxTag1179.Name = "groupBoxTag1179";
            this.groupBoxTag1179.TabStop = false;
            // 
            // textBoxTag1179
            // 
            resources.ApplyResources(this.textBoxTag1179, "textBoxTag1179");
            this.textBoxTag1179.Name = "textBoxTag1179";
            // 
            // groupBoxTag1256
            // 
            this.groupBoxTag1256.Controls.Add(this.checkBoxTag1256);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1254);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1246);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1243);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1227);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1228);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1244);
            this.groupBoxTag1256.Controls.Add(this.groupBoxTag1245);
            resources.ApplyResources(this.groupBoxTag1256, "groupBoxTag1256");
            this.groupBoxTag1256.Name = "groupBoxTag1256";
            this.groupBoxTag1256.TabStop = false;
            // 
            // checkBoxTag1256
            // 
            resources.ApplyResources(this.checkBoxTag1256, "checkBoxTag1256");
            this.checkBoxTag1256.Name = "checkBoxTag1256";
            this.checkBoxTag1256.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1254
            // 
            this.groupBoxTag1254.Controls.Add(this.textBoxTag1254);
            resources.ApplyResources(this.groupBoxTag1254, "groupBoxTag1254");
            this.groupBoxTag1254.Name = "groupBoxTag1254";
            this.groupBoxTag1254.TabStop = false;
            // 
            // textBoxTag1254
            // 
            resources.ApplyResources(this.textBoxTag1254, "textBoxTag1254");
            this.textBoxTag1254.Name = "textBoxTag1254";
            // 
            // groupBoxTag1246
            // 
            this.groupBoxTag1246.Controls.Add(this.textBoxTag1246);
            resources.ApplyResources(this.groupBoxTag1246, "groupBoxTag1246");
            this.groupBoxTag1246.Name = "groupBoxTag1246";
            this.groupBoxTag1246.TabStop = false;
            // 
            // textBoxTag1246
            // 
            resources.ApplyResources(this.textBoxTag1246, "textBoxTag1246");
            this.textBoxTag1246.Name = "textBoxTag1246";
            // 
            // groupBoxTag1243
            // 
            this.groupBoxTag1243.Controls.Add(this.dateTimePickerTag1243);
            resources.ApplyResources(this.groupBoxTag1243, "groupBoxTag1243");
            this.groupBoxTag1243.Name = "groupBoxTag1243";
            this.groupBoxTag1243.TabStop = false;
            // 
            // dateTimePickerTag1243
            // 
            resources.ApplyResources(this.dateTimePickerTag1243, "dateTimePickerTag1243");
            this.dateTimePickerTag1243.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTag1243.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1243.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTag1243.Name = "dateTimePickerTag1243";
            // 
            // groupBoxTag1227
            // 
            this.groupBoxTag1227.Controls.Add(this.textBoxTag1227);
            resources.ApplyResources(this.groupBoxTag1227, "groupBoxTag1227");
            this.groupBoxTag1227.Name = "groupBoxTag1227";
            this.groupBoxTag1227.TabStop = false;
            // 
            // textBoxTag1227
            // 
            resources.ApplyResources(this.textBoxTag1227, "textBoxTag1227");
            this.textBoxTag1227.Name = "textBoxTag1227";
            // 
            // groupBoxTag1228
            // 
            this.groupBoxTag1228.Controls.Add(this.textBoxTag1228);
            resources.ApplyResources(this.groupBoxTag1228, "groupBoxTag1228");
            this.groupBoxTag1228.Name = "groupBoxTag1228";
            this.groupBoxTag1228.TabStop = false;
            // 
            // textBoxTag1228
            // 
            resources.ApplyResources(this.textBoxTag1228, "textBoxTag1228");
            this.textBoxTag1228.Name = "textBoxTag1228";
            // 
            // groupBoxTag1244
            // 
            this.groupBoxTag1244.Controls.Add(this.textBoxTag1244);
            resources.ApplyResources(this.groupBoxTag1244, "groupBoxTag1244");
            this.groupBoxTag1244.Name = "groupBoxTag1244";
            this.groupBoxTag1244.TabStop = false;
            // 
            // textBoxTag1244
            // 
            resources.ApplyResources(this.textBoxTag1244, "textBoxTag1244");
            this.textBoxTag1244.Name = "textBoxTag1244";
            // 
            // groupBoxTag1245
            // 
            this.groupBoxTag1245.Controls.Add(this.comboBoxTag1245);
            resources.ApplyResources(this.groupBoxTag1245, "groupBoxTag1245");
            this.groupBoxTag1245.Name = "groupBoxTag1245";
            this.groupBoxTag1245.TabStop = false;
            // 
            // comboBoxTag1245
            // 
            this.comboBoxTag1245.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1245.DropDownWidth = 900;
            this.comboBoxTag1245.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTag1245, "comboBoxTag1245");
            this.comboBoxTag1245.Name = "comboBoxTag1245";
            // 
            // groupBoxTag1192
            // 
            this.groupBoxTag1192.Controls.Add(this.textBoxTag1192);
            this.groupBoxTag1192.Controls.Add(this.checkBoxTag1192);
            resources.ApplyResources(this.groupBoxTag1192, "groupBoxTag1192");
            this.groupBoxTag1192.Name = "groupBoxTag1192";
            this.groupBoxTag1192.TabStop = false;
            // 
            // textBoxTag1192
            // 
            resources.ApplyResources(this.textBoxTag1192, "textBoxTag1192");
            this.textBoxTag1192.Name = "textBoxTag1192";
            // 
            // checkBoxTag1192
            // 
            resources.ApplyResources(this.checkBoxTag1192, "checkBoxTag1192");
            this.checkBoxTag1192.Name = "checkBoxTag1192";
            this.checkBoxTag1192.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1173
            // 
            this.groupBoxTag1173.Controls.Add(this.checkBoxTag1173);
            this.groupBoxTag1173.Controls.Add(this.comboBoxTag1173);
            resources.ApplyResources(this.groupBoxTag1173, "groupBoxTag1173");
            this.groupBoxTag1173.Name = "groupBoxTag1173";
            this.groupBoxTag1173.TabStop = false;
            // 
            // checkBoxTag1173
            // 
            resources.ApplyResources(this.checkBoxTag1173, "checkBoxTag1173");
            this.checkBoxTag1173.Name = "checkBoxTag1173";
            this.checkBoxTag1173.UseVisualStyleBackColor = true;
            // 
            // comboBoxTag1173
            // 
            this.comboBoxTag1173.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1173.FormattingEnabled = true;
            this.comboBoxTag1173.Items.AddRange(new object[] {
            resources.GetString("comboBoxTag1173.Items"),
            resources.GetString("comboBoxTag1173.Items1")});
            resources.ApplyResources(this.comboBoxTag1173, "comboBoxTag1173");
            this.comboBoxTag1173.Name = "comboBoxTag1173";
            // 
            // buttonAddPosition
            // 
            resources.ApplyResources(this.buttonAddPosition, "buttonAddPosition");
            this.buttonAddPosition.Name = "buttonAddPosition";
            this.buttonAddPosition.UseVisualStyleBackColor = true;
            this.buttonAddPosition.Click += new System.EventHandler(this.buttonAddPosition_Click);
            // 
            // buttonExec
            // 
            resources.ApplyResources(this.buttonExec, "buttonExec");
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.UseVisualStyleBackColor = true;
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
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
            // groupBoxReceipt
            // 
            this.groupBoxReceipt.Controls.Add(this.buttonAddPosition);
            this.groupBoxReceipt.Controls.Add(this.buttonReceiptCancel);
            this.groupBoxReceipt.Controls.Add(this.buttonReceiptOpen);
            this.groupBoxReceipt.Controls.Add(this.buttonReceiptClose);
            this.groupBoxReceipt.Controls.Add(this.buttonExec);
            resources.ApplyResources(this.groupBoxReceipt, "groupBoxReceipt");
            this.groupBoxReceipt.Name = "groupBoxReceipt";
            this.groupBoxReceipt.TabStop = false;
            // 
            // buttonReceiptCancel
            // 
            resources.ApplyResources(this.buttonReceiptCancel, "buttonReceiptCancel");
            this.buttonReceiptCancel.Name = "buttonReceiptCancel";
            this.buttonReceiptCancel.UseVisualStyleBackColor = true;
            this.buttonReceiptCancel.Click += new System.EventHandler(this.buttonReceiptCancel_Click);
            // 
            // buttonReceiptOpen
            // 
            resources.ApplyResources(this.buttonReceiptOpen, "buttonReceiptOpen");
            this.buttonReceiptOpen.Name = "buttonReceiptOpen";
            this.buttonReceiptOpen.UseVisualStyleBackColor = true;
            this.buttonReceiptOpen.Click += new System.EventHandler(this.buttonReceiptOpen_Click);
            // 
            // buttonReceiptClose
            // 
            resources.ApplyResources(this.buttonReceiptClose, "buttonReceiptClose");
            this.buttonReceiptClose.Name = "buttonReceiptClose";
            this.buttonReceiptClose.UseVisualStyleBackColor = true;
            this.buttonReceiptClose.Click += new System.EventHandler(this.buttonReceiptClose_Click);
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
            // FormReceiptCorrection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBoxInfo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxReceipt);
            this.Controls.Add(this.correctionGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormReceiptCorrection";
            this.correctionGroupBox.ResumeLayout(false);
            this.groupBoxTag1174.ResumeLayout(false);
            this.groupBoxTag1178.ResumeLayout(false);
            this.groupBoxTag1179.ResumeLayout(false);
            this.groupBoxTag1179.PerformLayout();
            this.groupBoxTag1256.ResumeLayout(false);
            this.groupBoxTag1256.PerformLayout();
            this.groupBoxTag1254.ResumeLayout(false);
            this.groupBoxTag1254.PerformLayout();
            this.groupBoxTag1246.ResumeLayout(false);
            this.groupBoxTag1246.PerformLayout();
            this.groupBoxTag1243.ResumeLayout(false);
            this.groupBoxTag1227.ResumeLayout(false);
            this.groupBoxTag1227.PerformLayout();
            this.groupBoxTag1228.ResumeLayout(false);
            this.groupBoxTag1228.PerformLayout();
            this.groupBoxTag1244.ResumeLayout(false);
            this.groupBoxTag1244.PerformLayout();
            this.groupBoxTag1245.ResumeLayout(false);
            this.groupBoxTag1192.ResumeLayout(false);
            this.groupBoxTag1192.PerformLayout();
            this.groupBoxTag1173.ResumeLayout(false);
            this.groupBoxTag1173.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBoxReceipt.ResumeLayout(false);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxResult.ResumeLayout(false);
            this.groupBoxResult.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox correctionGroupBox;
        private System.Windows.Forms.DateTimePicker dateTimePicerTag1178;
        private System.Windows.Forms.TextBox textBoxTag1179;
        private System.Windows.Forms.Button buttonExec;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.GroupBox groupBoxReceipt;
        private System.Windows.Forms.Button buttonReceiptCancel;
        private System.Windows.Forms.Button buttonReceiptOpen;
        private System.Windows.Forms.Button buttonReceiptClose;
        private System.Windows.Forms.Button buttonAddPosition;
        private System.Windows.Forms.GroupBox groupBoxTag1179;
        private System.Windows.Forms.GroupBox groupBoxTag1178;
        private System.Windows.Forms.GroupBox groupBoxTag1173;
        private System.Windows.Forms.ComboBox comboBoxTag1173;
        private System.Windows.Forms.CheckBox checkBoxTag1173;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.TextBox textBoxIsCashier;
        private System.Windows.Forms.TextBox textBoxOpenDayStatus;
        private System.Windows.Forms.TextBox textBoxDeviceConnectionStatus;
        private System.Windows.Forms.GroupBox groupBoxResult;
        private System.Windows.Forms.TextBox textBoxResults;
        private System.Windows.Forms.GroupBox groupBoxTag1192;
        private System.Windows.Forms.CheckBox checkBoxTag1192;
        private System.Windows.Forms.TextBox textBoxTag1192;
        private System.Windows.Forms.GroupBox groupBoxTag1256;
        private System.Windows.Forms.GroupBox groupBoxTag1227;
        private System.Windows.Forms.TextBox textBoxTag1227;
        private System.Windows.Forms.GroupBox groupBoxTag1228;
        private System.Windows.Forms.TextBox textBoxTag1228;
        private System.Windows.Forms.GroupBox groupBoxTag1244;
        private System.Windows.Forms.TextBox textBoxTag1244;
        private System.Windows.Forms.GroupBox groupBoxTag1245;
        private System.Windows.Forms.GroupBox groupBoxTag1243;
        private System.Windows.Forms.DateTimePicker dateTimePickerTag1243;
        private System.Windows.Forms.GroupBox groupBoxTag1254;
        private System.Windows.Forms.TextBox textBoxTag1254;
        private System.Windows.Forms.GroupBox groupBoxTag1246;
        private System.Windows.Forms.TextBox textBoxTag1246;
        private System.Windows.Forms.CheckBox checkBoxTag1256;
        private System.Windows.Forms.GroupBox groupBoxTag1174;
        private System.Windows.Forms.ComboBox comboBoxTag1245;
    }
}
