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
            // Code page 866 decodes the bytes; the fields are separated by the 0x1C character.
            string respString = new string(Encoding.GetEncoding(866).GetChars(buffer));
            _params = respString.Split('\x1C');
            // After this constructor the offset equals the number of fields, so index 0 is already
            // past the end; only the other constructor gives usable indexing.
            _offset = _params.Length;
        }

        public string this[int paramOffset]
        {
            get
            {
                // The index is relative to the offset; callers pass a position from the start of
                // their own block.
                return _params[(_offset) + paramOffset];
            }

            set
            {
                _params[(_offset) + paramOffset] = value;
            }
        }
    }
}
