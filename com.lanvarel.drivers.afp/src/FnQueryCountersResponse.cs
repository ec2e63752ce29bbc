/*
 * Reply to FnQueryCounters whose values start at slot 1; slot 0 is not written here. Three
 * constructors accept a single int, an int array or a BigDecimal array.
 */
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryCountersResponse : Response
    {
        private const int Data = 1;

        public FnQueryCountersResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// The count is paramCount + 2, and the single value goes into slot 1.
        /// </summary>
        public FnQueryCountersResponse(byte token, int data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryCounters, paramCount + Data + 1)
        {
            Params[Data] = data.ToString();
        }


        public FnQueryCountersResponse(byte token, int[] data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryCounters, paramCount + Data + data.Length)
        {
            // Element i goes into slot i + 1. With three values the count is paramCount + 4 and
            // slots 1 to 3 are filled; an empty array writes nothing.
            for (int c = data.Length, i = 0; i < c; i++)
                Params[i+Data] = data[i].ToString();
        }

        public FnQueryCountersResponse(byte token, BigDecimal[] data, int paramCount = 0) :
            base(token, Afp.CmdCode.FnQueryCounters, paramCount + Data + data.Length)
        {
            for (int c = data.Length, i = 0; i < c; i++)
                Params[i + Data] = data[i].ToString();
        }
    }
}
