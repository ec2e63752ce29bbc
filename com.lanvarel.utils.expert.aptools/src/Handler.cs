/*
 * Checks a fiscal registration request against the connected device and, only if every check
 * passes, sends it to the device's Register call. Fiscalize checks, in order, that the device
 * clock's year is not behind the PC's, that the tax id is 10 or 12 characters long, and that the
 * registration number passes Helper.Validate together with the device serial. Each failed check
 * and each exception from the device becomes a DtoErrorReturn carrying a message, and success
 * returns one with empty strings. The two tag validators report string-length limits in the same
 * result form.
 */
using System;
using com.lanvarel.utils.expert.aptools.Properties;
using com.lanvarel.utils.expert.tools;
using com.lanvarel.iface;

namespace com.lanvarel.utils.expert.aptools
{
    public class Handler
    {
        public DtoErrorReturn Fiscalize(DtoRegistrationFdd dtoRegistrationFdd)
        {
            // The Register call is chosen here but only run at the end, after all checks have
            // passed, so a rejected request never reaches the device.
            Action<DtoRegistrationFdd> act;
            // FFD 1.2 requests use the longer overload with five extra fields; any other version
            // uses the twelve-argument one and ignores those fields.
            if (dtoRegistrationFdd.FfdVersion == Convert.ToByte(FfdVersion.FFD_1_2))
            {
                act = p => Program.GetDevice().Register(
                    p.ReportType,
                    p.RegNum,
                    p.TaxId,
                    p.TaxType,
                    p.OpMode,
                    p.CorrectionReason,
                    p.VendingSerial,
                    p.GamblingTag,
                    p.LotteryTag,
                    p.AgentTag,
                    p.ExciseTag,
                    p.FfdVersion,
                    p.LombardBusiness,
                    p.InsuranceBusiness,
                    p.TradeInMarkedCommodity,
                    p.RegistrationReportAdditionalItem,
                    p.RegistrationReportAdditionalData
                    );
            }
            else
            {
                act = p => Program.GetDevice().Register(
                    p.ReportType,
                    p.RegNum,
                    p.TaxId,
                    p.TaxType,
                    p.OpMode,
                    p.CorrectionReason,
                    p.VendingSerial,
                    p.GamblingTag,
                    p.LotteryTag,
                    p.AgentTag,
                    p.ExciseTag,
                    p.FfdVersion
                );
            }

            try
            {
                // Only years are compared: a device year one below the PC's is refused, while an
                // earlier month in the same year passes.
                if (Program.GetDevice().GetTime().Year < DateTime.Now.Year)
                {
                    return new DtoErrorReturn(Resources.Error_msg_past_time, "");
                }
            }
            catch (Exception ex)
            {
                return new DtoErrorReturn(Resources.Error_msg_common + Environment.NewLine + ex.Message, ex.StackTrace);
            }
            // RegNum must hold at least 16 characters: the first 10 go to fn and the next 6 to fp;
            // a shorter value leaves both null and is reported as a wrong registration number below.
            var regNumLongEnough = dtoRegistrationFdd.RegNum.Length >= 16;
            var fn = regNumLongEnough ? dtoRegistrationFdd.RegNum.Substring(0, 10) : null;
            var fp = regNumLongEnough ? dtoRegistrationFdd.RegNum.Substring(10, 6) : null;
            var taxId = dtoRegistrationFdd.TaxId;
            if (taxId.Length != 10 && taxId.Length != 12)
            {
                return new DtoErrorReturn(Resources.Error_msg_wrong_tax_id, "");
            }
            // The tax id and the device serial go through NormalizeByLength with 12 and 20 before
            // Validate sees them.
            var inn = Helper.NormalizeByLength(taxId, 12);
            string kktReg;
            try
            {
                kktReg = Program.GetDevice().GetSerial();
            }
            catch (Exception ex)
            {
                return new DtoErrorReturn(Resources.Error_msg_common + Environment.NewLine + ex.Message, ex.StackTrace);
            }
            kktReg = Helper.NormalizeByLength(kktReg, 20);
            // The short-circuit keeps Validate from being called with the null fn and fp left by a
            // short RegNum.
            if (!regNumLongEnough || !Helper.Validate(fn, inn, kktReg, fp))
            {
                return new DtoErrorReturn(Resources.Error_msg_wrong_reg_num, "");
            }
            try
            {
                act(dtoRegistrationFdd);
            }
            catch (Exception ex)
            {
                return new DtoErrorReturn(Resources.Error_msg_common + Environment.NewLine + ex.Message, ex.StackTrace);
            }
            // Empty message and stack trace mean success to the caller.
            return new DtoErrorReturn(string.Empty, string.Empty);
        }

        public DtoErrorReturn ValidatorTag1274(string s)
        {
            const int maxLength = 32;
            // A length of exactly 32 passes; 33 fails.
            if (s.Length > maxLength)
            {
                return new DtoErrorReturn(Resources.Error_msg_common + Environment.NewLine + Resources.Err_msg_wrong_string_length_more_then + ": " + maxLength, "");
            }

            return new DtoErrorReturn(string.Empty, string.Empty);
        }
        public DtoErrorReturn ValidatorTag1275(string s)
        {
            const int maxLength = 32;
            if (s.Length > maxLength)
            {
                return new DtoErrorReturn(Resources.Error_msg_common + Environment.NewLine + Resources.Err_msg_wrong_string_length_more_then + ": " + maxLength, "");
            }
            // Length is checked first, so a 33-character string reports the length limit rather
            // than odd length; 30 characters pass, 31 fail.
            if (s.Length % 2 != 0)
            {
                return new DtoErrorReturn(Resources.Error_msg_common + Environment.NewLine + Resources.Exception_uneven_string_length, "");
            }
            return new DtoErrorReturn(string.Empty, string.Empty);
        }
    }
}
