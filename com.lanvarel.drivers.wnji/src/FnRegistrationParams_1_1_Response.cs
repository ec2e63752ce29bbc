/*
 * Extends the registration-parameters reply with the OFD tax id and extended mode, reusing the
 * base's 1_1 constructor for the first nine slots.
 */
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji
{
	public class FnRegistrationParams_1_1_Response : FnRegistrationParamsResponse
	{
		/// <summary>
		/// Base slots end at 8, so these take 9 and 10; passing paramCount + 2 up makes 11 slots in
		/// all when paramCount is 0.
		/// </summary>
		private const int OfdTaxId = 9;
		private const int ExtendedMode = 10;
		private const int CurrentParamCount = 2;

		public FnRegistrationParams_1_1_Response( byte[] buffer ) : base( buffer )
		{
		}

		public FnRegistrationParams_1_1_Response( byte token, ReRegistrationSummaryOut1_1 data, int paramCount = 0 )
			: base( token, Wnji.CmdCode.FnRegistrationParams_1_1, data, paramCount + CurrentParamCount )
		{
			Params[ OfdTaxId ] = data.GetOfdTaxId();
			Params[ ExtendedMode ] = ( ( byte )data.GetExtendedMode() ).ToString();
		}

		public string GetOfdTaxId()
		{
			return Params[ OfdTaxId ];
		}

		public string GetExtendedMode()
		{
			return Params[ ExtendedMode ];
		}
	}
}
