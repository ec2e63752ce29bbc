/*
 * Carries the image size as an x and a y byte count in slots 0 and 1 under the PrintRasterGraphic
 * command, and dispatches to the parser's PrintBitmap method.
 */
using System;
using com.lanvarel.netmf.extentions;

namespace com.lanvarel.drivers.afp
{
    public class PrintBitmapRequest : Request
    {
        private const int XBytes = 0;
        private const int YBytes = 1;

        public PrintBitmapRequest(byte[] buffer)
            : base(buffer)
        { }

        /// <summary>
        /// Here paramCount is the full slot count, not an addition, and it defaults to exactly the
        /// two slots written below.
        /// </summary>
        public PrintBitmapRequest(String password, byte token, int xBytes, int yBytes, int paramCount = 2)
            : base(password, token, Afp.CmdCode.PrintRasterGraphic, paramCount)
        {
            Params[XBytes] = xBytes.ToString();
            Params[YBytes] = yBytes.ToString();
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PrintBitmap(this);
        }

        public int GetXBytes()
        {
            // A slot for which IsNullOrEmpty is true reads as 0 and is not parsed.
            if (!Params[XBytes].IsNullOrEmpty()) return Convert.ToInt32(Params[XBytes]);
            return 0;
        }

        public int GetYBytes()
        {
            // The y count follows the same rule, so an empty slot gives 0.
            if (!Params[YBytes].IsNullOrEmpty()) return Convert.ToInt32(Params[YBytes]);
            return 0;
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PrintBitmapResponse);
        }
    }
}
