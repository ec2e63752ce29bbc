/*
 * Builds the FnQueryCounters reply from one int, an int array or a BigDecimal array, storing each
 * value as text in Params; the buffer constructor hands raw bytes to the base.
 */
using com.lanvarel.fn7.dto;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public class FnQueryCountersResponse : Response
	{
		private const int Data = 1;

		public FnQueryCountersResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryCountersResponse( byte token, int data, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryCounters, paramCount + Data + 1 )
		{
			Params[ Data ] = data.ToString();
		}

		public FnQueryCountersResponse( byte token, int[] data, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryCounters, paramCount + data.Length + Data )
		{
			for( int i = 0, length = data.Length; i < length; i++ )
			{
				// Values start at slot 1, so three values fill slots 1 to 3, and the count passed
				// to the base is data.Length + 1 plus paramCount.
				Params[ i + 1 ] = data[ i ].ToString();
			}
		}

		public FnQueryCountersResponse( byte token, BigDecimal[] data, int paramCount = 0 )
			: base( token, Wnji.CmdCode.FnQueryCounters, paramCount + data.Length + Data )
		{
			for( int i = 0, length = data.Length; i < length; i++ )
			{
				Params[ i + 1 ] = data[ i ].ToString();
			}
		}
	}
}
