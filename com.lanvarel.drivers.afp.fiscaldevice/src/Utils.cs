/*
 * Maps receipt types and device error codes to protocol bytes and localized text, and converts
 * between byte arrays and uppercase hex strings. The two receipt-type mappers log and throw on any
 * type they do not list. The error-code mapper logs and returns generic text instead, so an
 * unlisted code does not make it throw. The hex helpers are inverses for uppercase input:
 * ByteArrayToHexStr writes two uppercase digits per byte, and HexStrToByteArray reads them back in
 * pairs.
 */
using System;
using com.lanvarel.drivers.afp.fiscaldevice.resources;
using com.lanvarel.utils.logging;

namespace com.lanvarel.drivers.afp.fiscaldevice
{
    static class Utils
    {
        /// <summary>
        /// Tag passed to Log.E for the errors logged in this class.
        /// </summary>
        private const string TAG = "Utils";



        /// <summary>
        /// Gives the device's own receipt-type byte. No listed type yields 0x01 or 0x08, and PayIn
        /// and PayOut get 0x04 and 0x05 here even though GetFnRecType rejects them.
        /// </summary>
        internal static byte GetAfpRecType(com.lanvarel.iface.ReceiptType recType)
        {
            switch (recType)
            {
                case com.lanvarel.iface.ReceiptType.Income: return 0x02;
                case com.lanvarel.iface.ReceiptType.IncomeRefund: return 0x03;
                case com.lanvarel.iface.ReceiptType.Expense: return 0x06;
                case com.lanvarel.iface.ReceiptType.ExpenseRefund: return 0x07;
                case com.lanvarel.iface.ReceiptType.PayIn: return 0x04;
                case com.lanvarel.iface.ReceiptType.PayOut: return 0x05;
                case com.lanvarel.iface.ReceiptType.IncomeCorrection: return 0x09;
                case com.lanvarel.iface.ReceiptType.ExpenseCorrection: return 0x0A;
                case com.lanvarel.iface.ReceiptType.IncomeRefundCorrection: return 0x0B;
                case com.lanvarel.iface.ReceiptType.ExpenseRefundCorrection: return 0x0C;
                // An unlisted value is logged before the throw, so the log records it even when a
                // caller catches the exception.
                default:
                    ArgumentOutOfRangeException e = new ArgumentOutOfRangeException("recType", recType, null);
                    Log.E(TAG, e);
                    throw e;
            }
        }


        /// <summary>
        /// Several receipt types share one code here, e.g. Income and IncomeCorrection both give
        /// 0x1; PayIn and PayOut have no code and throw.
        /// </summary>
        internal static byte GetFnRecType(com.lanvarel.iface.ReceiptType recType)
        {
            switch (recType)
            {
                case com.lanvarel.iface.ReceiptType.Income:
                // Each correction type shares the code of its base type, so the returned byte
                // alone cannot tell a correction from a plain receipt.
                case com.lanvarel.iface.ReceiptType.IncomeCorrection: return 0x1;
                case com.lanvarel.iface.ReceiptType.IncomeRefund:
                case com.lanvarel.iface.ReceiptType.IncomeRefundCorrection: return 0x2;
                case com.lanvarel.iface.ReceiptType.Expense:
                case com.lanvarel.iface.ReceiptType.ExpenseCorrection: return 0x3;
                case com.lanvarel.iface.ReceiptType.ExpenseRefund:
                case com.lanvarel.iface.ReceiptType.ExpenseRefundCorrection: return 0x4;
                // The thrown exception names recType as the parameter and carries the rejected
                // value.
                default:
                    ArgumentOutOfRangeException e = new ArgumentOutOfRangeException("recType", recType, null);
                    Log.E(TAG, e);
                    throw e;
            }
        }


