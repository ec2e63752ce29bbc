/*
 * Reply to the data-dump query, which stores the block count and block size as text and returns
 * them as integers.
 */
namespace com.lanvarel.drivers.afp
{
    public class QueryDataDumpResponse : Response
    {
        private const int BlockCount = 0;

        private const int BlockSize = 1;

        public QueryDataDumpResponse(byte[] buffer) : base(buffer) { }

        public QueryDataDumpResponse(byte token, string blockCount, string blockSize, int paramCount = 0) : base(token, Afp.CmdCode.QueryDataDump, paramCount + 2)
        {
            Params[BlockCount] = blockCount;
            Params[BlockSize] = blockSize;
        }

        public int GetBlockCount()
        {
            // Convert.ToInt32 returns 0 for a null slot and throws FormatException for non-numeric
            // text, so "16" gives 16.
            return System.Convert.ToInt32(Params[BlockCount]);
        }

        public int GetBlockSize()
        {
            return System.Convert.ToInt32(Params[BlockSize]);
        }
    }
}
