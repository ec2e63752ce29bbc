/*
 * Adds two slots, the corrections count and a total, to the FnCountersResponse reply for pay-type
 * counters. The thirteen counter values go to the base constructor; this class writes and parses
 * only its own pair.
 */
using System;
using com.lanvarel.fn7.dto;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public class FnQueryPayTypeCountersResponse : FnCountersResponse
	{
		/// <summary>
		/// Indexes 13 and 14 come right after the thirteen values handed to the base; the
		/// paramCount + 2 passed up covers them.
		/// </summary>
		private const int CorrectionsCount = 13;
		private const int Total = 14;

		public FnQueryPayTypeCountersResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryPayTypeCountersResponse( byte token, PayTypeCountersOut data, int paramCount = 0 )
			: base( token, Wnji.CmdCode.FnQueryPayTypeCounters, data.GetCounters().GetOpeartionsCount(),
			data.GetCounters().GetReceiptTotal(), data.GetCounters().GetCashTotal(), data.GetCounters().GetEmoneyTotal(),
			data.GetCounters().GetAdvanceTotal(), data.GetCounters().GetCreditTotal(), data.GetCounters().GetOtherTotal(),
			data.GetCounters().GetVat20Total(), data.GetCounters().GetVat10Total(), data.GetCounters().GetVat20_120Total(),
			data.GetCounters().GetVat10_110Total(), data.GetCounters().GetVat0Total(), data.GetCounters().GetNoVatTotal(), paramCount + 2 )
		{
			Params[ CorrectionsCount ] = data.GetCorrectionsCount().ToString();
			Params[ Total ] = data.GetTotal().ToString();
		}

		public int GetCorrectionCount()
		{
			// Convert.ToInt32 yields 0 for null and throws FormatException on text that is not an
			// integer.
			return Convert.ToInt32( Params[ CorrectionsCount ] );
		}

		public BigDecimal GetTotal()
		{
			return new BigDecimal( Params[ Total ] );
		}
	}
}
