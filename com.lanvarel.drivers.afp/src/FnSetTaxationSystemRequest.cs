/*
 * Holds the taxation system as text in slot 0, reads it back as a TaxCode and dispatches to the
 * parser's FnSetTaxationSystem method.
 */
using System;
using com.lanvarel.fn7;

namespace com.lanvarel.drivers.afp
{
    public class FnSetTaxationSystemRequest : Request
    {
        private const int TaxSystem = 0;

        public FnSetTaxationSystemRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public FnSetTaxationSystemRequest(String password, byte token, String taxSystem, int paramCount = 0)
            : base(password, token, Afp.CmdCode.FnSetTaxationSystem, paramCount + 1)
        {
            Params[TaxSystem] = taxSystem;
        }

        public TaxCode GetTaxationSystem()
        {
            // The parsed integer is cast straight to TaxCode with no range check, so a number with
            // no named member still yields an enum value.
            return (TaxCode)Convert.ToInt32(Params[TaxSystem]);
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FnSetTaxationSystem(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetTaxationSystemResponse);
        }
    }
}
