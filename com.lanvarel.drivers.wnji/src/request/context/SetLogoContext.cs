/*
 * Builds up logo bytes across repeated calls under a fixed command code. The buffer starts as an
 * empty array rather than null, so the first AddData has something to append to.
 */
using Microsoft.SPOT;
using Microsoft.SPOT.Hardware;
using com.lanvarel.drivers.wnji;

namespace com.lanvarel.drivers.wnji.request.context
{
    public class SetLogoContext : RequestContext
    {
        public SetLogoContext()
            : base((Wnji.CmdCode)0x3731)
        {
            _data = new byte[0];
        }

        private byte[] _data;
        public void AddData(byte[] data)
        {
            // Appends the new chunk after everything added so far, keeping the order of the calls.
            _data = Utility.CombineArrays(_data, data);
        }

        public byte[] GetData()
        {
            return _data;
        }
    }
}
