// Stand-in for the AFP fiscal printer's firmware and its fiscal storage (FN): the AfpIO that 001's
// requests call. It keeps what the AFP tool reads back (options table, clock, shift, documents and
// the archive, FN state after registration and closing, logo, dump, marking checks) in memory, and
// "prints" to the console. The bookkeeping it shares with the WNJI stand-in is in stubs/DeviceIO.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using com.lanvarel.drivers.afp;
using com.lanvarel.fn7;
using com.lanvarel.fn7.dto;
using com.lanvarel.math;
using stubs.afp;
using AfpDoc = com.lanvarel.drivers.afp.Afp.DocType;
using DocType = com.lanvarel.fn7.DocType;

namespace stubs
{
    public partial class DeviceIO : AfpIO
    {
        /// <summary>A dump block goes out as hex; 1 KiB keeps the reply inside the driver's 4096-byte read buffer.</summary>
        private const int DumpBlockSize = 1024;
        private static readonly FieldInfo ParamsField = typeof(Request).GetField("Params", BindingFlags.NonPublic | BindingFlags.Instance);
        private const Afp.ErrorCode WrongNum = Afp.ErrorCode.WrongNum;
        /// <summary>Tags whose TLV value is a number (4 bytes, little-endian); the others are text.</summary>
        private static readonly int[] NumberTags = { 1040, 1038, 1042, 1054, 1055, 1057, 1062, 1173, 1209 };

        /// <summary>Receipt document types (OpenDoc) and the FN operation (tag 1054) each records.</summary>
        private static readonly Dictionary<AfpDoc, OperationType> Operations = new Dictionary<AfpDoc, OperationType>
        {
            { AfpDoc.Sale, OperationType.Sell }, { AfpDoc.SaleRefund, OperationType.SellRefund }, { AfpDoc.Buy, OperationType.Buy }, { AfpDoc.BuyRefund, OperationType.BuyRefund },
            { AfpDoc.SaleCorrection, OperationType.Sell }, { AfpDoc.SaleRefundCorrection, OperationType.SellRefund },
            { AfpDoc.BuyCorrection, OperationType.Buy }, { AfpDoc.BuyRefundCorrection, OperationType.BuyRefund }
        };

        private class Receipt
        {
            public AfpDoc Type;
            public long Total, Paid, Cash;
            public bool Paying;
            public OperationType? Correction;
        }

        private readonly OptionsTable _table;
        private int _ffd;
        private Receipt _receipt;
        private readonly Dictionary<byte, byte[]> _logos = new Dictionary<byte, byte[]>();
        /// <summary>Marking: the code last checked, its OISM request time, codes saved for the receipt and codes sold (notifications).</summary>
        private string _mark;
        private DateTime? _oismAsked;
        private string _oismMode = "0";
        private readonly List<string> _savedMarks = new List<string>();
        private readonly List<string> _soldMarks = new List<string>();

        /// <param name="identity">model, serial, firmware, released, kktversion, appversion, fn, fnversion, ffd, password (see afp-device.ini).</param>
        public DeviceIO(Dictionary<string, string> identity)
        {
            _id = identity;
            _ffd = Convert.ToInt32(identity["ffd"]);
            _table = new OptionsTable(identity["password"]);
        }

        public string Password { get { return (string)_table.GetOptionsTableFieldValue(OptionsTable.PasswordField, 0); } }

        /// <summary>The request's text parameters (001 keeps them protected; several requests have no getters for them).</summary>
        public static string[] Params(Request request) { return (string[])ParamsField.GetValue(request); }
        private static string P(Request request, int i) { return i < Params(request).Length ? Params(request)[i] : string.Empty; }
        private static int N(Request request, int i) { int n; return int.TryParse(P(request, i), out n) ? n : 0; }

        private static void Deny(bool condition, Afp.ErrorCode code = Afp.ErrorCode.DenyByStatus) { if (condition) throw new AfpException(code); }

        partial void StampDoc(Doc doc) { doc.Tags[1209] = _ffd; }
        partial void ResetDevice() { _ffd = Convert.ToInt32(_id["ffd"]); _savedMarks.Clear(); _soldMarks.Clear(); }

        /// <summary>Registration (B3) or re-registration (B4); g, e and f are the indices of the gambling, excise and FFD flags in 001's request layouts.</summary>
        private Registration Register(FnRegistrationRequest request, DocType type, int g, int e, int f, byte reason, uint change)
        {
            if (N(request, f) > 0) _ffd = N(request, f);
            var ext = (N(request, e) != 0 ? 1 : 0) | (N(request, g) != 0 ? 2 : 0) | (N(request, g + 1) != 0 ? 4 : 0)
                | (N(request, f + 1) != 0 ? 0x20 : 0) | (N(request, f + 2) != 0 ? 0x40 : 0) | (N(request, f + 3) != 0 ? 0x10 : 0);
            var reg = new Registration { Inn = request.GetTaxId(), RegNum = request.GetRegNum(), Tax = request.GetTaxCode(), Mode = request.GetMode(), ExtMode = (byte)ext, Reason = reason, Change = change };
            return Register(reg, type, P(request, g + 3));
        }

