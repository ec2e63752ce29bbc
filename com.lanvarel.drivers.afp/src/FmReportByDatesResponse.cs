/*
 * Reply tied to the PrintFmReportByDates command code, with no fields of its own, built from a
 * buffer or a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FmReportByDatesResponse : Response
    {
        public FmReportByDatesResponse(byte[] buffer) : base(buffer)
        {
        }

        public FmReportByDatesResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.PrintFmReportByDates, paramCount)
        {
        }
    }
}
