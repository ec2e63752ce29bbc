/*
 * Specialises FnDocNumRequest for the archive document query. The base stores the document number,
 * and this class supplies the command code, the IWnjiIO dispatch and FnQueryDocFromArchiveResponse
 * as the reply type.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryDocFromArchiveRequest : FnDocNumRequest
    {
        public FnQueryDocFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryDocFromArchiveRequest(string password, byte token, string fdNum, int paramCount = 0)
    		: base(password, token, Wnji.CmdCode.FnQueryDocFromArchive, fdNum, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryDocFromArchive(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnQueryDocFromArchiveResponse);
        }
    }
}