        private void Item(CommodityItemRequest request)
        {
            Deny(_receipt == null || _receipt.Paying || _receipt.Type == AfpDoc.Service || _receipt.Type == AfpDoc.PayIn || _receipt.Type == AfpDoc.PayOut);
            var sum = Kop(request.GetPrice()) * BigDecimal.ToLong(request.GetCount(), 4) / 10000;
            _receipt.Total += request.IsStorno() ? -sum : sum;
            Print((request.IsStorno() ? "storno " : "") + request.GetName() + " " + request.GetCount() + " x " + request.GetPrice() + " = " + Rub(sum));
        }

        private void Adjust(long value, bool percent, bool discount)
        {
            Deny(_receipt == null || _receipt.Paying);
            var sum = percent ? _receipt.Total * value / 10000 : value;
            _receipt.Total += discount ? -sum : sum;
        }

        private void Pay(PaymentBaseRequest request)
        {
            Deny(_receipt == null || !Operations.ContainsKey(_receipt.Type));
            _receipt.Paying = true;
            _receipt.Paid += Kop(request.GetTotal());
            if (request.GetPaymentType() == (int)Afp.PayType.Cash) _receipt.Cash += Kop(request.GetTotal());
        }

        // Shift and reports
        public override OpenDayResponse OpenDay(OpenDayRequest request)
        {
            Deny(_fnState != FNState.FiscalMode || _dayOpen);
            _dayOpen = true; _dayNum++; _recNum = 0;
            _tags[1021] = request.GetUserName();
            AddDoc(DocType.DayOpen, BitConverter.GetBytes((ushort)_dayNum));
            return new OpenDayResponse(request.GetToken());
        }

        public override ZReportResponse ZReport(ZReportRequest request)
        {
            Deny(!_dayOpen || _receipt != null);
            _tags[1021] = request.GetUserName();
            AddDoc(DocType.DayClose, BitConverter.GetBytes((ushort)_dayNum));
            _dayOpen = false;
            return new ZReportResponse(request.GetToken());
        }

        public override XReportResponse XReport(XReportRequest request) { _xReports++; Print("X report, shift " + _dayNum + ", receipts " + _recNum + ", cash " + Rub(_cash)); return new XReportResponse(request.GetToken()); }
        public override FnCalculationsReportResponse FnCalculationsReport(FnCalculationsReportRequest request)
        {
            Deny(_fnState != FNState.FiscalMode || _receipt != null);
            var doc = AddDoc(DocType.CalculationsReport, U32(0), new FNDateTime(Now).GetBuffer());
            return new FnCalculationsReportResponse(request.GetToken(), new MakeCalculationReportOut(doc.Num, (int)doc.Sign, 0, doc.Time));
        }

        // Receipts
        public override OpenDocResponse OpenDoc(OpenDocRequest request)
        {
            var type = (AfpDoc)request.GetDocType();
            Deny(_receipt != null || (type != AfpDoc.Service && (!_dayOpen || _fnState != FNState.FiscalMode)));
            Deny(type < AfpDoc.Service || type > AfpDoc.BuyRefundCorrection, Afp.ErrorCode.WrongFormatOrParam);
            _receipt = new Receipt { Type = type };
            _tags[1021] = request.GetUserName();
            return new OpenDocResponse(request.GetToken());
        }

        public override CloseDocResponse CloseDoc(CloseDocRequest request)
        {
            Deny(_receipt == null);
            var r = _receipt;
            OperationType type;
            var op = r.Correction ?? (Operations.TryGetValue(r.Type, out type) ? type : (OperationType?)null);
            Deny(op != null && r.Correction == null && r.Paid < r.Total);
            _receipt = null;
            var income = op == OperationType.Sell || op == OperationType.BuyRefund;
            _cash += r.Type == AfpDoc.PayIn ? r.Total : r.Type == AfpDoc.PayOut ? -r.Total : (income ? 1 : -1) * (r.Cash - Math.Max(0, r.Paid - r.Total));
            if (op == null)
            {
                _tags.Clear();
                Print(r.Type + " document " + Rub(r.Total));
                return new CloseDocResponse(request.GetToken(), _recNum.ToString(), 0);
            }
            _recNum++;
            if (op == OperationType.Sell) _gross += r.Total;
            _tags[1054] = (byte)op; _tags[1020] = r.Total; _tags[1031] = r.Cash; _tags[1081] = r.Paid - r.Cash;
            _soldMarks.AddRange(_savedMarks); _savedMarks.Clear();
            var correction = r.Correction != null || r.Type >= AfpDoc.SaleCorrection;
            var doc = AddDoc(correction ? DocType.CorrectionReceipt : DocType.CashReceipt, new[] { (byte)op }, BitConverter.GetBytes(r.Total).Take(5).ToArray());
            return new CloseDocResponse(request.GetToken(), _recNum.ToString(), (int)(doc.Sign & 0x7FFFFFFF));
        }

