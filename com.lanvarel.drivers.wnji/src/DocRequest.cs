/*
 * Serves as the base for non-fiscal documents: document type, department, user name and document
 * number occupy slots 0–3, and subclass fields start at slot 4. Numeric slots are parsed with
 * Convert.ToInt32 each time they are read. This class checks no lengths or ranges.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    /// <summary>
    /// Не фискальный документ с номером документа.
    /// 
    /// Message struct:
    /// [0] DocType(ULONG)
    /// [1] DptNum(ULONG) - Номер отдела, 1..16, 0 – не печатать
    /// [2] UserName(LPSTR:17) - Имя пользователя
    /// [3] DocNum(LPSTR:9) - Номер документа
    /// </summary>
    public abstract class DocRequest : Request
    {
        private const int DocType = 0;
        private const int DptNum = 1;
        private const int UserName = 2;
        private const int DocNum = 3;

        protected DocRequest(byte[] buffer) : base(buffer) { }
        
        /// <summary>
        /// Adds four slots to paramCount for the four document fields.
        /// </summary>
        protected DocRequest(string password, byte token, Wnji.CmdCode cmd, string docType, string dptNum, string userName, string docNum, int paramCount = 0) :
            base(password, token, cmd, paramCount + 4) 
        {
            Params[DocType] = docType;
            Params[DptNum] = dptNum;
            Params[UserName] = userName;
            Params[DocNum] = docNum;
        }
                
        public int GetDocType()
        {
            return Convert.ToInt32(Params[DocType]);
        }

        /// <summary>
        /// Returns the raw number, including 0, which the summary says means the department is not
        /// printed; the 1..16 range is not checked here.
        /// </summary>
        public int GetDptNum()
        {
            return Convert.ToInt32(Params[DptNum]);
        }

        public string GetUserName()
        {
            return Params[UserName];
        }
        
        public string GetDocNum()
        {
            return Params[DocNum];
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
        
    }
}
