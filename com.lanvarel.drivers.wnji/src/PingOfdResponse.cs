/*
 * Holds the OFD ping reply as a state slot and a time slot, split from one space-separated string
 * and joined back into one by GetData.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PingOfdResponse : Response
	{
		private const int State = 0;
		private const int Time = 1;

		public PingOfdResponse( byte[] buffer ) : base( buffer )
		{
		}

		public PingOfdResponse( byte token, string data, int paramCount = 0 ) : base( token, Wnji.CmdCode.PingOfd, paramCount + 2 )
		{
			// Text without a space gives only one part, so resp[1] throws
			// IndexOutOfRangeException; any parts after the second are dropped.
			string [] resp = data.Split( ' ' );
			Params[ State ] = resp[ 0 ];
			Params[ Time ] = resp[ 1 ];
		}

		public string GetState()
		{
			return Params[ State ];
		}

		public string GetTime()
		{
			return Params[ Time ];
		}

		public string GetData()
		{
			return Params[ State ] + " " + Params[ Time ];
		}
	}
}