        internal static byte[] HexStrToByteArray(string str)
        {
            // Odd lengths are rejected first because each output byte uses exactly two characters.
            // An empty string passes and yields an empty array.
            if (str.Length % 2 != 0)
                throw new Exception(Resources.Exception_uneven_string_length);


            // The output is half the input length, so "3F0A" gives two bytes.
            byte[] ret = new byte[str.Length / 2];

            // i is the output index and equals j / 2 on every pass.
            int i = 0;
            for (int j = 0; j < str.Length; j += 2)
            {
                int first = 0;
                int second = 0;
                // The first character of the pair sets the high nibble as its digit value times
                // 16. Only '0'-'9' and uppercase 'A'-'F' match; any other character, lowercase
                // included, leaves first at 0 without an error.
                switch (str[j])
                {
                    case '0':
                        first = 0;
                        break;
                    case '1':
                        first = 16;
                        break;
                    case '2':
                        first = 32;
                        break;
                    case '3':
                        first = 48;
                        break;
                    case '4':
                        first = 64;
                        break;
                    case '5':
                        first = 80;
                        break;
                    case '6':
                        first = 96;
                        break;
                    case '7':
                        first = 112;
                        break;
                    case '8':
                        first = 128;
                        break;
                    case '9':
                        first = 144;
                        break;
                    case 'A':
                        first = 160;
                        break;
                    case 'B':
                        first = 176;
                        break;
                    case 'C':
                        first = 192;
                        break;
                    case 'D':
                        first = 208;
                        break;
                    case 'E':
                        first = 224;
                        break;
                    case 'F':
                        first = 240;
                        break;
                }


                // The second character gives the low nibble, 0 to 15, under the same matching
                // rules as the first.
                switch (str[j + 1])
                {
                    case '0': second = 0;
                        break;
                    case '1': second = 1;
                        break;
                    case '2':
                        second = 2;
                        break;
                    case '3':
                        second = 3;
                        break;
                    case '4':
                        second = 4;
                        break;
                    case '5':
                        second = 5;
                        break;
                    case '6':
                        second = 6;
                        break;
                    case '7':
                        second = 7;
                        break;
                    case '8':
                        second = 8;
                        break;
                    case '9':
                        second = 9;
                        break;
                    case 'A':
                        second = 10;
                        break;
                    case 'B':
                        second = 11;
                        break;
                    case 'C':
                        second = 12;
                        break;
                    case 'D':
                        second = 13;
                        break;
                    case 'E':
                        second = 14;
                        break;
                    case 'F':
                        second = 15;
                        break;
                }

                // The sum is at most 240 + 15 = 255, so Convert.ToByte cannot overflow. For
                // example, "3F" gives 48 + 15 = 63.
                ret[i] = System.Convert.ToByte(first + second);
                i++;
            }

            return ret;
        }


        internal static string ByteArrayToHexStr(byte[] data)
        {
            // Builds the result by concatenation, adding two characters per byte. An empty array
            // gives an empty string.
            string b = string.Empty;
            foreach (Byte b1 in data)
            {
                // "X02" pads each byte to two uppercase hex digits, so 0x0A becomes "0A" and the
                // result parses back through HexStrToByteArray.
                b += b1.ToString("X02");
            }

            return b;
        }


        /// <summary>
        /// Turns a device error code into a localized message; ExceptionalError gives the generic
        /// unknown-error text, NoError gives an empty string, and unlisted codes (such as "04" or
        /// "05", which have no text of their own) are logged and give the unknown-error text too.
        /// </summary>
        internal static string GetLocalizedErrorCode(com.lanvarel.drivers.afp.Afp.ErrorCode errorCode)
        {
            // Each listed code returns its own resource string; Success also has its own text
            // rather than an empty one.
            switch (errorCode)
            {
                case com.lanvarel.drivers.afp.Afp.ErrorCode.Success:
                    return Resources.drivers_afp_Afp_ErrorCode_Success;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.DenyByStatus: 
                    return Resources.drivers_afp_Afp_ErrorCode_DenyByStatus;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.WrongNum: 
                    return Resources.drivers_afp_Afp_ErrorCode_WrongNum;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.WrongFormatOrParam: 
                    return Resources.drivers_afp_Afp_ErrorCode_WrongFormatOrParam;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.WrongPassword:
                    return Resources.drivers_afp_Afp_ErrorCode_WrongPassword;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.WrongCrc: 
                    return Resources.drivers_afp_Afp_ErrorCode_WrongCrc;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.PaperEnd:
                    return Resources.drivers_afp_Afp_ErrorCode_PaperEnd;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.DeviceNotReady: 
                    return Resources.drivers_afp_Afp_ErrorCode_DeviceNotReady;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.DayEndRequired: 
                    return Resources.drivers_afp_Afp_ErrorCode_DayEndRequired;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.BigTimeDiff: 
                    return Resources.drivers_afp_Afp_ErrorCode_BigTimeDiff;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.InputDateLess: 
                    return Resources.drivers_afp_Afp_ErrorCode_InputDateLess;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.WrongFmPassword: 
                    return Resources.drivers_afp_Afp_ErrorCode_WrongFmPassword;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.NegativeResult: 
                    return Resources.drivers_afp_Afp_ErrorCode_NegativeResult;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.NeedDayClose:
                    return Resources.drivers_afp_Afp_ErrorCode_NeedDayClose;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.FatalError: 
                    return Resources.drivers_afp_Afp_ErrorCode_FatalError;
                case com.lanvarel.drivers.afp.Afp.ErrorCode.FmNoFreePlace: return Resources.drivers_afp_Afp_ErrorCode_FmNoFreePlace;
                // ExceptionalError and unlisted codes share the same generic text, so the message
                // alone cannot tell them apart. The code itself stays available through
                // ResponseException.GetErrorResponse.
                case com.lanvarel.drivers.afp.Afp.ErrorCode.ExceptionalError:
                    return Resources.Error_msg_unknown;
                // An exception built from a NoError response therefore gets an empty message.
                case com.lanvarel.drivers.afp.Afp.ErrorCode.NoError:
                    return string.Empty;
                // Unlike the receipt-type mappers, an unlisted code is logged but not thrown. The
                // ResponseException constructor calls this method, so it gets a message instead of
                // failing.
                default:
                    ArgumentOutOfRangeException e = new ArgumentOutOfRangeException("errorCode", errorCode, null);
                    Log.E(TAG, e);
                    return Resources.Error_msg_unknown;
            }
        }
    }
}
