/*
 * Holds a fixed 2-byte little-endian record: a check result byte followed by a reason byte.
 */
using com.lanvarel.tlv.common;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class SendMarkupCodeOut
{
    public const int Size = 2;

    [Order(O = 0)] private readonly byte _result;

    [Order(O = 1)] private readonly byte _reason;

    public SendMarkupCodeOut(MarkingCodeCheckResult result, SendMarkupCodeInfo reason)
    {
        _result = (byte)result;
        _reason = (byte)reason;
    }

    public SendMarkupCodeOut()
    {
    }

    /// <summary>
    /// Stays a raw byte although the constructor takes a MarkingCodeCheckResult, while Reason is
    /// offered both typed and raw.
    /// </summary>
    public byte Result => _result;

    public SendMarkupCodeInfo Reason => (SendMarkupCodeInfo)_reason;

    public byte ReasonByte => _reason;
}
