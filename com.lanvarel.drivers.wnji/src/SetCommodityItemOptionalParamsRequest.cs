/*
 * Request carrying nine optional item parameters in slots 0–8: supplier name and phone, transfer
 * operator phone, pay agent operation and phone, processing operator phone, and transfer operator
 * name, address and tax id. Each getter returns its slot's text unparsed and unvalidated, and no
 * OnCheck override exists. GetResponse dispatches to the parser's SetCommodityItemOptionalParams
 * method.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
	public class SetCommodityItemOptionalParamsRequest : Request
	{
		/// <summary>
		/// These indexes must stay in step with the constructor assignments and with the order of
		/// parameters in a received buffer.
		/// </summary>
		private const int SupplierName = 0;
		private const int SupplierTelNum = 1;
		private const int TransferOperatorTelNum = 2;
		private const int PayAgentOperation = 3;
		private const int PayAgentTelNum = 4;
		private const int ProcessingOperatorTelNum = 5;
		private const int TransferOperatorName = 6;
		private const int TransferOperatorAddr = 7;
		private const int TransferOperatorTaxId = 8;

		public SetCommodityItemOptionalParamsRequest(byte[] buffer)
			: base(buffer)
		{
		}

		/// <summary>
		/// The base is asked for paramCount + 9 slots, so with the default paramCount every one of
		/// the nine indexes below fits exactly.
		/// </summary>
		public SetCommodityItemOptionalParamsRequest(string password, byte token, string supplierName, string supplierTelNum, string transferOperatorTelNum, string payAgentOperation, string payAgentTelNum, string processingOperatorTelNum, string transferOperatorName, string transferOperatorAddr, string transferOperatorTaxId, int paramCount = 0)
			: base(password, token, Wnji.CmdCode.SetCommodityItemOptionalParams, paramCount + 9)
		{
			Params[SupplierName] = supplierName;
			Params[SupplierTelNum] = supplierTelNum;
			Params[TransferOperatorTelNum] = transferOperatorTelNum;
			Params[PayAgentOperation] = payAgentOperation;
			Params[PayAgentTelNum] = payAgentTelNum;
			Params[ProcessingOperatorTelNum] = processingOperatorTelNum;
			Params[TransferOperatorName] = transferOperatorName;
			Params[TransferOperatorAddr] = transferOperatorAddr;
			Params[TransferOperatorTaxId] = transferOperatorTaxId;
		}

		public string GetSupplierName()
		{
			return Params[SupplierName];
		}

		public string GetSupplierTelNum()
		{
			return Params[SupplierTelNum];
		}

		public string GetTransferOperatorTelNum()
		{
			return Params[TransferOperatorTelNum];
		}

		public string GetPayAgentOperation()
		{
			return Params[PayAgentOperation];
		}

		public string GetPayAgentTelNum()
		{
			return Params[PayAgentTelNum];
		}

		public string GetProcessingOperatorTelNum()
		{
			return Params[ProcessingOperatorTelNum];
		}

		public string GetTransferOperatorName()
		{
			return Params[TransferOperatorName];
		}

		public string GetTransferOperatorAddr()
		{
			return Params[TransferOperatorAddr];
		}

		public string GetTransferOperatorTaxId()
		{
			return Params[TransferOperatorTaxId];
		}

		public override Response GetResponse(IWnjiIO parser)
		{
			return parser.SetCommodityItemOptionalParams(this);
		}

		public override Type GetExpectedResponseType()
		{
			return typeof(SetCommodityItemOptionalParamsResponse);
		}
	}
}
