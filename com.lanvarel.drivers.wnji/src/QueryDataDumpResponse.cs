/*
 * Carries a data-dump query reply as block count and block size, stored as the given strings and
 * parsed to int when read.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class QueryDataDumpResponse : Response
	{
		private const int BlockCount = 0;
		private const int BlockSize = 1;

		public QueryDataDumpResponse( byte[] buffer ) : base( buffer )
		{
		}

		public QueryDataDumpResponse( byte token, string blockCount, string blockSize, int paramCount = 0 )
			: base( token, Wnji.CmdCode.QueryDataDump, paramCount + 2 )
		{
			Params[ BlockCount ] = blockCount;
			Params[ BlockSize ] = blockSize;
		}

		public int GetBlockCount()
		{
			// Convert.ToInt32 throws FormatException on non-numeric text and returns 0 for null.
			return Convert.ToInt32( Params[ BlockCount ] );
		}

		public int GetBlockSize()
		{
			return Convert.ToInt32( Params[ BlockSize ] );
		}
	}
}
