/*
 * Builds the TLV tag attribute command with a tag number in slot 0 and its data in slot 1. Only
 * the tag is parsed when read, and the request dispatches to IWnjiIO.FnSetTlvTagAttribute.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnSetTlvTagAttributeRequest : Request
    {
        private const int Tag = 0;
        private const int Data = 1;

        public FnSetTlvTagAttributeRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// paramCount + 2 places the tag and data ahead of any extra slots.
        /// </summary>
        public FnSetTlvTagAttributeRequest(string password, byte token, string tag, string data, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.FnSetTlvTagAttribute, paramCount + 2)
        {
            Params[Tag] = tag;
            Params[Data] = data;
        }

        public int GetTagNum()
        {
            return Convert.ToInt32(Params[Tag]);
        }

        /// <summary>
        /// Returns the data string as stored, without parsing.
        /// </summary>
        public string GetData()
        {
            return Params[Data];
        }
    
        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnSetTlvTagAttribute(this);
        }
    
        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetTlvTagAttributeResponse);
        }
    }
}
