/*
 * Wraps a raw byte array as a variable-length record. It accepts either bytes or a TLVContainer
 * and gives the bytes back either raw or read again as a container.
 */
using com.lanvarel.tlv;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class GetKeysUpdateQueryOut
{
    [Order(O = 0)] private readonly byte[] _dataRequestBytes;


    public GetKeysUpdateQueryOut(byte[] dataRequestBytes)
    {
        _dataRequestBytes = dataRequestBytes;
    }

    private GetKeysUpdateQueryOut()
    {
    }

    public GetKeysUpdateQueryOut(TLVContainer dataRequestBytes)
    {
        // Only the container's data bytes are kept; the container object itself is not held.
        _dataRequestBytes = dataRequestBytes.GetData();
    }

    /// <summary>
    /// Follows the stored array's length, so an instance with no array set throws here.
    /// </summary>
    public int Size => _dataRequestBytes.Length;

    public TLVContainer GetDataRequestTLVContainer()
    {
        return TLVContainer.GetSTLV(_dataRequestBytes);
    }

    public byte[] GetDataRequestBytes()
    {
        return _dataRequestBytes;
    }
}
