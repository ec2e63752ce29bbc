namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reply to printing the control tape; no fields of its own.
    /// </summary>
    public class FnPrintControlTapeResponse : Response
    {
        public FnPrintControlTapeResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnPrintControlTapeResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.FnPrintControlTape, paramCount)
        {
        }
    }
}
