/*
 * Holds a variable-length ISendMarkupCodeQueryResult variant: one check-result byte followed by
 * TLV bytes. It can be built from typed values, where the container supplies its data bytes, or
 * from a raw byte and an array taken as they stand.
 */
using System;
using com.lanvarel.tlv;
using com.lanvarel.tlv.common;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class SendMarkupCodeQueryResultCode0Out : ISendMarkupCodeQueryResult
{
    [Order(O = 0)] private readonly byte _resultCheckKm;

    [Order(O = 1)] private readonly byte[] _tlvList;


    public SendMarkupCodeQueryResultCode0Out(CommodityDataCheckResult resultCheckKm, TLVContainer tlvList)
    {
        _resultCheckKm = (byte)resultCheckKm;
        _tlvList = tlvList.GetData();
    }

    private SendMarkupCodeQueryResultCode0Out()
    {
    }

    public SendMarkupCodeQueryResultCode0Out(byte resultCheckKm, byte[] tlvList)
    {
        _resultCheckKm = resultCheckKm;
        _tlvList = tlvList;
    }

    public CommodityDataCheckResult ResultCheckKm => (CommodityDataCheckResult)_resultCheckKm;

    /// <summary>
    /// One byte for the result plus the TLV bytes, so 20 TLV bytes give 21.
    /// </summary>
    public int Size => _tlvList.Length + 1;

    public TLV[] GetTlvList()
    {
        // Splits the stored bytes into TLV entries through TLVContainer.GetTLVList on every call.
        return TLVContainer.GetTLVList(_tlvList);
    }

    public byte[] GetTlvListBytes()
    {
        return _tlvList;
    }

    public Type GeType()
    {
        return typeof(SendMarkupCodeQueryResultCode0Out);
    }
}
