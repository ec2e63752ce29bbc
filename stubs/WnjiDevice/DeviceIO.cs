// Stand-in for the WNJI fiscal printer's firmware and its fiscal storage (FN): the WnjiIO that 003's
// requests call. It keeps what the WNJI tool reads back (options table, clock, shift, documents and
// the archive, FN state after registration and closing, logo, dump) in memory, and "prints" to the console.
// The bookkeeping it shares with the AFP stand-in is in stubs/DeviceIO.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using com.lanvarel.drivers.wnji;
using com.lanvarel.drivers.wnji.tables;
using com.lanvarel.fn7;
using com.lanvarel.fn7.dto;
using com.lanvarel.math;
using stubs.wnji;
using DocType = com.lanvarel.fn7.DocType;
using WnjiDoc = com.lanvarel.drivers.wnji.Wnji.DocType;

namespace stubs
{
    public partial class DeviceIO : WnjiIO
    {
        private const int DumpBlockSize = 512;
        private static readonly FieldInfo ParamsField = typeof(Request).GetField("Params", BindingFlags.NonPublic | BindingFlags.Instance);
        private const Wnji.ErrorCode WrongNum = Wnji.ErrorCode.WrongNum;
        /// <summary>Tags whose TLV value is a 4-byte number; amounts (kopecks) take 5 bytes, times the Unix time, the rest is text.</summary>
        private static readonly int[] NumberTags = { 1040, 1038, 1042, 1054, 1055, 1057, 1062, 1209 };

        /// <summary>Receipt document types and the FN operation (tag 1054) each records.</summary>
        private static readonly Dictionary<WnjiDoc, OperationType> Operations = new Dictionary<WnjiDoc, OperationType>
        {
            { WnjiDoc.Sale, OperationType.Sell }, { WnjiDoc.SaleRefund, OperationType.SellRefund }, { WnjiDoc.Buy, OperationType.Buy }, { WnjiDoc.BuyRefund, OperationType.BuyRefund },
            { WnjiDoc.SaleCorrection, OperationType.Sell }, { WnjiDoc.SaleRefundCorrection, OperationType.SellRefund },
            { WnjiDoc.BuyCorrection, OperationType.Buy }, { WnjiDoc.BuyRefundCorrection, OperationType.BuyRefund }
        };

        private class Receipt
        {
            public WnjiDoc Type;
            public long Total, Paid, Cash;
            public OperationType? Correction;
        }

        private readonly OptionsTable _table;
        private Receipt _receipt;
        private bool _logoDone;

        /// <param name="identity">model, serial, firmware, released, fn, fnversion, ffd, password (see wnji-device.ini).</param>
        public DeviceIO(Dictionary<string, string> identity)
        {
            _id = identity;
            _table = new OptionsTable(identity["password"]);
        }

        public string Password { get { return (string)_table.GetOptionsTableFieldValue((int)WnjiTableConstants.TableOptionsFieldName.ConnectionPassword, 0); } }

        /// <summary>The request's text parameters (003 keeps them protected; most requests have no getters for them).</summary>
        public static string[] Params(Request request) { return (string[])ParamsField.GetValue(request); }
        private static string P(Request request, int i) { return i < Params(request).Length ? Params(request)[i] : string.Empty; }

        private static void Deny(bool condition, Wnji.ErrorCode code = Wnji.ErrorCode.DenyByStatus) { if (condition) throw new WnjiException(code); }

        private Registration Register(FnRegistrationRequest request, DocType type, byte ext, uint change)
        {
            var reg = new Registration { Inn = request.GetTaxId(), RegNum = request.GetRegNum(), Tax = request.GetTaxCode(), Mode = request.GetMode(), ExtMode = ext, Reason = (byte)change, Change = change };
            return Register(reg, type, null);
        }

        private void Item(CommodityItemRequest request)
        {
            Deny(_receipt == null || _receipt.Type == WnjiDoc.Service);
            var sum = Kop(request.GetPrice()) * BigDecimal.ToLong(request.GetCount(), 3) / 1000;
            _receipt.Total += request.IsStorno() ? -sum : sum;
            Print((request.IsStorno() ? "storno " : "") + request.GetName() + " " + request.GetCount() + " x " + request.GetPrice() + " = " + Rub(sum));
        }

