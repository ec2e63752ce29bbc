/*
 * Holds five registration values returned by GetRegistrationParams. The constructor sets them
 * once, and the private setters stop any code outside this class, including subclasses, from
 * changing them.
 */
namespace com.lanvarel.iface
{
    public class RegistrationParams
    {
        public string TaxId 
        {
            get;
            private set;
        }

        public string RegNum
        {
            get;
            private set;
        }

        public string OperatingMode
        {
            get;
            private set;
        }

        public string TaxCode
        {
            get;
            private set;
        }

        public byte RegReason
        {
            get;
            private set;
        }
        /// <summary>
        /// The constructor takes regNum before taxId, the reverse of the property order above, so
        /// positional callers must follow this order.
        /// </summary>
        public RegistrationParams(string regNum, string taxId, string opMode, string taxCode, byte regReason)
        {
            this.RegNum = regNum;
            this.TaxId = taxId;
            this.OperatingMode = opMode;
            this.TaxCode = taxCode;
            this.RegReason = regReason;
        }
        
    }
}
