/*
 * Holds a ushort data length as a 2-byte little-endian record.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class StartNotificationReadOut
{
    public const int Size = 2;

    [Order(O = 0)] private readonly ushort _dataLength;

    public StartNotificationReadOut(ushort dataLength)
    {
        _dataLength = dataLength;
    }

    public StartNotificationReadOut()
    {
    }

    /// <summary>
    /// Widened to int, so the result always falls in 0 to 65535.
    /// </summary>
    public int DataLength => _dataLength;
}
