/*
 * Reply tied to the PrintFmReportByDays command code, with no fields of its own, built from a
 * buffer or a token.
 */
namespace com.lanvarel.drivers.afp
{
    public class FmReportByDaysResponse : Response
    {
        public FmReportByDaysResponse(byte[] buffer) : base(buffer)
        {
        }

        public FmReportByDaysResponse(byte token, int paramCount = 0) :
            base(token, Afp.CmdCode.PrintFmReportByDays, paramCount)
        {
        }
    }
}
