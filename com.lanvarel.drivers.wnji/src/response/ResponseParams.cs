/*
 * Splits a device response into string parameters at 0x1C separators and gives offset-based
 * indexed access to them.
 */
using System.Text;

namespace com.lanvarel.drivers.wnji.response
{
    public abstract class ResponseParams
    {
        private readonly string[] _params;
        private readonly int _offset;

        protected ResponseParams(string[] respParams, int offset)
        {
            _params = respParams;
            _offset = offset;
        }

        protected ResponseParams(byte[] buffer)
        {
            // Code page 866 is single-byte, so chars[i] lines up with buffer[i] in the loop below.
            char[] chars = Encoding.GetEncoding(866).GetChars(buffer);
            // Mono decodes byte 0x1C as U+007F; put the separators back from the bytes.
            for (int i = 0; i < chars.Length; i++)
                if (buffer[i] == 0x1C) chars[i] = (char)0x1C;
            string respString = new string(chars);
            _params = respString.Split('\x1C');
            _offset = 0;
        }

        public string this[int paramOffset]
        {
            get
            {
                // The index is relative to _offset: with an offset of 2, this[0] reads _params[2].
                // An index past the array throws.
                return _params[(_offset) + paramOffset];
            }

            set
            {
                _params[(_offset) + paramOffset] = value;
            }
        }
    }
}
