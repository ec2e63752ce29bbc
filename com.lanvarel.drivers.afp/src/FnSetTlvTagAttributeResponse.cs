/*
 * Reply to the TLV tag-attribute command; it holds only the token, the command code and paramCount
 * slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnSetTlvTagAttributeResponse: Response
    {
        public FnSetTlvTagAttributeResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnSetTlvTagAttributeResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.FnSetTlvTagAttribute, paramCount)
        {
        }
    }
}
