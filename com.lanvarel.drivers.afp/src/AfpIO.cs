/*
 * Declares the driver's command surface as abstract methods, each taking one typed request object
 * and returning its own response type. CheckRequest is the exception: it accepts the base Request
 * type and returns nothing. The class holds no fields and no code, so a concrete subclass must
 * override every member before it can be instantiated. Transport, timing and error handling all
 * come from that subclass.
 */
namespace com.lanvarel.drivers.afp
{
    /// <summary>
    /// Callers can hold an IAfpIO or AfpIO reference while a subclass supplies every method body.
    /// </summary>
    public abstract class AfpIO : IAfpIO
    {
        /// <summary>
        /// Discount and Markup are separate overrides with separate request types, as are their
        /// storno counterparts StornoDiscount and StornoMarkup further down.
        /// </summary>
        public abstract DiscountResponse Discount(DiscountRequest request);

        public abstract MarkupResponse Markup(MarkupRequest request);

        /// <summary>
        /// XReport and ZReport are independent declarations; PrintLastZReportCopy below is a third
        /// report method with its own request type.
        /// </summary>
        public abstract XReportResponse XReport(XReportRequest request);

        public abstract ZReportResponse ZReport(ZReportRequest request);

        /// <summary>
        /// No call order is enforced at this level; any sequencing between WorkBegin and the other
        /// commands is left to the overrides.
        /// </summary>
        public abstract WorkBeginResponse WorkBegin(WorkBeginRequest request);

        /// <summary>
        /// The five TestMark methods (Fn, Oism, Save, OismResult, ClearAll) are declared
        /// independently, so any sequence they must follow has to be kept by the caller or the
        /// override.
        /// </summary>
        public abstract TestMarkFnResponse TestMarkFn(TestMarkFnRequest request);

        public abstract TestMarkOismResponse TestMarkOism(TestMarkOismRequest request);

        public abstract TestMarkSaveResponse TestMarkSave(TestMarkSaveRequest request);

        public abstract TestMarkOismResultResponse TestMarkOismResult(TestMarkOismResultRequest request);

        public abstract TestMarkClearAllResponse TestMarkClearAll(TestMarkClearAllRequest request);

        public abstract ReadDateTimeResponse ReadDateTime(ReadDateTimeRequest request);

        public abstract WriteDateTimeResponse WriteDateTime(WriteDateTimeRequest request);

        /// <summary>
        /// PrintBitmap, SetLogo, DeleteLogo and UploadLogo each take their own request type; these
        /// signatures do not express any order between uploading, selecting and deleting a logo.
        /// </summary>
        public abstract PrintBitmapResponse PrintBitmap(PrintBitmapRequest request);

        public abstract SetLogoResponse SetLogo(SetLogoRequest request);

        public abstract DeleteLogoResponse DeleteLogo(DeleteLogoRequest request);

        /// <summary>
        /// OpenDoc, CloseDoc, DelayDoc and NullDoc are independent declarations; Afp.DocState and
        /// Afp.DocType name document states and kinds, but this class tracks no state between
        /// calls.
        /// </summary>
        public abstract OpenDocResponse OpenDoc(OpenDocRequest request);

        public abstract CloseDocResponse CloseDoc(CloseDocRequest request);

        public abstract DelayDocResponse DelayDoc(DelayDocRequest request);

        public abstract NullDocResponse NullDoc(NullDocRequest request);

        public abstract PrintAdditionalTextResponse PrintAdditionalText(PrintAdditionalTextRequest request);

        public abstract PrintTextResponse PrintText(PrintTextRequest request);

        /// <summary>
        /// AddCommodityItemExtCalc and AddCommodityItem are distinct overrides, as are
        /// PaymentExtCalc and Payment below, so a subclass must implement both variants of each.
        /// </summary>
        public abstract AddCommodityItemExtCalcResponse AddCommodityItemExtCalc(AddCommodityItemExtCalcRequest request);

        public abstract AddCommodityItemResponse AddCommodityItem(AddCommodityItemRequest request);

        public abstract SetCommodityItemOptionalParamsResponse SetCommodityItemOptionalParams(SetCommodityItemOptionalParamsRequest request);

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

        public abstract UploadLogoResponse UploadLogo(UploadLogoRequest request);

        public abstract CrashSystemClosingResponse CrashSystemClosing(CrashSystemClosingRequest request);

        public abstract PrintLastZReportCopyResponse PrintLastZReportCopy(PrintLastZReportCopyRequest request);

        /// <summary>
        /// QueryInfo returns QueryNumberResponse rather than a type named after the method, so code
        /// consuming its result must expect that type.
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

        public abstract ReadFmBlockResponse ReadFmBlock(ReadFmBlockRequest request);

        public abstract ReadFmSoftwareResponse ReadFmSoftware(ReadFmSoftwareRequest request);

