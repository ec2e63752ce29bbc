/*
 * Builds the last-fiscal-document query, which has no parameters of its own, dispatches it to
 * IWnjiIO.FnQueryLastFiscalDocParams and names FnQueryLastFiscalDocParamsResponse as the reply
 * type.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryLastFiscalDocParamsRequest : Request
    {
        public FnQueryLastFiscalDocParamsRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// There are no fixed parameters, so paramCount goes to the base unchanged.
        /// </summary>
        public FnQueryLastFiscalDocParamsRequest(string password, byte token, int paramCount = 0) 
            : base(password, token, Wnji.CmdCode.FnQueryLastFiscalDocParams, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryLastFiscalDocParams(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnQueryLastFiscalDocParamsResponse);
        }
    }
}
