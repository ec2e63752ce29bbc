/*
 * Holds a fixed 6-byte little-endian record: a ushort length followed by a uint number.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class GoToNextNotificationOut
{
    /// <summary>
    /// 2 bytes for the ushort plus 4 for the uint.
    /// </summary>
    public const int Size = 6;

    [Order(O = 0)] private readonly ushort _lengthNotification;

    [Order(O = 1)] private readonly uint _numberNotification;

    public GoToNextNotificationOut(ushort lengthNotification, uint numberNotification)
    {
        _lengthNotification = lengthNotification;
        _numberNotification = numberNotification;
    }

    public GoToNextNotificationOut()
    {
    }

    /// <summary>
    /// Both values are fixed once constructed; the parameterless constructor leaves them at zero.
    /// </summary>
    public ushort LengthNotification => _lengthNotification;

    public uint NumberNotification => _numberNotification;
}
