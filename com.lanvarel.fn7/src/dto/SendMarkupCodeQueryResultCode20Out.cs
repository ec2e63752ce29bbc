/*
 * Holds a one-byte error code as the fixed-size ISendMarkupCodeQueryResult variant, typed as
 * SendMarkupCodeQueryResultErrorMessage when built and when read.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class SendMarkupCodeQueryResultCode20Out : ISendMarkupCodeQueryResult
{
    public const int Size = 1;

    [Order(O = 0)] private readonly byte _data;

    public SendMarkupCodeQueryResultCode20Out(SendMarkupCodeQueryResultErrorMessage dto)
    {
        _data = (byte)dto;
    }

    public SendMarkupCodeQueryResultCode20Out()
    {
    }

    /// <summary>
    /// Any stored byte casts, so codes with no named member come back numerically.
    /// </summary>
    public SendMarkupCodeQueryResultErrorMessage ErrorInProcessingResponse =>
        (SendMarkupCodeQueryResultErrorMessage)_data;

    public Type GeType()
    {
        return typeof(SendMarkupCodeQueryResultCode20Out);
    }
}
