namespace com.lanvarel.utils.expert.tools
{
    partial class FormFfd110Tag1059
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFfd110Tag1059));
            this.groupBoxCommodityName = new System.Windows.Forms.GroupBox();
            this.groupBoxTag1222 = new System.Windows.Forms.GroupBox();
            this.textBoxTag1222 = new System.Windows.Forms.TextBox();
            this.CheckedListBoxTag1222 = new System.Windows.Forms.CheckedListBox();
            this.textBoxTag1197 = new System.Windows.Forms.TextBox();
            this.textBoxTag1200 = new System.Windows.Forms.TextBox();
            this.textBoxTag1162 = new System.Windows.Forms.TextBox();
            this.labelTag1200 = new System.Windows.Forms.Label();
            this.labelTag1162 = new System.Windows.Forms.Label();
            this.label1043 = new System.Windows.Forms.Label();
            this.groupBoxTag1223 = new System.Windows.Forms.GroupBox();
            this.labelTag1016 = new System.Windows.Forms.Label();
            this.textBoxTag1016 = new System.Windows.Forms.TextBox();
            this.labelTag1005 = new System.Windows.Forms.Label();
            this.textBoxTag1005 = new System.Windows.Forms.TextBox();
            this.labelTAg1026 = new System.Windows.Forms.Label();
            this.textBoxTag1026 = new System.Windows.Forms.TextBox();
            this.labelTag1074 = new System.Windows.Forms.Label();
            this.textBoxTag1074 = new System.Windows.Forms.TextBox();
            this.labelTag1073 = new System.Windows.Forms.Label();
            this.textBoxTag1073 = new System.Windows.Forms.TextBox();
            this.labelTag1044 = new System.Windows.Forms.Label();
            this.textBox1044 = new System.Windows.Forms.TextBox();
            this.labelTag1075 = new System.Windows.Forms.Label();
            this.textBoxTag1075 = new System.Windows.Forms.TextBox();
            this.groupBoxTag1224 = new System.Windows.Forms.GroupBox();
            this.labelTag1225 = new System.Windows.Forms.Label();
            this.textBoxTag1225 = new System.Windows.Forms.TextBox();
            this.labelTag1171 = new System.Windows.Forms.Label();
            this.textBoxTag1171 = new System.Windows.Forms.TextBox();
            this.textBoxTag1043 = new System.Windows.Forms.TextBox();
            this.comboBoxTag1214 = new System.Windows.Forms.ComboBox();
            this.comboBoxTag1212 = new System.Windows.Forms.ComboBox();
            this.comboBoxTag1199 = new System.Windows.Forms.ComboBox();
            this.labelTag2108 = new System.Windows.Forms.Label();
            this.labelTag1198 = new System.Windows.Forms.Label();
            this.textBoxTag1198 = new System.Windows.Forms.TextBox();
            this.labelTag1191 = new System.Windows.Forms.Label();
            this.textBoxTag1191 = new System.Windows.Forms.TextBox();
            this.labelTag1212 = new System.Windows.Forms.Label();
            this.labelTag1231 = new System.Windows.Forms.Label();
            this.textBoxTag1231 = new System.Windows.Forms.TextBox();
            this.labelTag1230 = new System.Windows.Forms.Label();
            this.textBoxTag1230 = new System.Windows.Forms.TextBox();
            this.labelTag1229 = new System.Windows.Forms.Label();
            this.textBoxTag1229 = new System.Windows.Forms.TextBox();
            this.labelTag1226 = new System.Windows.Forms.Label();
            this.textBoxTag1226 = new System.Windows.Forms.TextBox();
            this.labelTag1214 = new System.Windows.Forms.Label();
            this.labelTag1079 = new System.Windows.Forms.Label();
            this.textBoxTag1079 = new System.Windows.Forms.TextBox();
            this.labelTag1199 = new System.Windows.Forms.Label();
            this.labelTag1030 = new System.Windows.Forms.Label();
            this.textBoxTag1030 = new System.Windows.Forms.TextBox();
            this.labelTag1023 = new System.Windows.Forms.Label();
            this.textBoxTag1023 = new System.Windows.Forms.TextBox();
            this.groupBoxExtraParameters = new System.Windows.Forms.GroupBox();
            this.textBoxSectionsNumber = new System.Windows.Forms.TextBox();
            this.labelSectionsNumber = new System.Windows.Forms.Label();
            this.groupBoxCommandButtons = new System.Windows.Forms.GroupBox();
            this.buttonAddDefaultValues = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBoxCommodityName.SuspendLayout();
            this.groupBoxTag1222.SuspendLayout();
            this.groupBoxTag1223.SuspendLayout();
            this.groupBoxTag1224.SuspendLayout();
            this.groupBoxExtraParameters.SuspendLayout();
            this.groupBoxCommandButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCommodityName
            // 
            resources.ApplyResources(this.groupBoxCommodityName, "groupBoxCommodityName");
            this.groupBoxCommodityName.Controls.Add(this.groupBoxTag1222);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1197);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1200);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1162);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1200);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1162);
            this.groupBoxCommodityName.Controls.Add(this.label1043);
            this.groupBoxCommodityName.Controls.Add(this.groupBoxTag1223);
            this.groupBoxCommodityName.Controls.Add(this.groupBoxTag1224);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1043);
            this.groupBoxCommodityName.Controls.Add(this.comboBoxTag1214);
            this.groupBoxCommodityName.Controls.Add(this.comboBoxTag1212);
            this.groupBoxCommodityName.Controls.Add(this.comboBoxTag1199);
            this.groupBoxCommodityName.Controls.Add(this.labelTag2108);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1198);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1198);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1191);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1191);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1212);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1231);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1231);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1230);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1230);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1229);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1229);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1226);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1226);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1214);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1079);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1079);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1199);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1030);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1030);
            this.groupBoxCommodityName.Controls.Add(this.labelTag1023);
            this.groupBoxCommodityName.Controls.Add(this.textBoxTag1023);
            this.groupBoxCommodityName.Name = "groupBoxCommodityName";
            this.groupBoxCommodityName.TabStop = false;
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
            // textBoxTag1197
            // 
            resources.ApplyResources(this.textBoxTag1197, "textBoxTag1197");
            this.textBoxTag1197.Name = "textBoxTag1197";
            // 
            // textBoxTag1200
            // 
            resources.ApplyResources(this.textBoxTag1200, "textBoxTag1200");
            this.textBoxTag1200.Name = "textBoxTag1200";
            // 
            // textBoxTag1162
            // 
            resources.ApplyResources(this.textBoxTag1162, "textBoxTag1162");
            this.textBoxTag1162.Name = "textBoxTag1162";
            // 
            // labelTag1200
            // 
            resources.ApplyResources(this.labelTag1200, "labelTag1200");
            this.labelTag1200.Name = "labelTag1200";
            // 
            // labelTag1162
            // 
            resources.ApplyResources(this.labelTag1162, "labelTag1162");
            this.labelTag1162.Name = "labelTag1162";
            // 
            // label1043
            // 
            resources.ApplyResources(this.label1043, "label1043");
            this.label1043.Name = "label1043";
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
            // textBoxTag1043
            // 
            resources.ApplyResources(this.textBoxTag1043, "textBoxTag1043");
            this.textBoxTag1043.Name = "textBoxTag1043";
            this.textBoxTag1043.ReadOnly = true;
            // 
            // comboBoxTag1214
            // 
            resources.ApplyResources(this.comboBoxTag1214, "comboBoxTag1214");
            this.comboBoxTag1214.AccessibleRole = System.Windows.Forms.AccessibleRole.WhiteSpace;
            this.comboBoxTag1214.FormattingEnabled = true;
            this.comboBoxTag1214.Name = "comboBoxTag1214";
            // 
            // comboBoxTag1212
            // 
            resources.ApplyResources(this.comboBoxTag1212, "comboBoxTag1212");
            this.comboBoxTag1212.FormattingEnabled = true;
            this.comboBoxTag1212.Name = "comboBoxTag1212";
            // 
            // comboBoxTag1199
            // 
            resources.ApplyResources(this.comboBoxTag1199, "comboBoxTag1199");
            this.comboBoxTag1199.FormattingEnabled = true;
            this.comboBoxTag1199.Name = "comboBoxTag1199";
            // 
            // labelTag2108
            // 
            resources.ApplyResources(this.labelTag2108, "labelTag2108");
            this.labelTag2108.Name = "labelTag2108";
            // 
            // labelTag1198
            // 
            resources.ApplyResources(this.labelTag1198, "labelTag1198");
            this.labelTag1198.Name = "labelTag1198";
            // 
            // textBoxTag1198
            // 
            resources.ApplyResources(this.textBoxTag1198, "textBoxTag1198");
            this.textBoxTag1198.Name = "textBoxTag1198";
            // 
            // labelTag1191
            // 
            resources.ApplyResources(this.labelTag1191, "labelTag1191");
            this.labelTag1191.Name = "labelTag1191";
            // 
            // textBoxTag1191
            // 
            resources.ApplyResources(this.textBoxTag1191, "textBoxTag1191");
            this.textBoxTag1191.Name = "textBoxTag1191";
            // 
            // labelTag1212
            // 
            resources.ApplyResources(this.labelTag1212, "labelTag1212");
            this.labelTag1212.Name = "labelTag1212";
            // 
            // labelTag1231
            // 
            resources.ApplyResources(this.labelTag1231, "labelTag1231");
            this.labelTag1231.Name = "labelTag1231";
            // 
            // textBoxTag1231
            // 
            resources.ApplyResources(this.textBoxTag1231, "textBoxTag1231");
            this.textBoxTag1231.Name = "textBoxTag1231";
            // 
            // labelTag1230
            // 
            resources.ApplyResources(this.labelTag1230, "labelTag1230");
            this.labelTag1230.Name = "labelTag1230";
            // 
            // textBoxTag1230
            // 
            resources.ApplyResources(this.textBoxTag1230, "textBoxTag1230");
            this.textBoxTag1230.Name = "textBoxTag1230";
            // 
            // labelTag1229
            // 
            resources.ApplyResources(this.labelTag1229, "labelTag1229");
            this.labelTag1229.Name = "labelTag1229";
            // 
            // textBoxTag1229
            // 
            resources.ApplyResources(this.textBoxTag1229, "textBoxTag1229");
            this.textBoxTag1229.Name = "textBoxTag1229";
            // 
            // labelTag1226
            // 
            resources.ApplyResources(this.labelTag1226, "labelTag1226");
            this.labelTag1226.Name = "labelTag1226";
            // 
            // textBoxTag1226
            // 
            resources.ApplyResources(this.textBoxTag1226, "textBoxTag1226");
            this.textBoxTag1226.Name = "textBoxTag1226";
            // 
            // labelTag1214
            // 
            resources.ApplyResources(this.labelTag1214, "labelTag1214");
            this.labelTag1214.Name = "labelTag1214";
            // 
            // labelTag1079
            // 
            resources.ApplyResources(this.labelTag1079, "labelTag1079");
            this.labelTag1079.Name = "labelTag1079";
            // 
            // textBoxTag1079
            // 
            resources.ApplyResources(this.textBoxTag1079, "textBoxTag1079");
            this.textBoxTag1079.Name = "textBoxTag1079";
            this.textBoxTag1079.TextChanged += new System.EventHandler(this.textBoxTag1079_TextChanged);
            // 
            // labelTag1199
            // 
            resources.ApplyResources(this.labelTag1199, "labelTag1199");
            this.labelTag1199.Name = "labelTag1199";
            // 
            // labelTag1030
            // 
            resources.ApplyResources(this.labelTag1030, "labelTag1030");
            this.labelTag1030.Name = "labelTag1030";
            // 
            // textBoxTag1030
            // 
            resources.ApplyResources(this.textBoxTag1030, "textBoxTag1030");
            this.textBoxTag1030.Name = "textBoxTag1030";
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
            this.textBoxTag1023.TextChanged += new System.EventHandler(this.textBoxTag1023_TextChanged);
            // 
            // groupBoxExtraParameters
            // 
            resources.ApplyResources(this.groupBoxExtraParameters, "groupBoxExtraParameters");
            this.groupBoxExtraParameters.Controls.Add(this.textBoxSectionsNumber);
            this.groupBoxExtraParameters.Controls.Add(this.labelSectionsNumber);
            this.groupBoxExtraParameters.Name = "groupBoxExtraParameters";
            this.groupBoxExtraParameters.TabStop = false;
            // 
            // textBoxSectionsNumber
            // 
            resources.ApplyResources(this.textBoxSectionsNumber, "textBoxSectionsNumber");
            this.textBoxSectionsNumber.Name = "textBoxSectionsNumber";
            // 
            // labelSectionsNumber
            // 
            resources.ApplyResources(this.labelSectionsNumber, "labelSectionsNumber");
            this.labelSectionsNumber.Name = "labelSectionsNumber";
            // 
            // groupBoxCommandButtons
            // 
            resources.ApplyResources(this.groupBoxCommandButtons, "groupBoxCommandButtons");
            this.groupBoxCommandButtons.Controls.Add(this.buttonAddDefaultValues);
            this.groupBoxCommandButtons.Controls.Add(this.buttonExit);
            this.groupBoxCommandButtons.Controls.Add(this.buttonAdd);
            this.groupBoxCommandButtons.Name = "groupBoxCommandButtons";
            this.groupBoxCommandButtons.TabStop = false;
            // 
            // buttonAddDefaultValues
            // 
            resources.ApplyResources(this.buttonAddDefaultValues, "buttonAddDefaultValues");
            this.buttonAddDefaultValues.Name = "buttonAddDefaultValues";
            this.buttonAddDefaultValues.UseVisualStyleBackColor = true;
            this.buttonAddDefaultValues.Click += new System.EventHandler(this.buttonAddDefaultValues_Click);
            // 
            // buttonExit
            // 
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // FormFfd110Tag1059
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxCommandButtons);
            this.Controls.Add(this.groupBoxCommodityName);
            this.Controls.Add(this.groupBoxExtraParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormFfd110Tag1059";
            this.groupBoxCommodityName.ResumeLayout(false);
            this.groupBoxCommodityName.PerformLayout();
            this.groupBoxTag1222.ResumeLayout(false);
            this.groupBoxTag1222.PerformLayout();
            this.groupBoxTag1223.ResumeLayout(false);
            this.groupBoxTag1223.PerformLayout();
            this.groupBoxTag1224.ResumeLayout(false);
            this.groupBoxTag1224.PerformLayout();
            this.groupBoxExtraParameters.ResumeLayout(false);
            this.groupBoxExtraParameters.PerformLayout();
            this.groupBoxCommandButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCommodityName;
        private System.Windows.Forms.TextBox textBoxTag1200;
        private System.Windows.Forms.TextBox textBoxTag1162;
        private System.Windows.Forms.Label labelTag1200;
        private System.Windows.Forms.Label labelTag1162;
        private System.Windows.Forms.Label label1043;
        private System.Windows.Forms.GroupBox groupBoxTag1223;
        private System.Windows.Forms.Label labelTag1016;
        private System.Windows.Forms.TextBox textBoxTag1016;
        private System.Windows.Forms.Label labelTag1005;
        private System.Windows.Forms.TextBox textBoxTag1005;
        private System.Windows.Forms.Label labelTAg1026;
        private System.Windows.Forms.TextBox textBoxTag1026;
        private System.Windows.Forms.Label labelTag1074;
        private System.Windows.Forms.TextBox textBoxTag1074;
        private System.Windows.Forms.Label labelTag1073;
        private System.Windows.Forms.TextBox textBoxTag1073;
        private System.Windows.Forms.Label labelTag1044;
        private System.Windows.Forms.TextBox textBox1044;
        private System.Windows.Forms.Label labelTag1075;
        private System.Windows.Forms.TextBox textBoxTag1075;
        private System.Windows.Forms.GroupBox groupBoxTag1224;
        private System.Windows.Forms.Label labelTag1225;
        private System.Windows.Forms.TextBox textBoxTag1225;
        private System.Windows.Forms.Label labelTag1171;
        private System.Windows.Forms.TextBox textBoxTag1171;
        private System.Windows.Forms.TextBox textBoxTag1043;
        private System.Windows.Forms.ComboBox comboBoxTag1214;
        private System.Windows.Forms.ComboBox comboBoxTag1212;
        private System.Windows.Forms.ComboBox comboBoxTag1199;
        private System.Windows.Forms.Label labelTag2108;
        private System.Windows.Forms.Label labelTag1198;
        private System.Windows.Forms.TextBox textBoxTag1198;
        private System.Windows.Forms.Label labelTag1191;
        private System.Windows.Forms.TextBox textBoxTag1191;
        private System.Windows.Forms.Label labelTag1212;
        private System.Windows.Forms.Label labelTag1231;
        private System.Windows.Forms.TextBox textBoxTag1231;
        private System.Windows.Forms.Label labelTag1230;
        private System.Windows.Forms.TextBox textBoxTag1230;
        private System.Windows.Forms.Label labelTag1229;
        private System.Windows.Forms.TextBox textBoxTag1229;
        private System.Windows.Forms.Label labelTag1226;
        private System.Windows.Forms.TextBox textBoxTag1226;
        private System.Windows.Forms.Label labelTag1214;
        private System.Windows.Forms.Label labelTag1079;
        private System.Windows.Forms.TextBox textBoxTag1079;
        private System.Windows.Forms.Label labelTag1199;
        private System.Windows.Forms.Label labelTag1030;
        private System.Windows.Forms.TextBox textBoxTag1030;
        private System.Windows.Forms.Label labelTag1023;
        private System.Windows.Forms.TextBox textBoxTag1023;
        private System.Windows.Forms.GroupBox groupBoxExtraParameters;
        private System.Windows.Forms.TextBox textBoxSectionsNumber;
        private System.Windows.Forms.Label labelSectionsNumber;
        private System.Windows.Forms.GroupBox groupBoxCommandButtons;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.TextBox textBoxTag1197;
        private System.Windows.Forms.GroupBox groupBoxTag1222;
        private System.Windows.Forms.TextBox textBoxTag1222;
        private System.Windows.Forms.CheckedListBox CheckedListBoxTag1222;
        private System.Windows.Forms.Button buttonAddDefaultValues;
    }
}
