/*
 * Wraps a block of data bytes. It is built from raw bytes or from a TLVContainer's data, and it is
 * turned back into a container on request.
 */
using com.lanvarel.tlv;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class ReadCurrentNotificationDataBlockOut
{
    [Order(O = 0)] private readonly byte[] _dataBytes;


    /// <summary>
    /// Stores the array reference itself, so later changes to the caller's array show through here.
    /// </summary>
    public ReadCurrentNotificationDataBlockOut(byte[] dataBytes)
    {
        _dataBytes = dataBytes;
    }

    public ReadCurrentNotificationDataBlockOut(TLVContainer dataTlvContainer)
    {
        _dataBytes = dataTlvContainer.GetData();
    }

    private ReadCurrentNotificationDataBlockOut()
    {
    }

    public int Size => _dataBytes.Length;

    public TLVContainer GetDataTLVContainer()
    {
        return TLVContainer.GetSTLV(_dataBytes);
    }

    public byte[] GetDataBytes()
    {
        return _dataBytes;
    }
}
