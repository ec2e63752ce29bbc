/*
 * Reuses FnRegistrationParamsRequest's report-number slot and DTO conversion under the
 * FnRegistrationParams_1_1 command. It overrides only the dispatch to
 * IWnjiIO.FnRegistrationParams_1_1 and the expected reply type.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnRegistrationParams_1_1_Request : FnRegistrationParamsRequest 
    {
        public FnRegistrationParams_1_1_Request(byte[] buffer) : base(buffer)
        {}

        /// <summary>
        /// Goes through the base constructor that takes a command code, so only the code differs.
        /// </summary>
        public FnRegistrationParams_1_1_Request(string password, byte token, string reportNum, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnRegistrationParams_1_1, reportNum, paramCount)
        {}
    
        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnRegistrationParams_1_1(this);
        }
    
        public override Type GetExpectedResponseType()
        {
            return typeof(FnRegistrationParams_1_1_Response);
        }
    }
}
