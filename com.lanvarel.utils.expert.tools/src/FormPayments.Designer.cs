namespace com.lanvarel.utils.expert.tools
{
    partial class FormPayments
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxReceiptControl;
        private System.Windows.Forms.Button buttonExec;
        private System.Windows.Forms.GroupBox groupBoxFormControl;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonShowTable;
        private System.Windows.Forms.Button cashWithoutChangeButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.groupBoxReceiptControl = new System.Windows.Forms.GroupBox();
            this.buttonShowTable = new System.Windows.Forms.Button();
            this.buttonExec = new System.Windows.Forms.Button();
            this.groupBoxFormControl = new System.Windows.Forms.GroupBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.cashWithoutChangeButton = new System.Windows.Forms.Button();
            this.groupBoxReceiptControl.SuspendLayout();
            this.groupBoxFormControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxReceiptControl
            // 
            this.groupBoxReceiptControl.Controls.Add(this.cashWithoutChangeButton);
            this.groupBoxReceiptControl.Controls.Add(this.buttonShowTable);
            this.groupBoxReceiptControl.Controls.Add(this.buttonExec);
            this.groupBoxReceiptControl.Location = new System.Drawing.Point(625, 12);
            this.groupBoxReceiptControl.Name = "groupBoxReceiptControl";
            this.groupBoxReceiptControl.Padding = new System.Windows.Forms.Padding(9);
            this.groupBoxReceiptControl.Size = new System.Drawing.Size(160, 120);
            this.groupBoxReceiptControl.TabIndex = 87;
            this.groupBoxReceiptControl.TabStop = false;
            this.groupBoxReceiptControl.Text = "Control";
            // 
            // buttonShowTable
            // 
            this.buttonShowTable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonShowTable.Location = new System.Drawing.Point(9, 65);
            this.buttonShowTable.Name = "buttonShowTable";
            this.buttonShowTable.Size = new System.Drawing.Size(142, 23);
            this.buttonShowTable.TabIndex = 4;
            this.buttonShowTable.Text = "ShowTable";
            this.buttonShowTable.UseVisualStyleBackColor = true;
            this.buttonShowTable.Click += new System.EventHandler(this.buttonShowTable_Click);
            // 
            // buttonExec
            // 
            this.buttonExec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonExec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExec.Location = new System.Drawing.Point(9, 88);
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.Size = new System.Drawing.Size(142, 23);
            this.buttonExec.TabIndex = 3;
            this.buttonExec.Text = "Exec";
            this.buttonExec.UseVisualStyleBackColor = true;
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
            // 
            // groupBoxFormControl
            // 
            this.groupBoxFormControl.Controls.Add(this.buttonExit);
            this.groupBoxFormControl.Location = new System.Drawing.Point(625, 154);
            this.groupBoxFormControl.Name = "groupBoxFormControl";
            this.groupBoxFormControl.Padding = new System.Windows.Forms.Padding(9);
            this.groupBoxFormControl.Size = new System.Drawing.Size(160, 60);
            this.groupBoxFormControl.TabIndex = 89;
            this.groupBoxFormControl.TabStop = false;
            this.groupBoxFormControl.Text = "Form control";
            // 
            // buttonExit
            // 
            this.buttonExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExit.Location = new System.Drawing.Point(9, 28);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(142, 23);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // cashWithoutChangeButton
            // 
            this.cashWithoutChangeButton.Location = new System.Drawing.Point(9, 37);
            this.cashWithoutChangeButton.Name = "cashWithoutChangeButton";
            this.cashWithoutChangeButton.Size = new System.Drawing.Size(142, 22);
            this.cashWithoutChangeButton.TabIndex = 90;
            this.cashWithoutChangeButton.Text = "Сash without change";
            this.cashWithoutChangeButton.UseVisualStyleBackColor = true;
            this.cashWithoutChangeButton.Click += new System.EventHandler(this.cashWithoutChangeButton_Click);
            // 
            // FormPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxFormControl);
            this.Controls.Add(this.groupBoxReceiptControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormPayments";
            this.Text = "FormPayments";
            this.groupBoxReceiptControl.ResumeLayout(false);
            this.groupBoxFormControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
