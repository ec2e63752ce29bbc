/*
 * Carries a document's type and total as two text slots. GetDocType parses slot 0 to an int and
 * casts it to Wnji.DocType, and GetTotal parses slot 1 into a BigDecimal.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public class QueryDocInfoResponse : Response
	{
		private const int DocType = 0;
		private const int Total = 1;

		public QueryDocInfoResponse( byte[] buffer ) : base( buffer )
		{
		}

		public QueryDocInfoResponse( byte token, BigDecimal total, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryDocInfo, paramCount + 1 )
		{
			Params[ DocType ] = total.ToString();
		}

		public QueryDocInfoResponse( byte token, int docType, BigDecimal total, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryDocInfo, paramCount + 2 )
		{
			Params[ DocType ] = docType.ToString();
			Params[ Total ] = total.ToString();
		}

		public Wnji.DocType GetDocType()
		{
			// Convert.ToInt32 throws FormatException if slot 0 is not an integer, and any integer
			// is accepted as a DocType without a range check.
			return ( Wnji.DocType )Convert.ToInt32( Params[ DocType ] );
		}

		public BigDecimal GetTotal()
		{
			return new BigDecimal( Params[ Total ] );
		}
	}
}
