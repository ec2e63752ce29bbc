namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Reply for the ReadFmSoftware command, passing its count and bytes to ReadFmDataResponse with
    /// no extra slots.
    /// </summary>
    public class ReadFmSoftwareResponse : ReadFmDataResponse
    {
        public ReadFmSoftwareResponse(byte token, int dataCount, byte[] data)
            : base(token, Afp.CmdCode.ReadFmSoftware, dataCount, data)
        {
        }
    }
}
