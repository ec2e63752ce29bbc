/*
 * Builds a request for any numeric command code from a ready list of parameter strings.
 * GetResponse throws, so this request cannot be dispatched that way.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class GenericRequest : Request
    {
        protected GenericRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public GenericRequest(String password, byte token, ushort cmd, String[] data, int paramsCount)
            : base(password, token, (Afp.CmdCode)cmd, paramsCount)
        {
            // Copies the first paramsCount entries of data; if data is shorter, indexing throws.
            for (int c = 0; c < paramsCount; c++)
            {
                Params[c] = data[c];
            }
        }

        public override Response GetResponse(IAfpIO parser)
        {
            throw new NotSupportedException();
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
