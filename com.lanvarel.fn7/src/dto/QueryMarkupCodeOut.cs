/*
 * Wraps a byte array holding TLV data. It is filled either from raw bytes or from a TLVContainer's
 * data, and it is rebuilt into a container on request.
 */
using com.lanvarel.tlv;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class QueryMarkupCodeOut
{
    [Order(O = 0)] private readonly byte[] _tlvContainer;


    public QueryMarkupCodeOut()
    {
    }

    public QueryMarkupCodeOut(TLVContainer tlvContainer)
    {
        _tlvContainer = tlvContainer.GetData();
    }

    public QueryMarkupCodeOut(byte[] tlvContainer)
    {
        _tlvContainer = tlvContainer;
    }

    public int Size => _tlvContainer.Length;

    public TLVContainer GetTlvContainer()
    {
        // Passes the stored bytes to TLVContainer.GetSTLV on every call, so no parsed result is
        // cached here.
        return TLVContainer.GetSTLV(_tlvContainer);
    }

    public byte[] GetTlvContainerBytes()
    {
        return _tlvContainer;
    }
}