        private void Adjust(long value, bool percent, bool discount)
        {
            Deny(_receipt == null);
            var sum = percent ? _receipt.Total * value / 10000 : value;
            _receipt.Total += discount ? -sum : sum;
        }

        private void Pay(PaymentBaseRequest request)
        {
            Deny(_receipt == null);
            _receipt.Paid += Kop(request.GetTotal());
            if (_table.GetPayTypeSign(request.GetPaymentType()) == (int)WnjiTableConstants.PayTypeSign.Cash) _receipt.Cash += Kop(request.GetTotal());
        }

        // Shift and reports
        public override OpenDayResponse OpenDay(OpenDayRequest request)
        {
            Deny(_fnState != FNState.FiscalMode || _dayOpen);
            _dayOpen = true; _dayNum++; _recNum = 0;
            _tags[1021] = P(request, 0);
            AddDoc(DocType.DayOpen, BitConverter.GetBytes((ushort)_dayNum));
            return new OpenDayResponse(request.GetToken());
        }

        public override ZReportResponse ZReport(ZReportRequest request)
        {
            Deny(!_dayOpen || _receipt != null);
            _tags[1021] = P(request, 0);
            AddDoc(DocType.DayClose, BitConverter.GetBytes((ushort)_dayNum));
            _dayOpen = false;
            return new ZReportResponse(request.GetToken());
        }

        public override XReportResponse XReport(XReportRequest request) { _xReports++; Print("X report, shift " + _dayNum + ", receipts " + _recNum + ", cash " + Rub(_cash)); return new XReportResponse(request.GetToken()); }
        public override FnCalculationsReportResponse FnCalculationsReport(FnCalculationsReportRequest request)
        {
            Deny(_fnState != FNState.FiscalMode);
            var doc = AddDoc(DocType.CalculationsReport, U32(0), new FNDateTime(Now).GetBuffer());
            return new FnCalculationsReportResponse(request.GetToken(), new MakeCalculationReportOut(doc.Num, (int)doc.Sign, 0, doc.Time));
        }

        // Receipts
        public override OpenDocResponse OpenDoc(OpenDocRequest request)
        {
            var type = (WnjiDoc)request.GetDocType();
            Deny(_receipt != null || (type != WnjiDoc.Service && !_dayOpen));
            _receipt = new Receipt { Type = type };
            _tags[1021] = request.GetUserName();
            return new OpenDocResponse(request.GetToken());
        }

        public override CloseDocResponse CloseDoc(CloseDocRequest request)
        {
            Deny(_receipt == null);
            var r = _receipt;
            _receipt = null;
            OperationType type;
            var op = r.Correction ?? (Operations.TryGetValue(r.Type, out type) ? type : (OperationType?)null);
            var correction = r.Correction != null || r.Type >= WnjiDoc.SaleCorrection;
            var income = op == OperationType.Sell || op == OperationType.BuyRefund;
            _cash += r.Type == WnjiDoc.PayIn ? r.Total : r.Type == WnjiDoc.PayOut ? -r.Total : (income ? 1 : -1) * (r.Cash - Math.Max(0, r.Paid - r.Total));
            if (op == null)
            {
                _tags.Clear();
                Print(r.Type + " document " + Rub(r.Total));
                return new CloseDocResponse(request.GetToken(), _recNum.ToString(), 0);
            }
            _recNum++;
            if (op == OperationType.Sell) _gross += r.Total;
            _tags[1054] = (byte)op; _tags[1020] = r.Total; _tags[1031] = r.Cash; _tags[1081] = r.Paid - r.Cash;
            var doc = AddDoc(correction ? DocType.CorrectionReceipt : DocType.CashReceipt, new[] { (byte)op }, BitConverter.GetBytes(r.Total).Take(5).ToArray());
            return new CloseDocResponse(request.GetToken(), _recNum.ToString(), (int)(doc.Sign & 0x7FFFFFFF));
        }

