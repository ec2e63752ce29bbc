/*
 * Holds one byte array, set through the constructor or the internal setter; GetData returns that
 * same reference without copying.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(IsLittleEndian = true)]
    public class ReadOFDBlockOut
    {
        [Order(O = 0)]
        private byte[] _data;

        /// <summary>
        /// Leaves the array null until SetData is called.
        /// </summary>
        public ReadOFDBlockOut()
        { }

        public ReadOFDBlockOut(byte[] data)
        {
            _data = data;
        }

        public byte[] GetData()
        {
            return _data;
        }

        internal void SetData(byte[] data)
        {
            _data = data;
        }
    }
}
