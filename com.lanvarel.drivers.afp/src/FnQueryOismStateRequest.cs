/*
 * Builds the FnQueryOismState request, which has no fixed parameters, so paramCount passes
 * straight to the base. GetResponse routes the request to IAfpIO.FnQueryOismState, and the
 * expected reply type is FnQueryOismStateResponse.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Запрос состояния обмена с ОИСМ
    /// </summary>
    public class FnQueryOismStateRequest:Request
    {
        public FnQueryOismStateRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryOismStateRequest(string password, byte token,int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnQueryOismState,paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryOismState(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryOismStateResponse);
        }
    }
}
