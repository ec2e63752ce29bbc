/*
 * Success reply for the StornoItem command with no parameter slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class StornoCommodityItemResponse : Response
    {
        public StornoCommodityItemResponse(byte token)
            : base(token, Afp.CmdCode.StornoItem)
        {
        }
    }
}
