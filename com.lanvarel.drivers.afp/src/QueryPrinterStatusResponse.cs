/*
 * Stores the printer status enum as its byte value in decimal text in slot 0, and GetStatus
 * returns that text unparsed.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Printer status reply holding the status number as text.
    /// </summary>
    public class QueryPrinterStatusResponse : Response
    {
        private const int Status = 0;

        public QueryPrinterStatusResponse(byte[] buffer) : base(buffer)
        {
        }

        public QueryPrinterStatusResponse(byte token, Afp.PrinterStatus status, int paramCount = 0) : base(token, Afp.CmdCode.QueryPrinterStatus, paramCount + 1)
        {
            // The enum is cast to byte before formatting, so the slot holds a number such as "3",
            // not the enum name.
            Params[Status] = ((byte)status).ToString();
        }

        public string GetStatus()
        {
            return Params[Status];
        }
    }
}
