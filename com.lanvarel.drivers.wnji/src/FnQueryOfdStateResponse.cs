/*
 * Packs the OFD exchange status into six text slots: connection status code, message flag, queue
 * length, first queued document number, then a date and a time. Each getter returns its slot
 * unparsed, so callers get the same text the constructor wrote.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji
{
	public class FnQueryOfdStateResponse : Response
	{
		private const int ConnectionStatus = 0;
		private const int MessageStatus = 1;
		private const int QueuedMessagesCount = 2;
		private const int FirstQueuedDocNum = 3;
		private const int Date = 4;
		private const int Time = 5;

		public FnQueryOfdStateResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryOfdStateResponse( byte token, OFDStatusOut ofdStatus, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryOfdState, paramCount + 6 )
		{
			Params[ ConnectionStatus ] = ( ( byte )ofdStatus.GetConnectionStatus() ).ToString();
			// The boolean becomes "1" or "0" rather than the "True" or "False" that bool.ToString
			// would give.
			Params[ MessageStatus ] = ofdStatus.GetMessageStatus() ? "1" : "0";
			Params[ QueuedMessagesCount ] = ofdStatus.GetQueuedMessagesCount().ToString();
			Params[ FirstQueuedDocNum ] = ofdStatus.GetFirstQueuedDocNumber().ToString();
			// Date and time come from the same GetTime value, split by Wnji.DateToStr and
			// Wnji.TimeToStr into two slots.
			Params[ Date ] = Wnji.DateToStr( ofdStatus.GetTime() );
			Params[ Time ] = Wnji.TimeToStr( ofdStatus.GetTime() );
		}

		public string GetConnectionStatus()
		{
			return Params[ ConnectionStatus ];
		}

		public string GetMessageStatus()
		{
			return Params[ MessageStatus ];
		}

		public string GetQueuedMessageCount()
		{
			return Params[ QueuedMessagesCount ];
		}

		public string GetFirstQueuedDocNum()
		{
			return Params[ FirstQueuedDocNum ];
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
