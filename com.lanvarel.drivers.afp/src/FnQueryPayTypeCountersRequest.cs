/*
 * Builds the FnQueryPayTypeCounters request from a query number, which QueryNumberRequest keeps,
 * and an operation type stored at index 1, so the base receives paramCount + 1. Both getters cast
 * integers to Afp enums without checking them. GetFnCounterType uses the base's GetQueryNumber,
 * and GetOperationType parses slot 1 with Convert.ToInt32, which throws on empty text.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnQueryPayTypeCountersRequest:QueryNumberRequest
    {
        private const int OperationType = 1;

        public FnQueryPayTypeCountersRequest(byte[] buffer):base(buffer)
        {
        }

        public FnQueryPayTypeCountersRequest(string password, byte token, string queryNum, string operationType,int paramCount = 0) 
            : base(password, token,  Afp.CmdCode.FnQueryPayTypeCounters,queryNum,paramCount + 1)
        {
            Params[OperationType] = operationType;
        }

        public Afp.FnCountersTypeNum GetFnCounterType()
        {
            return (Afp.FnCountersTypeNum) GetQueryNumber();
        }

        public Afp.FnOperationTypeNum GetOperationType()
        {
            return (Afp.FnOperationTypeNum)Convert.ToInt32(Params[OperationType]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnQueryPayTypeCounters(this);
        }

        public override System.Type GetExpectedResponseType()
        {
            return typeof(FnQueryPayTypeCountersResponse);
        }
    }
}
