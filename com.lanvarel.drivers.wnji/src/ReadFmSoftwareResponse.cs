/*
 * Reply to ReadFmSoftware: parses a received packet, or opens an outgoing one through
 * ReadFmDataResponse with that command code fixed.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji
{
    public class ReadFmSoftwareResponse : ReadFmDataResponse
    {
        public ReadFmSoftwareResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public ReadFmSoftwareResponse(byte token, int dataCount, byte[] data)
            : base(token, Wnji.CmdCode.ReadFmSoftware, dataCount, data)
        {
        }
    }
}
