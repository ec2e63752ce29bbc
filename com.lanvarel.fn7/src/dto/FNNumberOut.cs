/*
 * Holds the number string returned by command 0x05 as the only field of a 16-byte layout.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х05
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class FNNumberOut
    {
        public const int Size = 16;
        private const int FNNumberLength = 16;

        /// <summary>
        /// The string is encoded as a fixed 16-byte field using code page 866. Because this is the
        /// only field, FNNumberLength must stay equal to Size.
        /// </summary>
        [Order(O = 0)]
        [Utf8StringFixedSize(Size = FNNumberLength, CodePage = 866)]
        private string _fnNumber;

        public FNNumberOut(string fnNumber)
        {
            _fnNumber = fnNumber;
        }

        public FNNumberOut()
        {
        }

        public string GetFNNumber()
        {
            return _fnNumber;
        }

        internal void SetFNNumber(string fnNumber)
        {
            _fnNumber = fnNumber;
        }
    }
}
