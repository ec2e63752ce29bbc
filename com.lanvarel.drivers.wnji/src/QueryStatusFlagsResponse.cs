/*
 * Works like the two-value flags reply but puts a fatal status first, so current flags and
 * document status move to slots 1 and 2. All three are stored as decimal text and returned
 * unparsed.
 */
namespace com.lanvarel.drivers.wnji
{
	public class QueryStatusFlagsResponse : Response
	{
		private const int	FatalStatus = 0;
		private const int	CurFlagsStatus = 1;
		private const int	DocStatus = 2;

		public QueryStatusFlagsResponse( byte[] buffer ) : base( buffer )
		{
		}

		/// <summary>
		/// int.ToString keeps the sign, so a negative value is stored as, for example, "-1".
		/// </summary>
		public QueryStatusFlagsResponse( byte token, int fatalStatus, int curFlagsStatus, int docStatus, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryStatusFlags, paramCount + 3 )
		{
			Params[ FatalStatus ] = fatalStatus.ToString();
			Params[ CurFlagsStatus ] = curFlagsStatus.ToString();
			Params[ DocStatus ] = docStatus.ToString();
		}

		public string GetFatalStatus()
		{
			return Params[ FatalStatus ];
		}

		public string GetCurrentFlagsStatus()
		{
			return Params[ CurFlagsStatus ];
		}

		public string GetDocStatus()
		{
			return Params[ DocStatus ];
		}
	}
}
