using System;

namespace com.lanvarel.drivers.wnji
{
	/// <summary>
	/// Request with no parameters of its own; any count passed in only sizes an empty parameter
	/// array.
	/// </summary>
	public class OpenDocCopyRequest : Request
	{
		public OpenDocCopyRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public OpenDocCopyRequest(string password, byte token, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.OpenDocCopy, paramCount)
		{
		}

		/// <summary>
		/// Dispatches to the IO handler for this command.
		/// </summary>
		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.OpenDocCopy(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(OpenDocCopyResponse);
		}
	}
}
