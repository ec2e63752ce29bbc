/*
 * Describes a QR code to print, with version, dot size, correction level and data in slots 0 to 3.
 * On empty input the getters do not fail but fall back to defaults. Dot size and correction level
 * also fall back when the number is out of range. GetResponse dispatches to the parser's
 * PrintQrCode method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class PrintQrCodeRequest : Request
    {
        /// <summary>
        /// Dot sizes GetDotSize accepts, both ends included; anything outside this range becomes 3.
        /// </summary>
        private const int MinDotSize = 1;
        private const int MaxDotSize = 8;

        private const int Model = 0;
        private const int DotSize = 1;
        private const int CorrectionLevel = 2;
        private const int Data = 3;

        public PrintQrCodeRequest(byte[] buffer)
            : base(buffer)
        {
        }

        public PrintQrCodeRequest(String password, byte token, String version, String dotSize, String correctionLevel, String data, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PrintQrCode, paramCount + 4)
        {
            // The version argument is stored in the Model slot and read back by GetModel.
            Params[Model] = version;
            Params[DotSize] = dotSize;
            Params[CorrectionLevel] = correctionLevel;
            Params[Data] = data;
        }

        public int GetModel()
        {
            // Only an exactly empty string gives 0 here; any other text goes to Convert.ToInt32.
            if (Params[Model] != String.Empty)
            {
                return Convert.ToInt32(Params[Model]);
            }
            return 0;
        }

        public int GetDotSize()
        {
            // Empty text, or a dot size outside 1 to 8, gives 3. For example, 9 gives 3 and 5
            // gives 5.
            if (Params[DotSize] == String.Empty)
            {
                return 3;
            }

            int dotSize = Convert.ToInt32(Params[DotSize]);
            if ((dotSize < MinDotSize) || (dotSize > MaxDotSize))
            {
                return 3;
            }
            return dotSize;
        }

        public int GetCorrectionLevel()
        {
            if (Params[CorrectionLevel] == String.Empty)
            {
                return 7;
            }

            // Maps level codes 0 to 3 onto 7, 15, 25 and 30. Empty text or any other code, such as
            // 4, gives 7.
            switch (Convert.ToInt32(Params[CorrectionLevel]))
            {
                case 0: return 7;
                case 1: return 15;
                case 2: return 25;
                case 3: return 30;
            }
            return 7;
        }

        public String GetData()
        {
            return Params[Data];
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PrintQrCode(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PrintQrCodeResponse);
        }
    }
}
