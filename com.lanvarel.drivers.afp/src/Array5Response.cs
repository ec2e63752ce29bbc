/*
 * Copies the first five entries of data into a ResponseParams view over respParams at offset; data
 * must hold at least five entries.
 */
using Microsoft.SPOT;
using com.lanvarel.drivers.afp.response;

namespace com.lanvarel.drivers.afp
{
    public class Array5Response : ResponseParams
    {
        private const int ParamCount = 5;

        public Array5Response(string[] data, string[] respParams, int offset) : base(respParams, offset)
        {
            for (int c = 0; c < ParamCount; c++)
                this[c] = data[c];
        }
    }
}
