/*
 * Checks a marking code, built in a two-slot or four-slot form. The getters read the code as text
 * and the type as a byte, and they read the two offsets only when the request is long enough.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Checks a marking code with the TestMarkFn command. Slots 0 and 1 hold the code and type, and
    /// slots 2 and 3 can hold the optional offsets.
    /// </summary>
    public class TestMarkFnRequest : Request
    {
        /// <summary>
        /// Length threshold for the offsets: they are read only when Params has more than 3 slots,
        /// that is, at least 4.
        /// </summary>
        private const int FirstExtension = 0x03;

        private const int MarkingCode = 0x00;
        private const int MarkingType = 0x01;
        private const int Offset91 = 0x02;
        private const int Offset92 = 0x03;

        public TestMarkFnRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// With paramCount 0 this gives 2 slots, so GetOffset91 and GetOffset92 return 0 without
        /// touching Params.
        /// </summary>
        public TestMarkFnRequest(string password, byte token, string markingCode, string markingType, int paramCount = 0)
            : base(password, token, Afp.CmdCode.TestMarkFn, paramCount + 2)
        {
            Params[MarkingCode] = markingCode;
            Params[MarkingType] = markingType;
        }

        public TestMarkFnRequest(string password, byte token, string markingCode, string markingType, string offset91, string offset92, int paramCount = 0)
            : base(password, token, Afp.CmdCode.TestMarkFn, paramCount + 4)
        {
            Params[MarkingCode] = markingCode;
            Params[MarkingType] = markingType;
            Params[Offset91] = offset91;
            Params[Offset92] = offset92;
        }

        public string GetMarking()
        {
            return Params[MarkingCode];
        }

        public byte GetMarkingType()
        {
            return Convert.ToByte(Params[MarkingType]);
        }

        public byte GetOffset91()
        {
            // Example: a 2-slot request returns 0, and a 4-slot request whose offset slot is null
            // also gives 0, since Convert.ToByte of a null string is 0. Text above 255 throws
            // OverflowException.
            return Params.Length > FirstExtension ? Convert.ToByte(Params[Offset91]) : (byte)0;
        }

        public byte GetOffset92()
        {
            return Params.Length > FirstExtension ? Convert.ToByte(Params[Offset92]) : (byte)0;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.TestMarkFn(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (TestMarkFnResponse);
        }
    }
}
