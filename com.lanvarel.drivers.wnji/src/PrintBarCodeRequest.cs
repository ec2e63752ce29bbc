/*
 * Barcode print request with text position, weight, height, barcode type and data in slots 0–4.
 * The numeric values are parsed on demand by the getters. OnCheck limits weight to 2–4 and height
 * to 1–255, and GetResponse dispatches to the parser's PrintBarCode method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class PrintBarCodeRequest : Request
	{
		private const int MinWeight = 2;
		private const int MaxWeight = 4;
		private const int MinHeight = 1;
		private const int MaxHeight = 255;

		private const int TextPosition = 0;
		private const int Weight = 1;
		private const int Height = 2;
		private const int Type = 3;
		private const int Data = 4;

		public PrintBarCodeRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public PrintBarCodeRequest(string password, byte token, string textPosition, string weight, string height, string type, string data, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.PrintBarCode, paramCount + 5)
		{
			Params[TextPosition] = textPosition;
			Params[Weight] = weight;
			Params[Height] = height;
			Params[Type] = type;
			Params[Data] = data;
		}

		public int GetTextPosition()
		{
			return Convert.ToInt32(Params[TextPosition]);
		}

		public int GetWeight()
		{
			return Convert.ToInt32(Params[Weight]);
		}

		public int GetHeight()
		{
			return Convert.ToInt32(Params[Height]);
		}

		public Wnji.BarcodeType GetBarCodeType()
		{
			// The integer is cast to the enum without checking that it names a member.
			return (Wnji.BarcodeType)Convert.ToInt32(Params[Type]);
		}

		public string GetData()
		{
			return Params[Data];
		}

		public override void OnCheck(IWnjiIO parser)
		{
			// Both values are parsed before the base check runs, so non-numeric text throws
			// FormatException ahead of anything the base validates.
			var weight = GetWeight();
			var height = GetHeight();

			base.OnCheck(parser);

			// Example: weight 5 or height 0 throws WrongFormatOrParam, while weight 2 with height
			// 255 passes.
			if (weight < MinWeight || weight > MaxWeight || height < MinHeight || height > MaxHeight)
				throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.PrintBarCode(this);
		}
			
		public override System.Type GetExpectedResponseType()
		{
			return typeof(PrintBarCodeResponse);
		}
	}
}
