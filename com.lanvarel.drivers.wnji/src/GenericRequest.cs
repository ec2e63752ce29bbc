/*
 * Builds a request for any numeric command code from an array of string parameters supplied by the
 * caller.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class GenericRequest : Request
    {
        protected GenericRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Copies the first paramsCount entries of data, so a shorter array throws
        /// IndexOutOfRangeException. The ushort is cast to CmdCode even when no named member
        /// matches.
        /// </summary>
        public GenericRequest(string password, byte token, ushort cmd, string[] data, int paramsCount)
            : base(password, token, (Wnji.CmdCode) cmd, paramsCount)
        {
            for (int i = 0; i < paramsCount; i++)
            {
                Params[i] = data[i];
            }
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            throw new NotImplementedException("");
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
