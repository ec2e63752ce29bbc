/*
 * Builds the FmSetClone command with a single string at index 0, routes it to IWnjiIO.FmSetClone
 * and declares FmSetCloneResponse as the expected reply.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FmSetCloneRequest : Request
    {
        private const int Magic = 0;

        public FmSetCloneRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount + 1 leaves slot 0 for the magic value, ahead of any extra slots.
        /// </summary>
        public FmSetCloneRequest(string password, byte token, string magic, int paramCount = 0) : base(password, token, Wnji.CmdCode.FmSetClone, paramCount + 1)
        {
            Params[Magic] = magic;
        }

        public string GetMagic()
        {
            return Params[0];
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FmSetClone(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FmSetCloneResponse);
        }
    }
}
