/*
 * Reply to FnPrintDocFromArchive with one flag slot.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnPrintDocFromArchiveResponse : Response
    {
        private const int PrintDocFlag = 0;

        public FnPrintDocFromArchiveResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnPrintDocFromArchiveResponse(byte token, bool printDocFlag, int paramCount=0) :
            base(token, Afp.CmdCode.FnPrintDocFromArchive, paramCount + 1)
        {
            // true is stored as "1" and false as "0", so for a reply built here GetPrintDocFlag
            // returns 1 or 0.
            Params[PrintDocFlag] = printDocFlag ? "1" : "0";
        }


        public int GetPrintDocFlag()
        {
            return Convert.ToInt32(Params[PrintDocFlag]);
        }
    }
}
