/*
 * Carries the last fiscal document's number and fiscal sign as two text slots, built from unsigned
 * values and returned unparsed by the getters.
 */
namespace com.lanvarel.drivers.wnji
{
	public class FnQueryLastFiscalDocParamsResponse : Response
	{
		private const int FDNum = 0;
		private const int FiscalSign = 1;

		public FnQueryLastFiscalDocParamsResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnQueryLastFiscalDocParamsResponse( byte token, uint fdNum, uint fiscalSign, int paramCount = 0 ) : base( token, Wnji.CmdCode.FnQueryLastFiscalDocParams, paramCount + 2 )
		{
			// uint.ToString gives plain decimal digits, at most 4294967295.
			Params[ FDNum ] = fdNum.ToString();
			Params[ FiscalSign ] = fiscalSign.ToString();
		}

		public string GetFdNum()
		{
			return Params[ FDNum ];
		}

		public string GetFiscalSign()
		{
			return Params[ FiscalSign ];
		}
	}
}
