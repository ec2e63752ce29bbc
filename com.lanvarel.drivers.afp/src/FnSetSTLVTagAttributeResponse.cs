/*
 * Reply to the STLV tag-attribute command; it holds only the token, the command code and
 * paramCount slots.
 */
namespace com.lanvarel.drivers.afp
{
    public class FnSetSTLVTagAttributeResponse : Response
    {
        public FnSetSTLVTagAttributeResponse(byte[] buffer) : base(buffer)
        {
        }

        public FnSetSTLVTagAttributeResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.FnSetSTLVTagAttribute, paramCount)
        {
        }
    }
}