        public override NullDocResponse NullDoc(NullDocRequest request) { Deny(_receipt == null); _receipt = null; _tags.Clear(); _savedMarks.Clear(); Print("document cancelled"); return new NullDocResponse(request.GetToken()); }
        public override DelayDocResponse DelayDoc(DelayDocRequest request) { Deny(_receipt == null); return new DelayDocResponse(request.GetToken()); }
        public override AddCommodityItemResponse AddCommodityItem(AddCommodityItemRequest request) { Item(request); return new AddCommodityItemResponse(request.GetToken()); }
        public override AddCommodityItemExtCalcResponse AddCommodityItemExtCalc(AddCommodityItemExtCalcRequest request) { Item(request); return new AddCommodityItemExtCalcResponse(request.GetToken()); }
        public override StornoCommodityItemResponse StornoCommodityItem(StornoCommodityItemRequest request) { Item(request); return new StornoCommodityItemResponse(request.GetToken()); }
        public override SetCommodityItemOptionalParamsResponse SetCommodityItemOptionalParams(SetCommodityItemOptionalParamsRequest request) { Deny(_receipt == null); return new SetCommodityItemOptionalParamsResponse(request.GetToken()); }
        public override DiscountResponse Discount(DiscountRequest request) { Adjust(Kop(request.GetAdjValue()), request.GetAdjType() == Afp.AdjType.Percent, true); return new DiscountResponse(request.GetToken()); }
        public override MarkupResponse Markup(MarkupRequest request) { Adjust(Kop(request.GetAdjValue()), request.GetAdjType() == Afp.AdjType.Percent, false); return new MarkupResponse(request.GetToken()); }
        public override StornoDiscountResponse StornoDiscount(StornoDiscountRequest request) { Adjust(Kop(request.GetAdjValue()), false, false); return new StornoDiscountResponse(request.GetToken()); }
        public override StornoMarkupResponse StornoMarkup(StornoMarkupRequest request) { Adjust(Kop(request.GetAdjValue()), false, true); return new StornoMarkupResponse(request.GetToken()); }
        public override PaymentResponse Payment(PaymentRequest request) { Pay(request); return new PaymentResponse(request.GetToken()); }
        public override PaymentExtCalcResponse PaymentExtCalc(PaymentExtCalcRequest request)
        {
            Pay(request);
            if (request.GetTotalExtCalc() != BigDecimal.ZERO) _receipt.Total = Kop(request.GetTotalExtCalc());
            return new PaymentExtCalcResponse(request.GetToken());
        }

        public override PayInOutResponse PayInOut(PayInOutRequest request)
        {
            Deny(_receipt != null && _receipt.Type != AfpDoc.PayIn && _receipt.Type != AfpDoc.PayOut);
            if (_receipt != null) _receipt.Total += Kop(request.GetTotal());
            else _cash += Kop(request.GetTotal());
            Print(request.GetName() + " " + request.GetTotal());
            return new PayInOutResponse(request.GetToken());
        }

        public override FnCorrectionReceiptResponse FnCorrectionReceipt(FnCorrectionReceiptRequest request)
        {
            Deny(_receipt == null || _receipt.Type != AfpDoc.CorrectionReceipt);
            _receipt.Correction = (OperationType)request.GetOperationType();
            _receipt.Cash = Kop(request.GetCashTotal());
            _receipt.Paid = _receipt.Total = _receipt.Cash + Kop(request.GetEmoneyTotal()) + Kop(request.GetAdvanceTotal()) + Kop(request.GetCreditTotal()) + Kop(request.GetOtherTotal());
            _tags[1173] = N(request, 7); _tags[1177] = P(request, 8); _tags[1178] = P(request, 9); _tags[1179] = P(request, 10);
            return new FnCorrectionReceiptResponse(request.GetToken());
        }

        public override FnAddCorrectionItemResponse FnAddCorrectionItem(FnAddCorrectionItemRequest request)
        {
            Deny(_receipt == null || _receipt.Type < AfpDoc.SaleCorrection);
            _tags[1173] = N(request, 0); _tags[1178] = P(request, 1); _tags[1179] = request.GetReasonNum();
            return new FnAddCorrectionItemResponse(request.GetToken());
        }

