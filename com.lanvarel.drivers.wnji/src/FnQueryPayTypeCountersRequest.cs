/*
 * Builds the pay-type counters query on QueryNumberRequest. The query number goes to the base and
 * the operation type sits in slot 1. The getters cast both values to their enums, and GetResponse
 * routes to IWnjiIO.FnQueryPayTypeCounters.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnQueryPayTypeCountersRequest : QueryNumberRequest
    {
        /// <summary>
        /// Index 1 comes after the query number, which the base handles.
        /// </summary>
        private const int OperationType = 1;

        public FnQueryPayTypeCountersRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount + 1 adds the operation-type slot on top of the query number handed to the
        /// base.
        /// </summary>
        public FnQueryPayTypeCountersRequest(string password, byte token, string queryNum, string operationType, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnQueryPayTypeCounters, queryNum, paramCount + 1)
        {
            Params[OperationType] = operationType;
        }
    
        public Wnji.FnCountersTypeNum GetFnCounterType()
        {
            return (Wnji.FnCountersTypeNum) GetQueryNumber();
        }
    
        public Wnji.FnOperationTypeNum GetOperationType()
        {
            return (Wnji.FnOperationTypeNum) Convert.ToInt32(Params[OperationType]);
        }
    
        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnQueryPayTypeCounters(this);
        }
    
        public override Type GetExpectedResponseType()
        {
            return typeof(FnQueryPayTypeCountersResponse);
        }
    }
}
