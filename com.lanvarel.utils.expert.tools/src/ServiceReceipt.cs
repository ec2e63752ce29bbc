/*
 * Wraps an IFiscalDevice so that a user interface can run receipt, shift, report and fiscal-tag
 * operations through simple calls. Most action methods follow one pattern: build a localized
 * caption or a ServiceTag report, make one device call inside try/catch, and return a
 * DtoErrorReturn. That result has an empty message and stack trace on success and carries the
 * exception's message and stack trace on failure. For tag methods, the report is built before the
 * device call, so the same report comes back on both paths. The class keeps no state except the
 * injected device and does not check the order of calls itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools.Ffd000;
using com.lanvarel.utils.expert.tools.Ffd120;
using lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Each method that returns a DtoErrorReturn turns exceptions thrown inside its try block into
    /// a return value. The query methods near the end (OpenDayStatus, the payment-table methods,
    /// the firmware methods and GetFrState) have no try/catch, so device exceptions reach the
    /// caller.
    /// </summary>
    public class ServiceReceipt
    {
        /// <summary>
        /// Every method delegates to this device. It is set once in the constructor and never
        /// replaced, so all calls on one instance go to the same device.
        /// </summary>
        private readonly IFiscalDevice _fiscalDevice;
        
        /// <summary>
        /// The device is stored as given, with no null check; a null device only fails on the first
        /// method call.
        /// </summary>
        public ServiceReceipt(IFiscalDevice fiscalDevice)
        {
            _fiscalDevice = fiscalDevice;
        }
        public bool DeviceConnectionStatus()
        {
            return _fiscalDevice.IsConnected();
        }

        /// <summary>
        /// Builds its result from the device's record of the last exchange: the localized text for
        /// the last response error code, the duration of that exchange in milliseconds, and the
        /// current connection state. It reflects whichever device call ran most recently, so call
        /// it right after the operation you want to describe.
        /// </summary>
        public DtoInstructionResult InstructionResult()
        {
            DtoInstructionResult result = new DtoInstructionResult(
                 _fiscalDevice.GetLocalizedResponseCode(_fiscalDevice.GetLastResponseErrorCode()),
                _fiscalDevice.GetLastExchangeTime().TotalMilliseconds,
                DeviceConnectionStatus()
            );
            return result;
        }

        /// <summary>
        /// The caption is Russian only when CurrentCulture.Name lowercases to exactly "ru-ru". Any
        /// other culture, including a neutral "ru", gets the English text.
        /// </summary>
        public DtoErrorReturn OpenReceipt(ReceiptType receiptType, byte department, byte taxationSystem)
        {
            var ruGroupBoxText = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Открыть чек" : "Open receipt";
            try
            {
                // A department of 0 is sent as 1, because 1 is the lowest value passed to the
                // device. For example, department 0 becomes 1, while 3 is sent unchanged.
                _fiscalDevice.OpenReceipt(receiptType, department < 1 ? (byte)1 : department, taxationSystem);
            }
            catch (Exception e)
            {
                // The third field is empty on both paths here, because OpenReceipt produces no
                // extra user text.
                return new DtoErrorReturn(e.Message, e.StackTrace, "", ruGroupBoxText);
            }
            return new DtoErrorReturn(string.Empty,string.Empty,string.Empty, ruGroupBoxText);
        }

        public DtoErrorReturn CloseReceipt()
        {
            // userMessage is never assigned after this, so both return paths carry an empty third
            // field next to the "Close receipt" caption.
            string userMessage = string.Empty;
            var ruGroupBoxText = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Закрыть чек" : "Close receipt";
            try
            {
                _fiscalDevice.CloseReceipt();
            }
            catch (Exception e)
            {
                return new DtoErrorReturn(e.Message, e.StackTrace, userMessage, ruGroupBoxText);
            }
            return new DtoErrorReturn(string.Empty, string.Empty, userMessage, ruGroupBoxText);
        }

        public DtoErrorReturn CancelReceipt()
        {
            // As in CloseReceipt, userMessage stays empty, and only the caption and exception
            // details vary.
            string userMessage = string.Empty;
            var ruGroupBoxText = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Отмена чека" : "Cancel receipt";
            try
            {
                _fiscalDevice.CancelReceipt();
            }
            catch (Exception e)
            {
                return new DtoErrorReturn(e.Message, e.StackTrace, userMessage, ruGroupBoxText);
            }
            return new DtoErrorReturn(string.Empty, string.Empty, userMessage, ruGroupBoxText);
        }

        /// <summary>
        /// The remark and sum go to the device as they are; the sign or range of sum is not checked
        /// here.
        /// </summary>
        public DtoErrorReturn ExecPayInOut(string remark, decimal sum) 
        {
            string loggingMessage = string.Empty;
            var ruGroupBoxText = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Выполнить внесение/выплату" : "Exec pay in/out";
            try
            {
                _fiscalDevice.PayInOut(remark, sum);
            }
            catch (Exception e)
            {
                return new DtoErrorReturn(e.Message, e.StackTrace, loggingMessage, ruGroupBoxText);
            }
            return new DtoErrorReturn(string.Empty, string.Empty, string.Empty, ruGroupBoxText);
        }

        /// <summary>
        /// Runs ServiceTag checks on tag 1173 and on tags 1178 and 1179 inside the 1174 structure,
        /// then calls the device whatever the checks return. The checks only feed the returned
        /// report; they never block the call.
        /// </summary>
        public DtoErrorReturn ExecReceiptCorrection(Byte tag1173, bool useTag1173, Stlv122 tag1174)
        {
            List<string> errorTags = new List<string>();
            // Tag 1173 is a byte, so it is checked in its decimal string form, for example "1" for
            // the value 1.
            int errorCode1173 = ServiceTag.CheckTag1173(tag1173.ToString());
            if(errorCode1173 != 0)
            {
                // A non-zero result is recorded as "tag:code". A result of 0 means the check
                // passed and adds nothing.
                errorTags.Add(string.Format("1173:{0}", errorCode1173));
            }
            
            int errorCode1178 = ServiceTag.CheckTag1178(tag1174.Tag1178);
            if(errorCode1178 != 0)
            {
                errorTags.Add(string.Format("1178:{0}", errorCode1178));
            }
            
            int errorCode1179 = ServiceTag.CheckTag1179(tag1174.Tag1179);
            if(errorCode1179 != 0)
            {
                errorTags.Add(string.Format("1179:{0}", errorCode1179));
            }
            
            // Joins the findings with commas. For example, if CheckTag1173 returned 3 and
            // CheckTag1179 returned 1, the report is "1173:3,1179:1". With no findings the report
            // is empty.
            string report = errorTags.Count == 0 ? 
                string.Empty : 
                errorTags.Count == 1 ?
                    errorTags.FirstOrDefault() :
                        errorTags.Aggregate((a, b) => a + "," + b);
            
            var ruGroupBoxText = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Передать теги 1173, 1174" : "Set 1173, 1174";

            try
            {
                // When useTag1173 is false, the fixed value 2 is sent in place of the caller's
                // tag1173. Tag 1178 must be in day.month.two-digit-year form. Any other text makes
                // ParseExact throw inside this try, so the result carries the parse error together
                // with the validation report.
                _fiscalDevice.SetCorrectionItem(useTag1173 ? tag1173 : Convert.ToByte(2), 
                                                string.Empty, 
                                                DateTime.ParseExact(tag1174.Tag1178, "dd.MM.yy", CultureInfo.InvariantCulture), 
                                                tag1174.Tag1179);
            }
            catch (Exception e)
            {
                return new DtoErrorReturn(e.Message, e.StackTrace, report, ruGroupBoxText);
            }
            return new DtoErrorReturn(string.Empty, string.Empty, report, ruGroupBoxText);
        }

        /// <summary>
        /// Sends an old-style correction receipt. When the VAT DTO is flagged as used, VAT sums are
        /// sent first, and a failure there returns at once without sending the correction receipt.
        /// All results from this method have empty report and caption fields.
        /// </summary>
        public DtoErrorReturn ExecReceiptOldCorrection(ReceiptType opType, byte taxationSystem, byte tax, byte corrType, DateTime receiptCorrectionDate, string corrNum, byte department,  DtoOldCorrectionPayment dtoOldCorrectionPayment, DtoOldCorrectionVat dtoOldCorrectionVat)
        {
            // Only Income and Expense are accepted. Any other receipt type returns "Wrong operation"
            // without calling the device.
            switch (opType)
            {
                case ReceiptType.Income:
                case ReceiptType.Expense:
                    if (dtoOldCorrectionVat.IsUsed)
                    {
                        try
                        {
                            // The six VAT amounts are passed in the order the device method takes
                            // them. Reordering these arguments would assign sums to the wrong
                            // rates without any error.
                            _fiscalDevice.SetVATSum(dtoOldCorrectionVat.Vat20,
                                dtoOldCorrectionVat.Vat10,
                                dtoOldCorrectionVat.Vat20_120,
                                dtoOldCorrectionVat.Vat10_110,
                                dtoOldCorrectionVat.Vat0,
                                dtoOldCorrectionVat.NoVat);
                        }
                        catch (Exception e)
                        {
                            return new DtoErrorReturn(e.Message, e.StackTrace, "", "");
                        }
                    }
                    try
                    {
                        // The payment amounts go first, then tax, department, correction type, an
                        // empty string, the correction date, the correction number and the
                        // taxation system. The positions must match the device method's parameter
                        // order.
                        _fiscalDevice.CorrectionReceipt(opType,
                            dtoOldCorrectionPayment.Cash,
                            dtoOldCorrectionPayment.Emoney,
                            dtoOldCorrectionPayment.Prepay,
                            dtoOldCorrectionPayment.Credit,
                            dtoOldCorrectionPayment.Exchange,
                            tax,
                            department,
                            corrType,
                            string.Empty,
                            receiptCorrectionDate,
                            corrNum,
                            taxationSystem);
                    }
                    catch (Exception e)
                    {
                        return new DtoErrorReturn(e.Message, e.StackTrace, "", "");
                    }
                    return new DtoErrorReturn(string.Empty, string.Empty, "", "");
            }
              
            // Reached for every receipt type outside the two accepted cases. The message is fixed
            // English text and is not localized.
            return new DtoErrorReturn("Wrong operation",string.Empty, "", "");
        }

        /// <summary>
        /// When sendTag is false, the value is forced to 0 before both the report and the device
        /// call. Unchecking the option therefore sends 0 to the device instead of skipping the
        /// call.
        /// </summary>
        public DtoErrorReturn AddTag1057(Byte tag1057, bool sendTag)
        {
            if (!sendTag)
            {
                tag1057 = 0;
            }
            var loggingResult = ServiceTag.ReportTag(1057,tag1057.ToString());
            try
            {
                _fiscalDevice.SetCurrentAgentTag(tag1057);
            }
            catch (Exception e)
            {
                // On failure, this three-argument form carries the message, the report and the
                // stack trace. The report describes the value actually sent, so it shows 0 when
                // sendTag was false.
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            // On success with sendTag false, the ServiceTag report is replaced by a fixed
            // localized note explaining that 0 means no value is sent. With sendTag true, the
            // normal report is returned.
            return new DtoErrorReturn(
                string.Empty, 
                sendTag ? loggingResult : 
                new DtoReport(
                    string.Empty,
                    CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Тег 1057: 0 - не передавать значений" : "Tag 1057: 0 - don't send any values ")
                ,"");
        }

        /// <summary>
        /// Sends the text unchanged as the client address; ServiceTag.ReportTag only produces the
        /// report and does not alter the value sent.
        /// </summary>
        public DtoErrorReturn AddTag1008(string tag1008)
        {
            var loggingResult = ServiceTag.ReportTag(1008, tag1008);
            try
            {
                _fiscalDevice.SetClientAddress(tag1008);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn AddTag1031(ReceiptType receiptType, decimal tag1031)
        {
            // The amount is logged with two decimals and a dot separator in every culture. For
            // example, 1234.5 is logged as "1234.50", while the unformatted decimal goes to the
            // device.
            var loggingResult = ServiceTag.ReportTag(1031, tag1031.ToString("F2",CultureInfo.InvariantCulture));
            try
            {
                // The second argument is a payment index. The five AddTag methods for payments use
                // 0 for 1031, 1 for 1081, 2 for 1215, 3 for 1216 and 4 for 1217, and SetPayments'
                // fallback table uses the same order.
                _fiscalDevice.Payment(receiptType,0,tag1031);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn AddTag1081(ReceiptType receiptType, decimal tag1081)
        {
            var loggingResult = ServiceTag.ReportTag(1081, tag1081.ToString("F2",CultureInfo.InvariantCulture));
            try
            {
                // Same path as AddTag1031, with payment index 1.
                _fiscalDevice.Payment(receiptType,1,tag1081);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn AddTag1215(ReceiptType receiptType, decimal tag1215)
        {
            var loggingResult = ServiceTag.ReportTag(1215, tag1215.ToString("F2",CultureInfo.InvariantCulture));
            try
            {
                // Same path as AddTag1031, with payment index 2.
                _fiscalDevice.Payment(receiptType,2,tag1215);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn AddTag1216(ReceiptType receiptType, decimal tag1216)
        {
            var loggingResult = ServiceTag.ReportTag(1216, tag1216.ToString("F2",CultureInfo.InvariantCulture));
            try
            {
                // Same path as AddTag1031, with payment index 3.
                _fiscalDevice.Payment(receiptType,3,tag1216);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn AddTag1217(ReceiptType receiptType, decimal tag1217)
        {
            var loggingResult = ServiceTag.ReportTag(1217, tag1217.ToString("F2",CultureInfo.InvariantCulture));
            try
            {
                // Same path as AddTag1031, with payment index 4.
                _fiscalDevice.Payment(receiptType,4,tag1217);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        /// <summary>
        /// Private helper for Ffd105SetTag1084. It sends 1085 as a standalone attribute rather than
        /// inside a composed 1084 structure.
        /// </summary>
        private DtoErrorReturn Ffd105SetTag1085(string tag1085)
        {
            var loggingResult = ServiceTag.ReportTag(1085, tag1085);
            try
            {
                _fiscalDevice.AddAditionalAttr(1085,tag1085);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        /// <summary>
        /// Private helper for Ffd105SetTag1084; it is the 1086 counterpart of Ffd105SetTag1085.
        /// </summary>
        private DtoErrorReturn Ffd105SetTag1086(string tag1086)
        {
            var loggingResult = ServiceTag.ReportTag(1086, tag1086);
            try
            {
                _fiscalDevice.AddAditionalAttr(1086,tag1086);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        /// <summary>
        /// Both helpers run, in order 1085 then 1086, even if the first one fails, because the
        /// array initializer calls each of them. The caller receives one result per tag in that
        /// order.
        /// </summary>
        public DtoErrorReturn[] Ffd105SetTag1084(string tag1085, string tag1086)
        {
            return new DtoErrorReturn[]
            {
                Ffd105SetTag1085(tag1085),
                Ffd105SetTag1086(tag1086)
            };
        }

        /// <summary>
        /// Unlike Ffd105SetTag1084, this sends 1085 and 1086 together as one composed attribute
        /// 1084. The string array alternates a nested tag number with its value, and each value
        /// must follow its own number.
        /// </summary>
        public DtoErrorReturn AddTag1084(Stlv010 tag1084)
        {
            var loggingResult = ServiceTag.ReportStlv(1084, 
                new KeyValuePair<int, string>(1085, tag1084.Tag1085),
                new KeyValuePair<int, string>(1086, tag1084.Tag1086));
            try
            {
                _fiscalDevice.AddAditionalComposedAttr(
                    1084,
                    new string[]
                    {
                        "1085",
                        tag1084.Tag1085,
                        "1086",
                        tag1084.Tag1086
                    });
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn OpenDay()
        {
            try
            {
                _fiscalDevice.OpenDay();
            }
            catch(Exception e){
                return new DtoErrorReturn(e.Message, e.StackTrace, "","");
            }
            return new DtoErrorReturn(string.Empty, string.Empty,"" , "");
        }
        
        /// <summary>
        /// Passes tags 1276 and 1277 straight to the device's shift-opening call; unlike the tag
        /// setters, no ServiceTag report is made.
        /// </summary>
        public DtoErrorReturn OpenDayFfd120(string tag1276, string tag1277)
        {
            try
            {
                _fiscalDevice.OpenDay1_2(tag1276, tag1277);
            }
            catch(Exception e){
                return new DtoErrorReturn(e.Message, e.StackTrace, "","");
            }
            return new DtoErrorReturn(string.Empty, string.Empty,"" , "");
        }

        /// <summary>
        /// With a one-element answer from the device, that element is returned; with two or more
        /// elements, the second is returned. An empty array makes the indexing throw, and that
        /// exception is not caught here.
        /// </summary>
        public string OpenDayStatus()
        {
            string[] resultDayState = _fiscalDevice.GetDayState();
            if (resultDayState.Length == 1)
            {
                return resultDayState[0];
            }
            return resultDayState[1];
        }
        
        public DtoErrorReturn CloseDay()
        {
            try
            {
                _fiscalDevice.CloseDay();
            }
            catch(Exception e){
                return new DtoErrorReturn(e.Message, e.StackTrace, "","");
            }
            return new DtoErrorReturn(string.Empty, string.Empty,"" , "");
        }
        
         /// <summary>
         /// Mirrors OpenDayFfd120 for closing, passing tags 1278 and 1279 unchanged.
         /// </summary>
         public DtoErrorReturn CloseDayFfd120(string tag1278, string tag1279)
        {
            try
            {
                _fiscalDevice.CloseDay1_2(tag1278, tag1279);
            }
            catch(Exception e){
                return new DtoErrorReturn(e.Message, e.StackTrace, "","");
            }
            return new DtoErrorReturn(string.Empty, string.Empty,"" , "");
        }

        public DtoErrorReturn CurrentStatusOfCalculationsReportFdd110()
        {
            try
            {
                _fiscalDevice.GetCalculationsReport();
            }
            catch (Exception e)
            {
                return new DtoErrorReturn(e.Message, e.StackTrace, "", "");
            }

            return new DtoErrorReturn(string.Empty, string.Empty, "", "");
        }
        
        public DtoErrorReturn CurrentStatusOfCalculationsReportFdd120(string tag1280, string tag1281)
        {
            try
            {
                // Passes tags 1280 and 1281 unchanged and returns the same bare success or failure
                // result as the other report methods.
                _fiscalDevice.GetCalculationsReport1_2(tag1280, tag1281);;
            }
            catch (Exception e)
            {
                return new DtoErrorReturn(e.Message, e.StackTrace, "", "");
            }

            return new DtoErrorReturn(string.Empty, string.Empty, "", "");
        }

        public DtoErrorReturn ExecXReport()
        {
            try
            {
                _fiscalDevice.XReport();
            }
            catch (Exception e)
            {
                return new DtoErrorReturn(e.Message, e.StackTrace, "", "");
            }

            return new DtoErrorReturn(string.Empty, string.Empty, "", "");
        }

        public DtoErrorReturn SetTag1261(Stlv102 tag1261)
        {
            // The report lists nested tags 1262 to 1265 in the same order they are sent to the
            // device below.
            var loggingResult = ServiceTag.ReportStlv(1261, 
                new KeyValuePair<int, string>(1262, tag1261.Tag1262),
                new KeyValuePair<int, string>(1263, tag1261.Tag1263),
                new KeyValuePair<int, string>(1264, tag1261.Tag1264),
                new KeyValuePair<int, string>(1265, tag1261.Tag1265));
            try
            {
                // The composed attribute is a flat array of alternating nested tag number and
                // value. Adding a nested tag means adding both entries, with the number first.
                _fiscalDevice.AddAditionalComposedAttr(
                    1261,
                    new string[]
                    {
                        "1262",
                        tag1261.Tag1262,
                        "1263",
                        tag1261.Tag1263,
                        "1264",
                        tag1261.Tag1264,
                        "1265",
                        tag1261.Tag1265
                    });
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn SetTag1270(Stlv119 tag1270)
        {
            var loggingResult = ServiceTag.ReportStlv(1270, 
                new KeyValuePair<int, string>(1271, tag1270.Tag1271),
                new KeyValuePair<int, string>(1272, tag1270.Tag1272),
                new KeyValuePair<int, string>(1273, tag1270.Tag1273));
            try
            {
                _fiscalDevice.AddAditionalComposedAttr(
                    1270,
                    new string[]
                    {
                        "1271",
                        tag1270.Tag1271,
                        "1272",
                        tag1270.Tag1272,
                        "1273",
                        DateTime
                            .ParseExact(tag1270.Tag1273, "dd.MM.yy HH:mm", CultureInfo.InvariantCulture)
                            .ToString("ddMMyyHHmmss")
                    });
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, string.Empty);
        }
        
        public DtoErrorReturn AddTag1192(string tag1192)
        {
            var loggingResult = ServiceTag.ReportTag(1192, tag1192);
            try
            {
                _fiscalDevice.AddAditionalAttr(1192, tag1192);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn SetTag1256(Stlv115 tag1256)
        {
            // The report covers 1228, 1243, 1244, 1245, 1246 and 1254. The array sent to the
            // device also begins with 1227, so the report and the payload differ in that one
            // entry.
            var loggingResult = ServiceTag.ReportStlv(1256, 
                new KeyValuePair<int, string>(1228, tag1256.Tag1228),
                new KeyValuePair<int, string>(1243, tag1256.Tag1243),
                new KeyValuePair<int, string>(1244, tag1256.Tag1244),
                new KeyValuePair<int, string>(1245, tag1256.Tag1245),
                new KeyValuePair<int, string>(1246, tag1256.Tag1246),
                new KeyValuePair<int, string>(1254, tag1256.Tag1254));
            try
            {
                // Seven nested tags are sent as fourteen alternating number and value strings, in
                // the order listed.
                _fiscalDevice.AddAditionalComposedAttr(
                    1256,
                    new string[]
                    {
                        "1227",
                        tag1256.Tag1227,
                        "1228",
                        tag1256.Tag1228,
                        "1243",
                        tag1256.Tag1243,
                        "1244",
                        tag1256.Tag1244,
                        "1245",
                        tag1256.Tag1245,
                        "1246",
                        tag1256.Tag1246,
                        "1254",
                        tag1256.Tag1254
                    });
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        /// <summary>
        /// The 1227, 1228, 1073, 1074, 1075 and 1171 setters share one path: report the value, send
        /// it as a single additional attribute with that tag number, and return the report.
        /// </summary>
        public DtoErrorReturn AddTag1228(string tag1228)
        {
            var loggingResult = ServiceTag.ReportTag(1228, tag1228);
            try
            {
                _fiscalDevice.AddAditionalAttr(1228, tag1228);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        public DtoErrorReturn AddTag1227(string tag1227)
        {
            var loggingResult = ServiceTag.ReportTag(1227, tag1227);
            try
            {
                _fiscalDevice.AddAditionalAttr(1227, tag1227);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }
        
        public DtoErrorReturn AddTag1073(string tag1073)
        {
            var loggingResult = ServiceTag.ReportTag(1073, tag1073);
            try
            {
                _fiscalDevice.AddAditionalAttr(1073, tag1073);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }
        
        public DtoErrorReturn AddTag1074(string tag1074)
        {
            var loggingResult = ServiceTag.ReportTag(1074, tag1074);
            try
            {
                _fiscalDevice.AddAditionalAttr(1074, tag1074);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }
        
        public DtoErrorReturn AddTag1075(string tag1075)
        {
            var loggingResult = ServiceTag.ReportTag(1075, tag1075);
            try
            {
                _fiscalDevice.AddAditionalAttr(1075, tag1075);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }
        
        public DtoErrorReturn AddTag1171(string tag1171)
        {
            var loggingResult = ServiceTag.ReportTag(1171, tag1171);
            try
            {
                _fiscalDevice.AddAditionalAttr(1171, tag1171);
            }
            catch (Exception e)
            {
                DtoErrorReturn erResult = new DtoErrorReturn(e.Message, loggingResult, e.StackTrace);
                return erResult;
            }
            return new DtoErrorReturn(string.Empty, loggingResult, "");
        }

        /// <summary>
        /// Each tag takes part only when its checkbox is set. An unchecked tag gives no warning in
        /// the report and is passed to the device as an empty string.
        /// </summary>
        public DtoErrorReturn CloseFiscalMode(string tag1282, string tag1283, bool checkedTag1282, bool checkedTag1283)
        {
            Func<bool, string, string> func = (sendParam, src) =>
            {
                return sendParam ? src : string.Empty;
            };
         
            // ServiceTag.ReportTag runs for both tags even when a box is unchecked; func only
            // decides whether its Warning is kept.
            var v1 = func(checkedTag1282, ServiceTag.ReportTag(1282, tag1282).Warning);
            var v2 = func(checkedTag1283, ServiceTag.ReportTag(1283, tag1283).Warning);
            
            var getLogMessage = new List<string>();
            if (!string.IsNullOrWhiteSpace(v1))
            {
                getLogMessage.Add(v1);
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                getLogMessage.Add(v2);
            }
            // Joins non-blank warnings with a comma. For example, if only 1283 is checked and its
            // warning is "w", the report text is "w"; with both warnings present it is
            // "first,second".
            string ffd120CloseTags = getLogMessage.Count == 0 ? 
                string.Empty : 
                getLogMessage.Count == 1 ?
                    getLogMessage[0] :
                        getLogMessage[0] + "," + getLogMessage[1];
            var ruGroupBoxText = CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? "Сделать отчёт" : "Make report";
            DtoReport report = new DtoReport(ffd120CloseTags, ruGroupBoxText);
            try
            {
                _fiscalDevice.CloseFiscalMode1_2(func(checkedTag1282, tag1282), 
                                                        func(checkedTag1283, tag1283));
            }
            catch (Exception e)
            {
                return new DtoErrorReturn(e.Message, report, e.StackTrace);
            }
            return new DtoErrorReturn(string.Empty, report, string.Empty);
        }
        
        /// <summary>
        /// Returns sixteen "sign - name" lines when the device's runtime type name is "Wnji", and
        /// an empty list for every other device type. Entries are read from indices 0 to 15.
        /// </summary>
        public IEnumerable<string> GetUserDefinedPaymetsTable()
        {
            List<string> result = new List<string>();
            int userDefinedPaymentsTablesCounter = _fiscalDevice.GetType().Name == "Wnji" ? 16 : 0;
            if (userDefinedPaymentsTablesCounter == 0)
            {
                return result;
            }
            
            for (int i = 0; i < userDefinedPaymentsTablesCounter; i++)
            {
                result.Add(
                    _fiscalDevice.GetPaymentSign(i) + 
                    " - " +
                   _fiscalDevice.GetPaymentName(i));
            }
            return result;
        }

        public IEnumerable<DtoUserDefinedReceiptPaimentAmountName> SetPayments()
        {
            List<DtoUserDefinedReceiptPaimentAmountName> collection = new List<DtoUserDefinedReceiptPaimentAmountName>();
            // Maps device payment signs "1" to "5" to tags 1031, 1081, 1215, 1216 and 1217. Any
            // other sign maps to 0 and is filtered out below.
            Func<string, int> getPaymentIndex = (paymentSign) =>
            {
                switch (paymentSign)
                {
                    case "1":
                        return 1031;
                    case "2":
                        return 1081;
                    case "3":
                        return 1215;
                    case "4":
                        return 1216;
                    case "5":
                        return 1217;
                    default:
                        return 0;
                }
            };

            // The same type-name test as GetUserDefinedPaymetsTable, so devices of any other type
            // skip the loop and go straight to the fallback list.
            int userDefinedPaymentsTablesCounter =
                _fiscalDevice.GetType().Name == "Wnji"
                    ? 16
                    : 0;

            for (int i = 0; i < userDefinedPaymentsTablesCounter; i++)
            {
                collection.Add(
                                new DtoUserDefinedReceiptPaimentAmountName(
                                                                            _fiscalDevice.GetPaymentName(i),
                                                                            _fiscalDevice.GetPaymentSign(i),
                                                                            getPaymentIndex(_fiscalDevice.GetPaymentSign(i))));
            }
            // Keeps only entries whose TagId is non-zero, which drops table rows whose sign
            // getPaymentIndex does not recognize.
            var dtoCollection = 
                collection
                .Where(item => item.TagId != 0)
                .ToArray();

            // When nothing usable came from the device, five default entries are returned, with
            // localized names from StoreForms. Their signs are "0" to "4", matching the payment
            // indices used by the AddTag methods, not the "1" to "5" signs read from the device
            // table.
            if (!dtoCollection.Any()) {
                return new DtoUserDefinedReceiptPaimentAmountName[]
                {
                    new DtoUserDefinedReceiptPaimentAmountName(
                                                         StoreForms.GetTagTextByName("1031", CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"),
                                                        "0", 
                                                        1031
                                                 ),
                    new DtoUserDefinedReceiptPaimentAmountName(
                                                         StoreForms.GetTagTextByName("1081", CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"),
                                                        "1",
                                                        1081
                                                 ),
                    new DtoUserDefinedReceiptPaimentAmountName(
                                                         StoreForms.GetTagTextByName("1215", CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"),
                                                        "2",
                                                        1215
                                                 ),
                    new DtoUserDefinedReceiptPaimentAmountName(
                                                         StoreForms.GetTagTextByName("1216", CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"),
                                                        "3",
                                                        1216
                                                 ),
                    new DtoUserDefinedReceiptPaimentAmountName(
                                                         StoreForms.GetTagTextByName("1217", CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru"),
                                                        "4",
                                                        1217
                                                 )
                };
            }
            return dtoCollection;
        }

        public string GetCurrentFirmWare()
        {
            return _fiscalDevice.GetCurrentFirmware();
        }
        
        /// <summary>
        /// Reports whether the device's firmware is older than the cut-off for newer features, with
        /// the test chosen by the device's runtime type name. Device types other than the two
        /// tested here always get false.
        /// </summary>
        public bool SkipObsolateFirmwareFutures()
        {
            if (_fiscalDevice.GetType().Name == "Afp")
            {
                // Expects a firmware string of at least three dot-separated integers, such as
                // "2.5.10" giving 2, 5 and 10. Non-numeric parts make int.Parse throw, and fewer
                // than three parts make the indexing throw; neither is caught.
                var firmware = GetCurrentFirmWare().Split('.').Select(c => int.Parse(c)).ToArray();
                return Helper.IsVersionLess(firmware[0], firmware[1], firmware[2], Service.VersionKeyUpdateCapability);
            }
            if (_fiscalDevice.GetType().Name == "Wnji")
            {
                // The parse result is ignored. If the release date cannot be parsed, dtRDate stays
                // DateTime.MinValue, the cut-off compares later than it, and the method returns
                // true.
                DateTime.TryParse(_fiscalDevice.GetReleaseDate(), out var dtRDate);
                    // Compare returns 1 only when the fixed cut-off is later than the release
                    // date, so a build dated exactly on the cut-off counts as not obsolete.
                    return DateTime.Compare(new DateTime(2021,8,1), dtRDate) == 1;;
            }
            return false;
        }

        public string[] GetFrState()
        {
            // Builds each row as the culture-selected label, a space, then the value. The header
            // row, which has an empty value, therefore ends with a trailing space.
            Func<string,string,string,string> makeRow = (rus,en,value)=>
            {
               return
                    (CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? rus : en) +
                    " " + value;
            };
            // The array starts with the header and an empty spacer line, then one row per device
            // property in the order shown. Each property is read from the device when this method
            // is called.
            return new string[]
            {
                makeRow("== Состояние фискального регистратора ==", "== ECR state  ==", string.Empty),string.Empty,
                makeRow("Модель ККТ:", "ECR model:", _fiscalDevice.GetEcrModel()),
                makeRow("Версия модели ККТ:", "KKT version:", _fiscalDevice.GetKktVersion()),
                makeRow("Версия ПО:", "App version:",_fiscalDevice.GetAppVersion()),
                makeRow("Заводской номер ККТ:", "ECR serial number:",_fiscalDevice.GetSerialNum()),
                makeRow("Идентификатор ПО:", "Software ID:",_fiscalDevice.GetCurrentFirmware()),
                makeRow("Дата сборки ПО:", "Date of build:",_fiscalDevice.GetReleaseDate()),
                makeRow("ИНН:", "Individual Taxpayer Number:",_fiscalDevice.GetTaxId()),
                makeRow("Регистрационный номер ККТ:", "",_fiscalDevice.GetEcrRegNum()),
                makeRow("Дата фискализации (регистрации):", "Fiscalization date:", _fiscalDevice.GetFiscalisationDate())
            };
        }
    }
}
