/*
 * Holds a little-endian record of a status byte, a ushort count, a uint number, a date-time and a
 * fill byte, in that order. The two full constructors differ only in how the date arrives. A
 * DateTime is wrapped in a new FNDateTime, while an FNDateTime is stored as given.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class GetNotificationsStatusOut
{
    public const int Size = 13;

    [Order(O = 0)] private readonly byte _status;

    [Order(O = 1)] private readonly ushort _count;

    [Order(O = 2)] private readonly uint _currentNumber;

    [Order(O = 3)] private readonly FNDateTime _currentDateTime;

    [Order(O = 4)] private readonly byte _fillPercentage;


    public GetNotificationsStatusOut(NotificationsStatus statusNotification, ushort count, uint currentNumber,
        DateTime dateTimeNotification, byte fillPercentage)
    {
        _status = (byte)statusNotification;
        _count = count;
        _currentNumber = currentNumber;
        _currentDateTime = new FNDateTime(dateTimeNotification);
        _fillPercentage = fillPercentage;
    }

    public GetNotificationsStatusOut()
    {
    }

    public GetNotificationsStatusOut(NotificationsStatus statusNotification, ushort count, uint currentNumber,
        FNDateTime currentDateTime, byte fillPercentage)
    {
        _status = (byte)statusNotification;
        _count = count;
        _currentNumber = currentNumber;
        _currentDateTime = currentDateTime;
        _fillPercentage = fillPercentage;
    }

    /// <summary>
    /// Exposed as the raw byte even though the constructors take a NotificationsStatus, so callers
    /// do their own cast.
    /// </summary>
    public byte Status => _status;

    public ushort Count => _count;

    public uint CurrentNumber => _currentNumber;

    /// <summary>
    /// The DateTime is produced from the stored FNDateTime through GetValue on every read.
    /// </summary>
    public DateTime DateTimeNotification => _currentDateTime.GetValue();

    public byte FillPercentage => _fillPercentage;
}
