/*
 * Sets optional commodity-item details: supplier name and phone, transfer-operator phone, name,
 * address and tax id, pay-agent operation and phone, and processing-operator phone. The nine
 * values occupy slots 0 to 8 of Params in constructor-argument order. Each getter returns its
 * slot's raw string without parsing, so whatever the slot holds, including null, passes through
 * unchanged.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class SetCommodityItemOptionalParamsRequest : Request
    {
        /// <summary>
        /// Slot order follows the constructor arguments rather than grouping by party: the transfer
        /// operator's phone is at 2, but its name, address and tax id are at 6 to 8.
        /// </summary>
        private const int SupplierName = 0x00;
        private const int SupplierTelNum = 0x01;
        private const int TransferOperatorTelNum = 0x02;
        private const int PayAgentOperation = 0x03;
        private const int PayAgentTelNum = 0x04;
        private const int ProcessingOperatorTelNum = 0x05;
        private const int TransferOperatorName = 0x06;
        private const int TransferOperatorAddr = 0x07;
        private const int TransferOperatorTaxId = 0x08;

        public SetCommodityItemOptionalParamsRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// Nine fixed slots are added to paramCount. Any extra slots start at index 9 and stay null
        /// until a caller fills them.
        /// </summary>
        public SetCommodityItemOptionalParamsRequest(string password, byte token, string supplierName, string supplierTelNum, string transferOperatorTelNum, string payAgentOperation, string payAgentTelNum, string processingOperatorTelNum, string transferOperatorName, string transferOperatorAddr, string transferOperatorTaxId, int paramCount = 0)
            : base(password, token, Afp.CmdCode.SetCommodityItemOptionalParams, paramCount + 9)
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

        /// <summary>
        /// On a request built from a byte buffer with fewer than nine parameters, the getters for
        /// the missing slots throw IndexOutOfRangeException.
        /// </summary>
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

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.SetCommodityItemOptionalParams(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (SetCommodityItemOptionalParamsResponse);
        }
    }
}
