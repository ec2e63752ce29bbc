using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Message dialog of both tools and the dialogs here: the message, and below it the details
    /// (a stack trace, for example) when there are any.
    /// </summary>
    public class ResponseForm : Form
    {
        private TextBox textBoxMessage;
        private TextBox textBoxDetails;
        private Button buttonOk;

        public ResponseForm(string message) : this(message, string.Empty)
        {
        }

        public ResponseForm(string message, string details)
        {
            InitializeComponent();
            var ru = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru";
            Text = ru ? "Сообщение" : "Message";
            textBoxMessage.Text = message;
            textBoxDetails.Text = details;
            // Without details the dialog keeps only the message and the button.
            if (string.IsNullOrEmpty(details))
            {
                textBoxDetails.Visible = false;
                ClientSize = new Size(ClientSize.Width, textBoxDetails.Top);
            }
        }

        private void InitializeComponent()
        {
            textBoxMessage = new TextBox();
            textBoxDetails = new TextBox();
            buttonOk = new Button();
            SuspendLayout();
            textBoxMessage.Location = new Point(12, 12);
            textBoxMessage.Multiline = true;
            textBoxMessage.Name = "textBoxMessage";
            textBoxMessage.ReadOnly = true;
            textBoxMessage.ScrollBars = ScrollBars.Vertical;
            textBoxMessage.Size = new Size(416, 70);
            textBoxMessage.TabStop = false;
            buttonOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Location = new Point(353, 90);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(75, 23);
            buttonOk.Text = "OK";
            buttonOk.UseVisualStyleBackColor = true;
            // DialogResult closes only a modal dialog; the tools also show this one modeless.
            buttonOk.Click += (s, e) => Close();
            textBoxDetails.Location = new Point(12, 122);
            textBoxDetails.Multiline = true;
            textBoxDetails.Name = "textBoxDetails";
            textBoxDetails.ReadOnly = true;
            textBoxDetails.ScrollBars = ScrollBars.Both;
            textBoxDetails.Size = new Size(416, 140);
            textBoxDetails.WordWrap = false;
            AcceptButton = buttonOk;
            CancelButton = buttonOk;
            ClientSize = new Size(440, 274);
            Controls.Add(textBoxMessage);
            Controls.Add(buttonOk);
            Controls.Add(textBoxDetails);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ResponseForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
