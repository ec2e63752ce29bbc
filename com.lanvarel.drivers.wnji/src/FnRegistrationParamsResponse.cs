/*
 * Builds the registration-parameters reply from a ReRegistrationSummaryOut, its 1_1 variant, or
 * loose values. Seven slots hold date, time, tax id, registration number, tax, mode and reason.
 * Slots 7 and 8, which GetFdNum and GetFiscalSign read, are handed together with the document
 * number and fiscal sign to an FnFiscalParamsResponse built over the same Params array.
 */
using System;
using com.lanvarel.fn7.dto;

namespace com.lanvarel.drivers.wnji
{
	public class FnRegistrationParamsResponse : Response
	{
		private const int			Date = 0;
		private const int			Time = 1;
		private const int			TaxId = 2;
		private const int			RegNum = 3;
		private const int			Tax = 4;
		private const int			Mode = 5;
		private const int			RegistrationReason = 6;
		private readonly FnFiscalParamsResponse		_data;
		/// <summary>
		/// The number of slots this class fills itself. The FnFiscalParamsResponse pair sits right
		/// after them, hence the + 2 in every base call. For example, paramCount 0 gives 9 slots,
		/// indexes 0 to 8.
		/// </summary>
		private const int			CurrentParamCount = 7;

		public FnRegistrationParamsResponse( byte[] buffer ) : base( buffer )
		{
		}

		public FnRegistrationParamsResponse( byte token,  ReRegistrationSummaryOut data, int paramCount = 0 )
			: base( token, Wnji.CmdCode.FnRegistrationParams, paramCount + CurrentParamCount + 2 )
		{
			Params[ Date ] = Wnji.DateToStr( data.GetTime() );
			Params[ Time ] = Wnji.TimeToStr( data.GetTime() );
			Params[ TaxId ] = data.GetTaxId();
			Params[ RegNum ] = data.GetRegNumber();
			Params[ Tax ] = ( ( byte )data.GetTax() ).ToString();
			Params[ Mode ] = ( ( byte )data.GetMode() ).ToString();
			Params[ RegistrationReason ] = ( ( byte )data.GetReason() ).ToString();
			_data = new FnFiscalParamsResponse( data.GetFDNumber(), ( uint )data.GetFiscalSign(), Params, CurrentParamCount );
		}

		/// <summary>
		/// Lets a subclass choose the command code; FnRegistrationParams_1_1_Response passes its
		/// own code and extra slot count through here.
		/// </summary>
		public FnRegistrationParamsResponse( byte token, Wnji.CmdCode cmd, ReRegistrationSummaryOut1_1 data, int paramCount = 0 )
			: base( token, cmd, paramCount + CurrentParamCount + 2 )
		{
			Params[ Date ] = Wnji.DateToStr( data.GetTime() );
			Params[ Time ] = Wnji.TimeToStr( data.GetTime() );
			Params[ TaxId ] = data.GetTaxId();
			Params[ RegNum ] = data.GetRegNumber();
			Params[ Tax ] = ( ( byte )data.GetTax() ).ToString();
			Params[ Mode ] = ( ( byte )data.GetMode() ).ToString();
			// The 1_1 data supplies a change code instead of a reason enum, cast through uint so
			// its full numeric value is kept.
			Params[ RegistrationReason ] = ( ( uint )data.GetRegParamsChangeCode() ).ToString();
			_data = new FnFiscalParamsResponse( data.GetFDNumber(), ( uint )data.GetFiscalSign(), Params, CurrentParamCount );
		}

		/// <summary>
		/// Takes tax mode, operation mode and change code already as numbers and only turns them
		/// into text; fiscalSign is cast to uint, so -1 reaches FnFiscalParamsResponse as
		/// 4294967295.
		/// </summary>
		public FnRegistrationParamsResponse( byte token, DateTime time, string taxId, string regNum,
			byte taxMode, byte opMode, uint regParamsChangeCode, int fdNum, int fiscalSign, int paramCount = 0 )
			: base( token, Wnji.CmdCode.FnRegistrationParams, paramCount + CurrentParamCount + 2 )
		{
			Params[ Date ] = Wnji.DateToStr( time );
			Params[ Time ] = Wnji.TimeToStr( time );
			Params[ TaxId ] = taxId;
			Params[ RegNum ] = regNum;
			Params[ Tax ] = taxMode.ToString();
			Params[ Mode ] = opMode.ToString();
			Params[ RegistrationReason ] = regParamsChangeCode.ToString();
			_data = new FnFiscalParamsResponse( fdNum, ( uint )fiscalSign, Params, CurrentParamCount );
		}

		public string GetDate()
		{
			return Params[ Date ];
		}

		public string GetTime()
		{
			return Params[ Time ];
		}

		public string GetTaxId()
		{
			return Params[ TaxId ];
		}

		public string GetRegNum()
		{
			return Params[ RegNum ];
		}

		public string GetTax()
		{
			return Params[ Tax ];
		}

		public string GetMode()
		{
			return Params[ Mode ];
		}

		public string GetRegistrationReason()
		{
			return Params[ RegistrationReason ];
		}

		public string GetFdNum()
		{
			return Params[ CurrentParamCount ];
		}

		public string GetFiscalSign()
		{
			return Params[ CurrentParamCount + 1 ];
		}
	}
}
