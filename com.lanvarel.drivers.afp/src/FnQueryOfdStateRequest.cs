/*
 * Builds the FnQueryOfdState request, which has no fixed parameters, so paramCount passes straight
 * to the base. GetResponse routes the request to IAfpIO.FnQueryOfdState, and the expected reply
 * type is FnQueryOfdStateResponse.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Запрос состояния обмена с ОФД
    /// </summary>
    public class FnQueryOfdStateRequest:Request
    {
        public FnQueryOfdStateRequest(byte[] buffer):base(buffer)
        {
        }

        public FnQueryOfdStateRequest(string password, byte token,int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnQueryOfdState,paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryOfdState(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryOfdStateResponse);
        }
    }
}
