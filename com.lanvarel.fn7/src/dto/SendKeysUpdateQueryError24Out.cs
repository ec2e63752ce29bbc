/*
 * Holds a variable-length ISendKeysUpdateQuery variant carrying a raw response block, built from
 * bytes or from a TLVContainer's data.
 */
using System;
using com.lanvarel.tlv;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class SendKeysUpdateQueryError24Out : ISendKeysUpdateQuery
{
    [Order(O = 0)] private readonly byte[] _blockDataResponseBytes;


    public SendKeysUpdateQueryError24Out(byte[] blockDataResponseBytes)
    {
        _blockDataResponseBytes = blockDataResponseBytes;
    }

    public SendKeysUpdateQueryError24Out(TLVContainer blockDataResponseTlvContainer)
    {
        _blockDataResponseBytes = blockDataResponseTlvContainer.GetData();
    }

    private SendKeysUpdateQueryError24Out()
    {
    }

    /// <summary>
    /// The array length alone, with no header bytes added.
    /// </summary>
    public int Size => _blockDataResponseBytes.Length;

    public byte[] GetBlockDataResponseBytes()
    {
        return _blockDataResponseBytes;
    }

    /// <summary>
    /// Lets code holding the interface tell this variant from the fixed-size ones.
    /// </summary>
    public Type GeType()
    {
        return typeof(SendKeysUpdateQueryError24Out);
    }
}
