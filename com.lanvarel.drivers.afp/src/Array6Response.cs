/*
 * Copies the first six entries of data into a ResponseParams view over respParams at offset; data
 * must hold at least six entries.
 */
using Microsoft.SPOT;
using com.lanvarel.drivers.afp.response;

namespace com.lanvarel.drivers.afp
{
    public class Array6Response : ResponseParams
    {
        private const int ParamCount = 6;

        public Array6Response(string[] data, string[] respParams, int offset):base(respParams, offset)
        {
            for (int c = 0; c < ParamCount; c++)
                this[c] = data[c];
        }
    }
}
