/*
 * Holds the reply of command 0x68, all little-endian and 354 bytes in total: a 2-byte day number,
 * a 4-byte operation count, four FnCountersByPayType blocks in fixed order and one
 * FnCorrectionCounters block. The blocks are separate objects held by reference: getters return
 * them as held, and setters replace them whole. Because the declared Size covers the nested
 * blocks, the five blocks must serialize to 348 bytes, which with the 6-byte header makes 354.
 */
using com.lanvarel.fn7.dto.counters;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходых данных команды 0х68
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class FnCountersOut
    {
        public const int Size = 354;

        /// <summary>
        /// The day number is kept as a signed short, so values from 32768 to 65535 read back
        /// negative; for example, 40000 becomes -25536.
        /// </summary>
        [Order(O = 0)] private short _dayNum;
        [Order(O = 1)] private int _opCount;
        /// <summary>
        /// Order values 2 to 5 fix the wire order of the four blocks: income, income refund,
        /// expense, then expense refund. Renumbering them changes which block is read into which
        /// field.
        /// </summary>
        [Order(O = 2)] private FnCountersByPayType _incomeCounters;
        [Order(O = 3)] private FnCountersByPayType _incomeRefundCounters;
        [Order(O = 4)] private FnCountersByPayType _expenseCounters;
        [Order(O = 5)] private FnCountersByPayType _expenseRefundCounters;
        [Order(O = 6)] private FnCorrectionCounters _correctionCounters;

        public FnCountersOut()
        {
        }

        /// <summary>
        /// The constructor makes no null checks, so a null block is stored as given and its getter
        /// returns null.
        /// </summary>
        public FnCountersOut(int dayNum, int opCount, FnCountersByPayType incomeCtrs,
                             FnCountersByPayType incomeRefundCtrs,FnCountersByPayType expenseCtrs,
                             FnCountersByPayType expenseRefundCtrs, FnCorrectionCounters correctionCtrs)
        {
            _dayNum = (short) dayNum;
            _opCount = opCount;
            _incomeCounters = incomeCtrs;
            _incomeRefundCounters = incomeRefundCtrs;
            _expenseCounters = expenseCtrs;
            _expenseRefundCounters = expenseRefundCtrs;
            _correctionCounters = correctionCtrs;
        }

        public int GetDayNum()
        {
            return _dayNum;
        }

        public int GetOperationsCount()
        {
            return _opCount;
        }

        public FnCountersByPayType GetIncomeCounters()
        {
            return _incomeCounters;
        }

        public FnCountersByPayType GetIncomeRefundCounters()
        {
            return _incomeRefundCounters;
        }

        public FnCountersByPayType GetExpenseCounters()
        {
            return _expenseCounters;
        }

        public FnCountersByPayType GetExpenseRefundCounters()
        {
            return _expenseRefundCounters;
        }

        public FnCorrectionCounters GetCorrectionCounters()
        {
            return _correctionCounters;
        }

        internal void SetDayNum(int dayNum)
        {
            _dayNum = (short) dayNum;
        }

        internal void SetOperationsCount(int opCount)
        {
            _opCount = opCount;
        }

        internal void SetIncomeCounters(FnCountersByPayType ctr)
        {
            _incomeCounters = ctr;
        }

        internal void SetIncomeRefundCounters(FnCountersByPayType ctr)
        {
            _incomeRefundCounters = ctr;
        }

        internal void SetExpenseCounters(FnCountersByPayType ctr)
        {
            _expenseCounters = ctr;
        }

        internal void SetExpenseRefundCounters(FnCountersByPayType ctr)
        {
            _expenseRefundCounters = ctr;
        }

        internal void SetCorrectionCounters(FnCorrectionCounters ctr)
        {
            _correctionCounters = ctr;
        }
    }
}
