/*
 * Request carrying a time and a registration number in a fixed 25-byte little-endian layout. The
 * constructor wraps the time in FNDateTime and passes the number through FillLineWithSpaces with
 * the 20-byte field width.
 */
using System;
using com.lanvarel.serialization;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class CloseFiscalModeIn
    {
        public const int Size = 5 + KKTRegNumberLength;

        private const int KKTRegNumberLength = 20;

        [OrderAttribute(O = 0)] private FNDateTime _time;

        /// <summary>
        /// Written as exactly KKTRegNumberLength (20) bytes with code page 866.
        /// </summary>
        [OrderAttribute(O = 1)]
        [Utf8StringFixedSize(Size = KKTRegNumberLength, CodePage = 866)]
        private readonly string _kktRegNumber;

        public CloseFiscalModeIn(DateTime time, string kktRegNumber)
        {
            _time = new FNDateTime(time);
            _kktRegNumber = kktRegNumber.FillLineWithSpaces(KKTRegNumberLength);
        }

        public DateTime GetTime()
        {
            return _time.GetValue();
        }

        public string GetKKTRegNumber()
        {
            return _kktRegNumber;
        }

        public void SetTime(DateTime time)
        {
            // Replaces the holder instead of updating it; the registration number, by contrast, is
            // fixed at construction.
            _time = new FNDateTime(time);
        }
    }
}
