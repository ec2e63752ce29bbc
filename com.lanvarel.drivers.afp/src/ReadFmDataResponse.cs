/*
 * Abstract base for fiscal storage data replies that reserves one slot plus paramCount and sets
 * the command code.
 */
namespace com.lanvarel.drivers.afp
{
    public abstract class ReadFmDataResponse : Response
    {
        protected ReadFmDataResponse(byte token, Afp.CmdCode cmd, int dataCount, byte[] data, int paramCount = 0)
            : base(token, cmd, paramCount + 1)
        {
        }
    }
}
