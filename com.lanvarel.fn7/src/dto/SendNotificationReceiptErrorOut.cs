/*
 * Holds a one-byte ErrorProcessingReceipts code as the fixed-size ISendNotificationReceipt
 * variant.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class SendNotificationReceiptErrorOut : ISendNotificationReceipt
{
    public const int Size = 1;

    [Order(O = 0)] private readonly byte _errorProcessingReceipts;


    public SendNotificationReceiptErrorOut(ErrorProcessingReceipts errorProcessingReceipts)
    {
        _errorProcessingReceipts = (byte)errorProcessingReceipts;
    }

    /// <summary>
    /// The enum is rebuilt from the stored byte on each read, so values outside the named members
    /// pass through.
    /// </summary>
    public ErrorProcessingReceipts ErrorProcessingReceipts => (ErrorProcessingReceipts)_errorProcessingReceipts;

    public Type GeType()
    {
        return typeof(SendNotificationReceiptErrorOut);
    }
}
