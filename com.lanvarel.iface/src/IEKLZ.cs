/*
 * Declares the EKLZ operations a device class can offer. Plain commands return nothing, counters
 * come back as int, and totals, numbers and dates come back as string. The four Query and Journal
 * report methods return their report as a string.
 */
namespace com.lanvarel.iface
{
    public interface IEKLZ
    {
        void EKLZActivate();
        void EKLZClose();
        void EKLZDebugInitialize();
        /// <summary>
        /// Selects by a numeric start and stop range, where EKLZByDateReport takes date strings
        /// instead; in both, full chooses between the two forms of report.
        /// </summary>
        void EKLZReportByNum(bool full,
                int start,
                int stop);
        void EKLZDocByKpkReport(int kpk);
        void EKLZActivateReport();
        void EKLZByDateReport(bool full,
                string startDate,
                string stopDate);
        void EKLZTotalsByNum(int zNum);
        void EKLZJournalByNum(int zNum);
        string GetEKLZRegNum();
        void EKLZCancel();
        string GetEKLZDocTotal();
        string GetEKLZDateTime();
        int GetEKLZKpkNum();
        string GetEKLZNum();
        int GetEKLZFlags();
        int GetEKLZZNum();
        string GetEKLZSellTotal();
        string GetEKLZSellRefundTotal();
        string GetEKLZBuyTotal();
        string GetEKLZBuyRefundTotal();
        void EKLZAtest();

        string EKLZQueryReport();
        string EKLZJournalReport(int zNum);
        string EKLZQueryDocReport(int kpk);
        string EKLZQueryStotalsReport(int zNum);
    }
}
