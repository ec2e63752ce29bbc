/*
 * Day-close fiscal document: the 13-byte FDFormats header plus a ushort day number, 15 bytes in
 * all.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(Size = DayCloseFDLength, IsLittleEndian = true)]
    public class DayCloseFD : FDFormats
    {
        /// <summary>
        ///     Document length
        /// </summary>
        private const int DayCloseFDLength = sizeof (ushort) + FDBaseSize;

        [Order(O = 0)] private ushort _dayNumber;

        #region Get/Set methods

        public int GetDayNumber()
        {
            return _dayNumber;
        }

        internal void SetDayNumber(int dayNumber)
        {
            // Narrowing cast: in the default unchecked context 70000 becomes 4464, and negative
            // values wrap.
            _dayNumber = (ushort) dayNumber;
        }

        #endregion
    }
}
