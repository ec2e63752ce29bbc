/*
 * Base for requests that read a block of fiscal-memory data, with parameter type, start address
 * and data count in slots 0 to 2 of Params. OnCheck validates the count after the base check, and
 * subclasses supply the command code and the response handling.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public abstract class ReadFmDataRequest : Request
    {
        /// <summary>
        /// Inclusive bounds on the data count accepted by OnCheck: 1 to 64.
        /// </summary>
        private const int MinDataCount = 0x0001;
        private const int MaxDataCount = 0x0040;
        
        private const int ParamType    = 0x00;
        private const int StartAddress = 0x01;
        private const int DataCount    = 0x02;

        protected ReadFmDataRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// Three fixed slots are reserved on top of paramCount, so a subclass can add its own slots
        /// after index 2.
        /// </summary>
        protected ReadFmDataRequest(string password, byte token, Afp.CmdCode cmd, string paramType, string startAddress, string dataCount, int paramCount = 0)
            : base(password, token, cmd, paramCount + 3)
        {
            Params[ParamType] = paramType;
            Params[StartAddress] = startAddress;
            Params[DataCount] = dataCount;
        }

        public int GetParamType()
        {
            return Convert.ToInt32(this.Params[ParamType]);
        }

        public int GetStartAddress()
        {
            return Convert.ToInt32(this.Params[StartAddress]);
        }

        public int GetDataCount()
        {
            return Convert.ToInt32(this.Params[DataCount]);
        }

        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);

            // A null count string converts to 0 and is rejected, while non-numeric text throws
            // FormatException instead of AfpException.
            int count = GetDataCount();
            if ((count < MinDataCount) || (count > MaxDataCount))
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }
        public override Type GetExpectedResponseType()
        {
            return typeof (ReadFmDataResponse);
        }

    }
}
