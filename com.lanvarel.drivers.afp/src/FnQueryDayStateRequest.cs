/*
 * Builds the FnQueryDayState request, which has no fixed parameters, so the caller's paramCount
 * passes straight to the base. GetResponse routes the request to IAfpIO.FnQueryDayState, and
 * GetExpectedResponseType names FnQueryDayStateResponse.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnQueryDayStateRequest:Request
    {
        public FnQueryDayStateRequest(byte[] buffer):base(buffer)
        {
        }

        public FnQueryDayStateRequest(string password, byte token,int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnQueryDayState, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryDayState(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryDayStateResponse);
        }
    }
}
