namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Payment split of an old-style correction receipt, one amount per payment kind.
    /// </summary>
    public sealed class DtoOldCorrectionPayment
    {
        public DtoOldCorrectionPayment(decimal cash, decimal emoney, decimal prepay, decimal credit, decimal exchange)
        {
            Cash = cash;
            Emoney = emoney;
            Prepay = prepay;
            Credit = credit;
            Exchange = exchange;
        }

        public decimal Cash { get; }

        public decimal Emoney { get; }

        public decimal Prepay { get; }

        public decimal Credit { get; }

        public decimal Exchange { get; }
    }
}
