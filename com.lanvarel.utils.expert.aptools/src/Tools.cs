using System.Windows.Forms;
using com.lanvarel.utils.expert.tools;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;



namespace com.lanvarel.utils.expert.aptools
{
    public static class Tools
    {
    /*
    // Tools.HandleCheckedListBoxEvent - Writes the checked items of a focused list as a byte of bit flags
    //    sender - list with the check boxes
    //    textBox - field that receives the byte value
    */
        internal static void HandleCheckedListBoxEvent(CheckedListBox sender, FilteredTextBox textBox)
        {
            // Only a focused control pushes its value, so the update made to the other control
            // does not send a change back and loop.
            if (!sender.Focused)
            {
                return;
            }

            CheckedListBox.CheckedIndexCollection myCollIndex = sender.CheckedIndices;

            byte checkedValues = 0;

            // Each checked position sets the bit of the same number; positions 8 and above fall
            // outside the byte.
            foreach (object index in myCollIndex)
            {
                checkedValues |= (byte)(1 << (int)index);
            }

            textBox.Text = checkedValues.ToString();
        }

    /*
    // Tools.HandleTextBoxEvent - Sets the check boxes from the byte value of a focused field
    //    sender - field with the byte value
    //    checkedListBox - list with the check boxes
    */
        internal static void HandleTextBoxEvent(FilteredTextBox sender, CheckedListBox checkedListBox)
        {
            // Ignores changes made while the field is not focused, such as the text set by the
            // list handler.
            if (!sender.Focused)
            {
                return;
            }

            Helper.SetByteCheckboxes(checkedListBox, Helper.CheckByte(sender.Text));

        }



    }
}
