/*
 * Carries a block of bytes as a variable-length record whose Size is the array length. A
 * TLVContainer source contributes only its data bytes.
 */
using com.lanvarel.tlv;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class ReadNotificationDataBlockOut
{
    [Order(O = 0)] private readonly byte[] _dataBytes;

    public ReadNotificationDataBlockOut(byte[] dataBytes)
    {
        _dataBytes = dataBytes;
    }

    public ReadNotificationDataBlockOut()
    {
    }

    public ReadNotificationDataBlockOut(TLVContainer dataBytes)
    {
        _dataBytes = dataBytes.GetData();
    }

    public int Size => _dataBytes.Length;

    /// <summary>
    /// Returns the stored array itself, not a copy.
    /// </summary>
    public byte[] DataBytes => _dataBytes;
}
