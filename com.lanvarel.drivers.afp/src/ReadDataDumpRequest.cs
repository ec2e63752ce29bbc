/*
 * Builds on the DeviceCodeRequest layout and adds a block number at index 1. It dispatches to the
 * parser's ReadDataDump method and expects a ReadDataDumpResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class ReadDataDumpRequest : DeviceCodeRequest
    {
        private const int BlockNum = 1;

        public ReadDataDumpRequest(byte[] buffer)
            : base(buffer)
        { }

        /// <summary>
        /// Passes paramCount + 1 so the base makes room for the block number.
        /// </summary>
        public ReadDataDumpRequest(String password, byte token, String deviceCode, String blockNum, int paramCount = 0)
            : base(password, token, Afp.CmdCode.ReadDataDump, deviceCode, paramCount + 1)
        {
            Params[BlockNum] = blockNum;
        }

        public int GetBlockNum()
        {
            // Parsed with Convert.ToInt32, so non-numeric text throws FormatException.
            return Convert.ToInt32(Params[BlockNum]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.ReadDataDump(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(ReadDataDumpResponse);
        }

    }
}
