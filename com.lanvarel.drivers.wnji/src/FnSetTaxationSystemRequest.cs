/*
 * Builds the taxation-system command with one value in slot 0, which is read back as an
 * fn7.TaxCode and dispatched to IWnjiIO.FnSetTaxationSystem.
 */
using System;

namespace com.lanvarel.drivers.wnji
{
    public class FnSetTaxationSystemRequest : Request
    {
        private const int TaxSystem = 0;

        public FnSetTaxationSystemRequest(byte[] buffer) : base(buffer)
        {
        }

        public FnSetTaxationSystemRequest(string password, byte token, string taxSystem, int paramCount = 0) : base(password, token, Wnji.CmdCode.FnSetTaxationSystem, paramCount + 1)
        {
            Params[TaxSystem] = taxSystem;
        }

        /// <summary>
        /// Parses to int and casts to TaxCode; the cast succeeds even for numbers with no named
        /// member.
        /// </summary>
        public fn7.TaxCode GetTaxationSystem()
        {
            return (fn7.TaxCode) Convert.ToInt32(Params[TaxSystem]);
        }

        public override Response GetResponse(IWnjiIO parser)
        {
            return parser.FnSetTaxationSystem(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FnSetTaxationSystemResponse);
        }
    }
}
