/*
 * Reports one instruction's outcome as a fixed error-code string, a numeric time value and a flag
 * for whether the device connection was up.
 */
namespace lanvarel.utils.expert.tools
{
    public sealed class DtoInstructionResult
    {
        public DtoInstructionResult(string errorCode, double instructionTime, bool deviceConnectionStatus)
        {
            ErrorCode = errorCode;
            InstructionTime = instructionTime;
            DeviceConnectionStatus = deviceConnectionStatus;
        }

        public string ErrorCode { get; }

        public double InstructionTime { get; }

        public bool DeviceConnectionStatus { get; }
    }
}
