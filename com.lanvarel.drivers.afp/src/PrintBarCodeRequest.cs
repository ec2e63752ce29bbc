/*
 * Describes a barcode to print through five text slots: text position, weight, height, barcode
 * type and data. The getters parse these slots when called. OnCheck limits weight and height to
 * fixed ranges, and GetResponse dispatches to the parser's PrintBarCode method.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    public class PrintBarCodeRequest : Request
    {
        /// <summary>
        /// Ranges OnCheck accepts, both ends included: weight from 2 to 4 and height from 1 to 255.
        /// </summary>
        private const int MinWeight = 2;
        private const int MaxWeight = 4;
        private const int MinHeight = 1;
        private const int MaxHeight = 255;

        /// <summary>
        /// Slot indexes, in the order the constructor fills them.
        /// </summary>
        private const int TextPosition = 0;
        private const int Weight = 1;
        private const int Height = 2;
        private const int Type = 3;
        private const int Data = 4;

        public PrintBarCodeRequest(byte[] buffer)
            : base(buffer)
        { }

        public PrintBarCodeRequest(String password, byte token, String textPosition, String weight, String height, String type, String data, int paramCount = 0)
            : base(password, token, Afp.CmdCode.PrintBarCode, paramCount + 5)
        {
            Params[TextPosition] = textPosition;
            Params[Weight] = weight;
            Params[Height] = height;
            Params[Type] = type;
            Params[Data] = data;
        }

        public int GetTextPosition()
        {
            return Convert.ToInt32(Params[TextPosition]);
        }

        public int GetWeight()
        {
            return Convert.ToInt32(Params[Weight]);
        }

        public int GetHeight()
        {
            return Convert.ToInt32(Params[Height]);
        }

        public Afp.BarcodeType GetBarCodeType()
        {
            // The parsed number is cast to BarcodeType without checking that it names a member.
            return (Afp.BarcodeType)Convert.ToInt32(Params[Type]);
        }

        public String GetData()
        {
            return Params[Data];
        }

        public override void OnCheck(IAfpIO parser)
        {
            // Both values are parsed before the base checks run, so a non-numeric weight or height
            // throws from Convert.ToInt32 ahead of any base failure.
            int weight = GetWeight();
            int height = GetHeight();
            base.OnCheck(parser);
            // Weight 3 with height 100 passes; weight 5, or a height of 0 or 256, throws
            // WrongFormatOrParam.
            if (((weight < MinWeight) || (weight > MaxWeight)) || ((height < MinHeight) || (height > MaxHeight)))
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.PrintBarCode(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(PrintBarCodeResponse);
        }

    }
}
