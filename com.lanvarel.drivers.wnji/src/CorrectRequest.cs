/*
 * Serves as the shared base for total adjustments: type, name and value are stored in slots 0–2.
 * Subclasses supply the command code and say whether the adjustment is a discount and whether it
 * is a storno. GetAdjType treats only 0 as a percentage.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
    /// <summary>
    /// Корректировка итога процентом или на сумму.
    /// 
    /// Message struct:
    /// [0] Type: 0 - Процент, 1 - Сумма
    /// [1] Name(LPSTR:19) - Наименование корректировки
    /// [2] Value(BigDecimal) - Размер корректировки
    /// </summary>
    public abstract class CorrectRequest : Request
    {
        private const int Type = 0;
        private const int Name = 1;
        private const int Value = 2;

        protected CorrectRequest(byte[] buffer) : base(buffer) { }

        /// <summary>
        /// Adds three slots to paramCount for the type, name and value.
        /// </summary>
        protected CorrectRequest(string password, byte token, Wnji.CmdCode cmd, string type, string name, string value, int paramCount = 0) :
            base(password, token, cmd, paramCount + 3)
        {
            Params[Type] = type;
            Params[Name] = name;
            Params[Value] = value;
        }
                
        /// <summary>
        /// "0" gives Percent and any other number, such as "1" or "5", gives Sum; a non-numeric
        /// type throws from Convert.ToInt32. The method is virtual, so a subclass may map the type
        /// differently.
        /// </summary>
        public virtual Wnji.AdjType GetAdjType()
        {
            return Convert.ToInt32(Params[Type]) == 0 ? Wnji.AdjType.Percent : Wnji.AdjType.Sum;
        }

        public string GetAdjName()
        {
            return Params[Name];
        }

        /// <summary>
        /// Parses slot 2 on every call with no empty check.
        /// </summary>
        public BigDecimal GetAdjValue()
        {
            return new BigDecimal(Params[Value]);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }

        /// <summary>
        /// Together with IsStorno, lets callers branch on the adjustment kind without inspecting
        /// the command code.
        /// </summary>
        public abstract bool IsDiscount();

        public abstract bool IsStorno();
    }
}
