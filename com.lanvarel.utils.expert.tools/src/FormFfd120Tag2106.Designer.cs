namespace com.lanvarel.utils.expert.tools
{
    partial class FormFfd120Tag2106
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFfd120Tag2106));
            this.groupBoxControlPanel = new System.Windows.Forms.GroupBox();
            this.buttonClearAllChecks = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxControlOism = new System.Windows.Forms.GroupBox();
            this.numericUpDownOismDelayTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownOismRequestsQuantity = new System.Windows.Forms.NumericUpDown();
            this.labelOismDelayTime = new System.Windows.Forms.Label();
            this.labelOismRequestsQuantity = new System.Windows.Forms.Label();
            this.buttonAddDefaultValues = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.textBoxTag2000 = new System.Windows.Forms.TextBox();
            this.groupBoxTagVerificationResult = new System.Windows.Forms.GroupBox();
            this.groupBoxResultSave = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTag2106_Save = new System.Windows.Forms.TextBox();
            this.groupBoxOISM = new System.Windows.Forms.GroupBox();
            this.textBoxTag2005Code = new System.Windows.Forms.TextBox();
            this.labelTag2106_OISM = new System.Windows.Forms.Label();
            this.labelTag2114 = new System.Windows.Forms.Label();
            this.labelTag2102_OISM = new System.Windows.Forms.Label();
            this.labelTag2100 = new System.Windows.Forms.Label();
            this.labelTag2109 = new System.Windows.Forms.Label();
            this.labelTag2101 = new System.Windows.Forms.Label();
            this.labelTag2005 = new System.Windows.Forms.Label();
            this.labelЕфп2105 = new System.Windows.Forms.Label();
            this.textBoxTag2100 = new System.Windows.Forms.TextBox();
            this.textBoxTag2109 = new System.Windows.Forms.TextBox();
            this.textBoxTag2114 = new System.Windows.Forms.TextBox();
            this.textBoxTag2102_OISM = new System.Windows.Forms.TextBox();
            this.textBoxTag2101 = new System.Windows.Forms.TextBox();
            this.textBoxTag2005 = new System.Windows.Forms.TextBox();
            this.textBoxTag2105 = new System.Windows.Forms.TextBox();
            this.textBoxTag2106_OISM = new System.Windows.Forms.TextBox();
            this.buttonCheckOism = new System.Windows.Forms.Button();
            this.groupBoxCheckFN = new System.Windows.Forms.GroupBox();
            this.labelCheckFnResult = new System.Windows.Forms.Label();
            this.labelCheckFnReason = new System.Windows.Forms.Label();
            this.textBoxFnResultReasonCode = new System.Windows.Forms.TextBox();
            this.textBoxFnResultReasonDescription = new System.Windows.Forms.TextBox();
            this.textBoxTag2106_FN_Code = new System.Windows.Forms.TextBox();
            this.buttonCheckFN = new System.Windows.Forms.Button();
            this.textBoxTag2106_FN_Description = new System.Windows.Forms.TextBox();
            this.groupBoxTag2007 = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1291 = new System.Windows.Forms.GroupBox();
            this.labelTag1294 = new System.Windows.Forms.Label();
            this.textBoxTag1294 = new System.Windows.Forms.TextBox();
            this.labelTag1293 = new System.Windows.Forms.Label();
            this.textBoxTag1293 = new System.Windows.Forms.TextBox();
            this.labelTAg1292 = new System.Windows.Forms.Label();
            this.textBoxTag1292 = new System.Windows.Forms.TextBox();
            this.labelTag2115 = new System.Windows.Forms.Label();
            this.textBoxTag2115 = new System.Windows.Forms.TextBox();
            this.comboBoxTag2003 = new System.Windows.Forms.ComboBox();
            this.labelTag2102 = new System.Windows.Forms.Label();
            this.labelTag2003 = new System.Windows.Forms.Label();
            this.textBoxTag2102 = new System.Windows.Forms.TextBox();
            this.comboBoxTag2108 = new System.Windows.Forms.ComboBox();
            this.labelTag2108 = new System.Windows.Forms.Label();
            this.labelTag1023 = new System.Windows.Forms.Label();
            this.textBoxTag1023 = new System.Windows.Forms.TextBox();
            this.labelTag2000 = new System.Windows.Forms.Label();
            this.buttonClearTexyBoxTag1163 = new System.Windows.Forms.Button();
            this.groupBoxControlPanel.SuspendLayout();
            this.groupBoxControlOism.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOismDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOismRequestsQuantity)).BeginInit();
            this.groupBoxTagVerificationResult.SuspendLayout();
            this.groupBoxResultSave.SuspendLayout();
            this.groupBoxOISM.SuspendLayout();
            this.groupBoxCheckFN.SuspendLayout();
            this.groupBoxTag2007.SuspendLayout();
            this.groupBoxTag1291.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxControlPanel
            // 
            resources.ApplyResources(this.groupBoxControlPanel, "groupBoxControlPanel");
            this.groupBoxControlPanel.Controls.Add(this.buttonClearAllChecks);
            this.groupBoxControlPanel.Controls.Add(this.buttonExit);
            this.groupBoxControlPanel.Name = "groupBoxControlPanel";
            this.groupBoxControlPanel.TabStop = false;
            // 
            // buttonClearAllChecks
            // 
            resources.ApplyResources(this.buttonClearAllChecks, "buttonClearAllChecks");
            this.buttonClearAllChecks.Name = "buttonClearAllChecks";
            this.buttonClearAllChecks.UseVisualStyleBackColor = true;
            this.buttonClearAllChecks.Click += new System.EventHandler(this.buttonClearAllChecks_Click);
            // 
            // buttonExit
            // 
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // groupBoxControlOism
            // 
            resources.ApplyResources(this.groupBoxControlOism, "groupBoxControlOism");
            this.groupBoxControlOism.Controls.Add(this.numericUpDownOismDelayTime);
            this.groupBoxControlOism.Controls.Add(this.numericUpDownOismRequestsQuantity);
            this.groupBoxControlOism.Controls.Add(this.labelOismDelayTime);
            this.groupBoxControlOism.Controls.Add(this.labelOismRequestsQuantity);
            this.groupBoxControlOism.Name = "groupBoxControlOism";
            this.groupBoxControlOism.TabStop = false;
            // 
            // numericUpDownOismDelayTime
            // 
            resources.ApplyResources(this.numericUpDownOismDelayTime, "numericUpDownOismDelayTime");
            this.numericUpDownOismDelayTime.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownOismDelayTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownOismDelayTime.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownOismDelayTime.Name = "numericUpDownOismDelayTime";
            this.numericUpDownOismDelayTime.ReadOnly = true;
            this.numericUpDownOismDelayTime.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // numericUpDownOismRequestsQuantity
            // 
            resources.ApplyResources(this.numericUpDownOismRequestsQuantity, "numericUpDownOismRequestsQuantity");
            this.numericUpDownOismRequestsQuantity.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownOismRequestsQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownOismRequestsQuantity.Name = "numericUpDownOismRequestsQuantity";
            this.numericUpDownOismRequestsQuantity.ReadOnly = true;
            this.numericUpDownOismRequestsQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelOismDelayTime
            // 
            resources.ApplyResources(this.labelOismDelayTime, "labelOismDelayTime");
            this.labelOismDelayTime.Name = "labelOismDelayTime";
            // 
            // labelOismRequestsQuantity
            // 
            resources.ApplyResources(this.labelOismRequestsQuantity, "labelOismRequestsQuantity");
            this.labelOismRequestsQuantity.Name = "labelOismRequestsQuantity";
            // 
            // buttonAddDefaultValues
            // 
            resources.ApplyResources(this.buttonAddDefaultValues, "buttonAddDefaultValues");
            this.buttonAddDefaultValues.Name = "buttonAddDefaultValues";
            this.buttonAddDefaultValues.UseVisualStyleBackColor = true;
            this.buttonAddDefaultValues.Click += new System.EventHandler(this.buttonAddDefaultValues_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click_1);
            // 
            // textBoxTag2000
            // 
            resources.ApplyResources(this.textBoxTag2000, "textBoxTag2000");
            this.textBoxTag2000.Name = "textBoxTag2000";
            this.textBoxTag2000.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTag2000_KeyPress);
            // 
            // groupBoxTagVerificationResult
            // 
            resources.ApplyResources(this.groupBoxTagVerificationResult, "groupBoxTagVerificationResult");
            this.groupBoxTagVerificationResult.Controls.Add(this.groupBoxResultSave);
            this.groupBoxTagVerificationResult.Controls.Add(this.groupBoxOISM);
            this.groupBoxTagVerificationResult.Controls.Add(this.groupBoxCheckFN);
            this.groupBoxTagVerificationResult.Name = "groupBoxTagVerificationResult";
            this.groupBoxTagVerificationResult.TabStop = false;
            // 
            // groupBoxResultSave
            // 
            resources.ApplyResources(this.groupBoxResultSave, "groupBoxResultSave");
            this.groupBoxResultSave.Controls.Add(this.label1);
            this.groupBoxResultSave.Controls.Add(this.buttonSave);
            this.groupBoxResultSave.Controls.Add(this.textBoxTag2106_Save);
            this.groupBoxResultSave.Name = "groupBoxResultSave";
            this.groupBoxResultSave.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxTag2106_Save
            // 
            resources.ApplyResources(this.textBoxTag2106_Save, "textBoxTag2106_Save");
            this.textBoxTag2106_Save.Name = "textBoxTag2106_Save";
            this.textBoxTag2106_Save.ReadOnly = true;
            // 
            // groupBoxOISM
            // 
            resources.ApplyResources(this.groupBoxOISM, "groupBoxOISM");
            this.groupBoxOISM.Controls.Add(this.textBoxTag2005Code);
            this.groupBoxOISM.Controls.Add(this.labelTag2106_OISM);
            this.groupBoxOISM.Controls.Add(this.labelTag2114);
            this.groupBoxOISM.Controls.Add(this.labelTag2102_OISM);
            this.groupBoxOISM.Controls.Add(this.labelTag2100);
            this.groupBoxOISM.Controls.Add(this.labelTag2109);
            this.groupBoxOISM.Controls.Add(this.labelTag2101);
            this.groupBoxOISM.Controls.Add(this.labelTag2005);
            this.groupBoxOISM.Controls.Add(this.labelЕфп2105);
            this.groupBoxOISM.Controls.Add(this.textBoxTag2100);
            this.groupBoxOISM.Controls.Add(this.textBoxTag2109);
            this.groupBoxOISM.Controls.Add(this.textBoxTag2114);
            this.groupBoxOISM.Controls.Add(this.textBoxTag2102_OISM);
            this.groupBoxOISM.Controls.Add(this.textBoxTag2101);
            this.groupBoxOISM.Controls.Add(this.textBoxTag2005);
            this.groupBoxOISM.Controls.Add(this.textBoxTag2105);
            this.groupBoxOISM.Controls.Add(this.textBoxTag2106_OISM);
            this.groupBoxOISM.Controls.Add(this.buttonCheckOism);
            this.groupBoxOISM.Name = "groupBoxOISM";
            this.groupBoxOISM.TabStop = false;
            // 
            // textBoxTag2005Code
            // 
            resources.ApplyResources(this.textBoxTag2005Code, "textBoxTag2005Code");
            this.textBoxTag2005Code.Name = "textBoxTag2005Code";
            this.textBoxTag2005Code.ReadOnly = true;
            // 
            // labelTag2106_OISM
            // 
            resources.ApplyResources(this.labelTag2106_OISM, "labelTag2106_OISM");
            this.labelTag2106_OISM.Name = "labelTag2106_OISM";
            // 
            // labelTag2114
            // 
            resources.ApplyResources(this.labelTag2114, "labelTag2114");
            this.labelTag2114.Name = "labelTag2114";
            // 
            // labelTag2102_OISM
            // 
            resources.ApplyResources(this.labelTag2102_OISM, "labelTag2102_OISM");
            this.labelTag2102_OISM.Name = "labelTag2102_OISM";
            // 
            // labelTag2100
            // 
            resources.ApplyResources(this.labelTag2100, "labelTag2100");
            this.labelTag2100.Name = "labelTag2100";
            // 
            // labelTag2109
            // 
            resources.ApplyResources(this.labelTag2109, "labelTag2109");
            this.labelTag2109.Name = "labelTag2109";
            // 
            // labelTag2101
            // 
            resources.ApplyResources(this.labelTag2101, "labelTag2101");
            this.labelTag2101.Name = "labelTag2101";
            // 
            // labelTag2005
            // 
            resources.ApplyResources(this.labelTag2005, "labelTag2005");
            this.labelTag2005.Name = "labelTag2005";
            // 
            // labelЕфп2105
            // 
            resources.ApplyResources(this.labelЕфп2105, "labelЕфп2105");
            this.labelЕфп2105.Name = "labelЕфп2105";
            // 
            // textBoxTag2100
            // 
            resources.ApplyResources(this.textBoxTag2100, "textBoxTag2100");
            this.textBoxTag2100.Name = "textBoxTag2100";
            this.textBoxTag2100.ReadOnly = true;
            // 
            // textBoxTag2109
            // 
            resources.ApplyResources(this.textBoxTag2109, "textBoxTag2109");
            this.textBoxTag2109.Name = "textBoxTag2109";
            this.textBoxTag2109.ReadOnly = true;
            // 
            // textBoxTag2114
            // 
            resources.ApplyResources(this.textBoxTag2114, "textBoxTag2114");
            this.textBoxTag2114.Name = "textBoxTag2114";
            this.textBoxTag2114.ReadOnly = true;
            // 
            // textBoxTag2102_OISM
            // 
            resources.ApplyResources(this.textBoxTag2102_OISM, "textBoxTag2102_OISM");
            this.textBoxTag2102_OISM.Name = "textBoxTag2102_OISM";
            this.textBoxTag2102_OISM.ReadOnly = true;
            // 
            // textBoxTag2101
            // 
            resources.ApplyResources(this.textBoxTag2101, "textBoxTag2101");
            this.textBoxTag2101.Name = "textBoxTag2101";
            this.textBoxTag2101.ReadOnly = true;
            // 
            // textBoxTag2005
            // 
            resources.ApplyResources(this.textBoxTag2005, "textBoxTag2005");
            this.textBoxTag2005.Name = "textBoxTag2005";
            this.textBoxTag2005.ReadOnly = true;
            // 
            // textBoxTag2105
            // 
            resources.ApplyResources(this.textBoxTag2105, "textBoxTag2105");
            this.textBoxTag2105.Name = "textBoxTag2105";
            this.textBoxTag2105.ReadOnly = true;
            // 
            // textBoxTag2106_OISM
            // 
            resources.ApplyResources(this.textBoxTag2106_OISM, "textBoxTag2106_OISM");
            this.textBoxTag2106_OISM.Name = "textBoxTag2106_OISM";
            this.textBoxTag2106_OISM.ReadOnly = true;
            // 
            // buttonCheckOism
            // 
            resources.ApplyResources(this.buttonCheckOism, "buttonCheckOism");
            this.buttonCheckOism.Name = "buttonCheckOism";
            this.buttonCheckOism.UseVisualStyleBackColor = true;
            this.buttonCheckOism.Click += new System.EventHandler(this.buttonCheckOism_Click);
            // 
            // groupBoxCheckFN
            // 
            resources.ApplyResources(this.groupBoxCheckFN, "groupBoxCheckFN");
            this.groupBoxCheckFN.Controls.Add(this.labelCheckFnResult);
            this.groupBoxCheckFN.Controls.Add(this.labelCheckFnReason);
            this.groupBoxCheckFN.Controls.Add(this.textBoxFnResultReasonCode);
            this.groupBoxCheckFN.Controls.Add(this.textBoxFnResultReasonDescription);
            this.groupBoxCheckFN.Controls.Add(this.textBoxTag2106_FN_Code);
            this.groupBoxCheckFN.Controls.Add(this.buttonCheckFN);
            this.groupBoxCheckFN.Controls.Add(this.textBoxTag2106_FN_Description);
            this.groupBoxCheckFN.Name = "groupBoxCheckFN";
            this.groupBoxCheckFN.TabStop = false;
            // 
            // labelCheckFnResult
            // 
            resources.ApplyResources(this.labelCheckFnResult, "labelCheckFnResult");
            this.labelCheckFnResult.Name = "labelCheckFnResult";
            // 
            // labelCheckFnReason
            // 
            resources.ApplyResources(this.labelCheckFnReason, "labelCheckFnReason");
            this.labelCheckFnReason.Name = "labelCheckFnReason";
            // 
            // textBoxFnResultReasonCode
            // 
            resources.ApplyResources(this.textBoxFnResultReasonCode, "textBoxFnResultReasonCode");
            this.textBoxFnResultReasonCode.Name = "textBoxFnResultReasonCode";
            this.textBoxFnResultReasonCode.ReadOnly = true;
            // 
            // textBoxFnResultReasonDescription
            // 
            resources.ApplyResources(this.textBoxFnResultReasonDescription, "textBoxFnResultReasonDescription");
            this.textBoxFnResultReasonDescription.Name = "textBoxFnResultReasonDescription";
            this.textBoxFnResultReasonDescription.ReadOnly = true;
            // 
            // textBoxTag2106_FN_Code
            // 
            resources.ApplyResources(this.textBoxTag2106_FN_Code, "textBoxTag2106_FN_Code");
            this.textBoxTag2106_FN_Code.Name = "textBoxTag2106_FN_Code";
            this.textBoxTag2106_FN_Code.ReadOnly = true;
            // 
            // buttonCheckFN
            // 
            resources.ApplyResources(this.buttonCheckFN, "buttonCheckFN");
            this.buttonCheckFN.Name = "buttonCheckFN";
            this.buttonCheckFN.UseVisualStyleBackColor = true;
            this.buttonCheckFN.Click += new System.EventHandler(this.buttonCheckFN_Click);
            // 
            // textBoxTag2106_FN_Description
            // 
            resources.ApplyResources(this.textBoxTag2106_FN_Description, "textBoxTag2106_FN_Description");
            this.textBoxTag2106_FN_Description.Name = "textBoxTag2106_FN_Description";
            this.textBoxTag2106_FN_Description.ReadOnly = true;
            // 
            // groupBoxTag2007
            // 
            resources.ApplyResources(this.groupBoxTag2007, "groupBoxTag2007");
            this.groupBoxTag2007.Controls.Add(this.buttonAddDefaultValues);
            this.groupBoxTag2007.Controls.Add(this.groupBoxTag1291);
            this.groupBoxTag2007.Controls.Add(this.labelTag2115);
            this.groupBoxTag2007.Controls.Add(this.textBoxTag2115);
            this.groupBoxTag2007.Controls.Add(this.comboBoxTag2003);
            this.groupBoxTag2007.Controls.Add(this.labelTag2102);
            this.groupBoxTag2007.Controls.Add(this.labelTag2003);
            this.groupBoxTag2007.Controls.Add(this.textBoxTag2102);
            this.groupBoxTag2007.Controls.Add(this.comboBoxTag2108);
            this.groupBoxTag2007.Controls.Add(this.labelTag2108);
            this.groupBoxTag2007.Controls.Add(this.labelTag1023);
            this.groupBoxTag2007.Controls.Add(this.textBoxTag1023);
            this.groupBoxTag2007.Controls.Add(this.labelTag2000);
            this.groupBoxTag2007.Controls.Add(this.buttonClearTexyBoxTag1163);
            this.groupBoxTag2007.Controls.Add(this.textBoxTag2000);
            this.groupBoxTag2007.Name = "groupBoxTag2007";
            this.groupBoxTag2007.TabStop = false;
            // 
            // groupBoxTag1291
            // 
            resources.ApplyResources(this.groupBoxTag1291, "groupBoxTag1291");
            this.groupBoxTag1291.Controls.Add(this.labelTag1294);
            this.groupBoxTag1291.Controls.Add(this.textBoxTag1294);
            this.groupBoxTag1291.Controls.Add(this.labelTag1293);
            this.groupBoxTag1291.Controls.Add(this.textBoxTag1293);
            this.groupBoxTag1291.Controls.Add(this.labelTAg1292);
            this.groupBoxTag1291.Controls.Add(this.textBoxTag1292);
            this.groupBoxTag1291.Name = "groupBoxTag1291";
            this.groupBoxTag1291.TabStop = false;
            // 
            // labelTag1294
            // 
            resources.ApplyResources(this.labelTag1294, "labelTag1294");
            this.labelTag1294.Name = "labelTag1294";
            // 
            // textBoxTag1294
            // 
            resources.ApplyResources(this.textBoxTag1294, "textBoxTag1294");
            this.textBoxTag1294.Name = "textBoxTag1294";
            // 
            // labelTag1293
            // 
            resources.ApplyResources(this.labelTag1293, "labelTag1293");
            this.labelTag1293.Name = "labelTag1293";
            // 
            // textBoxTag1293
            // 
            resources.ApplyResources(this.textBoxTag1293, "textBoxTag1293");
            this.textBoxTag1293.Name = "textBoxTag1293";
            // 
            // labelTAg1292
            // 
            resources.ApplyResources(this.labelTAg1292, "labelTAg1292");
            this.labelTAg1292.Name = "labelTAg1292";
            // 
            // textBoxTag1292
            // 
            resources.ApplyResources(this.textBoxTag1292, "textBoxTag1292");
            this.textBoxTag1292.Name = "textBoxTag1292";
            this.textBoxTag1292.ReadOnly = true;
            // 
            // labelTag2115
            // 
            resources.ApplyResources(this.labelTag2115, "labelTag2115");
            this.labelTag2115.Name = "labelTag2115";
            // 
            // textBoxTag2115
            // 
            resources.ApplyResources(this.textBoxTag2115, "textBoxTag2115");
            this.textBoxTag2115.Name = "textBoxTag2115";
            this.textBoxTag2115.ReadOnly = true;
            // 
            // comboBoxTag2003
            // 
            resources.ApplyResources(this.comboBoxTag2003, "comboBoxTag2003");
            this.comboBoxTag2003.FormattingEnabled = true;
            this.comboBoxTag2003.Name = "comboBoxTag2003";
            // 
            // labelTag2102
            // 
            resources.ApplyResources(this.labelTag2102, "labelTag2102");
            this.labelTag2102.Name = "labelTag2102";
            // 
            // labelTag2003
            // 
            resources.ApplyResources(this.labelTag2003, "labelTag2003");
            this.labelTag2003.Name = "labelTag2003";
            // 
            // textBoxTag2102
            // 
            resources.ApplyResources(this.textBoxTag2102, "textBoxTag2102");
            this.textBoxTag2102.Name = "textBoxTag2102";
            this.textBoxTag2102.ReadOnly = true;
            // 
            // comboBoxTag2108
            // 
            resources.ApplyResources(this.comboBoxTag2108, "comboBoxTag2108");
            this.comboBoxTag2108.FormattingEnabled = true;
            this.comboBoxTag2108.Name = "comboBoxTag2108";
            // 
            // labelTag2108
            // 
            resources.ApplyResources(this.labelTag2108, "labelTag2108");
            this.labelTag2108.Name = "labelTag2108";
            // 
            // labelTag1023
            // 
            resources.ApplyResources(this.labelTag1023, "labelTag1023");
            this.labelTag1023.Name = "labelTag1023";
            // 
            // textBoxTag1023
            // 
            resources.ApplyResources(this.textBoxTag1023, "textBoxTag1023");
            this.textBoxTag1023.Name = "textBoxTag1023";
            // 
            // labelTag2000
            // 
            resources.ApplyResources(this.labelTag2000, "labelTag2000");
            this.labelTag2000.Name = "labelTag2000";
            // 
            // buttonClearTexyBoxTag1163
            // 
            resources.ApplyResources(this.buttonClearTexyBoxTag1163, "buttonClearTexyBoxTag1163");
            this.buttonClearTexyBoxTag1163.Name = "buttonClearTexyBoxTag1163";
            this.buttonClearTexyBoxTag1163.UseVisualStyleBackColor = true;
            this.buttonClearTexyBoxTag1163.Click += new System.EventHandler(this.buttonClearTexyBoxTag1163_Click);
            // 
            // FormFfd120Tag2106
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxControlOism);
            this.Controls.Add(this.groupBoxTag2007);
            this.Controls.Add(this.groupBoxTagVerificationResult);
            this.Controls.Add(this.groupBoxControlPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormFfd120Tag2106";
            this.groupBoxControlPanel.ResumeLayout(false);
            this.groupBoxControlOism.ResumeLayout(false);
            this.groupBoxControlOism.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOismDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOismRequestsQuantity)).EndInit();
            this.groupBoxTagVerificationResult.ResumeLayout(false);
            this.groupBoxResultSave.ResumeLayout(false);
            this.groupBoxResultSave.PerformLayout();
            this.groupBoxOISM.ResumeLayout(false);
            this.groupBoxOISM.PerformLayout();
            this.groupBoxCheckFN.ResumeLayout(false);
            this.groupBoxCheckFN.PerformLayout();
            this.groupBoxTag2007.ResumeLayout(false);
            this.groupBoxTag2007.PerformLayout();
            this.groupBoxTag1291.ResumeLayout(false);
            this.groupBoxTag1291.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxControlPanel;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.TextBox textBoxTag2000;
        private System.Windows.Forms.GroupBox groupBoxTagVerificationResult;
        private System.Windows.Forms.TextBox textBoxTag2106_FN_Description;
        private System.Windows.Forms.Button buttonCheckFN;
        private System.Windows.Forms.GroupBox groupBoxTag2007;
        private System.Windows.Forms.TextBox textBoxTag2106_OISM;
        private System.Windows.Forms.Button buttonCheckOism;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClearAllChecks;
        private System.Windows.Forms.Button buttonAddDefaultValues;
        private System.Windows.Forms.Button buttonClearTexyBoxTag1163;
        private System.Windows.Forms.Label labelTag2000;
        private System.Windows.Forms.Label labelTag2115;
        private System.Windows.Forms.TextBox textBoxTag2115;
        private System.Windows.Forms.Label labelTag2102;
        private System.Windows.Forms.TextBox textBoxTag2102;
        private System.Windows.Forms.GroupBox groupBoxTag1291;
        private System.Windows.Forms.Label labelTag1294;
        private System.Windows.Forms.TextBox textBoxTag1294;
        private System.Windows.Forms.Label labelTag1293;
        private System.Windows.Forms.TextBox textBoxTag1293;
        private System.Windows.Forms.Label labelTAg1292;
        private System.Windows.Forms.TextBox textBoxTag1292;
        private System.Windows.Forms.ComboBox comboBoxTag2003;
        private System.Windows.Forms.Label labelTag2003;
        private System.Windows.Forms.ComboBox comboBoxTag2108;
        private System.Windows.Forms.Label labelTag2108;
        private System.Windows.Forms.Label labelTag1023;
        private System.Windows.Forms.TextBox textBoxTag1023;
        private System.Windows.Forms.GroupBox groupBoxControlOism;
        private System.Windows.Forms.NumericUpDown numericUpDownOismDelayTime;
        private System.Windows.Forms.NumericUpDown numericUpDownOismRequestsQuantity;
        private System.Windows.Forms.Label labelOismDelayTime;
        private System.Windows.Forms.Label labelOismRequestsQuantity;
        private System.Windows.Forms.TextBox textBoxTag2106_Save;
        private System.Windows.Forms.GroupBox groupBoxCheckFN;
        private System.Windows.Forms.TextBox textBoxFnResultReasonCode;
        private System.Windows.Forms.TextBox textBoxFnResultReasonDescription;
        private System.Windows.Forms.TextBox textBoxTag2106_FN_Code;
        private System.Windows.Forms.GroupBox groupBoxOISM;
        private System.Windows.Forms.TextBox textBoxTag2109;
        private System.Windows.Forms.TextBox textBoxTag2114;
        private System.Windows.Forms.TextBox textBoxTag2102_OISM;
        private System.Windows.Forms.TextBox textBoxTag2101;
        private System.Windows.Forms.TextBox textBoxTag2005;
        private System.Windows.Forms.TextBox textBoxTag2105;
        private System.Windows.Forms.TextBox textBoxTag2100;
        private System.Windows.Forms.Label labelЕфп2105;
        private System.Windows.Forms.Label labelTag2114;
        private System.Windows.Forms.Label labelTag2102_OISM;
        private System.Windows.Forms.Label labelTag2100;
        private System.Windows.Forms.Label labelTag2109;
        private System.Windows.Forms.Label labelTag2101;
        private System.Windows.Forms.Label labelTag2005;
        private System.Windows.Forms.Label labelTag2106_OISM;
        private System.Windows.Forms.TextBox textBoxTag2005Code;
        private System.Windows.Forms.GroupBox groupBoxResultSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelCheckFnResult;
        private System.Windows.Forms.Label labelCheckFnReason;
    }
}
