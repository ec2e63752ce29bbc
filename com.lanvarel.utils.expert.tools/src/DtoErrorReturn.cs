/*
 * Carries an error for the caller as four fixed strings: message, stack trace, warning and
 * description.
 */
namespace com.lanvarel.utils.expert.tools
{
    public sealed class DtoErrorReturn
    {
        /// <summary>
        /// Omitted optional fields default to empty strings, not null, while message has no
        /// default.
        /// </summary>
        public DtoErrorReturn(string message,
            string stackTrace = "", string warningMessage = "",
            string description = "")
        {
            Message = message;
            StackTrace = stackTrace;
            WarningMessage = warningMessage;
            Description = description;
        }

        /// <summary>
        /// Warning and description are read from the report once, at construction.
        /// </summary>
        public DtoErrorReturn(string message, DtoReport dtoReport,
            string stackTrace = "")
        {
            Message = message;
            StackTrace = stackTrace;
            WarningMessage = dtoReport.Warning;
            Description = dtoReport.Description;
        }

        public string Message { get; }

        public string StackTrace { get; }

        public string WarningMessage { get; }

        public string Description { get; }
    }
}
