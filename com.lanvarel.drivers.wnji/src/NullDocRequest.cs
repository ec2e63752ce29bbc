/*
 * Builds the NullDoc command, which has no parameters of its own, routes it to IWnjiIO.NullDoc and
 * expects NullDocResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class NullDocRequest : Request
    {
        public NullDocRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount passes through unchanged, because no slot is fixed.
        /// </summary>
        public NullDocRequest(string password, byte token, int paramCount = 0) : base(password, token, Wnji.CmdCode.NullDoc, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.NullDoc(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(NullDocResponse);
        }
    }
}
