/*
 * Fiscal storage report by day range that adds a tax officer password after the type, first and
 * last slots of ReportByDaysRequest. OnCheck runs the base checks first and then limits the
 * password length; GetResponse routes through parser.FmReportByDays.
 */
using System;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Отправка отчетов из памяти ФН по дням.
    ///
    /// Message struct:
    /// [3] TaxOfficerPsw(LSTR:10) - Пароль налогового инспектора
    /// </summary>
    public class FmReportByDaysRequest : ReportByDaysRequest
    {
        /// <summary>
        /// Slot 3 relies on the base filling slots 0–2; passing paramCount + 1 upward makes the
        /// array long enough to reach it.
        /// </summary>
        private const int TaxOfficerPsw = 3;

        public FmReportByDaysRequest(byte[] buffer) : base(buffer) { }

        public FmReportByDaysRequest(string password, byte token, string type, string firstDate, string lastDate, string taxOfficerPsw, int paramCount = 0) :
            base(password, token, Afp.CmdCode.PrintFmReportByDays, type, firstDate, lastDate, paramCount + 1)
        {
            Params[TaxOfficerPsw] = taxOfficerPsw;
        }

        public override void OnCheck(IAfpIO parser)
        {
            base.OnCheck(parser);
            // Valid lengths are 1 to 10, so an empty or 11-character password fails with
            // WrongFormatOrParam, and a null one throws NullReferenceException.
            if (Params[TaxOfficerPsw].Length < 1 || Params[TaxOfficerPsw].Length > 10)
            {
                throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }

        public override Response GetResponse(IAfpIO parser)
        {
            return parser.FmReportByDays(this);
        }

        public override Type GetExpectedResponseType()
        {
            return typeof(FmReportByDaysResponse);
        }
    }
}
