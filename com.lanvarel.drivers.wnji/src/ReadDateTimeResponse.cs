/*
 * Carries a DateTime as separate date and time text in slots 0 and 1, both taken from the same
 * value by Wnji.DateToStr and Wnji.TimeToStr; the getters return them unparsed.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class ReadDateTimeResponse : Response
	{
		private const int	Date = 0;
		private const int	Time = 1;

		public ReadDateTimeResponse( byte[] buffer ) : base( buffer )
		{
		}

		public ReadDateTimeResponse( byte token, DateTime dateTime, int paramCount = 0 ) : base( token, Wnji.CmdCode.ReadDateTime, paramCount + 2 )
		{
			Params[ Date ] = Wnji.DateToStr( dateTime );
			Params[ Time ] = Wnji.TimeToStr( dateTime );
		}

		public string GetDate()
		{
			return Params[ Date ];
		}

		public string GetTime()
		{
			return Params[ Time ];
		}
	}
}
