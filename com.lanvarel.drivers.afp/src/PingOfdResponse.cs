/*
 * Reply to the OFD ping command, which stores a space-separated state and time as two slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class PingOfdResponse: Response
    {
        private const int State = 0;

        private const int Time = 1;

        public PingOfdResponse(byte[] buffer) : base(buffer)
        {
        }

        public PingOfdResponse(byte token, string data, int paramCount = 0) : base(token, Afp.CmdCode.PingOfd, paramCount + 2)
        {
            // Input "1 12:00" gives State "1" and Time "12:00". With no space, item[1] throws
            // IndexOutOfRangeException, and any items after the second are dropped.
            string[] item = data.Split(' ');
            Params[State] = item[0];
            Params[Time] = item[1];
        }

        public string GetState()
        {
            return Params[State];
        }

        public string GetTime()
        {
            return Params[Time];
        }

        /// <summary>
        /// This joins the two slots with one space, so it returns only the first two parts of the
        /// original input.
        /// </summary>
        public string GetData()
        {
            return Params[State] + " " + Params[Time];
        }
    }
}
