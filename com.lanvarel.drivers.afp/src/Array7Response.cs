/*
 * Copies the first seven entries of data into a ResponseParams view over respParams at offset;
 * data must hold at least seven entries.
 */
using Microsoft.SPOT;
using com.lanvarel.drivers.afp.response;

namespace com.lanvarel.drivers.afp
{
    public class Array7Response : ResponseParams
    {
        private const int ParamCount = 7;

        public Array7Response(string[] data, string[] respParams, int offset) : base(respParams, offset)
        {
            for (int c = 0; c < ParamCount; c++)
                this[c] = data[c];
        }
    }
}
