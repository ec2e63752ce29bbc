/*
 * Event data carrying a proposed text; handlers set Cancel, inherited from CancelEventArgs, to
 * reject it.
 */
using System.ComponentModel;

namespace com.lanvarel.utils.expert.aptools
{
    public class TextValidatingEventArgs : CancelEventArgs
    {
        public TextValidatingEventArgs(string newText)
        {
            NewText = newText;
        }

        public string NewText { get; private set; }
    }
}
