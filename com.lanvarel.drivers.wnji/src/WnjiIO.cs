/*
 * Declares the driver's command set as an abstract base with no state. Each device command is one
 * abstract method that takes its own request type and returns its own response type. CheckRequest
 * instead takes the shared Request base type and returns nothing. A concrete subclass must
 * override every member before it can be instantiated, so a command added here must be added to
 * every implementation. Nothing in this class routes calls, validates requests or enforces an
 * order between commands.
 */
using com.lanvarel.drivers.wnji.request;
using com.lanvarel.drivers.wnji.response;
using com.lanvarel.drivers.wnji.tables;
using com.lanvarel.fn7;
using com.lanvarel.math;
using Microsoft.SPOT;
using Microsoft.SPOT.Hardware;

namespace com.lanvarel.drivers.wnji
{
    /// <summary>
    /// Adds no fields or helper code to IWnjiIO. All behaviour, including any rule about which
    /// command may follow which, lives in the subclass.
    /// </summary>
    public abstract class WnjiIO : IWnjiIO
    {
        /// <summary>
        /// Discount and Markup each have a matching storno command with separate request and
        /// response types (StornoDiscount, StornoMarkup).
        /// </summary>
        public abstract DiscountResponse Discount(DiscountRequest request);
        public abstract MarkupResponse Markup(MarkupRequest request);
        /// <summary>
        /// The X and Z report commands have no shared base signature, so each is overridden on its
        /// own.
        /// </summary>
        public abstract XReportResponse XReport(XReportRequest request);
        public abstract ZReportResponse ZReport(ZReportRequest request);
        public abstract WorkBeginResponse WorkBegin(WorkBeginRequest request);
        /// <summary>
        /// Reading and writing the date-time are two separate commands, each with its own request
        /// object.
        /// </summary>
        public abstract ReadDateTimeResponse ReadDateTime(ReadDateTimeRequest request);
        public abstract WriteDateTimeResponse WriteDateTime(WriteDateTimeRequest request);
        /// <summary>
        /// SetLogo and SetLogo2 are distinct commands with distinct request types. DeleteLogo and
        /// PrintLogo are separate again.
        /// </summary>
        public abstract SetLogoResponse SetLogo(SetLogoRequest request);
        public abstract DeleteLogoResponse DeleteLogo(DeleteLogoRequest request);
        /// <summary>
        /// The document commands (open, close, delay, null) come as four independent overrides. No
        /// ordering between them is checked at this level.
        /// </summary>
        public abstract OpenDocResponse OpenDoc(OpenDocRequest request);
        public abstract CloseDocResponse CloseDoc(CloseDocRequest request);
        public abstract DelayDocResponse DelayDoc(DelayDocRequest request);
        public abstract NullDocResponse NullDoc(NullDocRequest request);
        public abstract PrintAdditionalTextResponse PrintAdditionalText(PrintAdditionalTextRequest request);
        public abstract PrintTextResponse PrintText(PrintTextRequest request);
        /// <summary>
        /// AddCommodityItem has an ExtCalc twin that takes a different request type; Payment has
        /// the same pairing with PaymentExtCalc. Each twin is a separate override, not an overload.
        /// </summary>
        public abstract AddCommodityItemExtCalcResponse AddCommodityItemExtCalc(AddCommodityItemExtCalcRequest request);
        public abstract AddCommodityItemResponse AddCommodityItem(AddCommodityItemRequest request);
        public abstract SetCommodityItemOptionalParamsResponse SetCommodityItemOptionalParams(SetCommodityItemOptionalParamsRequest request);
        public abstract SetCommodityItemParamsResponse SetCommodityItemParams(SetCommodityItemParamsRequest request);
        /// <summary>
        /// The storno commands for items, discounts and markups each return their own response
        /// type.
        /// </summary>
        public abstract StornoCommodityItemResponse StornoCommodityItem(StornoCommodityItemRequest request);
        public abstract StornoDiscountResponse StornoDiscount(StornoDiscountRequest request);
        public abstract StornoMarkupResponse StornoMarkup(StornoMarkupRequest request);
        public abstract PaymentExtCalcResponse PaymentExtCalc(PaymentExtCalcRequest request);
        public abstract PaymentResponse Payment(PaymentRequest request);
        public abstract PayInOutResponse PayInOut(PayInOutRequest request);
        public abstract RegisterSumBySectionResponse RegisterSumBySection(RegisterSumBySectionRequest request);
        public abstract RegisterSumByTaxResponse RegisterSumByTax(RegisterSumByTaxRequest request);
        public abstract CheckDocSumResponse CheckDocSum(CheckDocSumRequest request);
        public abstract OpenDocCopyResponse OpenDocCopy(OpenDocCopyRequest request);
        public abstract OpenDayResponse OpenDay(OpenDayRequest request);
        public abstract FiscalizeResponse Fiscalize(FiscalizeRequest request);
        public abstract SubTotalResponse SubTotal(SubTotalRequest request);
        public abstract PrintBarCodeResponse PrintBarCode(PrintBarCodeRequest request);
        public abstract PrintQrCodeResponse PrintQrCode(PrintQrCodeRequest request);
        public abstract FmReportByDatesResponse FmReportByDates(FmReportByDatesRequest request);
        public abstract FmReportByDaysResponse FmReportByDays(FmReportByDaysRequest request);
        public abstract SetTaxesBySumResponse SetTaxesBySum(SetTaxesBySumRequest request);
        public abstract OpenDrawerResponse OpenDrawer(OpenDrawerRequest request);
        public abstract QueryDrawerStatusResponse QueryDrawerStatus(QueryDrawerStatusRequest request);
        public abstract DisplayTextResponse DisplayText(DisplayTextRequest request);
        public abstract AuthorizationResponse Authorization(AuthorizationRequest request);
        public abstract SetLogo2Response SetLogo2(SetLogo2Request request);
        public abstract PrintLogoResponse PrintLogo(PrintLogoRequest request);
        public abstract CrashSystemClosingResponse CrashSystemClosing(CrashSystemClosingRequest request);
        public abstract PrintLastZReportCopyResponse PrintLastZReportCopy(PrintLastZReportCopyRequest request);
        /// <summary>
        /// This method takes a QueryInfoRequest but is declared to return QueryNumberResponse, so
        /// implementations must build that response type.
        /// </summary>
        public abstract QueryNumberResponse QueryInfo(QueryInfoRequest request);
        public abstract QueryDayCountersResponse QueryDayCounters(QueryDayCountersRequest request);
        public abstract QueryPrinterStatusResponse QueryPrinterStatus(QueryPrinterStatusRequest request);
        public abstract QueryDocInfoResponse QueryDocInfo(QueryDocInfoRequest request);
        public abstract QueryStatusFlagsResponse QueryStatusFlags(QueryStatusFlagsRequest request);
        public abstract QueryStatusFlags2Response QueryStatusFlags2(QueryStatusFlags2Request request);
        public abstract QueryDataDumpResponse QueryDataDump(QueryDataDumpRequest request);
        public abstract SetSpeedResponse SetSpeed(SetSpeedRequest request);
        public abstract TechResetResponse TechReset(TechResetRequest request);
        public abstract FmResetStateResponse FmResetState(FmResetStateRequest request);
        public abstract FmSetCloneResponse FmSetClone(FmSetCloneRequest request);
        public abstract PingOfdResponse PingOfd(PingOfdRequest request);
        public abstract SetLoggerVerbosityResponse SetLoggerVerbosity(SetLoggerVerbosityRequest request);
        /// <summary>
        /// These are the raw read commands for blocks, software, the options table and the data
        /// dump. WriteOptionsTable is the only write in this group.
        /// </summary>
        public abstract ReadFmBlockResponse ReadFmBlock(ReadFmBlockRequest request);
        public abstract ReadFmSoftwareResponse ReadFmSoftware(ReadFmSoftwareRequest request);
        public abstract ReadOptionsTableResponse ReadOptionsTable(ReadOptionsTableRequest request);
        public abstract ReadDataDumpResponse ReadDataDump(ReadDataDumpRequest request);
        public abstract WriteOptionsTableResponse WriteOptionsTable(WriteOptionsTableRequest request);
        /// <summary>
        /// Commands prefixed Fn form the largest group here, running from state and counter queries
        /// through registration, archive queries, correction and printing.
        /// </summary>
        public abstract FnQueryStateResponse FnQueryState(FnQueryStateRequest request);
        public abstract FnQueryDayStateResponse FnQueryDayState(FnQueryDayStateRequest request);
        public abstract FnQueryOfdStateResponse FnQueryOfdState(FnQueryOfdStateRequest request);
        public abstract FnQueryCountersResponse FnQueryCounters(FnQueryCountersRequest request);
        public abstract FnQueryPayTypeCountersResponse FnQueryPayTypeCounters(FnQueryPayTypeCountersRequest request);
        public abstract FnQueryLastFiscalDocParamsResponse FnQueryLastFiscalDocParams(FnQueryLastFiscalDocParamsRequest request);
        public abstract FnRegisterResponse FnRegister(FnRegisterRequest request);
        public abstract FnFiscalizeResponse FnFiscalize(FnFiscalizeRequest request);
        public abstract FnRegistrationParamsResponse FnRegistrationParams(FnRegistrationParamsRequest request);
        /// <summary>
        /// This is a separate command from FnRegistrationParams, with its own request and response
        /// pair rather than an overload.
        /// </summary>
        public abstract FnRegistrationParams_1_1_Response FnRegistrationParams_1_1(FnRegistrationParams_1_1_Request request);
        public abstract FnCloseFiscalModeResponse FnCloseFiscalMode(FnCloseFiscalModeRequest request);
        public abstract FnSetClientAddressResponse FnSetClientAddress(FnSetClientAddressRequest request);
        public abstract FnCalculationsReportResponse FnCalculationsReport(FnCalculationsReportRequest request);
        /// <summary>
        /// The archive queries return TLV data, a document, a registration parameter or an OFD
        /// receipt. Each is keyed by its own request type, and there is a by-string TLV variant
        /// further down.
        /// </summary>
        public abstract FnQueryDocTlvFromArchiveResponse FnQueryDocTlvFromArchive(FnQueryDocTlvFromArchiveRequest request);
        public abstract FnQueryDocFromArchiveResponse FnQueryDocFromArchive(FnQueryDocFromArchiveRequest request);
        public abstract FnQueryRegParamFromArchiveResponse FnQueryRegParamFromArchive(FnQueryRegParamFromArchiveRequest request);
        public abstract FnQueryOfdReceiptFromArchiveResponse FnQueryOfdReceiptFromArchive(FnQueryOfdReceiptFromArchiveRequest request);
        public abstract FnResetStateResponse FnResetState(FnResetStateRequest request);
        public abstract FnCorrectionReceiptResponse FnCorrectionReceipt(FnCorrectionReceiptRequest request);
        public abstract FnSetTlvTagAttributeResponse FnSetTlvTagAttribute(FnSetTlvTagAttributeRequest request);
        public abstract FnPrintDocFromArchiveResponse FnPrintDocFromArchive(FnPrintDocFromArchiveRequest request);
        public abstract FnPrintControlTapeResponse FnPrintControlTape(FnPrintControlTapeRequest request);
        public abstract FnSetTaxationSystemResponse FnSetTaxationSystem(FnSetTaxationSystemRequest request);
        public abstract FnSetCommodityCodeResponse FnSetCommodityCode(FnSetCommodityCodeRequest request);
        public abstract FnSetPaymentAgentResponse FnSetPaymentAgent(FnSetPaymentAgentRequest request);
        public abstract FnQueryDocTlvFromArchiveByStringResponse FnQueryDocTlvFromArchiveByString(FnQueryDocTlvFromArchiveByStringRequest request);
        public abstract FmEmergencyClosingResponse FmEmergencyClosing(FmEmergencyClosingRequest request);
        /// <summary>
        /// This is the only void member and the only one taking the shared Request base, so any
        /// request object can be passed in. Because it returns nothing, a subclass can only reject
        /// a request by throwing or through side effects.
        /// </summary>
        public abstract void CheckRequest(Request request);
    }
}
