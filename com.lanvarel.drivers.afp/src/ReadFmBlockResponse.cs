/*
 * Reply for the ReadFmBlock command, passing its count and bytes to ReadFmDataResponse.
 */
namespace com.lanvarel.drivers.afp
{
    public class ReadFmBlockResponse : ReadFmDataResponse
    {
        public ReadFmBlockResponse(byte token, int dataCount, byte[] data)
            : base(token, Afp.CmdCode.ReadFmBlock, dataCount, data)
        {
        }
    }
}
