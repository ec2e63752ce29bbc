namespace com.lanvarel.utils.expert.tools
{
    partial class FormReceiptCorrectionFfd110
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

        private void InitializeComponent()
        {
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxIsCashier = new System.Windows.Forms.TextBox();
            this.textBoxOpenDayStatus = new System.Windows.Forms.TextBox();
            this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.buttonAddPosition = new System.Windows.Forms.Button();
            this.buttonReceiptCancel = new System.Windows.Forms.Button();
            this.buttonReceiptOpen = new System.Windows.Forms.Button();
            this.buttonReceiptClose = new System.Windows.Forms.Button();
            this.buttonExec = new System.Windows.Forms.Button();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1171 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1171 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1075 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1075 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1074 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1074 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1073 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1073 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1044 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1044 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1174 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1178 = new System.Windows.Forms.GroupBox();
            this.dateTimePicerTag1178 = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTag1179 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1179 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1227 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1227 = new System.Windows.Forms.CheckBox();
            this.textBoxTag1227 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1228 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1228 = new System.Windows.Forms.CheckBox();
            this.textBoxTag1228 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1026 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1026 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1016 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1016 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1005 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1005 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1057 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1057 = new System.Windows.Forms.CheckBox();
            this.comboBoxTag1057 = new System.Windows.Forms.ComboBox();
            this.groupBoxTag1217 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1217 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1216 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1216 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1215 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1215 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1081 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1081 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1031 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTag1031 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTag1192 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1192 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1192 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1173 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1173 = new System.Windows.Forms.CheckBox();
            this.comboBoxTag1173 = new System.Windows.Forms.ComboBox();
            this.groupBoxTag1084 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1085 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1085 = new System.Windows.Forms.TextBox();
            this.checkBoxTag1084 = new System.Windows.Forms.CheckBox();
            this.groupBoxTag1086 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1086 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1008 = new System.Windows.Forms.GroupBox();
            this.checkBoxTag1008 = new System.Windows.Forms.CheckBox();
            this.textBoxTag1008 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1055 = new System.Windows.Forms.GroupBox();
            this.comboBoxTag1055 = new System.Windows.Forms.ComboBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.groupBoxDetails.SuspendLayout();
            this.groupBoxTag1171.SuspendLayout();
            this.groupBoxTag1075.SuspendLayout();
            this.groupBoxTag1074.SuspendLayout();
            this.groupBoxTag1073.SuspendLayout();
            this.groupBoxTag1044.SuspendLayout();
            this.groupBoxTag1174.SuspendLayout();
            this.groupBoxTag1178.SuspendLayout();
            this.groupBoxTag1179.SuspendLayout();
            this.groupBoxTag1227.SuspendLayout();
            this.groupBoxTag1228.SuspendLayout();
            this.groupBoxTag1026.SuspendLayout();
            this.groupBoxTag1016.SuspendLayout();
            this.groupBoxTag1005.SuspendLayout();
            this.groupBoxTag1057.SuspendLayout();
            this.groupBoxTag1217.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1217)).BeginInit();
            this.groupBoxTag1216.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1216)).BeginInit();
            this.groupBoxTag1215.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1215)).BeginInit();
            this.groupBoxTag1081.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1081)).BeginInit();
            this.groupBoxTag1031.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1031)).BeginInit();
            this.groupBoxTag1192.SuspendLayout();
            this.groupBoxTag1173.SuspendLayout();
            this.groupBoxTag1084.SuspendLayout();
            this.groupBoxTag1085.SuspendLayout();
            this.groupBoxTag1086.SuspendLayout();
            this.groupBoxTag1008.SuspendLayout();
            this.groupBoxTag1055.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
            this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(593, 57);
            this.groupBoxInfo.TabIndex = 74;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // textBoxIsCashier
            // 
            this.textBoxIsCashier.Location = new System.Drawing.Point(395, 19);
            this.textBoxIsCashier.Name = "textBoxIsCashier";
            this.textBoxIsCashier.ReadOnly = true;
            this.textBoxIsCashier.Size = new System.Drawing.Size(191, 20);
            this.textBoxIsCashier.TabIndex = 70;
            this.textBoxIsCashier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOpenDayStatus
            // 
            this.textBoxOpenDayStatus.Location = new System.Drawing.Point(175, 19);
            this.textBoxOpenDayStatus.Name = "textBoxOpenDayStatus";
            this.textBoxOpenDayStatus.ReadOnly = true;
            this.textBoxOpenDayStatus.Size = new System.Drawing.Size(214, 20);
            this.textBoxOpenDayStatus.TabIndex = 4;
            this.textBoxOpenDayStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDeviceConnectionStatus
            // 
            this.textBoxDeviceConnectionStatus.Location = new System.Drawing.Point(14, 19);
            this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            this.textBoxDeviceConnectionStatus.ReadOnly = true;
            this.textBoxDeviceConnectionStatus.Size = new System.Drawing.Size(155, 20);
            this.textBoxDeviceConnectionStatus.TabIndex = 3;
            this.textBoxDeviceConnectionStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.Controls.Add(this.textBoxResults);
            this.groupBoxResult.Location = new System.Drawing.Point(617, 12);
            this.groupBoxResult.Margin = new System.Windows.Forms.Padding(9);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxResult.Size = new System.Drawing.Size(439, 57);
            this.groupBoxResult.TabIndex = 80;
            this.groupBoxResult.TabStop = false;
            this.groupBoxResult.Text = "Result";
            // 
            // textBoxResults
            // 
            this.textBoxResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxResults.Location = new System.Drawing.Point(6, 19);
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResults.Size = new System.Drawing.Size(427, 32);
            this.textBoxResults.TabIndex = 76;
            // 
            // buttonAddPosition
            // 
            this.buttonAddPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAddPosition.Location = new System.Drawing.Point(168, 75);
            this.buttonAddPosition.Name = "buttonAddPosition";
            this.buttonAddPosition.Size = new System.Drawing.Size(150, 23);
            this.buttonAddPosition.TabIndex = 67;
            this.buttonAddPosition.Text = "Add Commodity";
            this.buttonAddPosition.UseVisualStyleBackColor = true;
            this.buttonAddPosition.Click += new System.EventHandler(this.buttonAddPosition_Click);
            // 
            // buttonReceiptCancel
            // 
            this.buttonReceiptCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptCancel.Location = new System.Drawing.Point(636, 75);
            this.buttonReceiptCancel.Name = "buttonReceiptCancel";
            this.buttonReceiptCancel.Size = new System.Drawing.Size(150, 23);
            this.buttonReceiptCancel.TabIndex = 6;
            this.buttonReceiptCancel.Text = "Cancel Receipt";
            this.buttonReceiptCancel.UseVisualStyleBackColor = true;
            this.buttonReceiptCancel.Click += new System.EventHandler(this.buttonReceiptCancel_Click);
            // 
            // buttonReceiptOpen
            // 
            this.buttonReceiptOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptOpen.Location = new System.Drawing.Point(12, 75);
            this.buttonReceiptOpen.Name = "buttonReceiptOpen";
            this.buttonReceiptOpen.Size = new System.Drawing.Size(150, 23);
            this.buttonReceiptOpen.TabIndex = 0;
            this.buttonReceiptOpen.Text = "Open Receipt";
            this.buttonReceiptOpen.UseVisualStyleBackColor = true;
            this.buttonReceiptOpen.Click += new System.EventHandler(this.buttonReceiptOpen_Click);
            // 
            // buttonReceiptClose
            // 
            this.buttonReceiptClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReceiptClose.Location = new System.Drawing.Point(480, 75);
            this.buttonReceiptClose.Name = "buttonReceiptClose";
            this.buttonReceiptClose.Size = new System.Drawing.Size(150, 23);
            this.buttonReceiptClose.TabIndex = 5;
            this.buttonReceiptClose.Text = "Close Receipt";
            this.buttonReceiptClose.UseVisualStyleBackColor = true;
            this.buttonReceiptClose.Click += new System.EventHandler(this.buttonReceiptClose_Click);
            // 
            // buttonExec
            // 
            this.buttonExec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExec.Location = new System.Drawing.Point(324, 75);
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.Size = new System.Drawing.Size(150, 23);
            this.buttonExec.TabIndex = 3;
            this.buttonExec.Text = "Payment";
            this.buttonExec.UseVisualStyleBackColor = true;
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1171);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1075);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1074);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1073);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1044);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1174);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1227);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1228);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1026);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1016);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1005);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1057);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1217);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1216);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1215);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1081);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1031);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1192);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1173);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1084);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1008);
            this.groupBoxDetails.Controls.Add(this.groupBoxTag1055);
            this.groupBoxDetails.Location = new System.Drawing.Point(10, 110);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(1046, 570);
            this.groupBoxDetails.TabIndex = 82;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "Set tags";
            // 
            // groupBoxTag1171
            // 
            this.groupBoxTag1171.Controls.Add(this.textBoxTag1171);
            this.groupBoxTag1171.Location = new System.Drawing.Point(526, 408);
            this.groupBoxTag1171.Name = "groupBoxTag1171";
            this.groupBoxTag1171.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1171.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1171.TabIndex = 95;
            this.groupBoxTag1171.TabStop = false;
            this.groupBoxTag1171.Text = "1171 Tелефон поставщика";
            // 
            // textBoxTag1171
            // 
            this.textBoxTag1171.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1171.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1171.MaxLength = 65;
            this.textBoxTag1171.Name = "textBoxTag1171";
            this.textBoxTag1171.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1171.TabIndex = 56;
            // 
            // groupBoxTag1075
            // 
            this.groupBoxTag1075.Controls.Add(this.textBoxTag1075);
            this.groupBoxTag1075.Location = new System.Drawing.Point(526, 332);
            this.groupBoxTag1075.Name = "groupBoxTag1075";
            this.groupBoxTag1075.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1075.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1075.TabIndex = 94;
            this.groupBoxTag1075.TabStop = false;
            this.groupBoxTag1075.Text = "1075 Tелефон оператора перевода";
            // 
            // textBoxTag1075
            // 
            this.textBoxTag1075.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1075.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1075.MaxLength = 65;
            this.textBoxTag1075.Name = "textBoxTag1075";
            this.textBoxTag1075.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1075.TabIndex = 56;
            // 
            // groupBoxTag1074
            // 
            this.groupBoxTag1074.Controls.Add(this.textBoxTag1074);
            this.groupBoxTag1074.Location = new System.Drawing.Point(268, 488);
            this.groupBoxTag1074.Name = "groupBoxTag1074";
            this.groupBoxTag1074.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1074.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1074.TabIndex = 93;
            this.groupBoxTag1074.TabStop = false;
            this.groupBoxTag1074.Text = "1074 Tелефон оператора по приему платежей";
            // 
            // textBoxTag1074
            // 
            this.textBoxTag1074.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1074.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1074.MaxLength = 65;
            this.textBoxTag1074.Name = "textBoxTag1074";
            this.textBoxTag1074.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1074.TabIndex = 56;
            // 
            // groupBoxTag1073
            // 
            this.groupBoxTag1073.Controls.Add(this.textBoxTag1073);
            this.groupBoxTag1073.Location = new System.Drawing.Point(268, 408);
            this.groupBoxTag1073.Name = "groupBoxTag1073";
            this.groupBoxTag1073.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1073.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1073.TabIndex = 92;
            this.groupBoxTag1073.TabStop = false;
            this.groupBoxTag1073.Text = "1073 Tелефон платежного агента";
            // 
            // textBoxTag1073
            // 
            this.textBoxTag1073.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1073.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1073.MaxLength = 65;
            this.textBoxTag1073.Name = "textBoxTag1073";
            this.textBoxTag1073.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1073.TabIndex = 56;
            // 
            // groupBoxTag1044
            // 
            this.groupBoxTag1044.Controls.Add(this.textBoxTag1044);
            this.groupBoxTag1044.Location = new System.Drawing.Point(268, 332);
            this.groupBoxTag1044.Name = "groupBoxTag1044";
            this.groupBoxTag1044.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1044.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1044.TabIndex = 91;
            this.groupBoxTag1044.TabStop = false;
            this.groupBoxTag1044.Text = "1044 Операция банковского платежного агента";
            // 
            // textBoxTag1044
            // 
            this.textBoxTag1044.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1044.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1044.MaxLength = 65;
            this.textBoxTag1044.Name = "textBoxTag1044";
            this.textBoxTag1044.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1044.TabIndex = 56;
            // 
            // groupBoxTag1174
            // 
            this.groupBoxTag1174.Controls.Add(this.groupBoxTag1178);
            this.groupBoxTag1174.Controls.Add(this.groupBoxTag1179);
            this.groupBoxTag1174.Location = new System.Drawing.Point(10, 104);
            this.groupBoxTag1174.Name = "groupBoxTag1174";
            this.groupBoxTag1174.Padding = new System.Windows.Forms.Padding(15, 9, 9, 9);
            this.groupBoxTag1174.Size = new System.Drawing.Size(248, 222);
            this.groupBoxTag1174.TabIndex = 78;
            this.groupBoxTag1174.TabStop = false;
            this.groupBoxTag1174.Text = "1174";
            // 
            // groupBoxTag1178
            // 
            this.groupBoxTag1178.Controls.Add(this.dateTimePicerTag1178);
            this.groupBoxTag1178.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1178.Location = new System.Drawing.Point(15, 73);
            this.groupBoxTag1178.Name = "groupBoxTag1178";
            this.groupBoxTag1178.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1178.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1178.TabIndex = 51;
            this.groupBoxTag1178.TabStop = false;
            this.groupBoxTag1178.Text = "1178 Дата совершения корректируемого расчета";
            // 
            // dateTimePicerTag1178
            // 
            this.dateTimePicerTag1178.CustomFormat = "dd.MM.yy";
            this.dateTimePicerTag1178.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dateTimePicerTag1178.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicerTag1178.Location = new System.Drawing.Point(15, 44);
            this.dateTimePicerTag1178.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dateTimePicerTag1178.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicerTag1178.Name = "dateTimePicerTag1178";
            this.dateTimePicerTag1178.Size = new System.Drawing.Size(203, 20);
            this.dateTimePicerTag1178.TabIndex = 46;
            // 
            // groupBoxTag1179
            // 
            this.groupBoxTag1179.Controls.Add(this.textBoxTag1179);
            this.groupBoxTag1179.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1179.Location = new System.Drawing.Point(15, 143);
            this.groupBoxTag1179.Name = "groupBoxTag1179";
            this.groupBoxTag1179.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1179.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1179.TabIndex = 52;
            this.groupBoxTag1179.TabStop = false;
            this.groupBoxTag1179.Text = "1179  Hомер предписания налогового органа";
            // 
            // textBoxTag1179
            // 
            this.textBoxTag1179.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1179.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1179.MaxLength = 33;
            this.textBoxTag1179.Name = "textBoxTag1179";
            this.textBoxTag1179.Size = new System.Drawing.Size(203, 20);
            this.textBoxTag1179.TabIndex = 48;
            // 
            // groupBoxTag1227
            // 
            this.groupBoxTag1227.Controls.Add(this.checkBoxTag1227);
            this.groupBoxTag1227.Controls.Add(this.textBoxTag1227);
            this.groupBoxTag1227.Location = new System.Drawing.Point(526, 180);
            this.groupBoxTag1227.Name = "groupBoxTag1227";
            this.groupBoxTag1227.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1227.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1227.TabIndex = 85;
            this.groupBoxTag1227.TabStop = false;
            this.groupBoxTag1227.Text = "1227  Покупатель (клиент)";
            // 
            // checkBoxTag1227
            // 
            this.checkBoxTag1227.AutoSize = true;
            this.checkBoxTag1227.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1227.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1227.Location = new System.Drawing.Point(15, 19);
            this.checkBoxTag1227.Name = "checkBoxTag1227";
            this.checkBoxTag1227.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1227.TabIndex = 49;
            this.checkBoxTag1227.Text = "Used";
            this.checkBoxTag1227.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1227
            // 
            this.textBoxTag1227.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1227.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1227.MaxLength = 32;
            this.textBoxTag1227.Name = "textBoxTag1227";
            this.textBoxTag1227.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1227.TabIndex = 48;
            // 
            // groupBoxTag1228
            // 
            this.groupBoxTag1228.Controls.Add(this.checkBoxTag1228);
            this.groupBoxTag1228.Controls.Add(this.textBoxTag1228);
            this.groupBoxTag1228.Location = new System.Drawing.Point(526, 256);
            this.groupBoxTag1228.Name = "groupBoxTag1228";
            this.groupBoxTag1228.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1228.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1228.TabIndex = 86;
            this.groupBoxTag1228.TabStop = false;
            this.groupBoxTag1228.Text = "1228 TIN of the buyer (client)";
            // 
            // checkBoxTag1228
            // 
            this.checkBoxTag1228.AutoSize = true;
            this.checkBoxTag1228.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1228.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1228.Location = new System.Drawing.Point(15, 19);
            this.checkBoxTag1228.Name = "checkBoxTag1228";
            this.checkBoxTag1228.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1228.TabIndex = 49;
            this.checkBoxTag1228.Text = "Used";
            this.checkBoxTag1228.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1228
            // 
            this.textBoxTag1228.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1228.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1228.MaxLength = 32;
            this.textBoxTag1228.Name = "textBoxTag1228";
            this.textBoxTag1228.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1228.TabIndex = 48;
            // 
            // groupBoxTag1026
            // 
            this.groupBoxTag1026.Controls.Add(this.textBoxTag1026);
            this.groupBoxTag1026.Location = new System.Drawing.Point(10, 488);
            this.groupBoxTag1026.Name = "groupBoxTag1026";
            this.groupBoxTag1026.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1026.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1026.TabIndex = 90;
            this.groupBoxTag1026.TabStop = false;
            this.groupBoxTag1026.Text = "1026 Наименование оператора перевода";
            // 
            // textBoxTag1026
            // 
            this.textBoxTag1026.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1026.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1026.MaxLength = 65;
            this.textBoxTag1026.Name = "textBoxTag1026";
            this.textBoxTag1026.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1026.TabIndex = 56;
            // 
            // groupBoxTag1016
            // 
            this.groupBoxTag1016.Controls.Add(this.textBoxTag1016);
            this.groupBoxTag1016.Location = new System.Drawing.Point(10, 410);
            this.groupBoxTag1016.Name = "groupBoxTag1016";
            this.groupBoxTag1016.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1016.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1016.TabIndex = 89;
            this.groupBoxTag1016.TabStop = false;
            this.groupBoxTag1016.Text = "1016 ИНН оператора перевода";
            // 
            // textBoxTag1016
            // 
            this.textBoxTag1016.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1016.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1016.MaxLength = 65;
            this.textBoxTag1016.Name = "textBoxTag1016";
            this.textBoxTag1016.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1016.TabIndex = 56;
            // 
            // groupBoxTag1005
            // 
            this.groupBoxTag1005.Controls.Add(this.textBoxTag1005);
            this.groupBoxTag1005.Location = new System.Drawing.Point(10, 332);
            this.groupBoxTag1005.Name = "groupBoxTag1005";
            this.groupBoxTag1005.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1005.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1005.TabIndex = 88;
            this.groupBoxTag1005.TabStop = false;
            this.groupBoxTag1005.Text = "1005 Адрес оператора перевода";
            // 
            // textBoxTag1005
            // 
            this.textBoxTag1005.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1005.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1005.MaxLength = 65;
            this.textBoxTag1005.Name = "textBoxTag1005";
            this.textBoxTag1005.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1005.TabIndex = 56;
            // 
            // groupBoxTag1057
            // 
            this.groupBoxTag1057.Controls.Add(this.checkBoxTag1057);
            this.groupBoxTag1057.Controls.Add(this.comboBoxTag1057);
            this.groupBoxTag1057.Location = new System.Drawing.Point(526, 26);
            this.groupBoxTag1057.Name = "groupBoxTag1057";
            this.groupBoxTag1057.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1057.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1057.TabIndex = 87;
            this.groupBoxTag1057.TabStop = false;
            this.groupBoxTag1057.Text = "Тег1057 Признак агента ";
            // 
            // checkBoxTag1057
            // 
            this.checkBoxTag1057.AutoSize = true;
            this.checkBoxTag1057.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1057.Location = new System.Drawing.Point(18, 23);
            this.checkBoxTag1057.Name = "checkBoxTag1057";
            this.checkBoxTag1057.Size = new System.Drawing.Size(75, 17);
            this.checkBoxTag1057.TabIndex = 71;
            this.checkBoxTag1057.Text = "Передать";
            this.checkBoxTag1057.UseVisualStyleBackColor = true;
            // 
            // comboBoxTag1057
            // 
            this.comboBoxTag1057.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1057.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1057.DropDownWidth = 180;
            this.comboBoxTag1057.FormattingEnabled = true;
            this.comboBoxTag1057.Items.AddRange(new object[] {
            "Нет",
            "БАНК. ПЛ. АГЕНТ",
            "БАНК. ПЛ. СУБАГЕНТ",
            "ПЛ. АГЕНТ",
            "ПЛ. СУБАГЕНТ",
            "ПОВЕРЕННЫЙ",
            "КОМИССИОНЕР",
            "АГЕНТ"});
            this.comboBoxTag1057.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1057.Name = "comboBoxTag1057";
            this.comboBoxTag1057.Size = new System.Drawing.Size(227, 21);
            this.comboBoxTag1057.TabIndex = 70;
            // 
            // groupBoxTag1217
            // 
            this.groupBoxTag1217.Controls.Add(this.numericUpDownTag1217);
            this.groupBoxTag1217.Location = new System.Drawing.Point(784, 408);
            this.groupBoxTag1217.Name = "groupBoxTag1217";
            this.groupBoxTag1217.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1217.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1217.TabIndex = 84;
            this.groupBoxTag1217.TabStop = false;
            this.groupBoxTag1217.Text = "1217 Cумма по чеку (БСО) встречным предоставлением";
            // 
            // numericUpDownTag1217
            // 
            this.numericUpDownTag1217.DecimalPlaces = 2;
            this.numericUpDownTag1217.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1217.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1217.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1217.Name = "numericUpDownTag1217";
            this.numericUpDownTag1217.ReadOnly = true;
            this.numericUpDownTag1217.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1217.TabIndex = 1;
            this.numericUpDownTag1217.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1217.ThousandsSeparator = true;
            // 
            // groupBoxTag1216
            // 
            this.groupBoxTag1216.Controls.Add(this.numericUpDownTag1216);
            this.groupBoxTag1216.Location = new System.Drawing.Point(784, 332);
            this.groupBoxTag1216.Name = "groupBoxTag1216";
            this.groupBoxTag1216.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1216.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1216.TabIndex = 83;
            this.groupBoxTag1216.TabStop = false;
            this.groupBoxTag1216.Text = "1216 Cумма по чеку (БСО) постоплатой  (в кредит)";
            // 
            // numericUpDownTag1216
            // 
            this.numericUpDownTag1216.DecimalPlaces = 2;
            this.numericUpDownTag1216.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1216.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1216.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1216.Name = "numericUpDownTag1216";
            this.numericUpDownTag1216.ReadOnly = true;
            this.numericUpDownTag1216.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1216.TabIndex = 1;
            this.numericUpDownTag1216.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1216.ThousandsSeparator = true;
            // 
            // groupBoxTag1215
            // 
            this.groupBoxTag1215.Controls.Add(this.numericUpDownTag1215);
            this.groupBoxTag1215.Location = new System.Drawing.Point(784, 256);
            this.groupBoxTag1215.Name = "groupBoxTag1215";
            this.groupBoxTag1215.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1215.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1215.TabIndex = 82;
            this.groupBoxTag1215.TabStop = false;
            this.groupBoxTag1215.Text = "1215 сумма по чеку (БСО) предоплатой (зачетом аванса и (или) предыдущих платежей)";
            // 
            // numericUpDownTag1215
            // 
            this.numericUpDownTag1215.DecimalPlaces = 2;
            this.numericUpDownTag1215.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1215.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1215.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1215.Name = "numericUpDownTag1215";
            this.numericUpDownTag1215.ReadOnly = true;
            this.numericUpDownTag1215.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1215.TabIndex = 1;
            this.numericUpDownTag1215.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1215.ThousandsSeparator = true;
            // 
            // groupBoxTag1081
            // 
            this.groupBoxTag1081.Controls.Add(this.numericUpDownTag1081);
            this.groupBoxTag1081.Location = new System.Drawing.Point(784, 180);
            this.groupBoxTag1081.Name = "groupBoxTag1081";
            this.groupBoxTag1081.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1081.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1081.TabIndex = 82;
            this.groupBoxTag1081.TabStop = false;
            this.groupBoxTag1081.Text = "1081 Cумма по чеку (БСО) безналичными";
            // 
            // numericUpDownTag1081
            // 
            this.numericUpDownTag1081.DecimalPlaces = 2;
            this.numericUpDownTag1081.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1081.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1081.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1081.Name = "numericUpDownTag1081";
            this.numericUpDownTag1081.ReadOnly = true;
            this.numericUpDownTag1081.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1081.TabIndex = 1;
            this.numericUpDownTag1081.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1081.ThousandsSeparator = true;
            // 
            // groupBoxTag1031
            // 
            this.groupBoxTag1031.Controls.Add(this.numericUpDownTag1031);
            this.groupBoxTag1031.Location = new System.Drawing.Point(784, 104);
            this.groupBoxTag1031.Name = "groupBoxTag1031";
            this.groupBoxTag1031.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1031.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1031.TabIndex = 81;
            this.groupBoxTag1031.TabStop = false;
            this.groupBoxTag1031.Text = "1031 Cумма по чеку (БСО) наличными";
            // 
            // numericUpDownTag1031
            // 
            this.numericUpDownTag1031.DecimalPlaces = 2;
            this.numericUpDownTag1031.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericUpDownTag1031.Location = new System.Drawing.Point(15, 44);
            this.numericUpDownTag1031.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTag1031.Name = "numericUpDownTag1031";
            this.numericUpDownTag1031.ReadOnly = true;
            this.numericUpDownTag1031.Size = new System.Drawing.Size(227, 20);
            this.numericUpDownTag1031.TabIndex = 0;
            this.numericUpDownTag1031.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTag1031.ThousandsSeparator = true;
            // 
            // groupBoxTag1192
            // 
            this.groupBoxTag1192.Controls.Add(this.textBoxTag1192);
            this.groupBoxTag1192.Controls.Add(this.checkBoxTag1192);
            this.groupBoxTag1192.Location = new System.Drawing.Point(526, 104);
            this.groupBoxTag1192.Name = "groupBoxTag1192";
            this.groupBoxTag1192.Padding = new System.Windows.Forms.Padding(15, 14, 6, 6);
            this.groupBoxTag1192.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1192.TabIndex = 79;
            this.groupBoxTag1192.TabStop = false;
            this.groupBoxTag1192.Text = "1192 Additional check requisite (SRF)";
            // 
            // textBoxTag1192
            // 
            this.textBoxTag1192.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1192.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1192.MaxLength = 17;
            this.textBoxTag1192.Name = "textBoxTag1192";
            this.textBoxTag1192.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1192.TabIndex = 45;
            // 
            // checkBoxTag1192
            // 
            this.checkBoxTag1192.AutoSize = true;
            this.checkBoxTag1192.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1192.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1192.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1192.Name = "checkBoxTag1192";
            this.checkBoxTag1192.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1192.TabIndex = 43;
            this.checkBoxTag1192.Text = "Used";
            this.checkBoxTag1192.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1173
            // 
            this.groupBoxTag1173.Controls.Add(this.checkBoxTag1173);
            this.groupBoxTag1173.Controls.Add(this.comboBoxTag1173);
            this.groupBoxTag1173.Location = new System.Drawing.Point(268, 26);
            this.groupBoxTag1173.Name = "groupBoxTag1173";
            this.groupBoxTag1173.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1173.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1173.TabIndex = 77;
            this.groupBoxTag1173.TabStop = false;
            this.groupBoxTag1173.Text = "1173 Тип коррекции";
            // 
            // checkBoxTag1173
            // 
            this.checkBoxTag1173.AutoSize = true;
            this.checkBoxTag1173.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkBoxTag1173.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1173.Location = new System.Drawing.Point(15, 26);
            this.checkBoxTag1173.Name = "checkBoxTag1173";
            this.checkBoxTag1173.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1173.TabIndex = 43;
            this.checkBoxTag1173.Text = "Used";
            this.checkBoxTag1173.UseVisualStyleBackColor = true;
            // 
            // comboBoxTag1173
            // 
            this.comboBoxTag1173.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1173.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1173.FormattingEnabled = true;
            this.comboBoxTag1173.Items.AddRange(new object[] {
            "Independent",
            "On prescription"});
            this.comboBoxTag1173.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1173.Name = "comboBoxTag1173";
            this.comboBoxTag1173.Size = new System.Drawing.Size(227, 21);
            this.comboBoxTag1173.TabIndex = 42;
            // 
            // groupBoxTag1084
            // 
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1085);
            this.groupBoxTag1084.Controls.Add(this.checkBoxTag1084);
            this.groupBoxTag1084.Controls.Add(this.groupBoxTag1086);
            this.groupBoxTag1084.Location = new System.Drawing.Point(268, 104);
            this.groupBoxTag1084.Name = "groupBoxTag1084";
            this.groupBoxTag1084.Padding = new System.Windows.Forms.Padding(15, 14, 9, 9);
            this.groupBoxTag1084.Size = new System.Drawing.Size(248, 222);
            this.groupBoxTag1084.TabIndex = 74;
            this.groupBoxTag1084.TabStop = false;
            this.groupBoxTag1084.Text = "1084 Дополнительный реквизит пользователя";
            // 
            // groupBoxTag1085
            // 
            this.groupBoxTag1085.Controls.Add(this.textBoxTag1085);
            this.groupBoxTag1085.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1085.Location = new System.Drawing.Point(15, 73);
            this.groupBoxTag1085.Name = "groupBoxTag1085";
            this.groupBoxTag1085.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1085.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1085.TabIndex = 60;
            this.groupBoxTag1085.TabStop = false;
            this.groupBoxTag1085.Text = "1085 наименование дополнительного реквизита пользователя";
            // 
            // textBoxTag1085
            // 
            this.textBoxTag1085.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1085.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1085.MaxLength = 65;
            this.textBoxTag1085.Name = "textBoxTag1085";
            this.textBoxTag1085.Size = new System.Drawing.Size(203, 20);
            this.textBoxTag1085.TabIndex = 57;
            // 
            // checkBoxTag1084
            // 
            this.checkBoxTag1084.AutoSize = true;
            this.checkBoxTag1084.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTag1084.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1084.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1084.Name = "checkBoxTag1084";
            this.checkBoxTag1084.Size = new System.Drawing.Size(224, 17);
            this.checkBoxTag1084.TabIndex = 59;
            this.checkBoxTag1084.Text = "Передать";
            this.checkBoxTag1084.UseVisualStyleBackColor = true;
            // 
            // groupBoxTag1086
            // 
            this.groupBoxTag1086.Controls.Add(this.textBoxTag1086);
            this.groupBoxTag1086.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxTag1086.Location = new System.Drawing.Point(15, 143);
            this.groupBoxTag1086.Name = "groupBoxTag1086";
            this.groupBoxTag1086.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1086.Size = new System.Drawing.Size(224, 70);
            this.groupBoxTag1086.TabIndex = 0;
            this.groupBoxTag1086.TabStop = false;
            this.groupBoxTag1086.Text = "1086 Значение дополнительного реквизита пользователя";
            // 
            // textBoxTag1086
            // 
            this.textBoxTag1086.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1086.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1086.MaxLength = 257;
            this.textBoxTag1086.Name = "textBoxTag1086";
            this.textBoxTag1086.Size = new System.Drawing.Size(203, 20);
            this.textBoxTag1086.TabIndex = 58;
            // 
            // groupBoxTag1008
            // 
            this.groupBoxTag1008.Controls.Add(this.checkBoxTag1008);
            this.groupBoxTag1008.Controls.Add(this.textBoxTag1008);
            this.groupBoxTag1008.Location = new System.Drawing.Point(784, 26);
            this.groupBoxTag1008.Name = "groupBoxTag1008";
            this.groupBoxTag1008.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1008.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1008.TabIndex = 73;
            this.groupBoxTag1008.TabStop = false;
            this.groupBoxTag1008.Text = "1008 телефон или электронный адрес покупателя";
            // 
            // checkBoxTag1008
            // 
            this.checkBoxTag1008.AutoSize = true;
            this.checkBoxTag1008.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkBoxTag1008.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxTag1008.Location = new System.Drawing.Point(15, 27);
            this.checkBoxTag1008.Name = "checkBoxTag1008";
            this.checkBoxTag1008.Size = new System.Drawing.Size(227, 17);
            this.checkBoxTag1008.TabIndex = 57;
            this.checkBoxTag1008.Text = "Set tag";
            this.checkBoxTag1008.UseVisualStyleBackColor = true;
            // 
            // textBoxTag1008
            // 
            this.textBoxTag1008.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxTag1008.Location = new System.Drawing.Point(15, 44);
            this.textBoxTag1008.MaxLength = 65;
            this.textBoxTag1008.Name = "textBoxTag1008";
            this.textBoxTag1008.Size = new System.Drawing.Size(227, 20);
            this.textBoxTag1008.TabIndex = 56;
            // 
            // groupBoxTag1055
            // 
            this.groupBoxTag1055.Controls.Add(this.comboBoxTag1055);
            this.groupBoxTag1055.Location = new System.Drawing.Point(10, 26);
            this.groupBoxTag1055.Name = "groupBoxTag1055";
            this.groupBoxTag1055.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupBoxTag1055.Size = new System.Drawing.Size(248, 70);
            this.groupBoxTag1055.TabIndex = 70;
            this.groupBoxTag1055.TabStop = false;
            this.groupBoxTag1055.Text = "1055 Применяемая система налогообложения";
            // 
            // comboBoxTag1055
            // 
            this.comboBoxTag1055.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxTag1055.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag1055.FormattingEnabled = true;
            this.comboBoxTag1055.Items.AddRange(new object[] {
            "GTS",
            "STS profit",
            "STS profit - expense",
            "TII (ENVD)",
            "UTS",
            "Patent"});
            this.comboBoxTag1055.Location = new System.Drawing.Point(15, 43);
            this.comboBoxTag1055.Name = "comboBoxTag1055";
            this.comboBoxTag1055.Size = new System.Drawing.Size(227, 21);
            this.comboBoxTag1055.TabIndex = 55;
            // 
            // buttonExit
            // 
            this.buttonExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExit.Location = new System.Drawing.Point(792, 75);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(150, 23);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // FormReceiptCorrectionFfd110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 688);
            this.ControlBox = false;
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonReceiptCancel);
            this.Controls.Add(this.buttonAddPosition);
            this.Controls.Add(this.buttonReceiptClose);
            this.Controls.Add(this.buttonExec);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.buttonReceiptOpen);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBoxInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormReceiptCorrectionFfd110";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormReceiptCorrectionFfd110";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxResult.ResumeLayout(false);
            this.groupBoxResult.PerformLayout();
            this.groupBoxDetails.ResumeLayout(false);
            this.groupBoxTag1171.ResumeLayout(false);
            this.groupBoxTag1171.PerformLayout();
            this.groupBoxTag1075.ResumeLayout(false);
            this.groupBoxTag1075.PerformLayout();
            this.groupBoxTag1074.ResumeLayout(false);
            this.groupBoxTag1074.PerformLayout();
            this.groupBoxTag1073.ResumeLayout(false);
            this.groupBoxTag1073.PerformLayout();
            this.groupBoxTag1044.ResumeLayout(false);
            this.groupBoxTag1044.PerformLayout();
            this.groupBoxTag1174.ResumeLayout(false);
            this.groupBoxTag1178.ResumeLayout(false);
            this.groupBoxTag1179.ResumeLayout(false);
            this.groupBoxTag1179.PerformLayout();
            this.groupBoxTag1227.ResumeLayout(false);
            this.groupBoxTag1227.PerformLayout();
            this.groupBoxTag1228.ResumeLayout(false);
            this.groupBoxTag1228.PerformLayout();
            this.groupBoxTag1026.ResumeLayout(false);
            this.groupBoxTag1026.PerformLayout();
            this.groupBoxTag1016.ResumeLayout(false);
            this.groupBoxTag1016.PerformLayout();
            this.groupBoxTag1005.ResumeLayout(false);
            this.groupBoxTag1005.PerformLayout();
            this.groupBoxTag1057.ResumeLayout(false);
            this.groupBoxTag1057.PerformLayout();
            this.groupBoxTag1217.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1217)).EndInit();
            this.groupBoxTag1216.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1216)).EndInit();
            this.groupBoxTag1215.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1215)).EndInit();
            this.groupBoxTag1081.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1081)).EndInit();
            this.groupBoxTag1031.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTag1031)).EndInit();
            this.groupBoxTag1192.ResumeLayout(false);
            this.groupBoxTag1192.PerformLayout();
            this.groupBoxTag1173.ResumeLayout(false);
            this.groupBoxTag1173.PerformLayout();
            this.groupBoxTag1084.ResumeLayout(false);
            this.groupBoxTag1084.PerformLayout();
            this.groupBoxTag1085.ResumeLayout(false);
            this.groupBoxTag1085.PerformLayout();
            this.groupBoxTag1086.ResumeLayout(false);
            this.groupBoxTag1086.PerformLayout();
            this.groupBoxTag1008.ResumeLayout(false);
            this.groupBoxTag1008.PerformLayout();
            this.groupBoxTag1055.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.TextBox textBoxIsCashier;
        private System.Windows.Forms.TextBox textBoxOpenDayStatus;
        private System.Windows.Forms.TextBox textBoxDeviceConnectionStatus;
        private System.Windows.Forms.GroupBox groupBoxResult;
        private System.Windows.Forms.TextBox textBoxResults;
        private System.Windows.Forms.Button buttonAddPosition;
        private System.Windows.Forms.Button buttonReceiptCancel;
        private System.Windows.Forms.Button buttonReceiptOpen;
        private System.Windows.Forms.Button buttonReceiptClose;
        private System.Windows.Forms.Button buttonExec;
        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.GroupBox groupBoxTag1217;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1217;
        private System.Windows.Forms.GroupBox groupBoxTag1216;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1216;
        private System.Windows.Forms.GroupBox groupBoxTag1215;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1215;
        private System.Windows.Forms.GroupBox groupBoxTag1081;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1081;
        private System.Windows.Forms.GroupBox groupBoxTag1031;
        private System.Windows.Forms.NumericUpDown numericUpDownTag1031;
        private System.Windows.Forms.GroupBox groupBoxTag1192;
        private System.Windows.Forms.TextBox textBoxTag1192;
        private System.Windows.Forms.CheckBox checkBoxTag1192;
        private System.Windows.Forms.GroupBox groupBoxTag1174;
        private System.Windows.Forms.GroupBox groupBoxTag1178;
        private System.Windows.Forms.DateTimePicker dateTimePicerTag1178;
        private System.Windows.Forms.GroupBox groupBoxTag1179;
        private System.Windows.Forms.TextBox textBoxTag1179;
        private System.Windows.Forms.GroupBox groupBoxTag1173;
        private System.Windows.Forms.CheckBox checkBoxTag1173;
        private System.Windows.Forms.ComboBox comboBoxTag1173;
        private System.Windows.Forms.GroupBox groupBoxTag1084;
        private System.Windows.Forms.GroupBox groupBoxTag1086;
        private System.Windows.Forms.TextBox textBoxTag1086;
        private System.Windows.Forms.GroupBox groupBoxTag1085;
        private System.Windows.Forms.TextBox textBoxTag1085;
        private System.Windows.Forms.CheckBox checkBoxTag1084;
        private System.Windows.Forms.GroupBox groupBoxTag1008;
        private System.Windows.Forms.CheckBox checkBoxTag1008;
        private System.Windows.Forms.TextBox textBoxTag1008;
        private System.Windows.Forms.GroupBox groupBoxTag1055;
        private System.Windows.Forms.ComboBox comboBoxTag1055;
        private System.Windows.Forms.GroupBox groupBoxTag1227;
        private System.Windows.Forms.TextBox textBoxTag1227;
        private System.Windows.Forms.GroupBox groupBoxTag1228;
        private System.Windows.Forms.TextBox textBoxTag1228;
        private System.Windows.Forms.GroupBox groupBoxTag1171;
        private System.Windows.Forms.TextBox textBoxTag1171;
        private System.Windows.Forms.GroupBox groupBoxTag1075;
        private System.Windows.Forms.TextBox textBoxTag1075;
        private System.Windows.Forms.GroupBox groupBoxTag1074;
        private System.Windows.Forms.TextBox textBoxTag1074;
        private System.Windows.Forms.GroupBox groupBoxTag1073;
        private System.Windows.Forms.TextBox textBoxTag1073;
        private System.Windows.Forms.GroupBox groupBoxTag1044;
        private System.Windows.Forms.TextBox textBoxTag1044;
        private System.Windows.Forms.GroupBox groupBoxTag1026;
        private System.Windows.Forms.TextBox textBoxTag1026;
        private System.Windows.Forms.GroupBox groupBoxTag1016;
        private System.Windows.Forms.TextBox textBoxTag1016;
        private System.Windows.Forms.GroupBox groupBoxTag1005;
        private System.Windows.Forms.TextBox textBoxTag1005;
        private System.Windows.Forms.GroupBox groupBoxTag1057;
        private System.Windows.Forms.CheckBox checkBoxTag1057;
        private System.Windows.Forms.ComboBox comboBoxTag1057;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.CheckBox checkBoxTag1227;
        private System.Windows.Forms.CheckBox checkBoxTag1228;
    }
}
