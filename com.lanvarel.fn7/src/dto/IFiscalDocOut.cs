/*
 * Read-only access to a fiscal document's two int values, its fiscal sign and FD number.
 */
namespace com.lanvarel.fn7.dto
{
    public interface IFiscalDocOut
    {
        int GetFiscalSign();
        int GetFDNumber();
    }
}
