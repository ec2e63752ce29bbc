/*
 * Reply to FnQueryDocTlvFromArchive with one slot: the TLV bytes turned into text by
 * Afp.ByteToStr.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryDocTlvFromArchiveResponse : Response
    {
        private const int Data = 0;

        public FnQueryDocTlvFromArchiveResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Adds 1 to paramCount; GetData returns the converted text, not the original bytes.
        /// </summary>
        public FnQueryDocTlvFromArchiveResponse(byte token, byte[] data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryDocTlvFromArchive, paramCount + 1)
        {
            Params[Data] = Afp.ByteToStr(data);
        }

        public string GetData()
        {
            return Params[Data];
        }
    }
}
