/*
 * Reads the options table: the field number and index go to OptionsTableRequest with the
 * ReadOptionsTable command, and GetResponse hands the request to the parser's ReadOptionsTable
 * method, whose reply is expected to be a ReadOptionsTableResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class ReadOptionsTableRequest : OptionsTableRequest
    {
        public ReadOptionsTableRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public ReadOptionsTableRequest(string password, byte token, string fieldNum, string index, int paramCount = 0)
            : base(password, token, Afp.CmdCode.ReadOptionsTable, fieldNum, index, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.ReadOptionsTable(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (ReadOptionsTableResponse);
        }
    }
}
