/*
 * Reply to CloseDoc with two values: the operating counter text in slot 0, and the kpk number
 * stored as decimal text in slot 1.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class CloseDocResponse : Response
    {
        private const int OperatingCounter = 0;
        private const int Kpk = 1;

        public CloseDocResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Adds 2 to paramCount so that slots 0 and 1 always exist, and any extra slots follow
        /// them.
        /// </summary>
        public CloseDocResponse(byte token, string operatingCounter, int kpk,
            int paramCount = 0) :
            base(token, Afp.CmdCode.CloseDoc, paramCount + 2)
        {
            Params[OperatingCounter] = operatingCounter;
            Params[Kpk] = kpk.ToString();
        }


        public string GetOperatingCounter()
        {
            return Params[OperatingCounter];
        }


        public string GetKpk()
        {
            return Params[Kpk];
        }
    }
}
