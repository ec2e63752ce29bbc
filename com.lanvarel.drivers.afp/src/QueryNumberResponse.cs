/*
 * Abstract base for query replies that writes the query number as decimal text to slot 0 and
 * leaves slot 1 onward to subclasses, each of which defines GetData.
 */
namespace com.lanvarel.drivers.afp
{
    public abstract class QueryNumberResponse : Response
    {
        private const int Number = 0;

        protected QueryNumberResponse(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// paramCount + 1 reserves slot 0 for the number ahead of the subclass slots.
        /// </summary>
        protected QueryNumberResponse(byte token, Afp.CmdCode cmd, int number, int paramCount = 0)
            : base(token, cmd, paramCount + 1)
        {
            Params[Number] = number.ToString();
        }

        public abstract string GetData();
    }
}
