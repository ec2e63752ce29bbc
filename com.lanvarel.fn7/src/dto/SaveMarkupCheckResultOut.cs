/*
 * Holds a one-byte little-endian result that can be read either as a CommodityDataCheckResult or
 * as the raw byte.
 */
using com.lanvarel.tlv.common;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class SaveMarkupCheckResultOut
{
    public const int Size = 1;

    [Order(O = 0)] private readonly byte _result;

    private SaveMarkupCheckResultOut()
    {
    }

    public SaveMarkupCheckResultOut(CommodityDataCheckResult result)
    {
        _result = (byte)result;
    }

    /// <summary>
    /// The cast accepts any byte, so unnamed values still come back as numeric enum values.
    /// </summary>
    public CommodityDataCheckResult Result => (CommodityDataCheckResult)_result;

    public byte ResultByte => _result;
}
