/*
 * Builds the request that reads a registration parameter from the archive by tag number, stored as
 * text in slot 0. GetTagNum parses the slot with Convert.ToInt32, so empty or non-numeric text
 * throws. GetResponse routes the request to IAfpIO.FnQueryRegParamFromArchive.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryRegParamFromArchiveRequest:Request
    {
        private const int TagNum = 0;

        public FnQueryRegParamFromArchiveRequest(byte[] buffer) : base(buffer)
        {
        }
        public FnQueryRegParamFromArchiveRequest(string password,byte token,string tagNum,int paramCount = 0) 
            : base(password, token, Afp.CmdCode.FnQueryRegParamFromArchive, paramCount + 1)
        {
            Params[TagNum] = tagNum;
        }

        public int GetTagNum()
        {
            return Convert.ToInt32(Params[TagNum]);
        }
        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryRegParamFromArchive(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryRegParamFromArchiveResponse);
        }
    }
}
