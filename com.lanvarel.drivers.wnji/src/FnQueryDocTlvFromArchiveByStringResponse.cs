/*
 * Holds the FnQueryDocTlvFromArchiveByString reply in one text slot; the constructor stores the
 * given string unchanged and GetData returns it.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnQueryDocTlvFromArchiveByStringResponse : Response
	{
		private const int Data = 0;

		public FnQueryDocTlvFromArchiveByStringResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryDocTlvFromArchiveByStringResponse( byte token, string data, int paramCount = 0 )
			: base( token, Wnji.CmdCode.FnQueryDocTlvFromArchiveByString, paramCount + 1 )
		{
			Params[ Data ] = data;
		}

		public string GetData()
		{
			return Params[ Data ];
		}
	}
}
