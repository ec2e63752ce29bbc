namespace com.lanvarel.drivers.wnji
{
	/// <summary>
	/// Printer status reply holding the enum's number as text.
	/// </summary>
	public class QueryPrinterStatusResponse : Response
	{
		private const int Status = 0;

		public QueryPrinterStatusResponse( byte[] buffer ) : base( buffer )
		{
		}

		public QueryPrinterStatusResponse( byte token, Wnji.PrinterStatus status, int paramCount = 0 ) : base( token, Wnji.CmdCode.QueryPrinterStatus, paramCount + 1 )
		{
			Params[ Status ] = ( ( byte )status ).ToString();
		}

		public string GetStatus()
		{
			return Params[ Status ];
		}
	}
}
