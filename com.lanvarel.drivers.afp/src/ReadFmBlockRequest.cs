/*
 * Built on ReadFmDataRequest, which takes the data type, start address and count. This class
 * narrows the accepted data type and dispatches to the parser's ReadFmBlock method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class ReadFmBlockRequest : ReadFmDataRequest
    {
        private const int MinDataType = 1;
        private const int MaxDataType = 5;

        public ReadFmBlockRequest(byte[] buffer)
            : base(buffer)
        { }

        public ReadFmBlockRequest(String password, byte token, String dataType, String startAddress, String dataCount, int paramCount = 0)
            : base(password, token, Afp.CmdCode.ReadFmBlock, dataType, startAddress, dataCount, paramCount)
        { }

        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);
            int paramType = GetParamType();
            // After the base checks, GetParamType must be from 1 to 5 inclusive; 0 or 6 throws
            // WrongFormatOrParam.
            if ((paramType < MinDataType) || (paramType > MaxDataType))
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.ReadFmBlock(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(ReadFmBlockResponse);
        }
    }
}
