/*
 * Day-open fiscal document with the same 15-byte layout as the day-close one: the FDFormats
 * header, then a ushort day number.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(Size = DayOpenFDLength, IsLittleEndian = true)]
    public class DayOpenFD : FDFormats
    {
        /// <summary>
        ///     Document length
        /// </summary>
        private const int DayOpenFDLength = sizeof (ushort) + FDBaseSize;

        [Order(O = 0)] private ushort _dayNumber;

        #region Get/Set methods

        public int GetDayNumber()
        {
            return _dayNumber;
        }

        internal void SetDayNumber(int dayNumber)
        {
            // Only 0 to 65535 survive this cast unchanged; 65536 is stored as 0.
            _dayNumber = (ushort) dayNumber;
        }

        #endregion
    }
}