        public override FnSetTlvTagAttributeResponse FnSetTlvTagAttribute(FnSetTlvTagAttributeRequest request) { _tags[request.GetTagNum()] = request.GetData(); return new FnSetTlvTagAttributeResponse(request.GetToken()); }
        public override FnSetSTLVTagAttributeResponse FnSetSTLVTagAttribute(FnSetSTLVTagAttributeRequest request) { _tags[request.GetTag()] = P(request, 1).Replace('\u001B', ';'); return new FnSetSTLVTagAttributeResponse(request.GetToken()); }
        public override FnSetTaxationSystemResponse FnSetTaxationSystem(FnSetTaxationSystemRequest request) { _tags[1055] = (byte)request.GetTaxationSystem(); return new FnSetTaxationSystemResponse(request.GetToken()); }
        public override FnSetPaymentAgentResponse FnSetPaymentAgent(FnSetPaymentAgentRequest request) { _tags[1057] = request.GetPaymentAgent(); return new FnSetPaymentAgentResponse(request.GetToken()); }
        public override FnSetClientAddressResponse FnSetClientAddress(FnSetClientAddressRequest request) { _tags[1008] = request.GetClientAddress(); return new FnSetClientAddressResponse(request.GetToken()); }
        public override FnSetCommodityCodeResponse FnSetCommodityCode(FnSetCommodityCodeRequest request) { _tags[1162] = request.GetCommodityCode(); return new FnSetCommodityCodeResponse(request.GetToken()); }
        public override SetTaxesBySumResponse SetTaxesBySum(SetTaxesBySumRequest request)
        {
            var tags = new[] { 1102, 1103, 1106, 1107, 1104, 1105 };
            for (var i = 0; i < tags.Length; i++) _tags[tags[i]] = P(request, i);
            return new SetTaxesBySumResponse(request.GetToken());
        }

        public override SubTotalResponse SubTotal(SubTotalRequest request) { Deny(_receipt == null); Print("subtotal " + Rub(_receipt.Total)); return new SubTotalResponse(request.GetToken()); }
        public override CheckDocSumResponse CheckDocSum(CheckDocSumRequest request) { Deny(_receipt == null); return new CheckDocSumResponse(request.GetToken()); }
        public override RegisterSumBySectionResponse RegisterSumBySection(RegisterSumBySectionRequest request) { return new RegisterSumBySectionResponse(request.GetToken()); }
        public override RegisterSumByTaxResponse RegisterSumByTax(RegisterSumByTaxRequest request) { return new RegisterSumByTaxResponse(request.GetToken()); }
        public override OpenDocCopyResponse OpenDocCopy(OpenDocCopyRequest request) { Deny(_docs.Count == 0 || _receipt != null); Print("copy of " + _docs.Last().Type + " #" + _docs.Last().Num); return new OpenDocCopyResponse(request.GetToken()); }

        // Printing, drawer, logo
        public override PrintTextResponse PrintText(PrintTextRequest request) { Print(request.GetText()); return new PrintTextResponse(request.GetToken()); }
        public override PrintAdditionalTextResponse PrintAdditionalText(PrintAdditionalTextRequest request) { Print(P(request, 0)); return new PrintAdditionalTextResponse(request.GetToken()); }
        public override PrintBarCodeResponse PrintBarCode(PrintBarCodeRequest request) { Print("barcode " + string.Join(" ", Params(request))); return new PrintBarCodeResponse(request.GetToken()); }
        public override PrintQrCodeResponse PrintQrCode(PrintQrCodeRequest request) { Print("QR " + string.Join(" ", Params(request))); return new PrintQrCodeResponse(request.GetToken()); }
        public override DisplayTextResponse DisplayText(DisplayTextRequest request) { Print("display: " + P(request, 0)); return new DisplayTextResponse(request.GetToken()); }
        public override OpenDrawerResponse OpenDrawer(OpenDrawerRequest request) { Print("drawer opened"); return new OpenDrawerResponse(request.GetToken()); }
        /// <summary>
        /// The drawer always reads as closed in this stub, whereas a real printer reports what its
        /// drawer sensor shows.
        /// </summary>
        public override QueryDrawerStatusResponse QueryDrawerStatus(QueryDrawerStatusRequest request) { return new QueryDrawerStatusResponse(request.GetToken(), Afp.DrawerStatus.Closed); }
        public override PrintLastZReportCopyResponse PrintLastZReportCopy(PrintLastZReportCopyRequest request) { Deny(!_docs.Any(d => d.Type == DocType.DayClose)); Print("copy of Z report"); return new PrintLastZReportCopyResponse(request.GetToken()); }
        public override FmReportByDatesResponse FmReportByDates(FmReportByDatesRequest request) { Print("FM report " + string.Join(" ", Params(request))); return new FmReportByDatesResponse(request.GetToken()); }
        public override FmReportByDaysResponse FmReportByDays(FmReportByDaysRequest request) { Print("FM report " + string.Join(" ", Params(request))); return new FmReportByDaysResponse(request.GetToken()); }
        public override UploadLogoResponse UploadLogo(UploadLogoRequest request) { _logo.AddRange(request.GetBlockData()); return new UploadLogoResponse(request.GetToken()); }
        public override SetLogoResponse SetLogo(SetLogoRequest request)
        {
            Deny(_logo.Count == 0);
            _logos[request.GetLogoId()] = _logo.ToArray();
            Print("logo " + request.GetLogoId() + " stored, " + _logo.Count + " bytes");
            _logo.Clear();
            return new SetLogoResponse(request.GetToken());
        }

        public override PrintBitmapResponse PrintBitmap(PrintBitmapRequest request)
        {
            Deny(_logo.Count < request.GetXBytes() * request.GetYBytes(), Afp.ErrorCode.WrongFormatOrParam);
            Print("graphics " + request.GetXBytes() * 8 + "x" + request.GetYBytes() + " dots");
            _logo.Clear();
            return new PrintBitmapResponse(request.GetToken());
        }

