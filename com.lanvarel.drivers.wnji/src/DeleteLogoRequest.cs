/*
 * Removes the logo with a command that has no fields, routing itself to IWnjiIO.DeleteLogo and
 * expecting DeleteLogoResponse.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class DeleteLogoRequest : Request
    {
        /// <summary>
        /// Запрос на удаление логотипа.
        /// 
        /// Message struct:
        /// </summary>
        /// <param name="buffer"></param>
        public DeleteLogoRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// With no fields of its own, it passes paramCount through unchanged.
        /// </summary>
        public DeleteLogoRequest(string password, byte token, int paramCount = 0) :
        base(password, token, Wnji.CmdCode.DeleteLogo, paramCount)
        { }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.DeleteLogo(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(DeleteLogoResponse);
        }
    }
}
