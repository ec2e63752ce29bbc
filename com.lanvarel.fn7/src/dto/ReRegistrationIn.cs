/*
 * Re-registration request in a fixed 40-byte little-endian layout: time, tax id and registration
 * number, then three single bytes for taxation, operating mode and reason. All fields are readonly
 * and set once by the constructor. It converts the enums to bytes and passes both strings through
 * FillLineWithSpaces with their field widths. The getters cast the bytes back to the enums.
 */
using System;
using com.lanvarel.serialization;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class ReRegistrationIn
    {
        /// <summary>
        /// 5 + 12 + 20 + 1 × 3 = 40 bytes.
        /// </summary>
        public const int Size = DateTimeSize + TaxIdLength + RegNumLength + sizeof (byte) * 3;

        private const int DateTimeSize = 5;
        private const int TaxIdLength = 12;
        private const int RegNumLength = 20;

        [OrderAttribute(O = 0)] private readonly FNDateTime _time;

        [OrderAttribute(O = 1)]
        [Utf8StringFixedSize(Size = TaxIdLength, CodePage = 866)]
        private readonly string _taxId;

        [OrderAttribute(O = 2)]
        [Utf8StringFixedSize(Size = RegNumLength, CodePage = 866)]
        private readonly string _regNum;

        [OrderAttribute(O = 3)] private readonly byte _tax;

        [OrderAttribute(O = 4)] private readonly byte _mode;

        [OrderAttribute(O = 5)] private readonly byte _reRegistrationReason;

        public ReRegistrationIn(DateTime time, string taxId, string regNum, 
            TaxCode taxation, OperatingMode mode, ReRegistrationReason reason)
        {
            _time = new FNDateTime(time);
            _taxId = taxId.FillLineWithSpaces(TaxIdLength);
            _regNum = regNum.FillLineWithSpaces(RegNumLength);
            // An enum value above 255 would lose its high bits in this byte cast.
            _tax = (byte) taxation;
            _mode = (byte) mode;
            _reRegistrationReason = (byte) reason;
        }

        public DateTime GetTime()
        {
            return _time.GetValue();
        }

        public string GetTaxId()
        {
            return _taxId;
        }

        public string GetRegNum()
        {
            return _regNum;
        }

        public TaxCode GetTax()
        {
            // The getters do not validate, so an out-of-range byte comes back as an unnamed enum
            // value.
            return (TaxCode) _tax;
        }

        public OperatingMode GetMode()
        {
            return (OperatingMode) _mode;
        }

        public ReRegistrationReason GetReRegistrationReason() 
        {
            return (ReRegistrationReason) _reRegistrationReason;
        }
    }
}
