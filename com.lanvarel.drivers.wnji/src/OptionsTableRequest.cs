/*
 * Shared base for options-table commands: slot 0 holds a field number and slot 1 an array index,
 * and both are read back as integers. The base is asked for paramCount + 2 slots, which leaves
 * room after these two for subclass parameters.
 */
using System;
using com.lanvarel.drivers.wnji.tables;

namespace com.lanvarel.drivers.wnji
{
	public abstract class OptionsTableRequest : Request
	{
		private const int FieldNum = 0;
		private const int Index = 1;

		protected OptionsTableRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		protected OptionsTableRequest(string password, byte token, Wnji.CmdCode cmd, string fieldNum, string index, int paramCount = 0)
			: base(password, token, cmd, paramCount + 2)
		{
			Params[FieldNum] = fieldNum;
			Params[Index] = index;
		}

		public WnjiTableConstants.TableOptionsFieldName GetFieldNum()
		{
			// The integer is cast to the enum without a range check, so a number that matches no
			// named member still gives a value; non-numeric text throws FormatException.
			return (WnjiTableConstants.TableOptionsFieldName) Convert.ToInt32(Params[FieldNum]);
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
