/*
 * Data-dump reply holding the bytes in slot 0 as text produced by Afp.HexToStr, readable through
 * GetDataDump.
 */
namespace com.lanvarel.drivers.afp
{
    public class ReadDataDumpResponse : Response
    {
        private const int Data = 0;

        public ReadDataDumpResponse(byte[] buffer) : base(buffer)
        {
        }

        public ReadDataDumpResponse(byte token, byte[] data, int paramCount = 0)
            : base(token, Afp.CmdCode.ReadDataDump, paramCount + 1)
        {
            // data.Length is passed as the count, so the whole array is converted; a null array
            // throws NullReferenceException here.
            Params[Data] = Afp.HexToStr(data.Length, data);
        }

        public string GetDataDump()
        {
            return Params[Data];
        }
    }
}
