/*
 * Requests one fiscal parameter from a given re-registration report: a report number byte followed
 * by a two-byte TLV type.
 */
using com.lanvarel.serialization;
using com.lanvarel.tlv.common;

namespace com.lanvarel.fn7.dto {
	[StructLayout(IsLittleEndian = true, Size = Size)]
	public class ReRegFiscalParamIn {
		/// <summary>
		/// 1 report byte + the 2 bytes of RegistrationParameterIn = 3, which keeps the two sizes
		/// linked.
		/// </summary>
		public const int Size = 1 + RegistrationParameterIn.Size;
		
		[Order(O = 0)]
		private readonly byte _reportNum;

		[Order(O = 1)]
		private readonly ushort _tlvType;

		public ReRegFiscalParamIn(byte reportNum, TLVType tlvType) {
			_reportNum = reportNum;
			_tlvType = (ushort)tlvType;
		}

		public byte GetReportNum()
		{
			return _reportNum;
		}

		public ushort GetTLVType()
		{
			return _tlvType;
		}
	}
}
