/*
 * Document-info reply storing the document type and the BigDecimal total as text in slots 0 and 1,
 * each formatted by its ToString.
 */
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    public class QueryDocInfoResponse : Response
    {
        private const int DocType = 0;
        private const int Total = 1;

        public QueryDocInfoResponse(byte token, int docType, BigDecimal total, int paramCount = 0) : base(token, Afp.CmdCode.QueryDocInfo, paramCount + 2)
        {
            Params[DocType] = docType.ToString();
            Params[Total] = total.ToString();
        }
    }
}
