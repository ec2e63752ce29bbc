/*
 * Holds an error's message and stack trace as read-only strings, stored exactly as passed, with no
 * null or empty checks.
 */
namespace com.lanvarel.utils.expert.aptools
{
    /// <summary>Описание ошибки</summary>
    public class DtoErrorReturn
    {
        public string Message { get; }
        public string StackTrace { get; }

        public DtoErrorReturn(string message, string stackTrace)
        {
            Message = message;
            StackTrace = stackTrace;
        }
    }
}
