/*
 * Applies a discount to the total by percent or by sum. It reuses CorrectRequest's type, name and
 * value slots and dispatches to the parser's Discount handler.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Корректировка итога процентом или на сумму.
    /// 
    /// Message struct:
    /// [0] Type: 0 - Процент, 1 - Сумма
    /// [1] Name(LPSTR:19) - Наименование Скидки
    /// [2] Value(BigDecimal) - Размер Скидки
    /// </summary>
    public class DiscountRequest : CorrectRequest
    {
        public DiscountRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// paramCount goes on unchanged because CorrectRequest already adds the three slots.
        /// </summary>
        public DiscountRequest(string password, byte token, string type, string name, string value, int paramCount = 0) :
            base(password, token, Afp.CmdCode.Discount, type, name, value, paramCount)
        { }
                
        public override Response GetResponse(IAfpIO parser)
        {
            return parser.Discount(this);
        }

        /// <summary>
        /// Always true, which lets shared adjustment code tell a discount apart from other
        /// CorrectRequest subclasses.
        /// </summary>
        public override bool IsDiscount()
        {
            return true;
        }

        public override bool IsStorno()
        {
            return false;
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(DiscountResponse);
        }
    }
}