        public override NullDocResponse NullDoc(NullDocRequest request) { Deny(_receipt == null); _receipt = null; _tags.Clear(); Print("document cancelled"); return new NullDocResponse(request.GetToken()); }
        public override AddCommodityItemResponse AddCommodityItem(AddCommodityItemRequest request) { Item(request); return new AddCommodityItemResponse(request.GetToken()); }
        public override AddCommodityItemExtCalcResponse AddCommodityItemExtCalc(AddCommodityItemExtCalcRequest request) { Item(request); return new AddCommodityItemExtCalcResponse(request.GetToken()); }
        public override StornoCommodityItemResponse StornoCommodityItem(StornoCommodityItemRequest request) { Item(request); return new StornoCommodityItemResponse(request.GetToken()); }
        public override DiscountResponse Discount(DiscountRequest request) { Adjust(Kop(request.GetAdjValue()), request.GetAdjType() == Wnji.AdjType.Percent, true); return new DiscountResponse(request.GetToken()); }
        public override MarkupResponse Markup(MarkupRequest request) { Adjust(Kop(request.GetAdjValue()), request.GetAdjType() == Wnji.AdjType.Percent, false); return new MarkupResponse(request.GetToken()); }
        public override StornoDiscountResponse StornoDiscount(StornoDiscountRequest request) { Adjust(Kop(request.GetAdjValue()), false, false); return new StornoDiscountResponse(request.GetToken()); }
        public override StornoMarkupResponse StornoMarkup(StornoMarkupRequest request) { Adjust(Kop(request.GetAdjValue()), false, true); return new StornoMarkupResponse(request.GetToken()); }
        public override PaymentResponse Payment(PaymentRequest request) { Pay(request); return new PaymentResponse(request.GetToken()); }
        public override PaymentExtCalcResponse PaymentExtCalc(PaymentExtCalcRequest request) { Pay(request); return new PaymentExtCalcResponse(request.GetToken()); }
        public override PayInOutResponse PayInOut(PayInOutRequest request)
        {
            if (_receipt != null) _receipt.Total += Kop(request.GetTotal());
            else _cash += Kop(request.GetTotal());
            Print(request.GetName() + " " + request.GetTotal());
            return new PayInOutResponse(request.GetToken());
        }

        public override FnCorrectionReceiptResponse FnCorrectionReceipt(FnCorrectionReceiptRequest request)
        {
            Deny(_receipt == null || _receipt.Type != WnjiDoc.Service || !_dayOpen);
            _receipt.Correction = (OperationType)request.GetOperationType();
            _receipt.Cash = Kop(request.GetCashTotal());
            _receipt.Paid = _receipt.Total = _receipt.Cash + Kop(request.GetEmoneyTotal()) + Kop(request.GetAdvanceTotal()) + Kop(request.GetCreditTotal()) + Kop(request.GetOtherTotal());
            _tags[1177] = request.GetReasonName(); _tags[1179] = request.GetReasonNum();
            return new FnCorrectionReceiptResponse(request.GetToken());
        }

