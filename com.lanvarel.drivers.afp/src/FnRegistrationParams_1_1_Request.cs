/*
 * Uses its base's report-number layout but builds with the FnRegistrationParams_1_1 command,
 * dispatches to the parser's FnRegistrationParams_1_1 method and pairs with
 * FnRegistrationParams_1_1_Response.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnRegistrationParams_1_1_Request : FnRegistrationParamsRequest
    {
        public FnRegistrationParams_1_1_Request(byte[] buffer)
            : base(buffer)
        { }

        /// <summary>
        /// Goes through the base constructor that takes a command code, so slot 0 still holds
        /// reportNum.
        /// </summary>
        public FnRegistrationParams_1_1_Request(String password, byte token, String reportNum, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnRegistrationParams_1_1, reportNum, paramCount)
        { }

        public override Response GetResponse(com.lanvarel.drivers.afp.IAfpIO parser)
        {
            return parser.FnRegistrationParams_1_1(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnRegistrationParams_1_1_Response);
        }

    }
}
