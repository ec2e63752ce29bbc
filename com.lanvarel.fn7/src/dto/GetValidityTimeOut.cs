using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Returns remaining days until the end of FN life cycle.
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "GetValidityTimeOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class GetValidityTimeOut
    {
        // Response command length
        public const int Size = 2;

        #region Variables

        [Order(O = 0)]
        private short _days;

        #endregion

        #region Constructors

        public GetValidityTimeOut()
        {
        }

        public GetValidityTimeOut(short days)
        {
            _days = days;
        }

        #endregion

        #region Methods

        public int GetDays()
        {
            return _days;
        }

        internal void SetDays(short days)
        {
            this._days = days;
        }

        #endregion
    }
}
