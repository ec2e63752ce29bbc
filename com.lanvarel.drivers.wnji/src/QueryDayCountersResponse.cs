/*
 * Builds the day-counters reply on QueryNumberResponse, which keeps the query number in slot 0,
 * and stores one or more counter values as text from slot 1 onward.
 */
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public class QueryDayCountersResponse : QueryNumberResponse
	{
		private const int Data = 1;

		public QueryDayCountersResponse( byte[] buffer ) : base( buffer )
		{
		}


		public QueryDayCountersResponse( byte token, int queryNum, int data, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryDayCounters, queryNum, paramCount + 1 )
		{
			Params[ Data ] = data.ToString();
		}


		public QueryDayCountersResponse( byte token, int queryNum, int[] data, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryDayCounters, queryNum, paramCount + data.Length )
		{
			for ( int i = 0, length = data.Length; i < length; i++ )
			{
				// Three values fill slots 1 to 3; the base adds the slot for the query number to
				// the data.Length passed here.
				Params[ i + 1 ] = data[ i ].ToString();
			}
		}

		public QueryDayCountersResponse( byte token, int queryNum, BigDecimal[] data, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryDayCounters, queryNum, paramCount + data.Length )
		{
			for ( int i = 0, length = data.Length; i < length; i++ )
			{
				Params[ i + 1 ] = data[ i ].ToString();
			}
		}

		/// <summary>
		/// Returns an empty string; the counter values can be read only through Params.
		/// </summary>
		public override string GetData()
		{
			return string.Empty;
		}
	}
}
