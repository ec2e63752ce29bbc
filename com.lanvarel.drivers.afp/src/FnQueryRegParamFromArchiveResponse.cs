/*
 * Reply to FnQueryRegParamFromArchive with one slot holding the requested registration parameter
 * value as given.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryRegParamFromArchiveResponse : Response
    {
        private const int Value = 0;

        public FnQueryRegParamFromArchiveResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Adds 1 to paramCount so that slot 0 always exists.
        /// </summary>
        public FnQueryRegParamFromArchiveResponse(byte token, string value, int paramCount=0) :
            base(token, Afp.CmdCode.FnQueryRegParamFromArchive, paramCount + 1)
        {
            Params[Value] = value;
        }

        public string GetValue()
        {
            return Params[Value];
        }
    }
}
