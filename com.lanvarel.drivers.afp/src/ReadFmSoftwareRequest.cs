/*
 * Reads fiscal-memory software data using ReadFmDataRequest's three slots, with the operation type
 * stored in the parameter-type slot, and dispatches to the parser's ReadFmSoftware handler.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class ReadFmSoftwareRequest : ReadFmDataRequest
    {
        public ReadFmSoftwareRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public ReadFmSoftwareRequest(string password, byte token, string operationType, string startAddress, string dataCount, int paramCount = 0)
            : base(password, token, Afp.CmdCode.ReadFmSoftware, operationType, startAddress, dataCount, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.ReadFmSoftware(this);
        }

        /// <summary>
        /// Overrides the ReadFmDataResponse type declared by the base class.
        /// </summary>
        public override Type GetExpectedResponseType()
        {
            return typeof(ReadFmSoftwareResponse);
        }
    }
}