        public override FnSetTlvTagAttributeResponse FnSetTlvTagAttribute(FnSetTlvTagAttributeRequest request) { _tags[Convert.ToInt32(P(request, 0))] = P(request, 1); return new FnSetTlvTagAttributeResponse(request.GetToken()); }
        public override FnSetTaxationSystemResponse FnSetTaxationSystem(FnSetTaxationSystemRequest request) { _tags[1055] = Convert.ToByte(P(request, 0)); return new FnSetTaxationSystemResponse(request.GetToken()); }
        public override FnSetPaymentAgentResponse FnSetPaymentAgent(FnSetPaymentAgentRequest request) { _tags[1057] = Convert.ToByte(P(request, 0)); return new FnSetPaymentAgentResponse(request.GetToken()); }
        public override FnSetClientAddressResponse FnSetClientAddress(FnSetClientAddressRequest request) { _tags[1008] = P(request, 0); return new FnSetClientAddressResponse(request.GetToken()); }
        public override FnSetCommodityCodeResponse FnSetCommodityCode(FnSetCommodityCodeRequest request) { _tags[1162] = P(request, 0); return new FnSetCommodityCodeResponse(request.GetToken()); }
        public override SetCommodityItemOptionalParamsResponse SetCommodityItemOptionalParams(SetCommodityItemOptionalParamsRequest request) { return new SetCommodityItemOptionalParamsResponse(request.GetToken()); }
        public override SetCommodityItemParamsResponse SetCommodityItemParams(SetCommodityItemParamsRequest request) { return new SetCommodityItemParamsResponse(request.GetToken()); }
        public override SetTaxesBySumResponse SetTaxesBySum(SetTaxesBySumRequest request) { return new SetTaxesBySumResponse(request.GetToken()); }
        public override SubTotalResponse SubTotal(SubTotalRequest request) { return new SubTotalResponse(request.GetToken()); }
        public override CheckDocSumResponse CheckDocSum(CheckDocSumRequest request) { return new CheckDocSumResponse(request.GetToken()); }
        public override RegisterSumBySectionResponse RegisterSumBySection(RegisterSumBySectionRequest request) { return new RegisterSumBySectionResponse(request.GetToken()); }
        public override RegisterSumByTaxResponse RegisterSumByTax(RegisterSumByTaxRequest request) { return new RegisterSumByTaxResponse(request.GetToken()); }
        public override DelayDocResponse DelayDoc(DelayDocRequest request) { return new DelayDocResponse(request.GetToken()); }
        public override OpenDocCopyResponse OpenDocCopy(OpenDocCopyRequest request) { Deny(_docs.Count == 0); Print("copy of " + _docs.Last().Type + " #" + _docs.Last().Num); return new OpenDocCopyResponse(request.GetToken()); }

        // Printing and peripherals
        public override PrintTextResponse PrintText(PrintTextRequest request) { Print(P(request, 0)); return new PrintTextResponse(request.GetToken()); }
        public override PrintAdditionalTextResponse PrintAdditionalText(PrintAdditionalTextRequest request) { Print(P(request, 0)); return new PrintAdditionalTextResponse(request.GetToken()); }
        /// <summary>
        /// Barcode and QR requests are accepted and print nothing, not even to the console, while a
        /// real printer prints the code.
        /// </summary>
        public override PrintBarCodeResponse PrintBarCode(PrintBarCodeRequest request) { return new PrintBarCodeResponse(request.GetToken()); }
        public override PrintQrCodeResponse PrintQrCode(PrintQrCodeRequest request) { return new PrintQrCodeResponse(request.GetToken()); }
        /// <summary>
        /// The Z-report copy prints nothing and the display text is dropped, while the device would
        /// print the copy and show the text.
        /// </summary>
        public override PrintLastZReportCopyResponse PrintLastZReportCopy(PrintLastZReportCopyRequest request) { return new PrintLastZReportCopyResponse(request.GetToken()); }
        public override DisplayTextResponse DisplayText(DisplayTextRequest request) { return new DisplayTextResponse(request.GetToken()); }
        public override OpenDrawerResponse OpenDrawer(OpenDrawerRequest request) { Print("drawer opened"); return new OpenDrawerResponse(request.GetToken()); }
        /// <summary>
        /// The drawer always reads as closed and the printer status as 0, whatever happened before,
        /// while the device reports the actual state of its drawer and printer.
        /// </summary>
        public override QueryDrawerStatusResponse QueryDrawerStatus(QueryDrawerStatusRequest request) { return new QueryDrawerStatusResponse(request.GetToken(), Wnji.DrawerStatus.Closed); }
        public override QueryPrinterStatusResponse QueryPrinterStatus(QueryPrinterStatusRequest request) { return new QueryPrinterStatusResponse(request.GetToken(), 0); }
        /// <summary>
        /// Reports by dates or days print nothing here, not even to the console.
        /// </summary>
        public override FmReportByDatesResponse FmReportByDates(FmReportByDatesRequest request) { return new FmReportByDatesResponse(request.GetToken()); }
        public override FmReportByDaysResponse FmReportByDays(FmReportByDaysRequest request) { return new FmReportByDaysResponse(request.GetToken()); }
        public override FnPrintControlTapeResponse FnPrintControlTape(FnPrintControlTapeRequest request) { Print("control tape " + string.Join(" ", P(request, 0), P(request, 1), P(request, 2))); return new FnPrintControlTapeResponse(request.GetToken()); }