        public override DeleteLogoResponse DeleteLogo(DeleteLogoRequest request) { _logos.Clear(); _logo.Clear(); return new DeleteLogoResponse(request.GetToken()); }

        // Information
        public override QueryNumberResponse QueryInfo(QueryInfoRequest request)
        {
            var t = request.GetToken();
            var n = (int)request.GetQueryNum();
            switch (request.GetQueryNum())
            {
                case Afp.QueryInfoNum.SerialNum: return new QueryInfoResponse(t, n, _id["serial"]);
                case Afp.QueryInfoNum.Id: return new QueryInfoResponse(t, n, _id["firmware"]);
                case Afp.QueryInfoNum.Inn: return new QueryInfoResponse(t, n, Reg.Inn);
                case Afp.QueryInfoNum.RegNum: return new QueryInfoResponse(t, n, Reg.RegNum);
                case Afp.QueryInfoNum.LastFiscalDateTime: return new QueryInfoResponse(t, n, _docs.Count > 0 ? _docs.Last().Time : Now);
                case Afp.QueryInfoNum.FiscalizeDateTime: return _regs.Count > 0 ? new QueryInfoResponse(t, n, _regs[0].Doc.Time) : new QueryInfoResponse(t, n, "");
                case Afp.QueryInfoNum.DrawerCash: return new QueryInfoResponse(t, n, Rub(_cash));
                case Afp.QueryInfoNum.NextDocNum: return new QueryInfoResponse(t, n, _docs.Count + 1);
                case Afp.QueryInfoNum.FiscalizeDayNum: return new QueryInfoResponse(t, n, _dayNum);
                case Afp.QueryInfoNum.NextXReportNum: return new QueryInfoResponse(t, n, _xReports + 1);
                case Afp.QueryInfoNum.CurrentOperationCounter: return new QueryInfoResponse(t, n, _recNum);
                case Afp.QueryInfoNum.Gross: return new QueryInfoResponse(t, n, Rub(_gross));
                case Afp.QueryInfoNum.FnErrors: return new QueryInfoResponse(t, n, "00");
                case Afp.QueryInfoNum.FfdKktVersionCode:
                case Afp.QueryInfoNum.FfdFnVersionCode: return new QueryInfoResponse(t, n, _ffd);
                case Afp.QueryInfoNum.KktModel:
                case Afp.QueryInfoNum.PrinterModel: return new QueryInfoResponse(t, n, _id["model"]);
                case Afp.QueryInfoNum.AppVersionBuildDate: return new QueryInfoResponse(t, n, DateTime.Parse(_id["released"], CultureInfo.InvariantCulture));
                case Afp.QueryInfoNum.FnFreeMemoryCapacity: return new QueryInfoResponse(t, n, 250000 - _docs.Count);
                case Afp.QueryInfoNum.KktVersion: return new QueryInfoResponse(t, n, _id["kktversion"]);
                case Afp.QueryInfoNum.AppVersion: return new QueryInfoResponse(t, n, _id["appversion"]);
                default: throw new AfpException(Afp.ErrorCode.WrongFormatOrParam);
            }
        }

        public override QueryDayCountersResponse QueryDayCounters(QueryDayCountersRequest request) { return new QueryDayCountersResponse(request.GetToken(), N(request, 0), _recNum); }
        public override QueryDocInfoResponse QueryDocInfo(QueryDocInfoRequest request) { return new QueryDocInfoResponse(request.GetToken(), _receipt == null ? 0 : (int)_receipt.Type, Rub(_receipt == null ? 0 : _receipt.Total)); }
        /// <summary>
        /// Printer status is a fixed 0 in this stub. A real printer reports paper and cover states
        /// here.
        /// </summary>
        public override QueryPrinterStatusResponse QueryPrinterStatus(QueryPrinterStatusRequest request) { return new QueryPrinterStatusResponse(request.GetToken(), 0); }
        public override QueryStatusFlagsResponse QueryStatusFlags(QueryStatusFlagsRequest request) { return new QueryStatusFlagsResponse(request.GetToken(), 0, Flags(), DocState()); }
        public override QueryStatusFlags2Response QueryStatusFlags2(QueryStatusFlags2Request request) { return new QueryStatusFlags2Response(request.GetToken(), Flags(), DocState()); }
        private int DocState() { return (int)(_receipt == null ? Afp.DocState.Closed : _receipt.Paying ? Afp.DocState.InputPayment : Afp.DocState.InputItem); }
        private int Flags()
        {
            return (int)((_fnState != FNState.FiscalMode ? Afp.CurrentFlagsStatus2.UnfiscalMode : 0) | (_dayOpen ? Afp.CurrentFlagsStatus2.DayOpened : 0)
                | Afp.CurrentFlagsStatus2.FnConnected | (_fnState == FNState.FiscalClosed ? Afp.CurrentFlagsStatus2.FnArchiveClosed : 0));
        }

