namespace com.lanvarel.utils.expert.tools
{
    partial class FormOpenShiftFfd110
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenShiftFfd110));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.panelInstructionResult = new System.Windows.Forms.Panel();
            this.textBoxInstructionName = new System.Windows.Forms.TextBox();
            this.labelInstructionName = new System.Windows.Forms.Label();
            this.textBoxInstructionTime = new System.Windows.Forms.TextBox();
            this.textBoxErrorCode = new System.Windows.Forms.TextBox();
            this.labelInstructionTime = new System.Windows.Forms.Label();
            this.labelErrorCode = new System.Windows.Forms.Label();
            this.textBoxDeviceConnectionStatus = new System.Windows.Forms.TextBox();
            this.groupBoxReceipt = new System.Windows.Forms.GroupBox();
            this.buttonShiftOpen = new System.Windows.Forms.Button();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxIsCashier = new System.Windows.Forms.TextBox();
            this.textBoxOpenDayStatus = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.panelInstructionResult.SuspendLayout();
            this.groupBoxReceipt.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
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
            // groupBoxResult
            // 
            resources.ApplyResources(this.groupBoxResult, "groupBoxResult");
            this.groupBoxResult.Controls.Add(this.panelInstructionResult);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.TabStop = false;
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
            // textBoxDeviceConnectionStatus
            // 
            resources.ApplyResources(this.textBoxDeviceConnectionStatus, "textBoxDeviceConnectionStatus");
            this.textBoxDeviceConnectionStatus.Name = "textBoxDeviceConnectionStatus";
            this.textBoxDeviceConnectionStatus.ReadOnly = true;
            // 
            // groupBoxReceipt
            // 
            resources.ApplyResources(this.groupBoxReceipt, "groupBoxReceipt");
            this.groupBoxReceipt.Controls.Add(this.buttonShiftOpen);
            this.groupBoxReceipt.Name = "groupBoxReceipt";
            this.groupBoxReceipt.TabStop = false;
            // 
            // buttonShiftOpen
            // 
            resources.ApplyResources(this.buttonShiftOpen, "buttonShiftOpen");
            this.buttonShiftOpen.Name = "buttonShiftOpen";
            this.buttonShiftOpen.UseVisualStyleBackColor = true;
            this.buttonShiftOpen.Click += new System.EventHandler(this.buttonShiftOpen_Click);
            // 
            // groupBoxInfo
            // 
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
            this.groupBoxInfo.Controls.Add(this.textBoxIsCashier);
            this.groupBoxInfo.Controls.Add(this.textBoxOpenDayStatus);
            this.groupBoxInfo.Controls.Add(this.textBoxDeviceConnectionStatus);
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
            // FormOpenShiftFfd110
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxInfo);
            this.Controls.Add(this.groupBoxReceipt);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormOpenShiftFfd110";
            this.groupBox1.ResumeLayout(false);
            this.groupBoxResult.ResumeLayout(false);
            this.panelInstructionResult.ResumeLayout(false);
            this.panelInstructionResult.PerformLayout();
            this.groupBoxReceipt.ResumeLayout(false);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.GroupBox groupBoxResult;
        private System.Windows.Forms.Panel panelInstructionResult;
        private System.Windows.Forms.TextBox textBoxInstructionName;
        private System.Windows.Forms.Label labelInstructionName;
        private System.Windows.Forms.TextBox textBoxInstructionTime;
        private System.Windows.Forms.TextBox textBoxErrorCode;
        private System.Windows.Forms.TextBox textBoxDeviceConnectionStatus;
        private System.Windows.Forms.Label labelInstructionTime;
        private System.Windows.Forms.Label labelErrorCode;
        private System.Windows.Forms.GroupBox groupBoxReceipt;
        private System.Windows.Forms.Button buttonShiftOpen;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.TextBox textBoxOpenDayStatus;
        private System.Windows.Forms.TextBox textBoxIsCashier;
    }
}
