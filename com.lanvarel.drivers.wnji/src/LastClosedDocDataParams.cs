/*
 * Reads and writes the type and total of the last closed document through the ResponseParams
 * indexer, over a raw buffer or over a string array at an offset.
 */
using System;
using com.lanvarel.drivers.wnji.response;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public class LastClosedDocDataParams : ResponseParams
	{
		public const int ParamCount = 2;

		private const int DocType = 0;
		private const int Total = 1;

		public LastClosedDocDataParams( byte[] buffer ) : base( buffer )
		{
		}

		public LastClosedDocDataParams( string[] respParams, int offset )
			: base( respParams, offset )
		{
		}

		public LastClosedDocDataParams( int docType, BigDecimal total, string[] respParams, int offset )
			: base( respParams, offset )
		{
			this[ DocType ] = docType.ToString();
			this[ Total ] = total.ToString();
		}

		public Wnji.DocType GetDocType()
		{
			// Any integer converts to the enum without a range check, so an undefined code comes
			// back as an unnamed DocType value.
			return ( Wnji.DocType )Convert.ToInt32( this[ DocType ] );
		}

		public BigDecimal GetTotal()
		{
			return new BigDecimal( this[ Total ] );
		}
	}
}
