/*
 * Common base for fiscal document records: a 13-byte header made of the time (5 bytes), the
 * document number and the fiscal sign (4 bytes each). Its public getters and setters convert
 * between int and the stored uint.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    [StructLayout(Size = FDBaseSize, IsLittleEndian = true)]
    [Serializable]
    public abstract class FDFormats
    {
        protected const int FDBaseSize = 5 + sizeof (uint) + sizeof (uint);

        [Order(O = 0)] private FNDateTime _time;

        [Order(O = 1)] private uint _fdNumber;

        [Order(O = 2)] private uint _fp;

        /// <summary>
        /// Creates the time holder up front because SetTime writes into it without a null check.
        /// </summary>
        protected FDFormats()
        {
            _time = new FNDateTime();
        }

        #region Get/Set methods

        public DateTime GetTime()
        {
            if (_time == null)
            {
                _time = new FNDateTime();
            }

            return _time.GetValue();
        }

        public void SetTime(DateTime time)
        {
            _time.SetValue(time);
        }

        public int GetFDNumber()
        {
            // Stored values above int.MaxValue come back negative under the unchecked cast.
            return (int) _fdNumber;
        }

        public void SetFDNumber(int fdNumber)
        {
            _fdNumber = (uint) fdNumber;
        }

        public int GetFiscalSign()
        {
            return (int) _fp;
        }

        public void SetFiscalSign(int fiscalSign)
        {
            _fp = (uint) fiscalSign;
        }

        #endregion
    }
}
