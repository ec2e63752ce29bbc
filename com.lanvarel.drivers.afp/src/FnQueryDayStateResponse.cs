/*
 * Reply to FnQueryDayState with three text slots taken from a DayParamsOut: the day status code,
 * the day number and the receipt number.
 */
using com.lanvarel.fn7.dto;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryDayStateResponse : Response
    {
        private const int DayState = 0;
        private const int DayNum = 1;
        private const int RecNum = 2;

        public FnQueryDayStateResponse(byte[] buffer) : base(buffer)
        {
            
        }

        /// <summary>
        /// Adds 3 to paramCount so that slots 0 to 2 always exist.
        /// </summary>
        public FnQueryDayStateResponse(byte token, DayParamsOut dayParams, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryDayState, paramCount + 3)
        {
            // The status enum is cast to byte, so the slot holds its numeric code rather than its
            // name.
            Params[DayState] = ((byte) dayParams.GetDayStatus()).ToString();
            Params[DayNum] = dayParams.GetDayNumber().ToString();
            Params[RecNum] = dayParams.GetReceiptNumber().ToString();
        }


        public string GetDayState()
        {
            return Params[DayState];
        }


        public string GetDayNum()
        {
            return Params[DayNum];
        }


        public string GetRecNum()
        {
            return Params[RecNum];
        }
    }
}
