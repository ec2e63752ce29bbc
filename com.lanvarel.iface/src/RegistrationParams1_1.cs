/*
 * Extends RegistrationParams with an extended mode byte, the OfdTaxId string and a uint change
 * code, and serves as the result type of GetRegistrationParams1_1.
 */
namespace com.lanvarel.iface
{
    public class RegistrationParams1_1 : RegistrationParams
    {
        public byte ExtendedOperatingMode
        {
            get;
            private set;
        }

        public string OfdTaxId
        {
            get;
            private set;
        }

        public uint RegParamsChangeCode
        {
            get;
            private set;
        }

        /// <summary>
        /// The base constructor receives 0 for regReason, and its private setter cannot be reached
        /// from here, so RegReason is always 0 on this type.
        /// </summary>
        public RegistrationParams1_1(string regNum,
            string taxId,
            string opMode,
            string taxCode,
            byte extendedMode,
            string ofdTaxId,
            uint regParamsChangeCode) : base(regNum, taxId, opMode, taxCode, 0)
        {
            ExtendedOperatingMode = extendedMode;
            OfdTaxId = ofdTaxId;
            RegParamsChangeCode = regParamsChangeCode;
        }

    }
}
