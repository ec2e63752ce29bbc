/*
 * Carries a tag number and a data string in slots 0 and 1 and dispatches to the parser's
 * FnSetTlvTagAttribute method. Unlike the STLV variant, GetData returns the stored text as it is.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class FnSetTlvTagAttributeRequest : Request
    {
        private const int Tag = 0;
        private const int Data = 1;


        public FnSetTlvTagAttributeRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public FnSetTlvTagAttributeRequest(String password, byte token, String tag, String data, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnSetTlvTagAttribute, paramCount + 2)
        {
            Params[Tag] = tag;
            Params[Data] = data;
        }

        public int GetTagNum()
        {
            // Parsed with Convert.ToInt32, so text that is not a number throws FormatException.
            return Convert.ToInt32(Params[Tag]);
        }

        public String GetData()
        {
            return Params[Data];
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnSetTlvTagAttribute(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetTlvTagAttributeResponse);
        }
    }
}
