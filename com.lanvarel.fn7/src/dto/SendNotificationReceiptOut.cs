/*
 * Holds the TLV-list variant of ISendNotificationReceipt. It stores only bytes, whether built from
 * an array or from a TLVContainer's data.
 */
using System;
using com.lanvarel.tlv;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class SendNotificationReceiptOut : ISendNotificationReceipt
{
    [Order(O = 0)] private readonly byte[] _listTlvBytes;


    public SendNotificationReceiptOut(byte[] listTlvBytes)
    {
        _listTlvBytes = listTlvBytes;
    }

    private SendNotificationReceiptOut()
    {
    }

    public SendNotificationReceiptOut(TLVContainer listTlvBytes)
    {
        _listTlvBytes = listTlvBytes.GetData();
    }

    public int Size => _listTlvBytes.Length;

    /// <summary>
    /// Splits the stored bytes into TLV entries through TLVContainer.GetTLVList on each call.
    /// </summary>
    public TLV[] GetTlvList()
    {
        return TLVContainer.GetTLVList(_listTlvBytes);
    }

    /// <summary>
    /// Returns the stored array itself, the same one given to the byte constructor.
    /// </summary>
    public byte[] GetListTlvBytes()
    {
        return _listTlvBytes;
    }

    public Type GeType()
    {
        return typeof(SendNotificationReceiptOut);
    }
}
