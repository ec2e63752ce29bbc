/*
 * Builds the FmResetState command request from a password, token and magic string, or wraps a
 * received buffer. GetResponse hands the request to IAfpIO.FmResetState, and
 * GetExpectedResponseType tells callers to expect an FmResetStateResponse.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Request sent with command code FmResetState. It carries a single magic string in slot 0.
    /// </summary>
    public class FmResetStateRequest:Request
    {
        private const int Magic = 0;

        public FmResetStateRequest(byte[] buffer):base(buffer)
        {
        }

        /// <summary>
        /// The base receives paramCount + 1 as the count, so slot 0 is there for the magic string
        /// whatever extra count the caller asks for.
        /// </summary>
        public FmResetStateRequest(string password, byte token, string magic,int paramCount = 0)
            : base(password, token, Afp.CmdCode.FmResetState, paramCount + 1)
        {
            Params[0] = magic;
        }

        public string GetMagic()
        {
            return Params[0];
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FmResetState(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FmResetStateResponse);
        }
    }
}
