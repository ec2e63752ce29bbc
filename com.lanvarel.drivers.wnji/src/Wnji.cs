/*
 * Holds the driver's shared protocol constants and text conversions: date and time strings in
 * DDMMYY and HHMMSS form, with two-digit years counted from 2000, and hex text to bytes and back.
 * StrToDateTime is the inverse of DateToStr and TimeToStr for years 2000–2099, and all of them go
 * through fixed two-digit fields. Hex parsing accepts upper- or lower-case digits and reports bad
 * input as WnjiException or ArgumentOutOfRangeException, depending on the method; HexToStr output
 * is upper-case.
 */
using System;
using com.lanvarel.netmf;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public partial class Wnji
    {
        public const string PayTypeCash = "НАЛИЧНЫМИ";
        public const string PayTypeEmoney = "БЕЗНАЛИЧНЫМИ";
        public const string PayTypeAdvance = "ПРЕДВАРИТЕЛЬНАЯ ОПЛАТА (АВАНС)";
        public const string PayTypeCredit = "ПОСЛЕДУЮЩАЯ ОПЛАТА (КРЕДИТ)";
        public const string PayTypeOther = "ИНАЯ ФОРМА ОПЛАТЫ";

        public const int TaxRateCount = 6;

        /// <summary>
        /// Response reads this value to build the encoder for parameter text.
        /// </summary>
        public const int CodePage = 866;

        public const string DefaultUserCode = "01";

        /// <summary>
        /// Смещение в дате
        /// </summary>
        public const int YearOffset = 2000;

        /// <summary>
        /// Макс. длина серийного номера
        /// </summary>
        public const int MaxSerialNumLength = 12;

        /// <summary>
        /// Макс. длина пароля
        /// </summary>
        public const int MaxPswLength = 10;

        /// <summary>
        /// Макс. кол-во знаков в налоговом номере
        /// </summary>
        public const int MaxTaxNum = 7;

        /// <summary>
        /// Длина регистрационного номера
        /// </summary>
        public const int RegNumLength = 12;

        public const int MaxRegNumOfdLength = 20;

        /// <summary>
        /// Длина заводского номера
        /// </summary>
        public const int MaxVendingNumLength = 20;

        /// <summary>
        /// Длина ИНН
        /// </summary>
        public const int InnLength = 12;

        /// <summary>
        /// Мин. длина пароля налогового инспектора
        /// </summary>
        public const int MinTaxOfficerPswLength = 1;

        /// <summary>
        /// Макс. длина пароля налогового инспектора
        /// </summary>
        public const int MaxTaxOfficerPswLength = 10;

        public const int MaxHeadersCount = 4;

        public const int MaxTrailersCount = 5;

        /// <summary>
        /// Parses date DDMMYY and time HHMMSS: ("150324", "093005") gives 15 March 2024 09:30:05.
        /// Wrong lengths, non-numeric fields or an impossible date such as month 13 all end in
        /// WnjiException with WrongFormatOrParam; a null argument throws NullReferenceException at
        /// the length check.
        /// </summary>
        public static DateTime StrToDateTime(string date, string time)
        {
            if (date.Length != 6 || time.Length != 6)
            {
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
            var Day = date.Substring(0, 2);
            var Month = date.Substring(2, 2);
            var Year = date.Substring(4, 2);

            var Hour = time.Substring(0, 2);
            var Minute = time.Substring(2, 2);
            var Second = time.Substring(4, 2);

            // The try covers both the number conversion and the DateTime validation, so every
            // failure after the length check is reported with the one error code.
            try
            {
                return new DateTime(Convert.ToInt32(Year) + YearOffset, Convert.ToInt32(Month),
                    Convert.ToInt32(Day), Convert.ToInt32(Hour),
                    Convert.ToInt32(Minute), Convert.ToInt32(Second));
            }
            catch (Exception)
            {
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
        }

        /// <summary>
        /// Формирует строку даты из указанной даты по формату ДДММГГ
        /// </summary>
        /// <param name="dateTime">Дата</param>
        /// <returns>Строка</returns>
        public static string DateToStr(DateTime dateTime)
        {
            // A year from 2000 to 2099 gives two digits: 2024 becomes 24, and 5 March 2024 gives
            // "050324".
            return DateTimeToStr(dateTime.Day, dateTime.Month, dateTime.Year - YearOffset);
        }

        /// <summary>
        /// Формирует строку времени из указанной даты по формату ЧЧММCC
        /// </summary>
        /// <param name="dateTime">Дата</param>
        /// <returns>Строка</returns>
        public static string TimeToStr(DateTime dateTime)
        {
            // Gives HHMMSS, so 09:30:05 becomes "093005".
            return DateTimeToStr(dateTime.Hour, dateTime.Minute, dateTime.Second);
        }

        /// <summary>
        /// Pads each value below 10 with one leading zero and joins the three; values of 100 or
        /// more keep all their digits, so the result has six characters only when every value is
        /// 0–99.
        /// </summary>
        private static string DateTimeToStr(int value1, int value2, int value3)
        {
            string result;
            if (value1 < 10)
            {
                result = "0" + value1;
            }
            else
            {
                result = value1.ToString();
            }
            if (value2 < 10)
            {
                result += "0" + value2;
            }
            else
            {
                result += value2;
            }
            if (value3 < 10)
            {
                result += "0" + value3;
            }
            else
            {
                result += value3;
            }
            return result;
        }

        /// <summary>
        /// Writes two ASCII hex bytes per input byte into an array of dataCount*2, so {0x1F, 0xA0}
        /// with count 2 gives the bytes of "1FA0". The length test sits inside the loop, so when
        /// dataCount exceeds data.Length nothing is copied and the result is all zero bytes.
        /// </summary>
        public static byte[] HexToStrHex(int dataCount, byte[] data)
        {
            byte[] result = new byte[dataCount * 2];
            int destIndex = 0;
            int dataLength = data.Length;
            for (int i = 0; i < dataCount; i++)
            {
                if (dataCount <= dataLength)
                {
                    Array.Copy(HexToStr(data[i]), 0, result, destIndex, 2);
                    destIndex += 2;
                }
            }
            return result;
        }

        /// <summary>
        /// Widens each ASCII byte of HexToStrHex's output to a char, which gives a string of length
        /// dataCount*2.
        /// </summary>
        public static string HexToStr(int dataCount, byte[] data)
        {
            byte[] temp = HexToStrHex(dataCount, data);
            int length = temp.Length;
            Char[] symbols = new char[length];
            for (int i = 0; i < length; i++)
            {
               symbols[i] = (char) temp[i];
            }
            string strres = new string(symbols);
            return strres;
        }

        /// <summary>
        /// High nibble first: 0xB7 gives 'B' then '7'. Both indices fall in 0–15, so every byte
        /// value is covered.
        /// </summary>
        public static byte[] HexToStr(byte value)
        {
            byte[] hexList = new byte[]
                                 {
                                     (byte) '0', (byte) '1', (byte) '2', (byte) '3', (byte) '4', (byte) '5', (byte) '6',
                                     (byte) '7', (byte) '8', (byte) '9', (byte) 'A', (byte) 'B', (byte) 'C', (byte) 'D',
                                     (byte) 'E', (byte) 'F'
                                 };

            return new[]
                       {
                           hexList[value >> 4],
                           hexList[value & 0x0F]
                       };
        }

        /// <summary>
        /// Appends one formatted piece per byte, and an empty array gives string.Empty; unlike
        /// HexToStr there is no count, so the whole array is used.
        /// </summary>
        public static string ByteToStr(byte[] data)
        {
            string result = string.Empty;
            foreach (var x in data)
            {
                result += StringUtility.Format("{0:X2}", x);
            }
            return result;
        }

        /// <summary>
        /// Maps one ASCII hex digit of either case to its value 0–15; any other byte throws
        /// WnjiException with WrongFormatOrParam.
        /// </summary>
        private static byte StrToHex(byte value)
        {
            switch (value)
            {
                case (byte)'A':
                case (byte)'a':
                    return 0x0A;
                case (byte)'B':
                case (byte)'b':
                    return 0x0B;
                case (byte)'C':
                case (byte)'c':
                    return 0x0C;
                case (byte)'D':
                case (byte)'d':
                    return 0x0D;
                case (byte)'E':
                case (byte)'e':
                    return 0x0E;
                case (byte)'F':
                case (byte)'f':
                    return 0x0F;
                case (byte)'0':
                    return 0x00;
                case (byte)'1':
                    return 0x01;
                case (byte)'2':
                    return 0x02;
                case (byte)'3':
                    return 0x03;
                case (byte)'4':
                    return 0x04;
                case (byte)'5':
                    return 0x05;
                case (byte)'6':
                    return 0x06;
                case (byte)'7':
                    return 0x07;
                case (byte)'8':
                    return 0x08;
                case (byte)'9':
                    return 0x09;
                default:
                    throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
        }

        /// <summary>
        /// Combines the first two bytes, high digit first, so {'4', 'f'} gives 0x4F. Bytes past
        /// index 1 are ignored, and fewer than two throw IndexOutOfRangeException.
        /// </summary>
        public static byte StrToHex(byte[] value)
        {
            return (byte)((StrToHex(value[0]) << 4) | (StrToHex(value[1])));
        }

        /// <summary>
        /// Uses the same digit mapping as StrToHex, but takes a char and throws
        /// ArgumentOutOfRangeException for other characters.
        /// </summary>
        public static byte Char2Bin(char c)
        {
            switch (c)
            {
                case '0':
                    return (0x00);
                case '1':
                    return (0x01);
                case '2':
                    return (0x02);
                case '3':
                    return (0x03);
                case '4':
                    return (0x04);
                case '5':
                    return (0x05);
                case '6':
                    return (0x06);
                case '7':
                    return (0x07);
                case '8':
                    return (0x08);
                case '9':
                    return (0x09);
                case 'A':
                case 'a':
                    return (0x0A);
                case 'B':
                case 'b':
                    return (0x0B);
                case 'C':
                case 'c':
                    return (0x0C);
                case 'D':
                case 'd':
                    return (0x0D);
                case 'E':
                case 'e':
                    return (0x0E);
                case 'F':
                case 'f':
                    return (0x0F);
            }
            throw new ArgumentOutOfRangeException("c");
        }

        /// <summary>
        /// Odd lengths are rejected before any conversion. "0aFF" becomes {0x0A, 0xFF} and an empty
        /// string gives an empty array; a bad digit fails part-way through via Char2Bin.
        /// </summary>
        public static byte[] HexStrToByteArray(string str)
        {
            if ((str.Length%2) != 0)
            {
                throw new Exception("Uneven string length!");
            }
            var ByteArr = new byte[str.Length/2];
            var j = 0;
            for (var i = 0; i < str.Length; i += 2)
            {
                var b1 = Char2Bin(str[i]);
                var b2 = Char2Bin(str[i + 1]);
                ByteArr[j] = (byte) ((b1 << 4) | (b2));
                j++;
            }
            return ByteArr;
        }
    }
}
