/*
 * Static helpers for the fiscal-device classes that translate ReceiptType values into the two byte
 * numberings the device protocol uses, convert between bytes and hexadecimal text, and turn device
 * error codes into resource strings. The receipt mappers and the error mapper are switches with no
 * shared state. The hex pair round-trips, because ByteArrayToHexStr emits only the uppercase
 * digits that HexStrToByteArray recognizes. ResponseException takes its message text from
 * GetLocalizedErrorCode.
 */
using System;
using com.lanvarel.drivers.wnji.fiscaldevice.resources;
using com.lanvarel.drivers.wnji;
using com.lanvarel.iface;
using DriverWnji = com.lanvarel.drivers.wnji.Wnji;

namespace com.lanvarel.drivers.wnji.fiscaldevice
{
    static class Utils
    {
        /// <summary>
        /// Get receipt type code for the device protocol
        /// </summary>
        /// <param name="recType">Type of receipt</param>
        /// <returns>Receipt type in protocol</returns>
        internal static byte GetWnjiRecType(ReceiptType recType)
        {
            // Plain receipts use fixed codes from 2 to 7, while the four correction kinds take the
            // numeric value of the matching DriverWnji.DocType member, so their codes follow that
            // enum rather than this table.
            switch (recType)
            {
                case ReceiptType.Income:
                    return 2;
                case ReceiptType.IncomeRefund:
                    return 3;
                case ReceiptType.Expense:
                    return 6;
                case ReceiptType.ExpenseRefund:
                    return 7;
                case ReceiptType.PayIn:
                    return 4;
                case ReceiptType.PayOut:
                    return 5;
                case ReceiptType.IncomeCorrection:
                    return (byte)DriverWnji.DocType.SaleCorrection;
                case ReceiptType.IncomeRefundCorrection:
                    return (byte)DriverWnji.DocType.SaleRefundCorrection;
                case ReceiptType.ExpenseCorrection:
                    return (byte)DriverWnji.DocType.BuyCorrection;
                case ReceiptType.ExpenseRefundCorrection:
                    return (byte)DriverWnji.DocType.BuyRefundCorrection;
                // Any ReceiptType not listed, including an undefined value cast to the enum,
                // throws ArgumentOutOfRangeException carrying the parameter name and the rejected
                // value.
                default:
                    throw new ArgumentOutOfRangeException("recType", recType, null);
            }
        }

        /// <summary>
        /// Fn codes cover the four sale and refund kinds; a correction takes the code of the kind
        /// it corrects. The numbering differs from GetWnjiRecType, so the two cannot be swapped.
        /// </summary>
        internal static byte GetFnRecType(ReceiptType recType)
        {
            switch (recType)
            {
                case ReceiptType.Income:
                case ReceiptType.IncomeCorrection:
                    return 1;
                case ReceiptType.IncomeRefund:
                case ReceiptType.IncomeRefundCorrection:
                    return 2;
                case ReceiptType.Expense:
                case ReceiptType.ExpenseCorrection:
                    return 3;
                case ReceiptType.ExpenseRefund:
                case ReceiptType.ExpenseRefundCorrection:
                    return 4;
                // Unlike GetWnjiRecType there is no code here for PayIn or PayOut, so those two
                // kinds throw from this method.
                default:
                    throw new ArgumentOutOfRangeException("recType", recType, null);
            }
        }

        /// <summary>
        /// Convert Hex-string to byte array
        /// </summary>
        /// <param name="str">Hex-string</param>
        /// <returns>array with bytes</returns>
        internal static byte[] HexStrToByteArray(string str)
        {
            // Each output byte needs two characters, so an odd length is rejected before any
            // parsing starts; an empty string passes and yields an empty array.
            if (str.Length % 2 != 0)
                throw new Exception(Resources.Exception_uneven_string_length);

            byte[] data = new byte[str.Length / 2];
            int dataIndex = 0;
            // i walks the string two characters at a time while dataIndex advances one byte per
            // pair, so dataIndex always equals i / 2 and str[i + 1] is always in range after the
            // length check.
            for (int i = 0; i < str.Length; i += 2, dataIndex++)
            {
                int c1 = 0, c2 = 0;

                // The first character of the pair is mapped straight to its high nibble already
                // shifted left by four, for example 'A' gives 0xA0.
                switch (str[i])
                {
                    case '0':
                        c1 = 0x0; break;

                    case '1':
                        c1 = 0x10; break;

                    case '2':
                        c1 = 0x20; break;

                    case '3':
                        c1 = 0x30; break;

                    case '4':
                        c1 = 0x40; break;

                    case '5':
                        c1 = 0x50; break;

                    case '6':
                        c1 = 0x60; break;

                    case '7':
                        c1 = 0x70; break;

                    case '8':
                        c1 = 0x80; break;

                    case '9':
                        c1 = 0x90; break;

                    case 'A':
                        c1 = 0xA0; break;

                    case 'B':
                        c1 = 0xB0; break;

                    case 'C':
                        c1 = 0xC0; break;

                    case 'D':
                        c1 = 0xD0; break;

                    case 'E':
                        c1 = 0xE0; break;

                    case 'F':
                        c1 = 0xF0; break;
                }

                // The second character gives the low nibble without a shift; only digits and
                // uppercase A to F are listed.
                switch (str[i + 1])
                {
                    case '0':
                        c2 = 0x0; break;

                    case '1':
                        c2 = 0x1; break;

                    case '2':
                        c2 = 0x2; break;

                    case '3':
                        c2 = 0x3; break;

                    case '4':
                        c2 = 0x4; break;

                    case '5':
                        c2 = 0x5; break;

                    case '6':
                        c2 = 0x6; break;

                    case '7':
                        c2 = 0x7; break;

                    case '8':
                        c2 = 0x8; break;

                    case '9':
                        c2 = 0x9; break;

                    case 'A':
                        c2 = 0xA; break;

                    case 'B':
                        c2 = 0xB; break;

                    case 'C':
                        c2 = 0xC; break;

                    case 'D':
                        c2 = 0xD; break;

                    case 'E':
                        c2 = 0xE; break;

                    case 'F':
                        c2 = 0xF; break;
                }

                // The two nibbles occupy separate bits, so adding them equals OR-ing them and
                // never exceeds 0xFF: for "1F", c1 = 0x10 and c2 = 0x0F give 0x1F, which is 31.
                data[dataIndex] = (byte)(c1 + c2);
            }

            return data;
        }

