/*
 * Lays out the agent-sign dialog in code and keeps the code box and the checkbox list in step
 * through Helper, so a change to either one updates the other.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Picks the agent sign (tag 1057) bit by bit; codeTextBox holds the byte the caller reads.
    /// Closing only hides the window, so the owner can show the same instance again.
    /// </summary>
    public class AgentSelectionForm : Form
    {
        public FilteredTextBox codeTextBox;
        private Label codeLabel;
        private CheckedListBox agentCheckedListBox;
        private Button okButton;

        public AgentSelectionForm()
        {
            InitializeComponent();
        }

        private static string Local(string ru, string en) => CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? ru : en;

        /// <summary>
        /// Only a close started by the user becomes a hide; closes for any other reason, such as
        /// application exit, go ahead.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void InitializeComponent()
        {
            codeLabel = new Label { Location = new Point(12, 15), AutoSize = true, Text = Local("Признак агента", "Agent sign") };
            codeTextBox = new FilteredTextBox { Location = new Point(160, 12), Size = new Size(100, 20), Text = "0" };
            agentCheckedListBox = new CheckedListBox { Location = new Point(12, 40), Size = new Size(248, 124), CheckOnClick = true };
            agentCheckedListBox.Items.AddRange(new object[]
            {
                Local("Банковский платёжный агент", "Bank payment agent"),
                Local("Банковский платёжный субагент", "Bank payment subagent"),
                Local("Платёжный агент", "Payment agent"),
                Local("Платёжный субагент", "Payment subagent"),
                Local("Поверенный", "Attorney"),
                Local("Комиссионер", "Commission agent"),
                Local("Иной агент", "Other agent")
            });
            okButton = new Button { Location = new Point(185, 172), Size = new Size(75, 23), Text = "OK" };
            agentCheckedListBox.SelectedIndexChanged += (s, e) => Helper.HandleCheckedListBoxEvent(agentCheckedListBox, codeTextBox);
            codeTextBox.TextChanged += (s, e) => Helper.HandleTextBoxEvent(codeTextBox, agentCheckedListBox);
            okButton.Click += (s, e) => Hide();
            Controls.AddRange(new Control[] { codeLabel, codeTextBox, agentCheckedListBox, okButton });
            AcceptButton = okButton;
            ClientSize = new Size(272, 207);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Local("Признак агента", "Agent sign");
        }
    }
}
