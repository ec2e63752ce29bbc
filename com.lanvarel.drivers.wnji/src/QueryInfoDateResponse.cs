/*
 * Stores a query number in slot 0 through QueryNumberResponse, and one DateTime split into date
 * and time text at slots 1 and 2.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryInfoDateResponse : QueryNumberResponse
	{
		private const int Date = 1;
		private const int Time = 2;

		public QueryInfoDateResponse( byte[] buffer ) : base( buffer )
		{
		}

		public QueryInfoDateResponse( byte token, int number, DateTime dateTime, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryInfo, number, paramCount + 2 )
		{
			Params[ Date ] = Wnji.DateToStr( dateTime );
			Params[ Time ] = Wnji.TimeToStr( dateTime );
		}

		public override string GetData()
		{
			// The two parts are joined with no separator.
			return Params[ Date ] + Params[ Time ];
		}
	}
}
