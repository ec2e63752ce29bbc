/*
 * QR print request with model, dot size, correction level and data in slots 0–3. The getters turn
 * empty or unexpected numbers into defaults instead of rejecting them, and GetResponse dispatches
 * to the parser's PrintQrCode method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PrintQrCodeRequest : Request
	{
		private const int MinDotSize = 1;
		private const int MaxDotSize = 8;

		private const int Model = 0;
		private const int DotSize = 1;
		private const int CorrectionLevel = 2;
		private const int Data = 3;

		public PrintQrCodeRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public PrintQrCodeRequest(string password, byte token, string version, string dotSize, string correctionLevel, string data, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PrintQrCode, paramCount + 4)
		{
			// The constructor's version argument is stored in the Model slot and read back by
			// GetModel.
			Params[Model] = version;
			Params[DotSize] = dotSize;
			Params[CorrectionLevel] = correctionLevel;
			Params[Data] = data;
		}

		public int GetModel()
		{
			return Params[Model] != string.Empty ? Convert.ToInt32(Params[Model]) : 0;
		}

		public int GetDotSize()
		{
			if (Params[DotSize] == string.Empty)
				return 3;

			var dotSize = Convert.ToInt32(Params[DotSize]);

			// Values outside 1–8 fall back to 3: for example, 0 or 9 gives 3, while 8 stays 8.
			return dotSize < MinDotSize || dotSize > MaxDotSize ? 3 : dotSize;
		}

		public int GetCorrectionLevel()
		{
			if (Params[CorrectionLevel] == string.Empty)
				return 7;

			// Levels 0–3 map to 7, 15, 25 and 30. Any other number, such as 4 or -1, gives 7, the
			// same as an empty value.
			switch (Convert.ToInt32(Params[CorrectionLevel]))
			{
				case 0: return 7;
				case 1: return 15;
				case 2: return 25;
				case 3: return 30;
				default: return 7;
			}
		}

		public string GetData()
		{
			return Params[Data];
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PrintQrCode(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(PrintQrCodeResponse);
		}
	}
}
