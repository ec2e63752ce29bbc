/*
 * Declares the device operations as request-in, response-out calls: apart from CheckRequest, each
 * member takes one typed request object and returns its own typed response object, so a caller
 * chooses an operation by method and reads results from what comes back. The interface fixes no
 * call order and no shared state; how a request becomes device traffic, and in what sequence calls
 * are allowed, is left to the implementation.
 */
using Microsoft.SPOT;

namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Members are grouped loosely by name: discount and markup, reports, test marks, date and
    /// time, logos, documents, items, payments, queries, dumps and the Fn-prefixed block.
    /// </summary>
    public interface IAfpIO
    {
        /// <summary>
        /// StornoDiscount and StornoMarkup further down take their own request types, separate from
        /// DiscountRequest and MarkupRequest.
        /// </summary>
        DiscountResponse Discount(DiscountRequest request);
        MarkupResponse Markup(MarkupRequest request);
        /// <summary>
        /// PrintLastZReportCopy, declared further down, has its own request type and is not an
        /// overload of ZReport.
        /// </summary>
        XReportResponse XReport(XReportRequest request);
        ZReportResponse ZReport(ZReportRequest request);
        WorkBeginResponse WorkBegin(WorkBeginRequest request);
        /// <summary>
        /// The five TestMark calls each have distinct request and response types, so the result of
        /// one cannot be passed where another is expected.
        /// </summary>
        TestMarkFnResponse TestMarkFn(TestMarkFnRequest request);
        TestMarkOismResponse TestMarkOism(TestMarkOismRequest request);
        TestMarkSaveResponse TestMarkSave(TestMarkSaveRequest request);
        TestMarkOismResultResponse TestMarkOismResult(TestMarkOismResultRequest request);
        TestMarkClearAllResponse TestMarkClearAll(TestMarkClearAllRequest request);
        WriteDateTimeResponse WriteDateTime(WriteDateTimeRequest request);
        ReadDateTimeResponse ReadDateTime(ReadDateTimeRequest request);
        PrintBitmapResponse PrintBitmap(PrintBitmapRequest request);
        /// <summary>
        /// SetLogo, DeleteLogo and the later UploadLogo are three separate calls; SetLogoContext in
        /// this document is built with Afp.CmdCode.SetLogo and collects logo bytes in chunks.
        /// </summary>
        SetLogoResponse SetLogo(SetLogoRequest request);
        DeleteLogoResponse DeleteLogo(DeleteLogoRequest request);
        /// <summary>
        /// OpenDoc, CloseDoc, DelayDoc and NullDoc are independent methods; any order required
        /// between them is left to the implementation.
        /// </summary>
        OpenDocResponse OpenDoc(OpenDocRequest request);
        CloseDocResponse CloseDoc(CloseDocRequest request);
        DelayDocResponse DelayDoc(DelayDocRequest request);
        NullDocResponse NullDoc(NullDocRequest request);
        PrintAdditionalTextResponse PrintAdditionalText(PrintAdditionalTextRequest request);
        PrintTextResponse PrintText(PrintTextRequest request);
        /// <summary>
        /// Each ExtCalc variant, here and at PaymentExtCalc, has its own request type beside the
        /// plain call; CommodityItemContext in this document holds per-item attributes under
        /// whatever command code its caller passes.
        /// </summary>
        AddCommodityItemExtCalcResponse AddCommodityItemExtCalc(AddCommodityItemExtCalcRequest request);
        AddCommodityItemResponse AddCommodityItem(AddCommodityItemRequest request);
        SetCommodityItemOptionalParamsResponse SetCommodityItemOptionalParams(SetCommodityItemOptionalParamsRequest request);
        StornoCommodityItemResponse StornoCommodityItem(StornoCommodityItemRequest request);
        StornoDiscountResponse StornoDiscount(StornoDiscountRequest request);
        StornoMarkupResponse StornoMarkup(StornoMarkupRequest request);
        PaymentExtCalcResponse PaymentExtCalc(PaymentExtCalcRequest request);
        PaymentResponse Payment(PaymentRequest request);
        PayInOutResponse PayInOut(PayInOutRequest request);
        RegisterSumBySectionResponse RegisterSumBySection(RegisterSumBySectionRequest request);
        RegisterSumByTaxResponse RegisterSumByTax(RegisterSumByTaxRequest request);
        CheckDocSumResponse CheckDocSum(CheckDocSumRequest request);
        OpenDocCopyResponse OpenDocCopy(OpenDocCopyRequest request);
        OpenDayResponse OpenDay(OpenDayRequest request);
        FiscalizeResponse Fiscalize(FiscalizeRequest request);
        SubTotalResponse SubTotal(SubTotalRequest request);
        PrintBarCodeResponse PrintBarCode(PrintBarCodeRequest request);
        PrintQrCodeResponse PrintQrCode(PrintQrCodeRequest request);
        FmReportByDatesResponse FmReportByDates(FmReportByDatesRequest request);
        FmReportByDaysResponse FmReportByDays(FmReportByDaysRequest request);
        /// <summary>
        /// SetTaxesBySumContext in this document holds sums, rates and a count as separately set
        /// values.
        /// </summary>
        SetTaxesBySumResponse SetTaxesBySum(SetTaxesBySumRequest request);
        OpenDrawerResponse OpenDrawer(OpenDrawerRequest request);
        QueryDrawerStatusResponse QueryDrawerStatus(QueryDrawerStatusRequest request);
        DisplayTextResponse DisplayText(DisplayTextRequest request);
        AuthorizationResponse Authorization(AuthorizationRequest request);
        UploadLogoResponse UploadLogo(UploadLogoRequest request);
        CrashSystemClosingResponse CrashSystemClosing(CrashSystemClosingRequest request);
        PrintLastZReportCopyResponse PrintLastZReportCopy(PrintLastZReportCopyRequest request);
        /// <summary>
        /// QueryInfo takes QueryInfoRequest but returns QueryNumberResponse, so callers must type
        /// the result by that name.
        /// </summary>
        QueryNumberResponse QueryInfo(QueryInfoRequest request);
        QueryDayCountersResponse QueryDayCounters(QueryDayCountersRequest request);
        QueryPrinterStatusResponse QueryPrinterStatus(QueryPrinterStatusRequest request);
        QueryDocInfoResponse QueryDocInfo(QueryDocInfoRequest request);
        QueryStatusFlagsResponse QueryStatusFlags(QueryStatusFlagsRequest request);
        QueryStatusFlags2Response QueryStatusFlags2(QueryStatusFlags2Request request);
        /// <summary>
        /// QueryDataDump and ReadDataDump are distinct calls; DumpRequestContext in this document
        /// tracks a block counter over an address range.
        /// </summary>
        QueryDataDumpResponse QueryDataDump(QueryDataDumpRequest request);
        SetSpeedResponse SetSpeed(SetSpeedRequest request);
        TechResetResponse TechReset(TechResetRequest request);
        FmResetStateResponse FmResetState(FmResetStateRequest request);
        FmSetCloneResponse FmSetClone(FmSetCloneRequest request);
        PingOfdResponse PingOfd(PingOfdRequest request);
        SetLoggerVerbosityResponse SetLoggerVerbosity(SetLoggerVerbosityRequest request);
        ReadFmBlockResponse ReadFmBlock(ReadFmBlockRequest request);
        ReadFmSoftwareResponse ReadFmSoftware(ReadFmSoftwareRequest request);
        /// <summary>
        /// AfpTableDataProvider in this document reads and writes options items as table 1 of its
        /// hashtable.
        /// </summary>
        ReadOptionsTableResponse ReadOptionsTable(ReadOptionsTableRequest request);
        ReadDataDumpResponse ReadDataDump(ReadDataDumpRequest request);
        WriteOptionsTableResponse WriteOptionsTable(WriteOptionsTableRequest request);
        /// <summary>
        /// The Fn-prefixed members run from here to FnSetSTLVTagAttribute, each with its own
        /// request and response pair.
        /// </summary>
        FnQueryStateResponse FnQueryState(FnQueryStateRequest request);
        FnQueryDayStateResponse FnQueryDayState(FnQueryDayStateRequest request);
        FnQueryOfdStateResponse FnQueryOfdState(FnQueryOfdStateRequest request);
        FnQueryOismStateResponse FnQueryOismState(FnQueryOismStateRequest request);
        FnQueryCountersResponse FnQueryCounters(FnQueryCountersRequest request);
        FnQueryPayTypeCountersResponse FnQueryPayTypeCounters(FnQueryPayTypeCountersRequest request);
        FnQueryLastFiscalDocParamsResponse FnQueryLastFiscalDocParams(FnQueryLastFiscalDocParamsRequest request);
        FnFiscalizeResponse FnFiscalize(FnFiscalizeRequest request);
        FnRegisterResponse FnRegister(FnRegisterRequest request);
        FnRegistrationParamsResponse FnRegistrationParams(FnRegistrationParamsRequest request);
        /// <summary>
        /// FnRegistrationParams_1_1 uses request and response types separate from
        /// FnRegistrationParams, so the two cannot share request objects.
        /// </summary>
        FnRegistrationParams_1_1_Response FnRegistrationParams_1_1(FnRegistrationParams_1_1_Request request);
        FnCloseFiscalModeResponse FnCloseFiscalMode(FnCloseFiscalModeRequest request);
        FnSetClientAddressResponse FnSetClientAddress(FnSetClientAddressRequest request);
        FnCalculationsReportResponse FnCalculationsReport(FnCalculationsReportRequest request);
        /// <summary>
        /// FnQueryDocTlvFromArchiveByString, declared below, is a separate call with its own
        /// request type rather than an overload of this one.
        /// </summary>
        FnQueryDocTlvFromArchiveResponse FnQueryDocTlvFromArchive(FnQueryDocTlvFromArchiveRequest request);
        FnQueryDocFromArchiveResponse FnQueryDocFromArchive(FnQueryDocFromArchiveRequest request);
        FnQueryRegParamFromArchiveResponse FnQueryRegParamFromArchive(FnQueryRegParamFromArchiveRequest request);
        FnQueryOfdReceiptFromArchiveResponse FnQueryOfdReceiptFromArchive(FnQueryOfdReceiptFromArchiveRequest request);
        FnResetStateResponse FnResetState(FnResetStateRequest request);
        FnCorrectionReceiptResponse FnCorrectionReceipt(FnCorrectionReceiptRequest request);
        FnAddCorrectionItemResponse FnAddCorrectionItem(FnAddCorrectionItemRequest request);
        FnSetTlvTagAttributeResponse FnSetTlvTagAttribute(FnSetTlvTagAttributeRequest request);
        FnPrintDocFromArchiveResponse FnPrintDocFromArchive(FnPrintDocFromArchiveRequest request);
        FnPrintControlTapeResponse FnPrintControlTape(FnPrintControlTapeRequest request);
        FnSetTaxationSystemResponse FnSetTaxationSystem(FnSetTaxationSystemRequest request);
        FnSetCommodityCodeResponse FnSetCommodityCode(FnSetCommodityCodeRequest request);
        FnSetPaymentAgentResponse FnSetPaymentAgent(FnSetPaymentAgentRequest request);
        FnQueryDocTlvFromArchiveByStringResponse FnQueryDocTlvFromArchiveByString(FnQueryDocTlvFromArchiveByStringRequest request);
        FnSetSTLVTagAttributeResponse FnSetSTLVTagAttribute(FnSetSTLVTagAttributeRequest request);
        NotificationExportResponse NotificationExport(NotificationExportRequest request);
        FmEmergencyClosingResponse FmEmergencyClosing(FmEmergencyClosingRequest request);

        /// <summary>
        /// Takes the base Request type, so it accepts any request; with no return value it can
        /// reject one only by throwing or by changing the request.
        /// </summary>
        void CheckRequest(Request request);
    }
}
