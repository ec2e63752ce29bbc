/*
 * Builds a registration-parameters query that carries one report number in slot 0 and turns it
 * into a RegistrationSummaryIn object for the IWnjiIO handler. The constructor that takes a
 * command code lets subclasses reuse the same slot layout.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnRegistrationParamsRequest : Request
    {
        private const int ReportNum = 0;

        public FnRegistrationParamsRequest(byte[] buffer) : base(buffer)
        {}

        /// <summary>
        /// Takes the command code from the caller; FnRegistrationParams_1_1_Request uses this
        /// constructor.
        /// </summary>
        public FnRegistrationParamsRequest(string password, byte token, Wnji.CmdCode cmd, string reportNum, int paramCount = 0)
            : base(password, token, cmd, paramCount + 1)
        {
            Params[ReportNum] = reportNum;
        }

        public FnRegistrationParamsRequest(string password, byte token, string reportNum, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnRegistrationParams, paramCount + 1)
        {
            Params[ReportNum] = reportNum;
        }

        /// <summary>
        /// Convert.ToByte throws when the report number is not numeric or lies outside 0 to 255.
        /// </summary>
        public com.lanvarel.fn7.dto.RegistrationSummaryIn GetRegistrationSummaryInDto()
        {
            return new com.lanvarel.fn7.dto.RegistrationSummaryIn(Convert.ToByte(Params[ReportNum]));
        }
    
        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnRegistrationParams(this);
        }
    
        public override Type GetExpectedResponseType()
        {
            return typeof(FnRegistrationParamsResponse);
        }
    }
}
