/*
 * Serves as the base for device-addressed commands, whose code sits in slot 0 and is cast to
 * Wnji.DeviceType when read.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public abstract class DeviceCodeRequest : Request
    {
        private const int DeviceCode = 0;

        protected DeviceCodeRequest(byte[] buffer) : base(buffer) { }

        protected DeviceCodeRequest(string password, byte token, Wnji.CmdCode cmd, string deviceCode, int paramCount = 0) :
            base(password, token, cmd, paramCount + 1) 
        {
            Params[DeviceCode] = deviceCode;
        }
                
        /// <summary>
        /// An enum cast does not validate, so a number with no matching DeviceType member still
        /// comes back as a DeviceType value.
        /// </summary>
        public Wnji.DeviceType GetDeviceType()
        {
            return (Wnji.DeviceType)Convert.ToInt32(Params[DeviceCode]);
        }
        
        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }

    }
}
