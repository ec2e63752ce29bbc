/*
 * Carries a save action for test marking, stored in slot 0 as text.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class TestMarkSaveRequest : Request
    {
        private const int SaveAction = 0x00;

        public TestMarkSaveRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public TestMarkSaveRequest(string password, byte token, string saveAction, int paramCount = 0) : base(password, token, Afp.CmdCode.TestMarkSave, paramCount + 1)
        {
            Params[SaveAction] = saveAction;
        }

        public byte GetSaveAction()
        {
            // Convert.ToByte returns 0 for a null slot, throws OverflowException outside 0 to 255
            // and throws FormatException for non-numeric text.
            return Convert.ToByte(Params[SaveAction]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.TestMarkSave(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (TestMarkSaveResponse);
        }
    }
}
