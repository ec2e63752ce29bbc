/*
 * Base for requests that carry a device code in slot 0; paramCount + 1 reserves that slot, so
 * subclass fields start at 1.
 */
namespace com.lanvarel.drivers.afp
{
    public abstract class DeviceCodeRequest : Request
    {
        private const int DeviceCode = 0;

        protected DeviceCodeRequest(byte[] buffer) : base(buffer) { }

        protected DeviceCodeRequest(string password, byte token, Afp.CmdCode cmd, string deviceCode, int paramCount = 0) :
            base(password, token, cmd, paramCount + 1)
        {
            Params[DeviceCode] = deviceCode;
        }
    }
}
