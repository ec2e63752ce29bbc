/*
 * Document-opening request whose type, department, user name and document number are laid out by
 * DocRequest. This class only sets the OpenDoc command, dispatches to the parser's OpenDoc method
 * and expects an OpenDocResponse.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class OpenDocRequest : DocRequest
    {
        public OpenDocRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public OpenDocRequest(String password, byte token, String docType, String dptNum, String userName, String docNum, int paramCount = 0)
            : base(password, token, Afp.CmdCode.OpenDoc, docType, dptNum, userName, docNum, paramCount)
        {
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.OpenDoc(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(OpenDocResponse);
        }
    }
}
