/*
 * Holds a one-byte error cause as an ISendKeysUpdateQuery variant, typed as
 * CodeSendKeysUpdateQueryError20 both when built and when read.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(Size = Size, IsLittleEndian = true)]
public sealed class SendKeysUpdateQueryError20Out : ISendKeysUpdateQuery
{
    public const int Size = 1;

    [Order(O = 0)] private readonly byte _causeError;


    public SendKeysUpdateQueryError20Out(CodeSendKeysUpdateQueryError20 causeError)
    {
        _causeError = (byte)causeError;
    }

    public CodeSendKeysUpdateQueryError20 ErrorInProcessingResponse => (CodeSendKeysUpdateQueryError20)_causeError;

    /// <summary>
    /// Returns the concrete class so that code holding only the interface can tell this variant
    /// apart.
    /// </summary>
    public Type GeType()
    {
        return typeof(SendKeysUpdateQueryError20Out);
    }
}
