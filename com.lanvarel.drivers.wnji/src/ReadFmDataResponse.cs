/*
 * Abstract base of ReadFmSoftwareResponse: its buffer constructor parses a received packet through
 * Response, and its builder constructor opens a reply for the given command code with paramCount +
 * 1 empty parameter slots.
 */
using com.lanvarel.drivers.wnji.response;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public abstract class ReadFmDataResponse : Response
    {
        private const int Data = 0;

        protected ReadFmDataResponse(byte[] buffer)
            : base(buffer)
        {
        }

        protected ReadFmDataResponse(byte token, Wnji.CmdCode cmd, int dataCount, byte[] data, int paramCount = 0)
            : base(token, cmd, paramCount + 1)
        {
        }

        public byte[] GetFmData()
        {
            return new byte[0];
        }
    }
}
