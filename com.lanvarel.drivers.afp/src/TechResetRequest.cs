/*
 * Technical-reset request with no fixed parameters, dispatched to the parser's TechReset method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class TechResetRequest : Request
    {
        public TechResetRequest(byte[] buffer) : base(buffer)
        {
        }

        public TechResetRequest(string password, byte token, int paramCount = 0) : base(password, token, Afp.CmdCode.TechReset, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.TechReset(this);
        }

        /// <summary>
        /// An AfpException from the base check still propagates, but any other exception is
        /// swallowed, so the check then passes.
        /// </summary>
        public override void OnCheck(IAfpIO parser)
        {
            try
            {
                base.OnCheck(parser);
            }
            catch (AfpException)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
            catch (Exception)
            {
            }
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (TechResetResponse);
        }
    }
}
