/*
 * Declares fiscal memory operations: reading the data length and copying data into a caller buffer
 * at an offset, erasing with a magic string, formatting with a serial, reports by date or number
 * range, and registration with a password.
 */
namespace com.lanvarel.iface {
    
    
    public interface IFiscalMemory {
        
        int GetFiscalMemoryDataLength();
        
        string GetSerial();
        
        string GetTaxId();
        
        void FiscalMemoryErase(string magic);
        
        void FiscalMemoryFormat(string serial);
        
        void FiscalMemoryRead(byte[] buffer, int offset);
        
        void FiscalReportByDate(bool full, string startDate, string stopDate);
        
        void FiscalReportByNum(bool full, int start, int stop);
        
        void Register(string taxId, string regNum, string psw);
        
        void SetSerial(string serial);
        
        void TaxOfficerLogin(string password);
    }
}
