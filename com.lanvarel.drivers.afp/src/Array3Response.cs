/*
 * Copies the first three entries of data into a ResponseParams view over respParams at offset;
 * data must hold at least three entries.
 */
using Microsoft.SPOT;
using com.lanvarel.drivers.afp.response;

namespace com.lanvarel.drivers.afp
{
    public class Array3Response : ResponseParams
    {
        private const int ParamCount = 3;

        public Array3Response(string[] data, string[] respParams, int offset) : base(respParams, offset)
        {
            for (int c = 0; c < ParamCount; c++)
                this[c] = data[c];
        }
    }
}
