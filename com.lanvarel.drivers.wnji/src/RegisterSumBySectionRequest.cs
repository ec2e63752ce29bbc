/*
 * Registers a sum against a section. Slot 0 holds a type flag, slot 1 a section number and slot 2
 * a total parsed into a BigDecimal. The type flag is narrowed to the nested DocType enum, and
 * GetResponse dispatches to the parser's RegisterSumBySection method.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.wnji
{
	public class RegisterSumBySectionRequest : Request
	{
		private const int Type = 0;
		private const int SectionNum = 1;
		private const int Total = 2;

		public RegisterSumBySectionRequest(byte[] buffer)
			: base(buffer)
		{
		}

		public RegisterSumBySectionRequest(string password, byte token, string type, string sectionNum, string total, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.RegisterSumBySection, paramCount + 3)
		{
			Params[Type] = type;
			Params[SectionNum] = sectionNum;
			Params[Total] = total;
		}

		public DocType GetDocType()
		{
			// Only 1 maps to SellRefund; 0, 2 and any other number give Sell, and non-numeric text
			// throws FormatException.
			return Convert.ToInt32(Params[Type]) == 1 ? DocType.SellRefund : DocType.Sell;
		}

		public int GetSectionNum()
		{
			return Convert.ToInt32(Params[SectionNum]);
		}

		public BigDecimal GetTotal()
		{
			return new BigDecimal(Params[Total]);
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.RegisterSumBySection(this);
		}

		public override System.Type GetExpectedResponseType()
		{
			return typeof(RegisterSumBySectionResponse);
		}

		public enum DocType
		{
			Sell, // Продажа
			SellRefund // Возврат продажи
		}
	}
}
