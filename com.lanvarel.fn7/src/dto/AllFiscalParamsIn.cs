/*
 * Builds a fixed three-byte, little-endian request: the report number byte, then a ushort type
 * that the constructor always sets to AllParams (0xFFFF), so callers choose only the report
 * number.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true, Size = Size)]
    public class AllFiscalParamsIn
    {
        public const int Size = sizeof (byte) + sizeof (ushort);

        private const ushort AllParams = 0xFFFF;

        [OrderAttribute(O = 0)] private readonly byte _reportNum;

        [OrderAttribute(O = 1)] private readonly ushort _tlvType;

        public AllFiscalParamsIn(byte reportNum)
        {
            _reportNum = reportNum;
            _tlvType = AllParams;
        }

        public byte GetReportNum()
        {
            return _reportNum;
        }
    }
}
