/*
 * Turns a raw response into string fields split on FS and gives indexed access shifted by an
 * offset, so a subclass can number its own fields from zero.
 */
using System;
using System.Text;

namespace com.lanvarel.drivers.afp.response
{
    public abstract class ResponseParams
    {
        private readonly String[] _params;

        private readonly int _offset;

        /// <summary>
        /// Shares the caller's array, so writes through the indexer change that array.
        /// </summary>
        protected ResponseParams(String[] respParams, int offset)
        {
            _params = respParams;
            _offset = offset;
        }

        protected ResponseParams(byte[] buffer)
        {
            // Code page 866 is single-byte, so chars[i] lines up with buffer[i] in the loop below.
            var chars = Encoding.GetEncoding(866).GetChars(buffer);
            // Mono decodes byte 0x1C as U+007F; put the separators back from the bytes.
            for (var i = 0; i < chars.Length; i++)
                if (buffer[i] == (byte) ASCII.FS) chars[i] = (char) ASCII.FS;
            var buf = new String(chars);
            // Bytes A, 0x1C, B give the fields A and B; a trailing FS adds an empty last field.
            _params = buf.Split((char) ASCII.FS);
            _offset = 0;
        }

        public String this[int paramOffset]
        {
            // With offset 2, this[0] reads the third field; an index past the end throws
            // IndexOutOfRangeException.
            get { return _params[_offset + paramOffset]; }
            set { _params[_offset + paramOffset] = value; }
        }
    }
}
