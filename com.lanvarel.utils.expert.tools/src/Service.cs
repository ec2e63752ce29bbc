namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Constants shared by the services.
    /// </summary>
    public static class Service
    {
        /// <summary>
        /// First AFP firmware ("major.minor.micro") with the OISM and key server settings; older
        /// firmware skips them (ServiceReceipt.SkipObsolateFirmwareFutures).
        /// </summary>
        public const string VersionKeyUpdateCapability = "3.0.8";
    }
}