        // Options table and clock
        public override ReadOptionsTableResponse ReadOptionsTable(ReadOptionsTableRequest request) { return new ReadOptionsTableResponse(request.GetToken(), _table.GetOptionsTableFieldValue((int)request.GetFieldNum(), request.GetArrayIndex())); }
        public override WriteOptionsTableResponse WriteOptionsTable(WriteOptionsTableRequest request) { _table.SetOptionsTableFieldValue((int)request.GetFieldNum(), request.GetArrayIndex(), 1, request.GetNewFieldValue()); return new WriteOptionsTableResponse(request.GetToken()); }
        public override ReadDateTimeResponse ReadDateTime(ReadDateTimeRequest request) { return new ReadDateTimeResponse(request.GetToken(), Now); }
        public override WriteDateTimeResponse WriteDateTime(WriteDateTimeRequest request)
        {
            var time = request.GetDateTime();
            Deny(_docs.Count > 0 && time < _docs.Last().Time.AddMinutes(-1), Afp.ErrorCode.InputDateLess);
            _clockOffset = time - DateTime.Now;
            return new WriteDateTimeResponse(request.GetToken());
        }

        public override WorkBeginResponse WorkBegin(WorkBeginRequest request) { return new WorkBeginResponse(request.GetToken()); }

        // Fiscal storage: registration, re-registration, closing, archive
        public override FnFiscalizeResponse FnFiscalize(FnFiscalizeRequest request)
        {
            Deny(_fnState != FNState.ReadyToFiscalization || _receipt != null);
            var reg = Register(request, DocType.RegistrationSummary, 5, 9, 10, 0, 0);
            _fnState = FNState.FiscalMode;
            return new FnFiscalizeResponse(request.GetToken(), new RegistrationOut((uint)reg.Doc.Num, reg.Doc.Sign));
        }

        public override FnRegisterResponse FnRegister(FnRegisterRequest request)
        {
            Deny(_fnState != FNState.FiscalMode || _dayOpen || _receipt != null);
            Register(request, DocType.ReRegistration, 7, 11, 13, (byte)N(request, 4), (uint)N(request, 12));
            return new FnRegisterResponse(request.GetToken());
        }

        public override FnCloseFiscalModeResponse FnCloseFiscalMode(FnCloseFiscalModeRequest request)
        {
            Deny(_fnState != FNState.FiscalMode || _dayOpen || _receipt != null);
            AddDoc(DocType.FiscalClose, Text(Reg.Inn, 12), Text(Reg.RegNum, 20));
            _fnState = FNState.FiscalClosed;
            return new FnCloseFiscalModeResponse(request.GetToken());
        }

        public override FmEmergencyClosingResponse FmEmergencyClosing(FmEmergencyClosingRequest request)
        {
            Deny(request.GetFnNum() != _id["fn"], Afp.ErrorCode.WrongFormatOrParam);
            _receipt = null; _dayOpen = false; _fnState = FNState.FiscalClosed;
            return new FmEmergencyClosingResponse(request.GetToken());
        }

        public override FiscalizeResponse Fiscalize(FiscalizeRequest request) { throw new AfpException(Afp.ErrorCode.DenyByStatus); }
        public override CrashSystemClosingResponse CrashSystemClosing(CrashSystemClosingRequest request) { throw new AfpException(Afp.ErrorCode.DenyByStatus); }

        public override FnRegistrationParamsResponse FnRegistrationParams(FnRegistrationParamsRequest request) { return new FnRegistrationParamsResponse(request.GetToken(), RegParams(P(request, 0))); }
        public override FnRegistrationParams_1_1_Response FnRegistrationParams_1_1(FnRegistrationParams_1_1_Request request) { return new FnRegistrationParams_1_1_Response(request.GetToken(), RegParams1_1(P(request, 0))); }
        public override FnQueryRegParamFromArchiveResponse FnQueryRegParamFromArchive(FnQueryRegParamFromArchiveRequest request)
        {
            Deny(_regs.Count == 0);
            object value;
            var fields = new Dictionary<int, int> { { 1048, 60 }, { 1009, 61 }, { 1017, 62 }, { 1036, 65 }, { 1187, 66 }, { 1046, 74 }, { 1060, 75 }, { 1117, 76 } };
            var tag = request.GetTagNum();
            return new FnQueryRegParamFromArchiveResponse(request.GetToken(), fields.ContainsKey(tag) ? _table.GetOptionsTableFieldValue(fields[tag], 0).ToString()
                : Reg.Doc.Tags.TryGetValue(tag, out value) ? (value is DateTime ? ((DateTime)value).ToString("dd.MM.yyyy HH:mm") : value.ToString()) : string.Empty);
        }

