/*
 * Holds a variable-length ISendKeysUpdateQuery variant: two ushorts followed by a code page 866
 * string whose length comes from the _lengthMessageError field.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto;

[StructLayout(IsLittleEndian = true)]
public sealed class SendKeysUpdateQueryError23Out : ISendKeysUpdateQuery
{
    [Order(O = 0)] private readonly ushort _codeErrorService;

    [Order(O = 1)] private readonly ushort _lengthMessageError;

    /// <summary>
    /// The string is tied to _lengthMessageError by name, so renaming that field breaks the link.
    /// </summary>
    [Order(O = 2)]
    [Utf8StringByProperty(CodePage = 866, Field = "_lengthMessageError")]
    private readonly string _message;

    public SendKeysUpdateQueryError23Out(ushort codeErrorService, ushort lengthMessageError, string message)
    {
        _codeErrorService = codeErrorService;
        _lengthMessageError = lengthMessageError;
        _message = message;
    }

    private SendKeysUpdateQueryError23Out()
    {
    }

    /// <summary>
    /// Counts the message characters plus 2 bytes for each ushort; a 10-character message gives 14.
    /// </summary>
    public int Size => _message.Length + 2 + 2;

    public ushort CodeErrorService => _codeErrorService;

    public ushort LengthMessageError => _lengthMessageError;

    public string Message => _message;

    public Type GeType()
    {
        return typeof(SendKeysUpdateQueryError23Out);
    }
}
