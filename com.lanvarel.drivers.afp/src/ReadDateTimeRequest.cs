/*
 * Request for the ReadDateTime command with no fixed parameters. It dispatches to the parser's
 * ReadDateTime method and expects a ReadDateTimeResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class ReadDateTimeRequest : Request
    {
        public ReadDateTimeRequest(byte[] buffer)
          : base(buffer)
        { }

        public ReadDateTimeRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.ReadDateTime, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.ReadDateTime(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(ReadDateTimeResponse);
        }
    }
}