        // Logo: SetLogo2 chunks are appended; the first chunk after a print (or SetLogo/DeleteLogo) starts a new logo
        public override SetLogoResponse SetLogo(SetLogoRequest request) { _logo.Clear(); _logoDone = false; return new SetLogoResponse(request.GetToken()); }
        public override DeleteLogoResponse DeleteLogo(DeleteLogoRequest request) { _logo.Clear(); _logoDone = false; return new DeleteLogoResponse(request.GetToken()); }
        public override SetLogo2Response SetLogo2(SetLogo2Request request)
        {
            if (_logoDone) { _logo.Clear(); _logoDone = false; }
            _logo.AddRange(request.GetBlockData());
            return new SetLogo2Response(request.GetToken());
        }

        public override PrintLogoResponse PrintLogo(PrintLogoRequest request) { Deny(_logo.Count == 0); _logoDone = true; Print("logo, " + _logo.Count + " bytes"); return new PrintLogoResponse(request.GetToken()); }

        // Information
        public override QueryNumberResponse QueryInfo(QueryInfoRequest request)
        {
            var t = request.GetToken();
            var n = (int)request.GetQueryNum();
            switch (request.GetQueryNum())
            {
                case Wnji.QueryInfoNum.SerialNum: return new QueryInfoResponse(t, n, _id["serial"]);
                case Wnji.QueryInfoNum.Id: return new QueryInfoResponse(t, n, _id["firmware"]);
                case Wnji.QueryInfoNum.Inn: return new QueryInfoResponse(t, n, Reg.Inn);
                case Wnji.QueryInfoNum.RegNum: return new QueryInfoResponse(t, n, Reg.RegNum);
                case Wnji.QueryInfoNum.LastFiscalDateTime: return new QueryInfoDateResponse(t, n, _docs.Count > 0 ? _docs.Last().Time : Now);
                case Wnji.QueryInfoNum.FiscalizeDateTime: return _regs.Count > 0 ? new QueryInfoResponse(t, n, _regs[0].Doc.Time) : new QueryInfoResponse(t, n, "");
                case Wnji.QueryInfoNum.DrawerCash: return new QueryInfoResponse(t, n, Rub(_cash));
                case Wnji.QueryInfoNum.NextDocNum: return new QueryInfoResponse(t, n, _docs.Count + 1);
                case Wnji.QueryInfoNum.FiscalizeDayNum: return new QueryInfoResponse(t, n, _dayNum);
                case Wnji.QueryInfoNum.NextXReportNum: return new QueryInfoResponse(t, n, _xReports + 1);
                case Wnji.QueryInfoNum.CurrentOperationCounter: return new QueryInfoResponse(t, n, _recNum);
                case Wnji.QueryInfoNum.Gross: return new QueryInfoResponse(t, n, Rub(_gross));
                // This is a fixed "00" whatever has happened, while the FN reports its own error
                // state.
                case Wnji.QueryInfoNum.FnErrors: return new QueryInfoResponse(t, n, "00");
                case Wnji.QueryInfoNum.FfdKktVersionCode:
                case Wnji.QueryInfoNum.FfdFnVersionCode: return new QueryInfoResponse(t, n, _id["ffd"]);
                case Wnji.QueryInfoNum.KktModel:
                case Wnji.QueryInfoNum.PrinterModel: return new QueryInfoResponse(t, n, _id["model"]);
                case Wnji.QueryInfoNum.AppVersionBuildDate: return new QueryInfoResponse(t, n, DateTime.Parse(_id["released"], CultureInfo.InvariantCulture));
                // The capacity is a fixed 250000 less one for each document written, not a value
                // reported by the FN: after 3 documents it reads 249997.
                case Wnji.QueryInfoNum.FnFreeMemoryCapacity: return new QueryInfoResponse(t, n, 250000 - _docs.Count);
                default: throw new WnjiException(Wnji.ErrorCode.WrongFormatOrParam);
            }
        }

