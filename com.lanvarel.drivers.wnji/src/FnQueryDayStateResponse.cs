/*
 * Carries the day-state reply as three text slots, day status, day number and receipt number,
 * filled from a DayParamsOut; the getters return that text unparsed.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji
{
	public class FnQueryDayStateResponse : Response
	{
		private const int DayState = 0;
		private const int DayNum = 1;
		private const int RecNum = 2;

		public FnQueryDayStateResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryDayStateResponse( byte token, DayParamsOut dayParams, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryDayState, paramCount + 3 )
		{
			// The status enum goes through byte, so the slot holds its numeric code rather than
			// the member name.
			Params[ DayState ] = ( ( byte )dayParams.GetDayStatus() ).ToString();
			Params[ DayNum ] = dayParams.GetDayNumber().ToString();
			Params[ RecNum ] = dayParams.GetReceiptNumber().ToString();
		}

		public string GetDayState()
		{
			return Params[ DayState ];
		}

		public string GetDayNum()
		{
			return Params[ DayNum ];
		}

		public string GetRecNum()
		{
			return Params[ RecNum ];
		}
	}
}
