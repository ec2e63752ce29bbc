using System.ComponentModel;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// TextBox that works out the text each typed key, Backspace, Delete or paste would leave, passes
    /// it to OnTextValidating and drops the edit when the handler sets Cancel. Text set from code is
    /// not checked.
    /// </summary>
    [DesignerCategory("Code")]
    public class ValidatingTextBox : TextBox
    {
        private const int WM_PASTE = 0x0302;

        protected virtual void OnTextValidating(object sender, TextValidatingEventArgs e)
        {
        }

        private bool IsRejected(string proposedText)
        {
            var e = new TextValidatingEventArgs(proposedText);
            OnTextValidating(this, e);
            return e.Cancel;
        }

        /// <summary>
        /// The text with the current selection replaced by the given string.
        /// </summary>
        private string ReplaceSelection(string insert)
        {
            return Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, insert);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\b')
            {
                // Backspace removes the selection, or else the character before the caret.
                if (SelectionLength > 0)
                    e.Handled = IsRejected(ReplaceSelection(string.Empty));
                else if (SelectionStart > 0)
                    e.Handled = IsRejected(Text.Remove(SelectionStart - 1, 1));
            }
            else if (!char.IsControl(e.KeyChar))
            {
                e.Handled = IsRejected(ReplaceSelection(e.KeyChar.ToString()));
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete removes the selection, or else the character after the caret.
            if (e.KeyCode == Keys.Delete && (SelectionLength > 0 || SelectionStart < TextLength) &&
                IsRejected(SelectionLength > 0 ? ReplaceSelection(string.Empty) : Text.Remove(SelectionStart, 1)))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Keyboard paste is checked here as well as in WndProc, since not every runtime turns it
        /// into a WM_PASTE message.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert)) &&
                !ReadOnly && IsRejected(ReplaceSelection(Clipboard.GetText())))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE && IsRejected(ReplaceSelection(Clipboard.GetText())))
                return;
            base.WndProc(ref m);
        }
    }
}
