/*
 * Specialises FnDocNumRequest for the FnQueryDocTlvFromArchive command. It forwards fdNum to the
 * base's document slot and dispatches to IWnjiIO.FnQueryDocTlvFromArchive, expecting
 * FnQueryDocTlvFromArchiveResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryDocTlvFromArchiveRequest : FnDocNumRequest
    {
        public FnQueryDocTlvFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryDocTlvFromArchiveRequest(string password, byte token, string fdNum, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnQueryDocTlvFromArchive, fdNum, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryDocTlvFromArchive(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnQueryDocTlvFromArchiveResponse);
        }
    }
}
