/*
 * Represents a fiscal document of unrecognised type as a 13-byte little-endian record with no
 * fields of its own.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    ///     Неопознанный фискальный документ
    /// </summary>
    [StructLayout(Size = 13, IsLittleEndian = true)]
    [Serializable]
    public class UnknownFD : FDFormats
    {
        protected UnknownFD()
        {
        }
    }
}
