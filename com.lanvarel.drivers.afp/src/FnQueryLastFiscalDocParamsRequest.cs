/*
 * Builds the FnQueryLastFiscalDocParams request, which has no fixed parameters, so paramCount
 * passes straight to the base. GetResponse routes the request to
 * IAfpIO.FnQueryLastFiscalDocParams, and the expected reply is FnQueryLastFiscalDocParamsResponse.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnQueryLastFiscalDocParamsRequest:Request
    {
        public FnQueryLastFiscalDocParamsRequest(byte[] buffer):base(buffer)
        {
        }

        public FnQueryLastFiscalDocParamsRequest(string password, byte token,int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnQueryLastFiscalDocParams, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryLastFiscalDocParams(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryLastFiscalDocParamsResponse);
        }
    }
}
