/*
 * Serves as the common base for commodity item commands and owns slots 0–6: name, article, count,
 * price, tax number, item number and section. It always adds seven to the subclass's paramCount,
 * so subclass fields start at slot 7. Its getters normalise these slots by stripping minus signs
 * from count and price and by giving defaults for tax and section numbers. OnCheck uses those same
 * getters to reject out-of-range values after the base check has run.
 */
using System;
using com.lanvarel.math;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.wnji
{
    public abstract class CommodityItemRequest : Request
    {
        /// <summary>
        /// Longest item number OnCheck accepts, in characters.
        /// </summary>
        private const int MaxItemNumLength = 4;
        /// <summary>
        /// Highest section number OnCheck accepts.
        /// </summary>
        private const int MaxSectionNum = 16;
        private const char Minus = '-';
        private const int Name = 0;
        private const int Article = 1;
        private const int Count = 2;
        private const int Price = 3;
        private const int TaxNum = 4;
        private const int Num = 5;
        private const int SectionNum = 6;

        protected CommodityItemRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// Adds seven slots to paramCount; the department number argument is stored in the section
        /// slot.
        /// </summary>
        protected CommodityItemRequest(string password, byte token, Wnji.CmdCode cmd, string name, string article, string count, string price, string taxNum, string num, string dptNum, int paramCount = 0) :
            base(password, token, cmd, paramCount + 7)
        {
            Params[Name] = name;
            Params[Article] = article;
            Params[Count] = count;
            Params[Price] = price;
            Params[TaxNum] = taxNum;
            Params[Num] = num;
            Params[SectionNum] = dptNum;
        }
                
        public string GetName()
        {
            return Params[Name];
        }

        public string GetArticle()
        {
            return Params[Article];
        }

        /// <summary>
        /// Trim removes '-' from both ends, so "-2.5" is read as 2.5 and the quantity always comes
        /// back unsigned.
        /// </summary>
        public BigDecimal GetCount()
        {
            return new BigDecimal(Params[Count].Trim(Minus));
        }

        /// <summary>
        /// Strips minus signs from the price the same way, so "-100" gives 100.
        /// </summary>
        public BigDecimal GetPrice()
        {
            return new BigDecimal(Params[Price].Trim(Minus));
        }

        /// <summary>
        /// An empty tax number reads as 0; any other value goes through Convert.ToInt32.
        /// </summary>
        public int GetTaxNum()
        {
            return Params[TaxNum].IsNullOrEmpty() ? 0 : Convert.ToInt32(Params[TaxNum]);
        }

        public string GetNum()
        {
            return Params[Num];
        }

        /// <summary>
        /// An empty section and "0" both map to section 1; "5" gives 5.
        /// </summary>
        public int GetSectionNum()
        {
            return Params[SectionNum].IsNullOrEmpty() || Params[SectionNum] == "0" 
                ? 1 
                : Convert.ToInt32(Params[SectionNum]);
        }

        /// <summary>
        /// Runs the base check first. It then rejects a tax number above 7, an item number longer
        /// than 4 characters, or a section above 16; for example, section "17" fails, while "0"
        /// passes because it reads as 1.
        /// </summary>
        public override void OnCheck(IWnjiIO parser)
        {
            base.OnCheck(parser);
            if (GetTaxNum() > 7 || Params[Num].Length > MaxItemNumLength || GetSectionNum() > MaxSectionNum)
            {
                throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }

        /// <summary>
        /// Each subclass says whether its item is a storno; both add-item types return false.
        /// </summary>
        public abstract bool IsStorno();
    }
}
