using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using com.lanvarel.utils.expert.tools;

namespace lanvarel.utils.expert.tools
{
    /// <summary>
    /// Modal error dialog of the receipt and shift dialogs: what was being done (Description), the
    /// device's message, the tag format warnings and the stack trace.
    /// </summary>
    public class FormErrorReporting : Form
    {
        private Label labelMessage;
        private TextBox textBoxMessage;
        private Label labelWarning;
        private TextBox textBoxWarning;
        private Label labelStackTrace;
        private TextBox textBoxStackTrace;
        private Button buttonOk;

        public FormErrorReporting(DtoErrorReturn err)
        {
            InitializeComponent();
            // Only ru-RU gets Russian text. Every other culture, including neutral "ru", gets
            // English.
            var ru = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru";
            var title = ru ? "Ошибка" : "Error";
            // An empty Description leaves just "Error" or "Ошибка" as the title.
            Text = string.IsNullOrEmpty(err.Description) ? title : title + ": " + err.Description;
            labelMessage.Text = ru ? "Сообщение:" : "Message:";
            labelWarning.Text = ru ? "Предупреждения (тег:код):" : "Warnings (tag:code):";
            labelStackTrace.Text = ru ? "Стек вызовов:" : "Stack trace:";
            textBoxMessage.Text = err.Message;
            textBoxWarning.Text = err.WarningMessage;
            textBoxStackTrace.Text = err.StackTrace;
        }

        /// <summary>
        /// OK is both AcceptButton and CancelButton, so Enter and Esc both close the dialog with
        /// DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            labelMessage = new Label();
            textBoxMessage = new TextBox();
            labelWarning = new Label();
            textBoxWarning = new TextBox();
            labelStackTrace = new Label();
            textBoxStackTrace = new TextBox();
            buttonOk = new Button();
            SuspendLayout();
            labelMessage.AutoSize = true;
            labelMessage.Location = new Point(12, 9);
            labelMessage.Name = "labelMessage";
            textBoxMessage.Location = new Point(12, 27);
            textBoxMessage.Multiline = true;
            textBoxMessage.Name = "textBoxMessage";
            textBoxMessage.ReadOnly = true;
            textBoxMessage.ScrollBars = ScrollBars.Vertical;
            textBoxMessage.Size = new Size(456, 60);
            textBoxMessage.TabStop = false;
            labelWarning.AutoSize = true;
            labelWarning.Location = new Point(12, 95);
            labelWarning.Name = "labelWarning";
            textBoxWarning.Location = new Point(12, 113);
            textBoxWarning.Name = "textBoxWarning";
            textBoxWarning.ReadOnly = true;
            textBoxWarning.Size = new Size(456, 20);
            textBoxWarning.TabStop = false;
            labelStackTrace.AutoSize = true;
            labelStackTrace.Location = new Point(12, 141);
            labelStackTrace.Name = "labelStackTrace";
            textBoxStackTrace.Location = new Point(12, 159);
            textBoxStackTrace.Multiline = true;
            textBoxStackTrace.Name = "textBoxStackTrace";
            textBoxStackTrace.ReadOnly = true;
            textBoxStackTrace.ScrollBars = ScrollBars.Both;
            textBoxStackTrace.Size = new Size(456, 120);
            textBoxStackTrace.TabStop = false;
            textBoxStackTrace.WordWrap = false;
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Location = new Point(393, 287);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(75, 23);
            buttonOk.Text = "OK";
            buttonOk.UseVisualStyleBackColor = true;
            AcceptButton = buttonOk;
            CancelButton = buttonOk;
            ClientSize = new Size(480, 322);
            Controls.Add(labelMessage);
            Controls.Add(textBoxMessage);
            Controls.Add(labelWarning);
            Controls.Add(textBoxWarning);
            Controls.Add(labelStackTrace);
            Controls.Add(textBoxStackTrace);
            Controls.Add(buttonOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormErrorReporting";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
