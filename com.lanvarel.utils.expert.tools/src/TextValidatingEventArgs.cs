/*
 * Cancelable event data carrying the proposed new text, which handlers read when deciding Cancel.
 */
using System.ComponentModel;

namespace com.lanvarel.utils.expert.tools
{
  public class TextValidatingEventArgs : CancelEventArgs
  {
    public TextValidatingEventArgs(string newText) => this.NewText = newText;

    public string NewText { get; private set; }
  }
}