        public override FnQueryDocFromArchiveResponse FnQueryDocFromArchive(FnQueryDocFromArchiveRequest request) { var doc = FindDoc(request.GetDocNum()); return new FnQueryDocFromArchiveResponse(request.GetToken(), new FDByNumOut((byte)doc.Type, 1, doc.Fd)); }
        public override FnQueryDocTlvFromArchiveResponse FnQueryDocTlvFromArchive(FnQueryDocTlvFromArchiveRequest request) { return new FnQueryDocTlvFromArchiveResponse(request.GetToken(), Tlv(FindDoc(request.GetDocNum()))); }
        public override FnQueryDocTlvFromArchiveByStringResponse FnQueryDocTlvFromArchiveByString(FnQueryDocTlvFromArchiveByStringRequest request) { return new FnQueryDocTlvFromArchiveByStringResponse(request.GetToken(), TlvText(FindDoc(request.GetDocNum()))); }
        public override FnQueryOfdReceiptFromArchiveResponse FnQueryOfdReceiptFromArchive(FnQueryOfdReceiptFromArchiveRequest request) { return new FnQueryOfdReceiptFromArchiveResponse(request.GetToken(), OfdReceipt(FindDoc(request.GetDocNum()))); }
        public override FnPrintDocFromArchiveResponse FnPrintDocFromArchive(FnPrintDocFromArchiveRequest request) { return new FnPrintDocFromArchiveResponse(request.GetToken(), PrintFromArchive(N(request, 0))); }
        public override FnPrintControlTapeResponse FnPrintControlTape(FnPrintControlTapeRequest request)
        {
            Deny(request.GetFirstDocNum() > request.GetLastDocNum(), Afp.ErrorCode.WrongNum);
            foreach (var doc in _docs.Where(d => d.Num >= request.GetFirstDocNum() && d.Num <= request.GetLastDocNum()))
                Print("tape: " + doc.Type + " #" + doc.Num + " " + doc.Time.ToString("dd.MM.yy HH:mm") + (request.GetReportType() == Afp.ReportType.Full ? ", fiscal sign " + doc.Sign : ""));
            return new FnPrintControlTapeResponse(request.GetToken());
        }

        public override FnQueryLastFiscalDocParamsResponse FnQueryLastFiscalDocParams(FnQueryLastFiscalDocParamsRequest request)
        {
            var doc = _docs.LastOrDefault();
            return new FnQueryLastFiscalDocParamsResponse(request.GetToken(), doc == null ? 0 : (uint)doc.Num, doc == null ? 0 : doc.Sign);
        }

        public override FnQueryStateResponse FnQueryState(FnQueryStateRequest request)
        {
            var last = _docs.LastOrDefault();
            var current = _receipt == null ? CurrentDoc.NoDoc : _receipt.Type >= AfpDoc.CorrectionReceipt ? CurrentDoc.CorrectionCashReceipt : CurrentDoc.CashReceipt;
            return new FnQueryStateResponse(request.GetToken(),
                new FNStateOut(_fnState, current, DocData.NoData, _dayOpen ? DayState.DayOpen : DayState.DayClosed,
                    WarningFlag.OK, last == null ? Now : last.Time, _id["fn"], last == null ? 0 : (uint)last.Num),
                new FNVersionOut(_id["fnversion"], FirmwareTypes.ReleaseVersion),
                new FNLifetimeOut((_regs.Count > 0 ? _regs[0].Doc.Time : Now).AddMonths(15), (byte)(30 - _regs.Count), (byte)_regs.Count));
        }

        public override FnQueryDayStateResponse FnQueryDayState(FnQueryDayStateRequest request) { return new FnQueryDayStateResponse(request.GetToken(), new DayParamsOut(_dayOpen ? DayState.DayOpen : DayState.DayClosed, _dayNum, _recNum)); }
        /// <summary>
        /// The OFD link always reads as established, with fixed counters and the current time. A
        /// real FN reports its actual exchange state and any unsent documents.
        /// </summary>
        public override FnQueryOfdStateResponse FnQueryOfdState(FnQueryOfdStateRequest request) { return new FnQueryOfdStateResponse(request.GetToken(), new OFDStatusOut(ConnectionState.ConnectionEstablished, false, 0, 0, Now)); }
        public override FnQueryCountersResponse FnQueryCounters(FnQueryCountersRequest request) { return new FnQueryCountersResponse(request.GetToken(), _recNum); }
        public override FnQueryPayTypeCountersResponse FnQueryPayTypeCounters(FnQueryPayTypeCountersRequest request) { return new FnQueryPayTypeCountersResponse(request.GetToken(), new PayTypeCountersOut()); }
        public override PingOfdResponse PingOfd(PingOfdRequest request) { return new PingOfdResponse(request.GetToken(), "6 35"); }

        // Marking (FFD 1.2): the FN check of a code, the OISM query and its answer, saving the code for the receipt
        public override FnQueryOismStateResponse FnQueryOismState(FnQueryOismStateRequest request)
        {
            var status = _mark == null ? StatusCodeKm.NotOnCheck : _oismAsked == null ? StatusCodeKm.CheckedByFn : StatusCodeKm.CheckedByOism;
            return new FnQueryOismStateResponse(request.GetToken(),
                new GetMarkupCodeStatusOut(status, _soldMarks.Count > 0 ? StatusFormatNotification.Started : StatusFormatNotification.IsNotGenerated, FlagResolutionTeamsWorkKm.None,
                    (byte)_savedMarks.Count, (byte)_soldMarks.Count, WarningCompletingStorageNotification.Ok, (ushort)_soldMarks.Count),
                new GetNotificationsStatusOut(NotificationsStatus.NoActiveExchange, (ushort)_soldMarks.Count, (uint)_soldMarks.Count, Now, 0));
        }