        public override QueryDayCountersResponse QueryDayCounters(QueryDayCountersRequest request) { return new QueryDayCountersResponse(request.GetToken(), Convert.ToInt32(P(request, 0)), _recNum); }
        public override QueryDocInfoResponse QueryDocInfo(QueryDocInfoRequest request) { return new QueryDocInfoResponse(request.GetToken(), _receipt == null ? 0 : (int)_receipt.Type, Rub(_receipt == null ? 0 : _receipt.Total)); }
        public override QueryStatusFlagsResponse QueryStatusFlags(QueryStatusFlagsRequest request) { return new QueryStatusFlagsResponse(request.GetToken(), 0, Flags(), _receipt == null ? 0 : (int)_receipt.Type); }
        public override QueryStatusFlags2Response QueryStatusFlags2(QueryStatusFlags2Request request) { return new QueryStatusFlags2Response(request.GetToken(), Flags(), _receipt == null ? 0 : (int)_receipt.Type); }
        private int Flags()
        {
            return (int)((_fnState != FNState.FiscalMode ? Wnji.CurrentFlagsStatus2.UnfiscalMode : 0) | (_dayOpen ? Wnji.CurrentFlagsStatus2.DayOpened : 0)
                | Wnji.CurrentFlagsStatus2.FnConnected | (_fnState == FNState.FiscalClosed ? Wnji.CurrentFlagsStatus2.FnArchiveClosed : 0));
        }

        // Options table and clock
        public override ReadOptionsTableResponse ReadOptionsTable(ReadOptionsTableRequest request) { return new ReadOptionsTableResponse(request.GetToken(), _table.GetOptionsTableFieldValue((int)request.GetFieldNum(), request.GetArrayIndex())); }
        public override WriteOptionsTableResponse WriteOptionsTable(WriteOptionsTableRequest request) { _table.SetOptionsTableFieldValue((int)request.GetFieldNum(), request.GetArrayIndex(), 1, request.GetNewFieldValue()); return new WriteOptionsTableResponse(request.GetToken()); }
        public override ReadDateTimeResponse ReadDateTime(ReadDateTimeRequest request) { return new ReadDateTimeResponse(request.GetToken(), Now); }
        public override WriteDateTimeResponse WriteDateTime(WriteDateTimeRequest request)
        {
            var time = request.GetDateTime();
            Deny(_docs.Count > 0 && time < _docs.Last().Time, Wnji.ErrorCode.InputDateLess);
            // Only an offset from the host clock is stored, so the device time keeps running from
            // the value written instead of a hardware clock being set.
            _clockOffset = time - DateTime.Now;
            return new WriteDateTimeResponse(request.GetToken());
        }

        // Fiscal storage: registration, re-registration, closing, archive
        public override FnFiscalizeResponse FnFiscalize(FnFiscalizeRequest request)
        {
            Deny(_fnState != FNState.ReadyToFiscalization);
            var reg = Register(request, DocType.RegistrationSummary, (byte)((request.GetExciseTag() != 0 ? 1 : 0) | (request.GetGamblingTag() != 0 ? 2 : 0) | (request.GetLotteryTag() != 0 ? 4 : 0)), 0);
            _fnState = FNState.FiscalMode;
            return new FnFiscalizeResponse(request.GetToken(), new FiscalizationOut((uint)reg.Doc.Num, reg.Doc.Sign));
        }

        public override FnRegisterResponse FnRegister(FnRegisterRequest request)
        {
            Deny(_fnState != FNState.FiscalMode || _dayOpen);
            Register(request, DocType.ReRegistration, Reg.ExtMode, P(request, 12) != "" ? request.GetKktReRegCode() : request.GetRegReason());
            return new FnRegisterResponse(request.GetToken());
        }

        public override FnCloseFiscalModeResponse FnCloseFiscalMode(FnCloseFiscalModeRequest request)
        {
            Deny(_fnState != FNState.FiscalMode || _dayOpen);
            AddDoc(DocType.FiscalClose, Text(Reg.Inn, 12), Text(Reg.RegNum, 20));
            _fnState = FNState.FiscalClosed;
            return new FnCloseFiscalModeResponse(request.GetToken());
        }

