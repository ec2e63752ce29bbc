/*
 * Carries a report number in parameter slot 0 and, when run, hands itself to the parser's
 * FnRegistrationParams method, expecting an FnRegistrationParamsResponse. The constructor that
 * takes a command code lets derived requests keep this slot layout under a different command.
 */
using System;
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.afp
{
    public class FnRegistrationParamsRequest : Request
    {
        private const int ReportNum = 0;

        public FnRegistrationParamsRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// Passes paramCount + 1 to the base so that slot 0 holds the report number and any extra
        /// slots come after it.
        /// </summary>
        public FnRegistrationParamsRequest(String password, byte token, Afp.CmdCode cmd, String reportNum, int paramCount = 0)
            : base(password, token, cmd, paramCount + 1)
        {
            Params[ReportNum] = reportNum;
        }

        public FnRegistrationParamsRequest(String password, byte token, String reportNum, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnRegistrationParams, paramCount + 1)
        {
            Params[ReportNum] = reportNum;
        }

        public ReRegistrationSummaryIn GetReRegistrationSummaryInDto()
        {
            // Convert.ToByte accepts text from 0 to 255; non-numeric text throws FormatException
            // and a larger number throws OverflowException.
            return new ReRegistrationSummaryIn(Convert.ToByte(Params[ReportNum]));
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnRegistrationParams(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (FnRegistrationParamsResponse);
        }
    }
}
