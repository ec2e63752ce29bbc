/*
 * Specialises FnDocNumRequest with the FnQueryDocTlvFromArchiveByString command. The document
 * number passed as fdNum lands in the base's slot 0, and the request is dispatched to the IWnjiIO
 * method of the same name.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryDocTlvFromArchiveByStringRequest : FnDocNumRequest
    {
        public FnQueryDocTlvFromArchiveByStringRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryDocTlvFromArchiveByStringRequest(string password, byte token, string fdNum, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnQueryDocTlvFromArchiveByString, fdNum, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryDocTlvFromArchiveByString(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnQueryDocTlvFromArchiveByStringResponse);
        }
    }
}
