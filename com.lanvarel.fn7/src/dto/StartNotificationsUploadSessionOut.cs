/*
 * Holds a fixed 12-byte little-endian record of two pairs. The first is a ushort count with a uint
 * first number, and the second a ushort count with a uint current number. Values are set once in
 * the constructor and only read afterwards.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class StartNotificationsUploadSessionOut
{
    /// <summary>
    /// Two ushorts and two uints give 2+4+2+4 = 12.
    /// </summary>
    public const int Size = 12;

    /// <summary>
    /// The Order values fix the byte layout, so swapping them would change what each getter reads.
    /// </summary>
    [Order(O = 0)] private readonly ushort _unapprovedNotificationCount;

    [Order(O = 1)] private readonly uint _firstUnapprovedNotificationNumber;

    [Order(O = 2)] private readonly ushort _currentSessionNotificationCount;

    [Order(O = 3)] private readonly uint _currentNotificationNumber;

    public StartNotificationsUploadSessionOut(ushort unapprovedNotificationCount,
        uint firstUnapprovedNotificationNumber, ushort currentSessionNotificationCount, uint currentNotificationNumber)
    {
        _unapprovedNotificationCount = unapprovedNotificationCount;
        _firstUnapprovedNotificationNumber = firstUnapprovedNotificationNumber;
        _currentSessionNotificationCount = currentSessionNotificationCount;
        _currentNotificationNumber = currentNotificationNumber;
    }

    private StartNotificationsUploadSessionOut()
    {
    }

    public ushort UnapprovedNotificationCount => _unapprovedNotificationCount;

    public uint FirstUnapprovedNotificationNumber => _firstUnapprovedNotificationNumber;

    public ushort CurrentSessionNotificationCount => _currentSessionNotificationCount;

    public uint CurrentNotificationNumber => _currentNotificationNumber;
}
