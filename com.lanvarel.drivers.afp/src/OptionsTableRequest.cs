/*
 * Abstract base for options-table requests that keeps a field number in slot 0 and an array index
 * in slot 1, using paramCount + 2 slots in all. Subclasses supply the command and the dispatch,
 * and the field number is read back as TableOptionsFieldName.
 */
using System;
using com.lanvarel.drivers.afp.tables;

namespace com.lanvarel.drivers.afp
{
    public abstract class OptionsTableRequest : Request
    {
        private const int FieldNum = 0;
        private const int Index = 1;

        protected OptionsTableRequest(byte[] buffer)
            : base(buffer)
        {
        }

        protected OptionsTableRequest(String password, byte token, Afp.CmdCode cmd, String fieldNum, String index, int paramCount = 0)
            : base(password, token, cmd, paramCount + 2)
        {
            Params[FieldNum] = fieldNum;
            Params[Index] = index;
        }

        public AfpTableConstants.TableOptionsFieldName GetFieldNum()
        {
            // The cast has no range check, so any integer becomes a field-name value.
            return (AfpTableConstants.TableOptionsFieldName)Convert.ToInt32(Params[FieldNum]);
        }

        public int GetArrayIndex()
        {
            return Convert.ToInt32(Params[Index]);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(Response);
        }
    }
}
