/*
 * Holds a fixed 8-byte little-endian status record: six single-byte fields followed by a ushort
 * queue length. Four of the bytes are typed as enums on the way in and on the way out, and the
 * rest stay plain numbers. The constructor narrows each enum to a byte, and the properties cast
 * the stored byte back. A byte that matches no enum member therefore still comes back as that
 * numeric enum value.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class GetMarkupCodeStatusOut
{
    /// <summary>
    /// Six one-byte fields plus 2 bytes for the ushort give 8.
    /// </summary>
    public const int Size = 8;

    [Order(O = 0)] private readonly byte _markingCodesStatus;

    [Order(O = 1)] private readonly byte _notificationStatus;

    [Order(O = 2)] private readonly byte _permissionFlags;

    [Order(O = 3)] private readonly byte _savedMarkingsCount;

    [Order(O = 4)] private readonly byte _markingsInNotification;

    [Order(O = 5)] private readonly byte _notificationCapacityWarnings;

    [Order(O = 6)] private readonly ushort _notificationQueueLength;

    public GetMarkupCodeStatusOut(StatusCodeKm statusCheck, StatusFormatNotification statusFormationNotifications,
        FlagResolutionTeamsWorkKm flagPermissionCommand, byte savedMarkingsCount, byte markingsInNotification,
        WarningCompletingStorageNotification warningAboutNotifications, ushort notificationQueueLength)
    {
        // The enum is cast to byte, so in an unchecked context any bits above the low 8 are
        // dropped.
        _markingCodesStatus = (byte)statusCheck;
        _notificationStatus = (byte)statusFormationNotifications;
        _permissionFlags = (byte)flagPermissionCommand;
        _savedMarkingsCount = savedMarkingsCount;
        _markingsInNotification = markingsInNotification;
        _notificationCapacityWarnings = (byte)warningAboutNotifications;
        _notificationQueueLength = notificationQueueLength;
    }

    public GetMarkupCodeStatusOut()
    {
    }

    public StatusCodeKm MarkingCodesStatus => (StatusCodeKm)_markingCodesStatus;

    public StatusFormatNotification NotificationStatus => (StatusFormatNotification)_notificationStatus;

    public FlagResolutionTeamsWorkKm PermissionFlags => (FlagResolutionTeamsWorkKm)_permissionFlags;

    public byte SavedMarkingsCount => _savedMarkingsCount;

    public byte MarkingsInNotification => _markingsInNotification;

    public WarningCompletingStorageNotification NotificationCapacityWarnings =>
        (WarningCompletingStorageNotification)_notificationCapacityWarnings;

    public ushort NotificationQueueLength => _notificationQueueLength;
}
