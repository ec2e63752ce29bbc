/*
 * Gives fiscal-document results a shared way to return their document number and fiscal sign.
 * FiscalizationOut is the 8-byte form that holds only those two unsigned values.
 */
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    public abstract class FiscalDocOut
    {
        public abstract int GetFiscalSign();
        public abstract int GetFDNumber();
    }

	[StructLayout(Size = Size, IsLittleEndian = true)]
	public class FiscalizationOut : FiscalDocOut
	{
		public const int Size = 8;

		[Order(O = 0)]
		private uint _fdNumber;

		[Order(O = 1)]
		private uint _fp;

		public FiscalizationOut(uint fdNumber, uint fiscalSign)
		{
			_fdNumber = fdNumber;
			_fp = fiscalSign;
		}

		public FiscalizationOut()
		{
		}

		public override int GetFDNumber()
		{
			// Uint values above int.MaxValue wrap to negative in the default unchecked context,
			// and the setters below undo the cast bit for bit.
			return (int)_fdNumber;
		}

        public override int GetFiscalSign()
		{
			return (int)_fp;
		}

		internal void SetFDNumber(int fdNumber)
		{
			_fdNumber = (uint) fdNumber;
		}

		internal void SetFiscalSign(int fiscalSign)
		{
			_fp = (uint) fiscalSign;
		}
	}
}
