/*
 * Helpers for a WinForms fiscal-device tool. Parsers turn text into numbers, giving zero on empty
 * input; all but one overload of CheckDecimal show a ResponseForm dialog when parsing fails.
 * HandleCheckedListBoxEvent and HandleTextBoxEvent keep a CheckedListBox and a TextBox in step,
 * with the byte in the box holding one bit per list item. Validate checks a registration check
 * code by CRC16 over three joined fields, and IsVersionLess compares a three-part version with a
 * dotted string.
 */
namespace com.lanvarel.utils.expert.tools
{
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System;

    public static class Helper
    {
        /// <summary>
        /// Expression-bodied, so the message is fetched again on every read rather than cached.
        /// </summary>
        private static string Resources_Error_msg_wrong_number_format =>
            LocalizedCategoryAttribute.GetString("Error_msg_wrong_number_format");

        private static string Resources_Error_msg_wrong_float_format =>
            LocalizedCategoryAttribute.GetString("Error_msg_wrong_float_format");

        /// <summary>
        /// Returns true when major.minor.micro is strictly lower than the string; for 1.2.3 against
        /// "1.2.4" it reaches the micro test, 3 &lt; 4, and gives true, while an equal version
        /// gives false. The string is expected to hold three dot-separated integers.
        /// </summary>
        public static bool IsVersionLess(int major, int minor, int micro, string versionForComparison)
        {
            var parts = versionForComparison.Split('.').Select(c => int.Parse(c)).ToArray();
            if (major > parts[0])
            {
                return false;
            }
            if (major < parts[0])
            {
                return true;
            }
            if (minor < parts[1]) // major is equal!
            {
                return true;
            }
            if (minor > parts[1])
            {
                return false;
            }
            if (micro < parts[2]) // major and minor are equal
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Values outside the four listed cases give " - ".
        /// </summary>
        public static string FfdVersionAsString(FfdVersion ffdVersion)
        {
            switch (ffdVersion)
            {
                case FfdVersion.FFD_1_2:
                    return "1.2";
                case FfdVersion.FFD_1_1:
                    return "1.1";
                case FfdVersion.FFD_1_05:
                    return "1.05";
                case FfdVersion.FFD_1_0:
                    return "1.0";
                default:
                    return " - ";
            }
        }

        public static bool NaturalNumericHasFlag(uint number, EnumFlags flag)
        {
            // True only when every bit of flag is set in number: 6 with flag 2 gives true, 6 with
            // flag 3 gives false.
            return (number & (uint)flag) == (uint)flag;
        }

        public static byte ToByte(bool value)
        {
            // Gives 1 for true and 0 for false.
            return Convert.ToByte(value ? 1 : 0);
        }

        public static string NormalizeByLength(string sourceString, int length)
        {
            // A short string is padded with leading zeros ("123" at length 5 becomes "00123"). A
            // longer one keeps only its last length characters ("123456" at length 4 becomes
            // "3456").
            if (sourceString.Length <= length)
            {
                var newStr = sourceString.PadLeft(length, '0');
                return newStr;
            }
            else
            {
                var newStr = sourceString.Substring(sourceString.Length - length, length);
                return newStr;
            }
        }

        public static bool Validate(string taxDepId, string taxId, string kktSerial, string checkCode)
        {
            // The order of the three fields matters, because the CRC is taken over their
            // concatenation.
            var str = taxDepId + taxId + kktSerial;
            var data = Encoding.GetEncoding(866).GetBytes(str);
            uint receivedCode;
            var verificationCode = CRC16.GetCrc(data);
            // Only the low 16 bits of the computed value are compared, so a received code above
            // 65535 never matches, nor does an empty or non-numeric one.
            unchecked { return uint.TryParse(checkCode, out receivedCode) && (ushort)verificationCode == receivedCode; }
        }

        public static double CheckDouble(string str)
        {
            if (string.IsNullOrEmpty(str)) return 0.0;
            try
            {
                // Parsed with the "no" culture, so a comma is the decimal separator ("1,5" gives
                // 1.5).
                return Convert.ToDouble(str, CultureInfo.GetCultureInfo("no"));
            }
            catch (Exception)
            {
                var errorBox = new ResponseForm(Resources_Error_msg_wrong_float_format);
                errorBox.ShowDialog();
                return 0.0;
            }
        }

        /// <summary>
        /// IsError is only ever set to true and is never reset here, so the caller must start it at
        /// false. Empty input gives zero without flagging an error.
        /// </summary>
        public static decimal CheckDecimal(string str,ref bool IsError)
        {
            if (string.IsNullOrEmpty(str)) return decimal.Zero;
            try
            {
                return Convert.ToDecimal(str, CultureInfo.GetCultureInfo("no"));
            }
            catch (Exception)
            {
                IsError = true;
                return decimal.Zero;
            }
        }

        /// <summary>
        /// As CheckDouble: a parse failure shows a dialog and gives zero.
        /// </summary>
        public static decimal CheckDecimal(string str)
        {
            var isError = false;
            var value = CheckDecimal(str, ref isError);
            if (isError) new ResponseForm(Resources_Error_msg_wrong_float_format).ShowDialog();
            return value;
        }

        public static byte CheckByte(string str)
        {
            if (string.IsNullOrEmpty(str)) return 0;
            try
            {
                // Values outside 0 to 255, such as "256", fail here and give zero after the
                // dialog.
                return Convert.ToByte(str);
            }
            catch (Exception)
            {
                var errorBox = new ResponseForm(Resources_Error_msg_wrong_number_format);
                errorBox.ShowDialog();
                return 0;
            }
        }

        public static int CheckInt(string str)
        {
            if (string.IsNullOrEmpty(str)) return 0;
            try
            {
                return Convert.ToInt32(str);
            }
            catch (Exception)
            {
                var errorBox = new ResponseForm(Resources_Error_msg_wrong_number_format);
                errorBox.ShowDialog();
                return 0;
            }
        }

        public static uint CheckUint(string str)
        {
            if (string.IsNullOrEmpty(str)) return 0;
            try
            {
                // Negative text such as "-1" cannot be held by uint and so fails into the dialog
                // path.
                return Convert.ToUInt32(str);
            }
            catch (Exception)
            {
                var errorBox = new ResponseForm(Resources_Error_msg_wrong_number_format);
                errorBox.ShowDialog();
                return 0;
            }
        }

        public static void HandleCheckedListBoxEvent(CheckedListBox sender, TextBox textBox)
        {
            // The focus test breaks the loop between this handler and HandleTextBoxEvent: a change
            // made in code to the other control, while it is not focused, is not written back.
            if (!sender.Focused) return;
            var indices = sender.CheckedIndices;
            byte bitValue = 0;
            foreach (int state in indices)
            {
                // Each checked index sets its bit, so checked items 0 and 2 give 5; an index of 8
                // or more falls outside the byte and is lost.
                bitValue |= (byte)(1 << state);
            }
            textBox.Text = bitValue.ToString();
        }


        public static void SetByteCheckboxes(CheckedListBox checkedListBox, byte value)
        {
            // Every box is cleared first so that bits which are zero in the value end up
            // unchecked. The indices are copied first: Mono's collection is live and throws when
            // changed under enumeration.
            foreach (int indice in checkedListBox.CheckedIndices.Cast<int>().ToArray())
            {
                checkedListBox.SetItemCheckState(indice, CheckState.Unchecked);
            }
            var iterations = checkedListBox.Items.Count;
            for(int i = 0;i < iterations;i++)
            {
                // Items from index 8 up never match a bit of a byte value, so they stay unchecked.
                if ((value & (1 << i)) != 0)
                    checkedListBox.SetItemCheckState(i, CheckState.Checked);
            }
        }

        public static void HandleTextBoxEvent(TextBox sender, CheckedListBox checkedListBox)
        {
            if (!sender.Focused) return;
            // Text that is not a valid byte shows the error dialog and clears every box, since the
            // value becomes zero.
            SetByteCheckboxes(checkedListBox, CheckByte(sender.Text));
        }

        public static void Insert(this TextBoxBase textBox, string strToInsert)
        {
            // The caret position is saved first because assigning Text resets the selection.
            // Afterwards the caret sits just after the inserted text, and any selected text is
            // kept, not replaced.
            int pos = textBox.SelectionStart;
            textBox.Text = textBox.Text.Insert(textBox.SelectionStart, strToInsert);
            textBox.SelectionStart = pos + strToInsert.Length;
        }
    }
}
