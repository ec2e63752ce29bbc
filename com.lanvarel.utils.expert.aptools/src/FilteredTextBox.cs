/*
 * Text box that accepts only edits that leave it empty or hold unsigned digits.
 */
using System.ComponentModel;
using System.Globalization;

namespace com.lanvarel.utils.expert.aptools
{
    [DesignerCategory("Code")]
    public class FilteredTextBox : ValidatingTextBox
    {
        private decimal _parsedNumber;

        protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
        {
            // NumberStyles.None allows digits only: "120" passes, while "-1", "1.5" or " 7" is
            // cancelled.
            e.Cancel = !string.IsNullOrEmpty(e.NewText) &&
                       !decimal.TryParse(e.NewText, NumberStyles.None, null, out _parsedNumber);
        }
    }
}
