/*
 * Checks a marking in the OISM form, built with 2, 4 or 6 slots: processing mode and planned
 * status always, then count and measure unit, then numerator and denominator. The getters for the
 * optional values check the slot count first and return BigDecimal.NULL or an empty string when
 * the request is too short, so callers can tell an absent value from zero.
 */
using System;
using com.lanvarel.math;

namespace com.lanvarel.drivers.afp
{
    using com.lanvarel.netmf.extentions;

    public class TestMarkOismRequest : Request
    {
        /// <summary>
        /// Length thresholds: count and unit are read when Params has at least 4 slots, numerator
        /// and denominator when it has at least 6.
        /// </summary>
        private const int FirstExtension  = 0x03;
        private const int SecondExtension = 0x05;

        private const int ProcessingMode = 0x00;
        private const int PlannedStatus = 0x01;
        private const int Count = 0x02;
        private const int MeasureUnit = 0x03;
        private const int Numerator = 0x04;
        private const int Denominator = 0x05;

        public TestMarkOismRequest(byte[] buffer)
            : base(buffer)
        {
        }

        /// <summary>
        /// Each constructor adds paramCount to its fixed 2, 4 or 6 slots, so extension slots exist
        /// only when a longer constructor or a larger paramCount is used.
        /// </summary>
        public TestMarkOismRequest(string password, byte token, string processingMode, string plannedStatus, int paramCount = 0)
            : base(password, token, Afp.CmdCode.TestMarkOism, paramCount + 2)
        {
            Params[ProcessingMode] = processingMode;
            Params[PlannedStatus] = plannedStatus;
        }

        public TestMarkOismRequest(string password, byte token, string processingMode, string plannedStatus, string count, string measureUnit, int paramCount = 0)
            : base(password, token, Afp.CmdCode.TestMarkOism, paramCount + 4)
        {
            Params[ProcessingMode] = processingMode;
            Params[PlannedStatus] = plannedStatus;
            Params[Count] = count;
            Params[MeasureUnit] = measureUnit;
        }

        public TestMarkOismRequest(string password, byte token, string processingMode, string plannedStatus, string count, string measureUnit, string numerator, string denominator, int paramCount = 0)
            : base(password, token, Afp.CmdCode.TestMarkOism, paramCount + 6)
        {
            Params[ProcessingMode] = processingMode;
            Params[PlannedStatus] = plannedStatus;
            Params[Count] = count;
            Params[MeasureUnit] = measureUnit;
            Params[Numerator] = numerator;
            Params[Denominator] = denominator;
        }

        public byte GetProcessingMode()
        {
            return Convert.ToByte(Params[ProcessingMode]);
        }

        public byte GetPlannedStatus()
        {
            return Convert.ToByte(Params[PlannedStatus]);
        }

        public BigDecimal GetCount()
        {
            // Example: a 2-slot request gives BigDecimal.NULL, and a 4-slot request with the count
            // "1.5" gives 1.5.
            return Params.Length > FirstExtension && !Params[Count].IsNullOrEmpty()
                       ? new BigDecimal(Params[Count])
                       : BigDecimal.NULL;
        }

        public string GetMeasureUnit()
        {
            // Unlike the BigDecimal getters, this returns the slot as is, so a 4-slot request with
            // an unset unit gives null rather than an empty string.
            return Params.Length > FirstExtension ? Params[MeasureUnit] : string.Empty;
        }

        public BigDecimal GetNumerator()
        {
            return Params.Length > SecondExtension && !Params[Numerator].IsNullOrEmpty()
                       ? new BigDecimal(Params[Numerator])
                       : BigDecimal.NULL;
        }

        public BigDecimal GetDenominator()
        {
            return Params.Length > SecondExtension && !Params[Denominator].IsNullOrEmpty()
                       ? new BigDecimal(Params[Denominator])
                       : BigDecimal.NULL;
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.TestMarkOism(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof (TestMarkOismResponse);
        }
    }
}
