/*
 * Abstract base for commands that carry one document number at index 0. Subclasses supply the
 * command code, the IWnjiIO dispatch and the expected reply type.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public abstract class FnDocNumRequest : Request
    {
        private const int DocNum = 0;

        protected FnDocNumRequest(byte[] buffer) : base(buffer)
        {}

        protected FnDocNumRequest(string password, byte token, Wnji.CmdCode cmd, string docNum, int paramCount = 0) 
    		: base(password, token, cmd, paramCount + 1)
        {
            Params[DocNum] = docNum;
        }

        /// <summary>
        /// Convert.ToInt32 throws on non-numeric text.
        /// </summary>
        public int GetDocNum()
        {
        	return Convert.ToInt32(Params[DocNum]);
        }
    
        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
