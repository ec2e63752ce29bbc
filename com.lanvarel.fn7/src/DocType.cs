/*
 * Names the document type codes that the fiscal drive's counters report; the values are not
 * contiguous, so a code between them has no named member.
 */
namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Типы документов (возвращаются счетчиками ФН)
    /// </summary>
    public enum DocType : byte
    {
        Null = 0x00,
        RegistrationSummary = 0x01,
        DayOpen = 0x02,
        CashReceipt = 0x03,
        BSO = 0x04,
        DayClose = 0x05,
        FiscalClose = 0x06,
        OFDConfirm = 0x07,
        ReRegistration = 0x0B,
        CalculationsReport = 0x15,
        CorrectionReceipt = 0x1F,
        CorrectionBSO = 0x29
    }
}
