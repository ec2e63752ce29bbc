/*
 * Text box whose validation cancels any new text that is neither empty nor pure digits.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace com.lanvarel.utils.expert.tools
{
  [DesignerCategory("Code")]
  public class FilteredTextBox : ValidatingTextBox
  {
    private decimal _parsedNumber;

    /// <summary>
    /// Under NumberStyles.None, "42" passes, while "-4" or "4.2" set Cancel.
    /// </summary>
    protected override void OnTextValidating(object sender, TextValidatingEventArgs e) => e.Cancel = !string.IsNullOrEmpty(e.NewText) && !decimal.TryParse(e.NewText, NumberStyles.None, (IFormatProvider) null, out this._parsedNumber);
  }
}