        public override FmEmergencyClosingResponse FmEmergencyClosing(FmEmergencyClosingRequest request) { _receipt = null; _dayOpen = false; _fnState = FNState.FiscalClosed; return new FmEmergencyClosingResponse(request.GetToken()); }
        public override FiscalizeResponse Fiscalize(FiscalizeRequest request) { throw new WnjiException(Wnji.ErrorCode.DenyByStatus); }

        public override FnRegistrationParamsResponse FnRegistrationParams(FnRegistrationParamsRequest request) { return new FnRegistrationParamsResponse(request.GetToken(), RegParams(P(request, 0))); }
        public override FnRegistrationParams_1_1_Response FnRegistrationParams_1_1(FnRegistrationParams_1_1_Request request) { return new FnRegistrationParams_1_1_Response(request.GetToken(), RegParams1_1(P(request, 0))); }
        public override FnQueryRegParamFromArchiveResponse FnQueryRegParamFromArchive(FnQueryRegParamFromArchiveRequest request)
        {
            Deny(_regs.Count == 0);
            object value;
            var fields = new Dictionary<int, int> { { 1048, 60 }, { 1009, 61 }, { 1017, 62 }, { 1036, 65 }, { 1187, 66 }, { 1046, 74 }, { 1060, 75 }, { 1117, 76 } };
            var tag = request.GetTagNum();
            return new FnQueryRegParamFromArchiveResponse(request.GetToken(), fields.ContainsKey(tag) ? _table.GetOptionsTableFieldValue(fields[tag], 0).ToString()
                : tag == 1209 ? _id["ffd"] : Reg.Doc.Tags.TryGetValue(tag, out value) ? value.ToString() : string.Empty);
        }

        public override FnQueryDocFromArchiveResponse FnQueryDocFromArchive(FnQueryDocFromArchiveRequest request) { var doc = FindDoc(request.GetDocNum()); return new FnQueryDocFromArchiveResponse(request.GetToken(), new FDByNumOut((byte)doc.Type, 1, doc.Fd)); }
        public override FnQueryDocTlvFromArchiveResponse FnQueryDocTlvFromArchive(FnQueryDocTlvFromArchiveRequest request) { return new FnQueryDocTlvFromArchiveResponse(request.GetToken(), Tlv(FindDoc(request.GetDocNum()))); }
        public override FnQueryDocTlvFromArchiveByStringResponse FnQueryDocTlvFromArchiveByString(FnQueryDocTlvFromArchiveByStringRequest request) { return new FnQueryDocTlvFromArchiveByStringResponse(request.GetToken(), TlvText(FindDoc(request.GetDocNum()))); }
        public override FnQueryOfdReceiptFromArchiveResponse FnQueryOfdReceiptFromArchive(FnQueryOfdReceiptFromArchiveRequest request) { return new FnQueryOfdReceiptFromArchiveResponse(request.GetToken(), OfdReceipt(FindDoc(request.GetDocNum()))); }
        public override FnPrintDocFromArchiveResponse FnPrintDocFromArchive(FnPrintDocFromArchiveRequest request) { return new FnPrintDocFromArchiveResponse(request.GetToken(), PrintFromArchive(request.GetDocNum())); }
        public override FnQueryLastFiscalDocParamsResponse FnQueryLastFiscalDocParams(FnQueryLastFiscalDocParamsRequest request)
        {
            var doc = _docs.LastOrDefault();
            return new FnQueryLastFiscalDocParamsResponse(request.GetToken(), doc == null ? 0 : (uint)doc.Num, doc == null ? 0 : doc.Sign);
        }

        public override FnQueryStateResponse FnQueryState(FnQueryStateRequest request)
        {
            var last = _docs.LastOrDefault();
            // WarningFlag.OK and DocData.NoData are fixed here whatever has happened, while the FN
            // reports its current warnings and pending data.
            return new FnQueryStateResponse(request.GetToken(),
                new FNStateOut(_fnState, _receipt != null ? CurrentDoc.CashReceipt : CurrentDoc.NoDoc, DocData.NoData, _dayOpen ? DayState.DayOpen : DayState.DayClosed,
                    WarningFlag.OK, last == null ? Now : last.Time, _id["fn"], last == null ? 0 : (uint)last.Num),
                new FNVersionOut(_id["fnversion"], FirmwareTypes.ReleaseVersion),
                new FNLifetimeOut((_regs.Count > 0 ? _regs[0].Doc.Time : Now).AddMonths(13), (byte)(30 - _regs.Count), (byte)_regs.Count));
        }

