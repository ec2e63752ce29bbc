/*
 * Builds the archived registration-parameter query with a tag number in slot 0, parses it back in
 * GetTagNum and routes to IWnjiIO.FnQueryRegParamFromArchive.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryRegParamFromArchiveRequest : Request
    {
        private const int TagNum = 0;

        public FnQueryRegParamFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnQueryRegParamFromArchiveRequest(string password, byte token, string tagNum, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnQueryRegParamFromArchive, paramCount + 1)
        {
            Params[TagNum] = tagNum;
        }
    
        /// <summary>
        /// Convert.ToInt32 throws FormatException on non-numeric text, so a bad tag number fails
        /// here rather than in the constructor.
        /// </summary>
        public int GetTagNum()
        {
            return Convert.ToInt32(Params[TagNum]);
        }
    
        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryRegParamFromArchive(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnQueryRegParamFromArchiveResponse);
        }
    }
}
