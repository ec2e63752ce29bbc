/*
 * Registers a sum against a section, storing document type, section number and total as strings in
 * slots 0 to 2, and the getters parse them on each call.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    public class RegisterSumBySectionRequest : Request
    {
        public enum DocType
        {
            Sell = 0,
            SellRefund = 1
        }

        private const int Type = 0x00;
        private const int SectionNum = 0x01;
        private const int Total = 0x02;

        public RegisterSumBySectionRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public RegisterSumBySectionRequest(string password, byte token, string type, string sectionNum, string total, int paramCount = 0)
            : base(password, token, Afp.CmdCode.RegisterSumBySection, paramCount + 3)
        {
            Params[Type] = type;
            Params[SectionNum] = sectionNum;
            Params[Total] = total;
        }

        /// <summary>
        /// Only the value 1 maps to SellRefund. 0 and any other number, such as 2, map to Sell,
        /// while non-numeric text throws FormatException.
        /// </summary>
        public DocType GetDocType()
        {
            if (Convert.ToInt32(Params[Type]) == 1)
            {
                return DocType.SellRefund;
            }
            return DocType.Sell;
        }

        public int GetSectionNum()
        {
            return Convert.ToInt32(Params[SectionNum]);
        }

        /// <summary>
        /// A new BigDecimal is built from the stored text on every call.
        /// </summary>
        public BigDecimal GetTotal()
        {
            return new BigDecimal(Params[Total]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.RegisterSumBySection(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (RegisterSumBySectionResponse);
        }
    }
}
