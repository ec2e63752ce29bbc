/*
 * Reply to FnQueryOfdState that flattens an OFDStatusOut into six text slots. These are the
 * connection status code, the message status flag, the queued message count, the first queued
 * document number, and a date and a time. The getters return the stored strings without parsing
 * them.
 */
using com.lanvarel.fn7.dto;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryOfdStateResponse : Response
    {
        private const int ConnectionStatus = 0;
        private const int MessageStatus = 1;
        private const int QueuedMessagesCount = 2;
        private const int FirstQueuedDocNum = 3;
        private const int Date = 4;
        private const int Time = 5;

        public FnQueryOfdStateResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Adds 6 to paramCount so that slots 0 to 5 always exist.
        /// </summary>
        public FnQueryOfdStateResponse(byte token, OFDStatusOut ofdStatus, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryOfdState, paramCount + 6)
        {
            // The connection status enum is cast to byte, so the slot holds its numeric code.
            Params[ConnectionStatus] = ((byte) ofdStatus.GetConnectionStatus()).ToString();
            // The boolean message status becomes "1" or "0".
            Params[MessageStatus] = ofdStatus.GetMessageStatus() ? "1" : "0";
            Params[QueuedMessagesCount] = ofdStatus.GetQueuedMessagesCount().ToString();
            Params[FirstQueuedDocNum] = ofdStatus.GetFirstQueuedDocNumber().ToString();
            // The date and time both come from the same GetTime value; Afp.DateToStr and
            // Afp.TimeToStr split it into two slots.
            Params[Date] = Afp.DateToStr(ofdStatus.GetTime());
            Params[Time] = Afp.TimeToStr(ofdStatus.GetTime());
        }


        public string GetConnectionStatus()
        {
            return Params[ConnectionStatus];
        }


        public string GetMessageStatus()
        {
            return Params[MessageStatus];
        }


        public string GetQueuedMessageCount()
        {
            return Params[QueuedMessagesCount];
        }


        public string GetFirstQueuedDocNum()
        {
            return Params[FirstQueuedDocNum];
        }


        public string GetDate()
        {
            return Params[Date];
        }


        public string GetTime()
        {
            return Params[Time];
        }
    }
}
