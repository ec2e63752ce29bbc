/*
 * Builds the FnQueryState request, which has no fixed parameters, so paramCount passes straight to
 * the base. GetResponse routes the request to IAfpIO.FnQueryState, and the expected reply type is
 * FnQueryStateResponse.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Запрос состояния фискального накопителя
    /// </summary>
    public class FnQueryStateRequest:Request
    {
        public FnQueryStateRequest(byte[] buffer):base(buffer)
        {
        }

        public FnQueryStateRequest(string password, byte token,int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnQueryState,paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryState(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryStateResponse);
        }
    }
}
