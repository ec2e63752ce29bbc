/*
 * Options-table reply holding one field value as text in slot 0, taken from the value's ToString
 * and returned by GetFieldValue.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    public class ReadOptionsTableResponse : Response
    {
        private const int FieldValue = 0;

        public ReadOptionsTableResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public ReadOptionsTableResponse(byte token, object fieldValue, int paramCount = 0)
            : base(token, Afp.CmdCode.ReadOptionsTable, paramCount + 1)
        {
            // Any object is accepted, e.g. an int 5 becomes "5"; a null fieldValue throws
            // NullReferenceException.
            Params[0] = fieldValue.ToString();
        }

        public string GetFieldValue()
        {
            return Params[FieldValue];
        }
    }
}
