using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    /// <summary>
    /// Software version and FN state information in FN7 format
    /// </summary>
#if FNEXCHG
    [DataContract(Name = "FNVersionOut", Namespace = Constants.FN7DTONamespace)]
#endif
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class FNVersionOut
    {
        #region Constants
        public const int Size = 17;
        private const int SoftwareVersionLength = 16;
        #endregion

        #region Variables

        /// <summary>
        /// The version lenght in FN7.
        /// </summary>
        [Order(O = 0)]
        [Utf8StringFixedSize(Size = SoftwareVersionLength, CodePage = 866)]
        private String _softwareVersion;

        /// <summary>
        /// Firmware Type
        /// </summary>
        [Order(O = 1)]
        private byte _firmwareType;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public FNVersionOut(String softwareVersion, FirmwareTypes firmwareType)
        {
            this._softwareVersion = softwareVersion;
            this._firmwareType = (byte)firmwareType;
        }

        public FNVersionOut()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get software version string in Windows-866 code page.
        /// </summary>
        /// <returns>Version info</returns>
        public String GetSoftwareVersion()
        {
            return _softwareVersion.Trim(new char[] { ' ', '\t' });
        }

        /// <summary>
        /// Get Firmware Type
        /// </summary>
        /// <returns></returns>
        public FirmwareTypes GetFirmwareType()
        {
            return (FirmwareTypes)_firmwareType;
        }

        /// <summary>
        /// Set version information
        /// </summary>
        /// <param name="softwareVersion"></param>
        internal void SetSoftwareVersion(String softwareVersion)
        {
            this._softwareVersion = softwareVersion;
        }

        /// <summary>
        /// Set Firmware type
        /// </summary>
        /// <param name="firmwareType"></param>
        internal void SetFirmwareType(FirmwareTypes firmwareType)
        {
            this._firmwareType = (byte)firmwareType;
        }
        #endregion
    }
}
