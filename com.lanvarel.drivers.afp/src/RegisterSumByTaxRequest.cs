/*
 * Registers a sum against a tax number, with the tax number in slot 0 and the total in slot 1,
 * both kept as strings until a getter parses them.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    public class RegisterSumByTaxRequest : Request
    {
        private const int TaxNum = 0x00;
        private const int Total = 0x01;

        public RegisterSumByTaxRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// Two fixed slots are added to paramCount, so any extra slots start at index 2.
        /// </summary>
        public RegisterSumByTaxRequest(string password, byte token, string taxNum, string total, int paramCount = 0)
            : base(password, token, Afp.CmdCode.RegisterSumByTax, paramCount + 2)
        {
            Params[TaxNum] = taxNum;
            Params[Total] = total;
        }

        /// <summary>
        /// A null string yields 0 through Convert.ToInt32.
        /// </summary>
        public int GetTaxNum()
        {
            return Convert.ToInt32(Params[TaxNum]);
        }

        public BigDecimal GetTotal()
        {
            return new BigDecimal(Params[Total]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.RegisterSumByTax(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (RegisterSumByTaxResponse);
        }
    }
}
