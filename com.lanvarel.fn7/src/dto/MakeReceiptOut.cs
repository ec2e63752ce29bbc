using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Response for MakeReceipt command.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "MakeReceiptOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class MakeReceiptOut : IFiscalDocOut
    {
        // Response command length
        public const int Size = 10;

        #region Variables

        [Order(O = 0)]
        private ushort _receiptNumber;

        [Order(O = 1)]
        private uint _fdNumber;

        [Order(O = 2)]
        private uint _fp;

        #endregion

        #region Constructors

        public MakeReceiptOut(int receiptNumber, uint fdNumber, uint fiscalSign)
        {
            this._receiptNumber = (ushort)receiptNumber;
            this._fdNumber = fdNumber;
            this._fp = fiscalSign;
        }

        public MakeReceiptOut()
        {
        }

        #endregion

        #region Methods

        public int GetReceiptNumber()
        {
            return _receiptNumber;
        }

        public int GetFDNumber()
        {
            return (int)_fdNumber;
        }

        public int GetFiscalSign()
        {
            return (int)_fp;
        }

        internal void SetReceiptNumber(int receiptNumber)
        {
            this._receiptNumber = (ushort)receiptNumber;
        }

        internal void SetFDNumber(int fdNumber)
        {
            this._fdNumber = (uint)fdNumber;
        }

        internal void SetFiscalSign(int fiscalSign)
        {
            this._fp = (uint)fiscalSign;
        }

        #endregion
    }
}
