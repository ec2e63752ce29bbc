namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// VAT sums of an old-style correction receipt, one per rate; they are sent only when IsUsed
    /// is set.
    /// </summary>
    public sealed class DtoOldCorrectionVat
    {
        public DtoOldCorrectionVat(decimal noVat, decimal vat0, decimal vat10, decimal vat10_110, decimal vat20, decimal vat20_120, bool isUsed)
        {
            NoVat = noVat;
            Vat0 = vat0;
            Vat10 = vat10;
            Vat10_110 = vat10_110;
            Vat20 = vat20;
            Vat20_120 = vat20_120;
            IsUsed = isUsed;
        }

        public decimal NoVat { get; }

        public decimal Vat0 { get; }

        public decimal Vat10 { get; }

        public decimal Vat10_110 { get; }

        public decimal Vat20 { get; }

        public decimal Vat20_120 { get; }

        public bool IsUsed { get; }
    }
}