        public override FnQueryDayStateResponse FnQueryDayState(FnQueryDayStateRequest request) { return new FnQueryDayStateResponse(request.GetToken(), new DayParamsOut(_dayOpen ? DayState.DayOpen : DayState.DayClosed, _dayNum, _recNum)); }
        /// <summary>
        /// The OFD state is built from fixed values plus the current time, whatever documents
        /// exist, while the FN reports its actual exchange with the OFD.
        /// </summary>
        public override FnQueryOfdStateResponse FnQueryOfdState(FnQueryOfdStateRequest request) { return new FnQueryOfdStateResponse(request.GetToken(), new OFDStatusOut(ConnectionState.ConnectionEstablished, false, 0, 0, Now)); }
        public override FnQueryCountersResponse FnQueryCounters(FnQueryCountersRequest request) { return new FnQueryCountersResponse(request.GetToken(), _recNum); }
        /// <summary>
        /// The pay-type counters are always a new, empty PayTypeCountersOut, however many receipts
        /// and payments were made.
        /// </summary>
        public override FnQueryPayTypeCountersResponse FnQueryPayTypeCounters(FnQueryPayTypeCountersRequest request) { return new FnQueryPayTypeCountersResponse(request.GetToken(), new PayTypeCountersOut()); }
        public override PingOfdResponse PingOfd(PingOfdRequest request) { return new PingOfdResponse(request.GetToken(), "6 35"); }

        // Service
        public override FnResetStateResponse FnResetState(FnResetStateRequest request) { ResetFn(); return new FnResetStateResponse(request.GetToken()); }
        public override FmResetStateResponse FmResetState(FmResetStateRequest request) { ResetFn(); _cash = 0; return new FmResetStateResponse(request.GetToken()); }
        public override TechResetResponse TechReset(TechResetRequest request) { _table.Reset(); _receipt = null; return new TechResetResponse(request.GetToken()); }
        public override AuthorizationResponse Authorization(AuthorizationRequest request) { _id["serial"] = request.GetSerialNum(); return new AuthorizationResponse(request.GetToken()); }
        public override SetLoggerVerbosityResponse SetLoggerVerbosity(SetLoggerVerbosityRequest request) { _verbosity = Convert.ToInt32(P(request, 0)); return new SetLoggerVerbosityResponse(request.GetToken()); }
        public override FmSetCloneResponse FmSetClone(FmSetCloneRequest request) { return new FmSetCloneResponse(request.GetToken()); }
        public override CrashSystemClosingResponse CrashSystemClosing(CrashSystemClosingRequest request) { return new CrashSystemClosingResponse(request.GetToken()); }
        public override SetSpeedResponse SetSpeed(SetSpeedRequest request) { return new SetSpeedResponse(request.GetToken()); }
        public override WorkBeginResponse WorkBegin(WorkBeginRequest request) { return new WorkBeginResponse(request.GetToken()); }
        public override ReadFmBlockResponse ReadFmBlock(ReadFmBlockRequest request) { return new ReadFmBlockResponse(request.GetToken(), 0, new byte[0]); }
        public override ReadFmSoftwareResponse ReadFmSoftware(ReadFmSoftwareRequest request) { return new ReadFmSoftwareResponse(request.GetToken(), 0, new byte[0]); }

        // Memory dump: QueryDataDump takes a snapshot, ReadDataDump hands it out block by block
        public override QueryDataDumpResponse QueryDataDump(QueryDataDumpRequest request) { return new QueryDataDumpResponse(request.GetToken(), TakeDump("", new byte[0][]).ToString(), DumpBlockSize.ToString()); }
        public override ReadDataDumpResponse ReadDataDump(ReadDataDumpRequest request) { return new ReadDataDumpResponse(request.GetToken(), DumpBlock(request.GetBlockNum())); }

        public override void CheckRequest(Request request)
        {
        }
    }
}
