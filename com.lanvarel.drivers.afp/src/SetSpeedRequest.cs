/*
 * Changes the serial-port speed. Slot 0 holds the speed code as text, which is converted to
 * Afp.SerialPortSpeedCode on read.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    using com.lanvarel.netmf.extentions;

    public class SetSpeedRequest : Request
    {
        private const int Speed = 0x00;

        public SetSpeedRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public SetSpeedRequest(string password, byte token, string speed, int paramCount = 0)
            : base(password, token, Afp.CmdCode.SetSpeed, paramCount + 1)
        {
            Params[Speed] = speed;
        }

        public Afp.SerialPortSpeedCode GetSerialPortSpeed()
        {
            // Casting an int to an enum does not validate it, so a code with no named member is
            // returned as is. When the IsNullOrEmpty test holds, the _115200 member is returned
            // instead.
            if (!Params[Speed].IsNullOrEmpty())
                return (Afp.SerialPortSpeedCode) Convert.ToInt32(Params[Speed]);
            return Afp.SerialPortSpeedCode._115200;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.SetSpeed(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(SetSpeedResponse);
        }
    }
}
