namespace com.lanvarel.utils.expert.tools
{
    partial class FormCurrentStatusOfCalculationsReportFdd120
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCurrentStatusOfCalculationsReportFdd120));
            this.groupBoxExtraParams = new System.Windows.Forms.GroupBox();
            this.textBoxTag1280 = new System.Windows.Forms.TextBox();
            this.labelTag1280 = new System.Windows.Forms.Label();
            this.textBoxTag1281 = new System.Windows.Forms.TextBox();
            this.labelTag1281 = new System.Windows.Forms.Label();
            this.groupBoxReceipt = new System.Windows.Forms.GroupBox();
            this.buttonExecReport = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.panelInstructionResult = new System.Windows.Forms.Panel();
            this.textBoxInstructionName = new System.Windows.Forms.TextBox();
            this.labelInstructionName = new System.Windows.Forms.Label();
            this.textBoxInstructionTime = new System.Windows.Forms.TextBox();
            this.textBoxErrorCode = new System.Windows.Forms.TextBox();
            this.labelInstructionTime = new System.Windows.Forms.Label();
            this.labelErrorCode = new System.Windows.Forms.Label();
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
            this.groupBoxExtraParams.SuspendLayout();
            this.groupBoxReceipt.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelInstructionResult.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxExtraParams
            // 
            resources.ApplyResources(this.groupBoxExtraParams, "groupBoxExtraParams");
            this.groupBoxExtraParams.Controls.Add(this.textBoxTag1280);
            this.groupBoxExtraParams.Controls.Add(this.labelTag1280);
            this.groupBoxExtraParams.Controls.Add(this.textBoxTag1281);
            this.groupBoxExtraParams.Controls.Add(this.labelTag1281);
            this.groupBoxExtraParams.Name = "groupBoxExtraParams";
            this.groupBoxExtraParams.TabStop = false;
            // 
            // textBoxTag1280
            // 
            resources.ApplyResources(this.textBoxTag1280, "textBoxTag1280");
            this.textBoxTag1280.Name = "textBoxTag1280";
            // 
            // labelTag1280
            // 
            resources.ApplyResources(this.labelTag1280, "labelTag1280");
            this.labelTag1280.Name = "labelTag1280";
            // 
            // textBoxTag1281
            // 
            resources.ApplyResources(this.textBoxTag1281, "textBoxTag1281");
            this.textBoxTag1281.Name = "textBoxTag1281";
            // 
            // labelTag1281
            // 
            resources.ApplyResources(this.labelTag1281, "labelTag1281");
            this.labelTag1281.Name = "labelTag1281";
            // 
            // groupBoxReceipt
            // 
            resources.ApplyResources(this.groupBoxReceipt, "groupBoxReceipt");
            this.groupBoxReceipt.Controls.Add(this.buttonExecReport);
            this.groupBoxReceipt.Name = "groupBoxReceipt";
            this.groupBoxReceipt.TabStop = false;
            // 
            // buttonExecReport
            // 
            resources.ApplyResources(this.buttonExecReport, "buttonExecReport");
            this.buttonExecReport.Name = "buttonExecReport";
            this.buttonExecReport.UseVisualStyleBackColor = true;
            this.buttonExecReport.Click += new System.EventHandler(this.buttonExecReport_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.buttonExit);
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
            // panelInstructionResult
            // 
            resources.ApplyResources(this.panelInstructionResult, "panelInstructionResult");
            this.panelInstructionResult.Controls.Add(this.textBoxInstructionName);
            this.panelInstructionResult.Controls.Add(this.labelInstructionName);
            this.panelInstructionResult.Controls.Add(this.textBoxInstructionTime);
            this.panelInstructionResult.Controls.Add(this.textBoxErrorCode);
            this.panelInstructionResult.Controls.Add(this.labelInstructionTime);
            this.panelInstructionResult.Controls.Add(this.labelErrorCode);
            this.panelInstructionResult.Name = "panelInstructionResult";
            // 
            // textBoxInstructionName
            // 
            resources.ApplyResources(this.textBoxInstructionName, "textBoxInstructionName");
            this.textBoxInstructionName.Name = "textBoxInstructionName";
            this.textBoxInstructionName.ReadOnly = true;
            // 
            // labelInstructionName
            // 
            resources.ApplyResources(this.labelInstructionName, "labelInstructionName");
            this.labelInstructionName.Name = "labelInstructionName";
            // 
            // textBoxInstructionTime
            // 
            resources.ApplyResources(this.textBoxInstructionTime, "textBoxInstructionTime");
            this.textBoxInstructionTime.Name = "textBoxInstructionTime";
            this.textBoxInstructionTime.ReadOnly = true;
            // 
            // textBoxErrorCode
            // 
            resources.ApplyResources(this.textBoxErrorCode, "textBoxErrorCode");
            this.textBoxErrorCode.Name = "textBoxErrorCode";
            this.textBoxErrorCode.ReadOnly = true;
            // 
            // labelInstructionTime
            // 
            resources.ApplyResources(this.labelInstructionTime, "labelInstructionTime");
            this.labelInstructionTime.Name = "labelInstructionTime";
            // 
            // labelErrorCode
            // 
            resources.ApplyResources(this.labelErrorCode, "labelErrorCode");
            this.labelErrorCode.Name = "labelErrorCode";
            // 
            // groupBoxResult
            // 
            resources.ApplyResources(this.groupBoxResult, "groupBoxResult");
            this.groupBoxResult.Controls.Add(this.panelInstructionResult);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.TabStop = false;
            // 
            // groupBoxInfo
            // 
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.TabStop = false;
            // 
            // textBoxDeviceConnectionStatus
            // 
            resources.ApplyResources(this.textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
            this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            this.textBoxDeviceConnectionStatus.ReadOnly = true;
            // 
            // FormCurrentStatusOfCalculationsReportFdd120
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxExtraParams);
            this.Controls.Add(this.groupBoxReceipt);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBoxInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormCurrentStatusOfCalculationsReportFdd120";
            this.groupBoxExtraParams.ResumeLayout(false);
            this.groupBoxExtraParams.PerformLayout();
            this.groupBoxReceipt.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelInstructionResult.ResumeLayout(false);
            this.panelInstructionResult.PerformLayout();
            this.groupBoxResult.ResumeLayout(false);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxExtraParams;
        private System.Windows.Forms.TextBox textBoxTag1280;
        private System.Windows.Forms.Label labelTag1280;
        private System.Windows.Forms.TextBox textBoxTag1281;
        private System.Windows.Forms.Label labelTag1281;
        private System.Windows.Forms.GroupBox groupBoxReceipt;
        private System.Windows.Forms.Button buttonExecReport;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Panel panelInstructionResult;
        private System.Windows.Forms.TextBox textBoxInstructionName;
        private System.Windows.Forms.Label labelInstructionName;
        private System.Windows.Forms.TextBox textBoxInstructionTime;
        private System.Windows.Forms.TextBox textBoxErrorCode;
        private System.Windows.Forms.Label labelInstructionTime;
        private System.Windows.Forms.Label labelErrorCode;
        private System.Windows.Forms.GroupBox groupBoxResult;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.TextBox textBoxDeviceConnectionStatus;
    }
}
