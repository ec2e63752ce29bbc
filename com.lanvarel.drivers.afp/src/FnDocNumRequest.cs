/*
 * Abstract base for requests whose only fixed parameter is a document number in slot 0; each
 * subclass passes its own command code to the constructor. GetDocNum parses the slot with
 * Convert.ToInt32, so empty or non-numeric text throws.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public abstract class FnDocNumRequest:Request
    {
        private const int DocNum = 0;

        protected FnDocNumRequest(byte[] buffer) : base(buffer)
        {
        }

        protected FnDocNumRequest(string password, byte token, Afp.CmdCode cmd,string docNum,int paramCount = 0) : base(password, token, cmd, paramCount + 1)
        {
            Params[DocNum] = docNum;
        }

        public int GetDocNum()
        {
            return Convert.ToInt32(Params[DocNum]);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
