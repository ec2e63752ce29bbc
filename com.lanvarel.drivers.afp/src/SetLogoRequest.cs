/*
 * Selects a stored logo by id, held in slot 0. A request built without an id has no id slot unless
 * paramCount provides one.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    using com.lanvarel.netmf.extentions;

    public class SetLogoRequest : Request
    {
        private const int LogoId = 0x00;
        /// <summary>
        /// Number of slots needed to hold the id, here 1.
        /// </summary>
        private const int MaxCountParams = LogoId + 1;

        public SetLogoRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public SetLogoRequest(string password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.SetLogo, paramCount)
        {
        }

        /// <summary>
        /// Here paramCount is the total slot count, not an addition to a fixed count, so it must be
        /// at least 1 for the id assignment to succeed.
        /// </summary>
        public SetLogoRequest(string password, byte token, byte logoId, int paramCount = MaxCountParams)
            : base(password, token, Afp.CmdCode.SetLogo, paramCount)
        {
            Params[LogoId] = logoId.ToString();
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.SetLogo(this);
        }

        public byte GetLogoId()
        {
            // Params must hold at least 1 entry before the id is read, otherwise 0 is returned.
            if (Params.Length >= MaxCountParams && !Params[LogoId].IsNullOrEmpty())
                return Convert.ToByte(Params[LogoId]);
            return 0;
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(SetLogoResponse);
        }
    }
}
