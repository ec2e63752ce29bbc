namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reply to uploading one logo data block, with no fields.
    /// </summary>
    public class UploadLogoResponse : Response
    {
        public UploadLogoResponse(byte[] buffer) : base(buffer)
        {
        }

        public UploadLogoResponse(byte token, int paramCount = 0) : base(token, Afp.CmdCode.UploadLogo, paramCount)
        {
        }
    }
}