        public abstract ReadOptionsTableResponse ReadOptionsTable(ReadOptionsTableRequest request);

        public abstract ReadDataDumpResponse ReadDataDump(ReadDataDumpRequest request);

        public abstract WriteOptionsTableResponse WriteOptionsTable(WriteOptionsTableRequest request);

        /// <summary>
        /// Each FnQuery method has its own request and response pair; none shares a result type
        /// with another, so adding a query means adding such a pair as well as an override here.
        /// </summary>
        public abstract FnQueryStateResponse FnQueryState(FnQueryStateRequest request);

        public abstract FnQueryDayStateResponse FnQueryDayState(FnQueryDayStateRequest request);

        public abstract FnQueryOfdStateResponse FnQueryOfdState(FnQueryOfdStateRequest request);

        public abstract FnQueryOismStateResponse FnQueryOismState(FnQueryOismStateRequest request);

        public abstract FnQueryCountersResponse FnQueryCounters(FnQueryCountersRequest request);

        public abstract FnQueryPayTypeCountersResponse FnQueryPayTypeCounters(FnQueryPayTypeCountersRequest request);

        public abstract FnQueryLastFiscalDocParamsResponse FnQueryLastFiscalDocParams(FnQueryLastFiscalDocParamsRequest request);

        /// <summary>
        /// FnRegister and FnFiscalize are both declared and both must be overridden;
        /// FnRegistrationParams and FnRegistrationParams_1_1 likewise coexist, the latter returning
        /// FnRegistrationParams_1_1_Response.
        /// </summary>
        public abstract FnRegisterResponse FnRegister(FnRegisterRequest request);

        public abstract FnFiscalizeResponse FnFiscalize(FnFiscalizeRequest request);

        public abstract FnRegistrationParamsResponse FnRegistrationParams(FnRegistrationParamsRequest request);

        public abstract FnRegistrationParams_1_1_Response FnRegistrationParams_1_1(FnRegistrationParams_1_1_Request request);

        public abstract FnCloseFiscalModeResponse FnCloseFiscalMode(FnCloseFiscalModeRequest request);

        public abstract FnSetClientAddressResponse FnSetClientAddress(FnSetClientAddressRequest request);

        public abstract FnCalculationsReportResponse FnCalculationsReport(FnCalculationsReportRequest request);

        public abstract FnQueryDocTlvFromArchiveResponse FnQueryDocTlvFromArchive(FnQueryDocTlvFromArchiveRequest request);

        public abstract FnQueryDocFromArchiveResponse FnQueryDocFromArchive(FnQueryDocFromArchiveRequest request);

        public abstract FnQueryRegParamFromArchiveResponse FnQueryRegParamFromArchive(FnQueryRegParamFromArchiveRequest request);

        public abstract FnQueryOfdReceiptFromArchiveResponse FnQueryOfdReceiptFromArchive(FnQueryOfdReceiptFromArchiveRequest request);

        public abstract FnResetStateResponse FnResetState(FnResetStateRequest request);

        public abstract FnCorrectionReceiptResponse FnCorrectionReceipt(FnCorrectionReceiptRequest request);

        public abstract FnAddCorrectionItemResponse FnAddCorrectionItem(FnAddCorrectionItemRequest request);

        public abstract FnSetTlvTagAttributeResponse FnSetTlvTagAttribute(FnSetTlvTagAttributeRequest request);

        public abstract FnPrintDocFromArchiveResponse FnPrintDocFromArchive(FnPrintDocFromArchiveRequest request);

        public abstract FnPrintControlTapeResponse FnPrintControlTape(FnPrintControlTapeRequest request);

        public abstract FnSetTaxationSystemResponse FnSetTaxationSystem(FnSetTaxationSystemRequest request);

        public abstract FnSetCommodityCodeResponse FnSetCommodityCode(FnSetCommodityCodeRequest request);

        public abstract FnSetPaymentAgentResponse FnSetPaymentAgent(FnSetPaymentAgentRequest request);

        public abstract FnQueryDocTlvFromArchiveByStringResponse FnQueryDocTlvFromArchiveByString(FnQueryDocTlvFromArchiveByStringRequest request);

        public abstract FnSetSTLVTagAttributeResponse FnSetSTLVTagAttribute(FnSetSTLVTagAttributeRequest request);

        public abstract NotificationExportResponse NotificationExport(NotificationExportRequest request);

        public abstract FmEmergencyClosingResponse FmEmergencyClosing(FmEmergencyClosingRequest request);

        /// <summary>
        /// Returns nothing, so an override can signal a rejected request only by throwing
        /// (AfpException carries an Afp.ErrorCode for this) or through side effects.
        /// </summary>
        public abstract void CheckRequest(Request request);
    }
}
