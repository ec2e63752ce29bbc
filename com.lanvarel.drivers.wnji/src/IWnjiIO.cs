/*
 * Declares a device driver's command set as one synchronous method per command, each taking its
 * own request object and returning its own response object. A caller builds the request, passes it
 * to the matching method and reads the outcome from the returned object. No state is declared
 * here, so any ordering between commands rests with the implementation and the device.
 * CheckRequest stands apart: it takes the shared Request base type and returns nothing.
 */
using com.lanvarel.drivers.wnji.request.context;

namespace com.lanvarel.drivers.wnji
{
	/// <summary>
	/// An implementation must supply every member. Because each command has its own request and
	/// response pair, adding a command means adding two types and a member here, and every
	/// implementing class then has to provide that member.
	/// </summary>
	public interface IWnjiIO
	{
        /// <summary>
        /// Each method has distinct parameter and return types, so the compiler stops a request
        /// object from being passed to another command's method.
        /// </summary>
        DiscountResponse Discount(DiscountRequest request);
        MarkupResponse Markup(MarkupRequest request);
        XReportResponse XReport(XReportRequest request);
        ZReportResponse ZReport(ZReportRequest request);
        WorkBeginResponse WorkBegin(WorkBeginRequest request);
        WriteDateTimeResponse WriteDateTime(WriteDateTimeRequest request);
        ReadDateTimeResponse ReadDateTime(ReadDateTimeRequest request);
        SetLogoResponse SetLogo(SetLogoRequest request);
        DeleteLogoResponse DeleteLogo(DeleteLogoRequest request);
        OpenDocResponse OpenDoc(OpenDocRequest request);
        CloseDocResponse CloseDoc(CloseDocRequest request);
        DelayDocResponse DelayDoc(DelayDocRequest request);
        NullDocResponse NullDoc(NullDocRequest request);
        PrintAdditionalTextResponse PrintAdditionalText(PrintAdditionalTextRequest request);
        PrintTextResponse PrintText(PrintTextRequest request);
        /// <summary>
        /// AddCommodityItemExtCalc and AddCommodityItem are separate entry points with separate
        /// types. PaymentExtCalc and Payment below are split the same way, so moving between the
        /// two variants means changing both the call and the request type.
        /// </summary>
        AddCommodityItemExtCalcResponse AddCommodityItemExtCalc(AddCommodityItemExtCalcRequest request);
        AddCommodityItemResponse AddCommodityItem(AddCommodityItemRequest request);
        SetCommodityItemOptionalParamsResponse SetCommodityItemOptionalParams(SetCommodityItemOptionalParamsRequest request);
        SetCommodityItemParamsResponse SetCommodityItemParams(SetCommodityItemParamsRequest request);
        /// <summary>
        /// The three Storno methods each take a request type specific to their target (item,
        /// discount or markup). They share no types with AddCommodityItem, Discount or Markup.
        /// </summary>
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
        SetTaxesBySumResponse SetTaxesBySum(SetTaxesBySumRequest request);
        OpenDrawerResponse OpenDrawer(OpenDrawerRequest request);
        QueryDrawerStatusResponse QueryDrawerStatus(QueryDrawerStatusRequest request);
        DisplayTextResponse DisplayText(DisplayTextRequest request);
        AuthorizationResponse Authorization(AuthorizationRequest request);
        /// <summary>
        /// SetLogo2 uses its own request and response types, separate from SetLogo, so
        /// implementations must handle both.
        /// </summary>
        SetLogo2Response SetLogo2(SetLogo2Request request);
        PrintLogoResponse PrintLogo(PrintLogoRequest request);
        CrashSystemClosingResponse CrashSystemClosing(CrashSystemClosingRequest request);
        PrintLastZReportCopyResponse PrintLastZReportCopy(PrintLastZReportCopyRequest request);
        /// <summary>
        /// This member is the only one whose response type name differs from its method name. It
        /// takes a QueryInfoRequest and returns a QueryNumberResponse.
        /// </summary>
        QueryNumberResponse QueryInfo(QueryInfoRequest request);
        QueryDayCountersResponse QueryDayCounters(QueryDayCountersRequest request);
        QueryPrinterStatusResponse QueryPrinterStatus(QueryPrinterStatusRequest request);
        QueryDocInfoResponse QueryDocInfo(QueryDocInfoRequest request);
        QueryStatusFlagsResponse QueryStatusFlags(QueryStatusFlagsRequest request);
        QueryStatusFlags2Response QueryStatusFlags2(QueryStatusFlags2Request request);
        QueryDataDumpResponse QueryDataDump(QueryDataDumpRequest request);
        SetSpeedResponse SetSpeed(SetSpeedRequest request);
        TechResetResponse TechReset(TechResetRequest request);
        FmResetStateResponse FmResetState(FmResetStateRequest request);
        FmSetCloneResponse FmSetClone(FmSetCloneRequest request);
        PingOfdResponse PingOfd(PingOfdRequest request);
        SetLoggerVerbosityResponse SetLoggerVerbosity(SetLoggerVerbosityRequest request);
        ReadFmBlockResponse ReadFmBlock(ReadFmBlockRequest request);
        ReadFmSoftwareResponse ReadFmSoftware(ReadFmSoftwareRequest request);
        ReadOptionsTableResponse ReadOptionsTable(ReadOptionsTableRequest request);
        ReadDataDumpResponse ReadDataDump(ReadDataDumpRequest request);
        WriteOptionsTableResponse WriteOptionsTable(WriteOptionsTableRequest request);
        /// <summary>
        /// The Fn-prefixed members run through FnQueryDocTlvFromArchiveByString, with
        /// FmEmergencyClosing after them. Each one still follows the one-request, one-response
        /// pattern.
        /// </summary>
        FnQueryStateResponse FnQueryState(FnQueryStateRequest request);
        FnQueryDayStateResponse FnQueryDayState(FnQueryDayStateRequest request);
        FnQueryOfdStateResponse FnQueryOfdState(FnQueryOfdStateRequest request);
        FnQueryCountersResponse FnQueryCounters(FnQueryCountersRequest request);
        FnQueryPayTypeCountersResponse FnQueryPayTypeCounters(FnQueryPayTypeCountersRequest request);
        FnQueryLastFiscalDocParamsResponse FnQueryLastFiscalDocParams(FnQueryLastFiscalDocParamsRequest request);
        FnFiscalizeResponse FnFiscalize(FnFiscalizeRequest request);
        FnRegisterResponse FnRegister(FnRegisterRequest request);
        FnRegistrationParamsResponse FnRegistrationParams(FnRegistrationParamsRequest request);
        /// <summary>
        /// FnRegistrationParams_1_1 has its own FnRegistrationParams_1_1_Request and
        /// FnRegistrationParams_1_1_Response, separate from FnRegistrationParams. Callers must pick
        /// the matching method and request type.
        /// </summary>
        FnRegistrationParams_1_1_Response FnRegistrationParams_1_1(FnRegistrationParams_1_1_Request request);
        FnCloseFiscalModeResponse FnCloseFiscalMode(FnCloseFiscalModeRequest request);
        FnSetClientAddressResponse FnSetClientAddress(FnSetClientAddressRequest request);
        FnCalculationsReportResponse FnCalculationsReport(FnCalculationsReportRequest request);
        FnQueryDocTlvFromArchiveResponse FnQueryDocTlvFromArchive(FnQueryDocTlvFromArchiveRequest request);
        FnQueryDocFromArchiveResponse FnQueryDocFromArchive(FnQueryDocFromArchiveRequest request);
        FnQueryRegParamFromArchiveResponse FnQueryRegParamFromArchive(FnQueryRegParamFromArchiveRequest request);
        FnQueryOfdReceiptFromArchiveResponse FnQueryOfdReceiptFromArchive(FnQueryOfdReceiptFromArchiveRequest request);
        FnResetStateResponse FnResetState(FnResetStateRequest request);
        FnCorrectionReceiptResponse FnCorrectionReceipt(FnCorrectionReceiptRequest request);
        FnSetTlvTagAttributeResponse FnSetTlvTagAttribute(FnSetTlvTagAttributeRequest request);
        FnPrintDocFromArchiveResponse FnPrintDocFromArchive(FnPrintDocFromArchiveRequest request);
        FnPrintControlTapeResponse FnPrintControlTape(FnPrintControlTapeRequest request);
        FnSetTaxationSystemResponse FnSetTaxationSystem(FnSetTaxationSystemRequest request);
        FnSetCommodityCodeResponse FnSetCommodityCode(FnSetCommodityCodeRequest request);
        FnSetPaymentAgentResponse FnSetPaymentAgent(FnSetPaymentAgentRequest request);
        FnQueryDocTlvFromArchiveByStringResponse FnQueryDocTlvFromArchiveByString(FnQueryDocTlvFromArchiveByStringRequest request);
        /// <summary>
        /// FmEmergencyClosing is separate from CrashSystemClosing and from FnCloseFiscalMode, and
        /// each has its own request and response types.
        /// </summary>
        FmEmergencyClosingResponse FmEmergencyClosing(FmEmergencyClosingRequest request);

        /// <summary>
        /// The return type is void, so a request can be rejected only by throwing an exception or
        /// by changing state. Its Request parameter accepts any request object.
        /// </summary>
        void CheckRequest(Request request);
	}
}
