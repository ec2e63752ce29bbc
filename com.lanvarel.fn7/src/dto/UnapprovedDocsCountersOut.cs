/*
 * Holds a fixed 44-byte little-endian record of counters: a total unapproved count, then four
 * count-and-total pairs for income, income refund, expense and expense refund. Totals arrive and
 * leave as BigDecimal but are stored as Uint48, converted on each set and each get. Fields can be
 * filled all at once through the full constructor or one by one through internal setters. After
 * construction, only the same assembly can change them.
 */
using com.lanvarel.math;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto {

[StructLayout(Size = 44, IsLittleEndian = true)]
public class UnapprovedDocsCountersOut {
    /// <summary>
    /// The five int counts take 20 of the 44 bytes, and the four Uint48 totals take the remaining
    /// 24.
    /// </summary>
    public const int Size = 44;

    /// <summary>
    /// Order fixes each field's place in the record; counts and totals alternate, so moving one
    /// shifts every later field.
    /// </summary>
    [Order(O = 0)]
    private int _unapprovedCount;
    [Order(O = 1)]
    private int _incomeCount;
    [Order(O = 2)]
    private Uint48 _incomeTotal;
    [Order(O = 3)]
    private int _incomeRefundCount;
    [Order(O = 4)]
    private Uint48 _incomeRefundTotal;
    [Order(O = 5)]
    private int _expenseCount;
    [Order(O = 6)]
    private Uint48 _expenseTotal;
    [Order(O = 7)]
    private int _expenseRefundCount;
    [Order(O = 8)]
    private Uint48 _expenseRefundTotal;

    public UnapprovedDocsCountersOut() {
    }

    /// <summary>
    /// Each BigDecimal is wrapped in a new Uint48, so any range or scale limits come from that
    /// type's constructor.
    /// </summary>
    public UnapprovedDocsCountersOut(
            int unapprovedCount,
            int incomeCnt,
            BigDecimal incomeTotal,
            int incomeRefundCnt,
            BigDecimal incomeRefundTotal,
            int expenseCnt,
            BigDecimal expenseTotal,
            int expenseRefundCnt,
            BigDecimal expenseRefundTotal) {
        _unapprovedCount = unapprovedCount;
        _incomeCount = incomeCnt;
        _incomeTotal = new Uint48(incomeTotal);
        _incomeRefundCount = incomeRefundCnt;
        _incomeRefundTotal = new Uint48(incomeRefundTotal);
        _expenseCount = expenseCnt;
        _expenseTotal = new Uint48(expenseTotal);
        _expenseRefundCount = expenseRefundCnt;
        _expenseRefundTotal = new Uint48(expenseRefundTotal);
    }

    public int GetUnapprovedCount() {
        return _unapprovedCount;
    }

    public int GetIncomeCount() {
        return _incomeCount;
    }

    /// <summary>
    /// Converts back through Uint48.GetValue on every call rather than caching a BigDecimal.
    /// </summary>
    public BigDecimal GetIncomeTotal() {
        return _incomeTotal.GetValue();
    }

    public int GetIncomeRefundCount() {
        return _incomeRefundCount;
    }

    public BigDecimal GetIncomeRefundTotal() {
        return _incomeRefundTotal.GetValue();
    }

    public int GetExpenseCount() {
        return _expenseCount;
    }

    public BigDecimal GetExpenseTotal() {
        return _expenseTotal.GetValue();
    }

    public int GetExpenseRefundCount() {
        return _expenseRefundCount;
    }

    public BigDecimal GetExpenseRefundTotal() {
        return _expenseRefundTotal.GetValue();
    }

    /// <summary>
    /// Despite the short name, this sets the unapproved count that GetUnapprovedCount returns.
    /// </summary>
    internal void SetCount(int count) {
        _unapprovedCount = count;
    }

    internal void SetIncomeCount(int count) {
        _incomeCount = count;
    }

    internal void SetIncomeTotal(BigDecimal total) {
        _incomeTotal = new Uint48(total);
    }

    internal void SetIncomeRefundCount(int count) {
        _incomeRefundCount = count;
    }

    internal void SetIncomeRefundTotal(BigDecimal total) {
        _incomeRefundTotal = new Uint48(total);
    }

    internal void SetExpenseCount(int count) {
        _expenseCount = count;
    }

    internal void SetExpenseTotal(BigDecimal total) {
        _expenseTotal = new Uint48(total);
    }

    internal void SetExpenseRefundCount(int count) {
        _expenseRefundCount = count;
    }

    internal void SetExpenseRefundTotal(BigDecimal total) {
        _expenseRefundTotal = new Uint48(total);
    }
}
}
