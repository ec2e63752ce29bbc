/*
 * Carries a tag number and a data string in slots 0 and 1 and dispatches to the parser's
 * FnSetSTLVTagAttribute method. The data is read back as a Hashtable and not as raw text.
 */
using System;
using System.Collections;

namespace com.lanvarel.drivers.afp
{
    public class FnSetSTLVTagAttributeRequest : Request
    {
        private const int Tag = 0;
        private const int Data = 1;

        public FnSetSTLVTagAttributeRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public FnSetSTLVTagAttributeRequest(String password, byte token, String tag, String data, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnSetSTLVTagAttribute, paramCount + 2)
        {
            Params[Tag] = tag;
            Params[Data] = data;
        }

        public int GetTag()
        {
            // Convert.ToInt32 throws FormatException when the tag text is not a number.
            return Convert.ToInt32(Params[Tag]);
        }

        public Hashtable GetData()
        {
            // Hands the stored text to the base GetHt with the ESC character (U+001B) as the
            // second argument; the text kept in Params stays as it is.
            return GetHt(Params[Data], '\u001B');
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnSetSTLVTagAttribute(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetSTLVTagAttributeResponse);
        }
    }
}
