/*
 * Builds the FnCloseFiscalMode request either with no fixed parameters or with an optional
 * attribute and hex-encoded data in slots 0 and 1. The getters read the pair only when Params
 * holds at least two entries. GetResponse routes the request to IAfpIO.FnCloseFiscalMode.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnCloseFiscalModeRequest:Request
    {
        private const int ParamsCount1_2 = 1;
        private const int OptAttribute = 0;
        private const int OptData = 1;

        public FnCloseFiscalModeRequest(byte[] buffer):base(buffer)
        {
        }

        public FnCloseFiscalModeRequest(string password, byte token, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnCloseFiscalMode, paramCount)
        {
        }

        public FnCloseFiscalModeRequest(string password, byte token, string optAttribute, string optData,int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnCloseFiscalMode,
                paramCount + 2)
        {
            Params[OptAttribute] = optAttribute;
            Params[OptData] = optData;
        }

        public string GetOptAttribute()
        {
            // Returns an empty string unless both option slots exist, even when slot 0 alone is
            // present.
            return Params.Length <= 1 ? string.Empty : Params[OptAttribute];
        }

        public byte[] GetOptData()
        {
            return Params.Length <= 1 ? new byte[0] : Afp.HexStrToByteArray(Params[OptData]);
        }
        /// <summary>
        /// The override has an empty body and does not call base.OnCheck, so no parameter checks
        /// run for this request.
        /// </summary>
        public override void OnCheck(IAfpIO parser)
        {
             
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnCloseFiscalMode(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnCloseFiscalModeResponse);
        }
    }
}
