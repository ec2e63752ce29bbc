/*
 * Success reply for StornoMarkup with no parameter slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class StornoMarkupResponse : Response
    {
        public StornoMarkupResponse(byte token)
            : base(token, Afp.CmdCode.StornoMarkup)
        {
        }
    }
}
