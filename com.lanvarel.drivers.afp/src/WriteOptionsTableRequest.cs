/*
 * Writes one options-table field. OptionsTableRequest holds the field number and index, and this
 * class adds the new value in slot 2.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class WriteOptionsTableRequest : OptionsTableRequest
    {
        private const int NewFieldValue = 0x02;

        public WriteOptionsTableRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// One extra slot is requested from OptionsTableRequest to hold the new value at index 2.
        /// </summary>
        public WriteOptionsTableRequest(string password, byte token, string fieldNum, string index, string newFieldValue, int paramCount = 0)
            : base(password, token, Afp.CmdCode.WriteOptionsTable, fieldNum, index, paramCount + 1)
        {
            Params[NewFieldValue] = newFieldValue;
        }

        public string GetNewFieldValue()
        {
            // Returned as raw text, with no parsing.
            return Params[NewFieldValue];
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.WriteOptionsTable(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (WriteOptionsTableResponse);
        }
    }
}
