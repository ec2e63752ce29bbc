/*
 * Reply to FnQueryPayTypeCounters. It passes the thirteen counters of a PayTypeCountersOut up to
 * FnCountersResponse and adds two slots of its own: the corrections count at index 13 and the
 * overall total at index 14.
 */
using System;
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryPayTypeCountersResponse : FnCountersResponse
    {
        /// <summary>
        /// These indices follow directly after the base's slots 0 to 12.
        /// </summary>
        private const int CorrectionsCount = 13;
        private const int Total = 14;

        public FnQueryPayTypeCountersResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Passes paramCount + 2 so that the base reserves fifteen slots by default. GetCounters is
        /// called once for each argument.
        /// </summary>
        public FnQueryPayTypeCountersResponse(byte token, PayTypeCountersOut data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryPayTypeCounters, data.GetCounters().GetOpeartionsCount(),
                data.GetCounters().GetReceiptTotal(),
                data.GetCounters().GetCashTotal(),
                data.GetCounters().GetEmoneyTotal(),
                data.GetCounters().GetAdvanceTotal(),
                data.GetCounters().GetCreditTotal(),
                data.GetCounters().GetOtherTotal(),
                data.GetCounters().GetVat20Total(),
                data.GetCounters().GetVat10Total(),
                data.GetCounters().GetVat20_120Total(),
                data.GetCounters().GetVat10_110Total(),
                data.GetCounters().GetVat0Total(),
                data.GetCounters().GetNoVatTotal(), paramCount + 2)
        {
            Params[CorrectionsCount] = data.GetCorrectionsCount().ToString();
            Params[Total] = data.GetTotal().ToString();
        }


        public int GetCorrectionCount()
        {
            // Convert.ToInt32 throws FormatException if the slot text is not an integer.
            return Convert.ToInt32(Params[CorrectionsCount]);
        }


        public com.lanvarel.math.BigDecimal GetTotal()
        {
            // The total is rebuilt from its text on each call, the same way as the base class's
            // BigDecimal getters.
            return new com.lanvarel.math.BigDecimal(Params[Total]);
        }
    }
}