        public override TestMarkFnResponse TestMarkFn(TestMarkFnRequest request)
        {
            Deny(string.IsNullOrEmpty(request.GetMarking()), Afp.ErrorCode.WrongFormatOrParam);
            _mark = request.GetMarking().Replace("\\u001d", "\u001d");
            _oismAsked = null;
            var checkable = _mark.Contains("\u001d91") || _mark.Length > 40;
            return new TestMarkFnResponse(request.GetToken(), checkable ? "3" : "0", checkable ? "0" : "1");
        }

        public override TestMarkOismResponse TestMarkOism(TestMarkOismRequest request)
        {
            Deny(_mark == null);
            _oismAsked = Now;
            _oismMode = request.GetProcessingMode().ToString();
            return new TestMarkOismResponse(request.GetToken());
        }

        public override TestMarkOismResultResponse TestMarkOismResult(TestMarkOismResultRequest request)
        {
            Deny(_oismAsked == null);
            var t = _oismAsked.Value;
            var gtin = _mark.StartsWith("01") && _mark.Length >= 16 ? _mark.Substring(2, 14) : string.Empty;
            return new TestMarkOismResultResponse(request.GetToken(), new[] { "15", "0", Afp.DateToStr(t) + Afp.TimeToStr(t), _oismMode, _mark.Length > 40 ? "4" : "1", "0", gtin, "15" });
        }

        public override TestMarkSaveResponse TestMarkSave(TestMarkSaveRequest request)
        {
            Deny(_mark == null);
            if (request.GetSaveAction() == 1) _savedMarks.Add(_mark);
            var result = _oismAsked != null ? "15" : "3";
            _mark = null; _oismAsked = null;
            return new TestMarkSaveResponse(request.GetToken(), result);
        }

        public override TestMarkClearAllResponse TestMarkClearAll(TestMarkClearAllRequest request) { _mark = null; _oismAsked = null; _savedMarks.Clear(); return new TestMarkClearAllResponse(request.GetToken()); }
        public override NotificationExportResponse NotificationExport(NotificationExportRequest request)
        {
            var data = Cp866.GetBytes(string.Join("\n", _soldMarks));
            _soldMarks.Clear();
            return new NotificationExportResponse(request.GetToken(), data);
        }

        // Service
        public override FnResetStateResponse FnResetState(FnResetStateRequest request) { ResetFn(); return new FnResetStateResponse(request.GetToken()); }
        public override FmResetStateResponse FmResetState(FmResetStateRequest request) { ResetFn(); _cash = 0; return new FmResetStateResponse(request.GetToken()); }
        public override TechResetResponse TechReset(TechResetRequest request) { _table.Reset(); _receipt = null; return new TechResetResponse(request.GetToken()); }
        public override AuthorizationResponse Authorization(AuthorizationRequest request) { _id["serial"] = request.GetSerialNum(); return new AuthorizationResponse(request.GetToken()); }
        public override SetLoggerVerbosityResponse SetLoggerVerbosity(SetLoggerVerbosityRequest request) { _verbosity = request.GetLogLevel(); return new SetLoggerVerbosityResponse(request.GetToken()); }
        public override FmSetCloneResponse FmSetClone(FmSetCloneRequest request) { return new FmSetCloneResponse(request.GetToken()); }
        /// <summary>
        /// The requested speed is ignored in this stub, whereas a real printer switches its serial
        /// port to that speed.
        /// </summary>
        public override SetSpeedResponse SetSpeed(SetSpeedRequest request) { return new SetSpeedResponse(request.GetToken()); }
        /// <summary>
        /// Fiscal memory blocks and firmware always read back empty in this stub, unlike a real
        /// device, which returns their contents.
        /// </summary>
        public override ReadFmBlockResponse ReadFmBlock(ReadFmBlockRequest request) { return new ReadFmBlockResponse(request.GetToken(), 0, new byte[0]); }
        public override ReadFmSoftwareResponse ReadFmSoftware(ReadFmSoftwareRequest request) { return new ReadFmSoftwareResponse(request.GetToken(), 0, new byte[0]); }

        // Memory dump: QueryDataDump takes a snapshot, ReadDataDump hands it out block by block
        public override QueryDataDumpResponse QueryDataDump(QueryDataDumpRequest request) { return new QueryDataDumpResponse(request.GetToken(), TakeDump(" ffd " + _ffd, _logos.Values).ToString(), DumpBlockSize.ToString()); }
        public override ReadDataDumpResponse ReadDataDump(ReadDataDumpRequest request) { return new ReadDataDumpResponse(request.GetToken(), DumpBlock(request.GetBlockNum())); }

        public override void CheckRequest(Request request)
        {
        }
    }
}