        /// <summary>
        /// Convert byte array to Hex-string
        /// </summary>
        /// <param name="data">array with bytes</param>
        /// <returns>Hex-string</returns>
        internal static string ByteArrayToHexStr(byte[] data)
        {
            // Starting from an empty string means an empty array returns an empty string.
            string s = string.Empty;

            // The "X02" format writes each byte as exactly two zero-padded uppercase hex digits,
            // so {0x0A, 0xFF} becomes "0AFF" and the result is always twice as long as the array.
            foreach (byte b in data)
                s += b.ToString("X02");

            return s;
        }

        /// <summary>
        /// Maps device error codes to text from the resources; a code without its own text gets
        /// the generic unknown-error text.
        /// </summary>
        internal static string GetLocalizedErrorCode(DriverWnji.ErrorCode errorCode)
        {
            // Success also has its own text, so any code a response carries, including a non-error
            // one, maps to a readable message.
            switch (errorCode)
            {
                case DriverWnji.ErrorCode.Success: 
                    return Resources.drivers_wnji_Wnji_ErrorCode_Success;

                case DriverWnji.ErrorCode.DenyByStatus:
                    return Resources.drivers_wnji_Wnji_ErrorCode_DenyByStatus;

                case DriverWnji.ErrorCode.WrongNum:
                    return Resources.drivers_wnji_Wnji_ErrorCode_WrongNum;

                case DriverWnji.ErrorCode.WrongFormatOrParam:
                    return Resources.drivers_wnji_Wnji_ErrorCode_WrongFormatOrParam;

                case DriverWnji.ErrorCode.WrongPassword:
                    return Resources.drivers_wnji_Wnji_ErrorCode_WrongPassword;

                case DriverWnji.ErrorCode.WrongCrc:
                    return Resources.drivers_wnji_Wnji_ErrorCode_WrongCrc;

                case DriverWnji.ErrorCode.PaperEnd:
                    return Resources.drivers_wnji_Wnji_ErrorCode_PaperEnd;

                case DriverWnji.ErrorCode.DeviceNotReady:
                    return Resources.drivers_wnji_Wnji_ErrorCode_DeviceNotReady;

                case DriverWnji.ErrorCode.DayEndRequired:
                    return Resources.drivers_wnji_Wnji_ErrorCode_DayEndRequired;

                case DriverWnji.ErrorCode.BigTimeDiff:
                    return Resources.drivers_wnji_Wnji_ErrorCode_BigTimeDiff;

                case DriverWnji.ErrorCode.InputDateLess:
                    return Resources.drivers_wnji_Wnji_ErrorCode_InputDateLess;

                case DriverWnji.ErrorCode.WrongFmPassword:
                    return Resources.drivers_wnji_Wnji_ErrorCode_WrongFmPassword;

                case DriverWnji.ErrorCode.NegativeResult:
                    return Resources.drivers_wnji_Wnji_ErrorCode_NegativeResult;

                case DriverWnji.ErrorCode.NeedDayClose:
                    return Resources.drivers_wnji_Wnji_ErrorCode_NeedDayClose;

                case DriverWnji.ErrorCode.FatalError:
                    return Resources.drivers_wnji_Wnji_ErrorCode_FatalError;

                case DriverWnji.ErrorCode.FmNoFreePlace:
                    return Resources.drivers_wnji_Wnji_ErrorCode_FmNoFreePlace;

                // Unknown is listed explicitly but gets the same generic text as every code that
                // has no case of its own.
                case DriverWnji.ErrorCode.Unknown:
                    return Resources.Error_msg_unknown;

                default:
                    // A code without its own text gets the generic one, as in the AFP driver.
                    return Resources.Error_msg_unknown;
            }
        }
    }
}
