/*
 * Holds a fixed 6-byte little-endian record: a ushort count followed by a uint number, written in
 * the sequence given by the Order values.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class ConfirmNotificationUploadCode0Out
{
    /// <summary>
    /// 6 is 2 bytes for the ushort plus 4 for the uint.
    /// </summary>
    public const int Size = 6;

    [Order(O = 0)] private readonly ushort _totalNumber;

    [Order(O = 1)] private readonly uint _firstInQueue;

    public ConfirmNotificationUploadCode0Out(ushort totalNumber, uint firstInQueue)
    {
        _totalNumber = totalNumber;
        _firstInQueue = firstInQueue;
    }

    public ConfirmNotificationUploadCode0Out()
    {
    }

    public ushort TotalNumber => _totalNumber;

    public uint FirstInQueue => _firstInQueue;
}
