/*
 * Reply to the write-options-table command, parsed from a received buffer or built from a request
 * token.
 */
namespace com.lanvarel.drivers.afp
{
    public class WriteOptionsTableResponse : Response
    {
        public WriteOptionsTableResponse(byte[] buffer)
            : base(buffer)
        {
        }

        public WriteOptionsTableResponse(byte token)
            : base(token, Afp.CmdCode.WriteOptionsTable)
        {
        }
    }
}
