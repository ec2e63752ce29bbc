/*
 * Shared base for fiscal-memory reads, holding parameter type, start address and data count in
 * slots 0–2, each parsed to int by its getter. OnCheck limits the count that subclasses inherit,
 * and subclasses add their own checks after calling it.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public abstract class ReadFmDataRequest : Request
	{
		private const int MinDataCount = 1;
		private const int MaxDataCount = 64;

		private const int ParamType = 0;
		private const int StartAddress = 1;
		private const int DataCount = 2;

		protected ReadFmDataRequest(byte[] buffer) 
			: base(buffer)
		{
		}

		protected ReadFmDataRequest(string password, byte token, Wnji.CmdCode cmd, 
			string paramType, string startAddress, string dataCount, int paramCount = 0)
			: base(password, token, cmd, paramCount + 3)
		{
			Params[ParamType] = paramType;
			Params[StartAddress] = startAddress;
			Params[DataCount] = dataCount;
		}

		public int GetParamType()
		{
			return Convert.ToInt32(Params[ParamType]);
		}

		public int GetStartAddress()
		{
			return Convert.ToInt32(Params[StartAddress]);
		}

		public int GetDataCount()
		{
			return Convert.ToInt32(Params[DataCount]);
		}

		public override void OnCheck(IWnjiIO parser)
		{
			base.OnCheck(parser);

			var dataCount = GetDataCount();

			// Example: a count of 0 or 65 throws WrongFormatOrParam, while 1 and 64 pass. A
			// non-numeric count throws FormatException first.
			if (dataCount < MinDataCount || dataCount > MaxDataCount)
				throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(ReadFmDataResponse);
		}
	}
}
