/*
 * Gathers logo bytes for Afp.CmdCode.SetLogo by appending each AddData chunk in call order.
 */
using Microsoft.SPOT.Hardware;

namespace com.lanvarel.drivers.afp.request.context
{
    public class SetLogoContext : RequestContext
    {
        private byte[] _data;

        public SetLogoContext()
            : base(Afp.CmdCode.SetLogo)
        {
            // Starts empty rather than null, so the first append has an array to combine with.
            _data = new byte[0];
        }

        public void AddData(byte[] data)
        {
            _data = Utility.CombineArrays(_data, data);
        }

        public byte[] GetData()
        {
            return _data;
        }
    }
}
