/*
 * Builds the QueryInfo reply over QueryNumberResponse, which puts the query number in slot 0. Each
 * overload turns its value, whether int, uint, BigDecimal, string, int array or DateTime, into
 * text from slot 1 onward.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public class QueryInfoResponse : QueryNumberResponse
	{
		private const int Data = 1;

		public QueryInfoResponse( byte[] buffer ) : base( buffer )
		{
		}

		public QueryInfoResponse( byte token, int number, int data, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryInfo, number, paramCount + 1 )
		{
			Params[ Data ] = data.ToString();
		}

		public QueryInfoResponse( byte token, int number, uint data, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryInfo, number, paramCount + 1 )
		{
			Params[ Data ] = data.ToString();
		}

		public QueryInfoResponse( byte token, int number, BigDecimal data, int paramCount = 0 )
			: base( token, Wnji.CmdCode.QueryInfo, number, paramCount + 1 )
		{
			Params[ Data ] = data.ToString();
		}

		public QueryInfoResponse( byte token, int number, string data, int paramCount = 0 )
			: base( token, Wnji.CmdCode.QueryInfo, number, paramCount + 1 )
		{
			// The string is stored as it is, with no conversion.
			Params[ Data ] = data;
		}

		public QueryInfoResponse( byte token, int queryNum, int[] data, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryInfo, queryNum, paramCount + data.Length )
		{
			for( int i = 0, length = data.Length; i < length; i++ )
			{
				// Array values fill slots 1 to data.Length, but GetData returns only slot 1.
				Params[ i + 1 ] = data[ i ].ToString();
			}
		}

		public QueryInfoResponse( byte token, int number, DateTime dateTime, int paramCount = 0 )
			: base( token, Wnji.CmdCode.QueryInfo, number, paramCount + 1 )
		{
			// Only the date is stored; unlike QueryInfoDateResponse, there is no time slot.
			Params[ Data ] = Wnji.DateToStr( dateTime );
		}

		public override string GetData()
		{
			return Params[ Data ];
		}
	}
}
