/*
 * Builds the markup command on CorrectRequest from a type, name and value, and marks it as neither
 * a discount nor a storno. GetResponse routes it to IWnjiIO.Markup.
 */
using System;

using com.lanvarel.fn7;

namespace com.lanvarel.drivers.wnji
{
    public class MarkupRequest : CorrectRequest
    {
        public MarkupRequest(byte[] buffer) : base(buffer)
        {
        }

        /// <summary>
        /// The type, name and value go to the CorrectRequest constructor together with the Markup
        /// code; this class adds no slots.
        /// </summary>
        public MarkupRequest(string password, byte token, string type, string name, string value, int paramCount = 0)
            : base(password, token, Wnji.CmdCode.Markup, type, name, value, paramCount)
        {
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.Markup(this);
        }

        /// <summary>
        /// Both flag overrides return a constant false for this request type.
        /// </summary>
        public override bool IsDiscount()
        {
            return false;
        }

        public override bool IsStorno()
        {
            return false;
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (MarkupResponse);
        }
    }
}
