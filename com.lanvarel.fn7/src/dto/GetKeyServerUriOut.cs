/*
 * Response holding a key server URI as ASCII bytes, with no fixed size. Size, Uri and UriBytes all
 * read the one array, so an instance made by the private constructor needs that array filled
 * during serialization before use.
 */
using System.Text;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true)]
    public sealed class GetKeyServerUriOut
    {
        public const int MaxSize = 128;

        [OrderAttribute(O = 0)] private readonly byte[] _keyServerUri;

        public GetKeyServerUriOut(string keyServerUri)
        {
            _keyServerUri = Encoding.ASCII.GetBytes(keyServerUri);
        }

        /// <summary>
        /// For serialization purposes
        /// </summary>
        private GetKeyServerUriOut()
        {
        }

        public int Size
        {
            get { return _keyServerUri.Length; }
        }

        public string Uri
        {
            get { return Encoding.ASCII.GetString(_keyServerUri); }
        }

        public byte[] UriBytes
        {
            // Returns the stored array itself, so changes the caller makes show up in Uri.
            get { return _keyServerUri; }
        }
    }
}
