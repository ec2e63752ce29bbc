/*
 * Request for the NullDoc command with no fixed parameters. It dispatches to the parser's NullDoc
 * method and expects a NullDocResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class NullDocRequest : Request
    {
        public NullDocRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public NullDocRequest(String password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.NullDoc, paramCount)
        { }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.NullDoc(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(NullDocResponse);
        }

    }

}
