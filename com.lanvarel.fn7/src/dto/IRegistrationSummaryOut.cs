/*
 * Registration summary getters; by extending IFiscalDocOut, implementers also return a fiscal sign
 * and FD number.
 */
using System;

namespace com.lanvarel.fn7.dto
{
    public interface IRegistrationSummaryOut : IFiscalDocOut
    {
        DateTime GetTime();
        String GetTaxId();
        String GetRegNumber();
        OperatingMode GetMode();
        TaxCode GetTax();
    }
}
