/*
 * Reply to FnQueryDocTlvFromArchiveByString with one string slot, stored as given and returned
 * unchanged by GetData.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryDocTlvFromArchiveByStringResponse : Response
    {
        private const int Data = 0;

        public FnQueryDocTlvFromArchiveByStringResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Adds 1 to paramCount so that slot 0 always exists.
        /// </summary>
        public FnQueryDocTlvFromArchiveByStringResponse(byte token, string data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryDocTlvFromArchiveByString, paramCount + 1)
        {
            Params[Data] = data;
        }

        public string GetData()
        {
            return Params[Data];
        }
    }
}
