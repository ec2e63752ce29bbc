using System;
using com.lanvarel.fn7.dto;
using com.lanvarel.tlv;

namespace com.lanvarel.fn7
{
    /// <summary>
    /// Command interface to the fiscal storage. Trailing comments give the command byte each call
    /// uses, matching CmdCode. Most document steps come in pairs: an Init call first, then the call
    /// that forms the document.
    /// </summary>
    public interface IFN
    {
        // @cond IgnoreConnector
        // ReSharper disable InconsistentNaming
        FNStateOut GetFNState(); // GET_FN_STATUS = 0x30

        /// <summary>
        /// Returns the same type as GetCurrentDayParameters.
        /// </summary>
        DayParamsOut GetDayState();

        FNNumberOut GetFNNumber(); // GET_FN_NUM = 0x31

        FNLifetimeOut GetFNLifetime(); // GET_EXPIRATION_DATE = 0x32

        FNVersionOut GetFNVersion(); // GET_FN_VERSION = 0x33

        LastFNErrorsOut GetLastFNErrors(); // GET_LAST_FN_ERROR = 0x35

        FnCountersOut GetFnCounters(FnCountersIn data); // GET_FN_COUNTERS = 0x36

        FnOperationsCountersOut GetFnOperationsCounters(FnCountersIn data); // GET_FN_RECEIPT_COUNTERS = 0x37

        PayTypeCountersOut GetFnPayTypeCounters(PayTypeCountersIn data); // GET_FN_PAY_TYPE_COUNTERS = 0x38

        UnapprovedDocsCountersOut GetUnapprovedDocsCounters(); // GET_UNAPPROVED_DOCS_COUNTERS = 0x39

        FNFFDVersionOut GetFnFfdVersion(); // GET_FN_FFD_VERSION = 0x3A

        GetValidityTimeOut GetFnValidityTime(GetValidityTimeIn data); // GET_FN_VALIDITY_TIME = 0x3B

        MemoryCapacityOut GetFnMemoryCapacity(); // GET_FN_MEMORY_CAPACITY = 0x3D

        /// <summary>
        /// The _1_2 and 1_1 variants return different record layouts for different format versions.
        /// The caller picks the one matching the device.
        /// </summary>
        MemoryCapacityOut1_2 GetFnMemoryCapacity1_2();

        RegistrationSummaryOut GetRegistrationInfo(); // GET_REGISTRATION_INFO = 0x43

        void CancelDoc(); // CANCEL_DOC = 0x06

        /// <summary>
        /// Both overloads use SEND_DOC_DATA. One takes TLV objects, the other already encoded
        /// bytes.
        /// </summary>
        void SendDocData(TLV[] data); // SEND_DOC_DATA = 0x07

        void SendDocData(byte[] data); // SEND_DOC_DATA = 0x07

        void InitRegistration(InitRegistrationIn data); // INIT_REGISTRATION = 0x02

        void InitRegistration1_1(InitRegistrationIn data); // INIT_REGISTRATION_1_1 = 0xA2

        void InitRegistration1_2(InitRegistration1_2In data);

        RegistrationOut Registration(RegistrationIn data); // REGISTRATION = 0x03

        RegistrationOut Registration1_1(Registration1_1In data); // REGISTRATION_1_1 = 0xA3

        /// <summary>
        /// Re-registration shares a command byte with registration, per these comments.
        /// </summary>
        RegistrationOut ReRegistration1_1(ReRegistration1_1In data); // RE_REGISTRATION = 0x03

        RegistrationOut ReRegistration(ReRegistrationIn data) ; // RE_REGISTRATION = 0x03

        void InitFiscalClose(); // INIT_FISCAL_MODE_CLOSING = 0x04

        CloseFiscalModeOut CloseFiscalMode(CloseFiscalModeIn data); // CLOSE_FISCAL_MODE = 0x05

        DayParamsOut GetCurrentDayParameters(); // GET_CURRENT_DAY_PARAMS = 0x10

        void InitDayOpen(InitDayOpenIn data); // INIT_DAY_OPEN = 0x11

        /// <summary>
        /// OpenDay and OpenDay1_1 differ in the returned record layout.
        /// </summary>
        OpenDayOut OpenDay();

        OpenDayOut1_1 OpenDay1_1(); // OPEN_DAY = 0x12

        void InitDayClose(InitDayCloseIn data); // INIT_DAY_CLOSE = 0x13

        CloseDayOut1_1 CloseDay1_1(); // CLOSE_DAY = 0x14
        CloseDayOut CloseDay();

        void InitReceipt(InitReceiptIn data); // INIT_RECEIPT = 0x15

        MakeReceiptOut MakeReceipt(MakeReceiptIn data); // MAKE_RECEIPT = 0x16

        void InitCorrectionReceipt(InitCorrectionReceiptIn data); // INIT_CORRECTION_RECEIPT = 0x17

        void InitCalculationReport(InitCalculationReportIn data); // INIT_CALCULATION_STATE_REPORT = 0x18

        MakeCalculationReportOut MakeCalculationReport(); // MAKE_CALCULATION_STATE_REPORT = 0x19

        OFDStatusOut GetOFDStatus(); // GET_OFD_STATUS = 0x20

        void SendOFDConnectionStatus(SendOFDConnectionStatusIn data); // SEND_OFD_CONNECTION_STATUS = 0x21

        /// <summary>
        /// Reading a message for the OFD: start, read blocks, then finish or cancel to end the
        /// read.
        /// </summary>
        StartOFDReadOut StartOFDRead(); // INIT_OFD_READ = 0x22

        ReadOFDBlockOut ReadOFDBlock(ReadOFDBlockIn data); // READ_OFD_BLOCK = 0x23

        void CancelOFDRead(); // CANCEL_OFD_READ = 0x24

        void FinishOFDRead(); // FINISH_OFD_READ = 0x25

        /// <summary>
        /// Block size limit reported by this interface.
        /// </summary>
        int GetMaximumBlockSize();

        SendOFDReceiptOut SendOFDReceipt(SendOFDReceiptIn data); // SEND_OFD_RECEIPT = 0x26

        FDByNumOut GetFDByNumber(FDByNumIn data); // GET_FD_BY_NUM = 0x40

        /// <summary>
        /// Same purpose as GetFDByNumber but uses command 0x50.
        /// </summary>
        FDByNumOut GetFdByNum1_1(FDByNumIn data); // GET_FD_BY_NUM = 0x50

        OFDReceiptByNumOut GetOFDReceiptByNumber(OFDReceiptByNumIn data); // GET_OFD_RECEIPT_BY_NUM = 0x41

        UnapprovedFDCountOut GetUnapprovedFDCount(); // GET_UNAPPROVED_FD_COUNT = 0x42

        RegistrationSummaryOut GetRegistrationSummary();

        RegistrationSummaryOut1_1 GetRegistrationSummary1_1();

        /// <summary>
        /// Returns an interface, so the concrete summary type depends on the response.
        /// </summary>
        IRegistrationSummaryOut GetReRegistrationSummary(ReRegistrationSummaryIn data); // GET_REGISTRATION_PARAMETER = 0x44

        ReRegistrationSummaryOut1_1 GetReRegistrationSummary1_1(ReRegistrationSummaryIn data); // GET_REGISTRATION_PARAMETER = 0x44

        /// <summary>
        /// Command 0x44 is shared by these three calls. They differ in how the answer is returned.
        /// </summary>
        TLV GetRegistrationParameter(RegistrationParameterIn data); // GET_REGISTRATION_PARAMETER = 0x44

        void GetAllFiscalParams(AllFiscalParamsIn data); // GET_ALL_FISCAL_PARAMS = 0x46

        TLV GetReRegFiscalParam(ReRegFiscalParamIn data); // GET_REREG_FISCAL_PARAM= 0x47

        GetDocInTLVOut GetDocInTLV(GetDocInTLVIn data); // GET_DOC_IN_TLV = 0x45

        ReadDocTLVOut ReadDocTLV(); // READ_DOC_TLV = 0x46

        TLV ReadFiscalParameterInTLV(); // READ_REGISTRATION_PARAMETER_TLV = 0x47

        void ResetState(ResetFNStateIn data);

        DocDataSizeOut GetDocDataSize();

        DocDataSizeOut1_2 GetDocDataSize1_2();

        void SetUARTBaudRate(UARTBaudRateIn data); // SET_UART_BAUD_RATE = 0xAB

        FnExecutionOut GetFnExecution(); // GET_FN_EXECUTION = 0x3F

        GetMarkupCodeStatusOut GetMarkupCodeStatus(); // GET_MARKUP_CODE_STATUS = 0xB0

        SendMarkupCodeOut SendMarkupCode(SendMarkupCodeIn sendMarkupCode); // SEND_MARKUP_CODE = 0xB1

        SaveMarkupCheckResultOut SaveMarkupCheckResult(SaveMarkupCheckResultIn saveMarkupCheckResultIn);
        // SAVE_MARKUP_CHECK_RESULT = 0xB2

        void ClearMarkupCheckResult(); // CLEAR_MARKUP_CHECK_RESULT = 0xB3

        QueryMarkupCodeOut QueryMarkupCode(); // QUERY_MARKUP_CODE = 0xB5

        /// <summary>
        /// Overload with input parameters for the same command 0xB5.
        /// </summary>
        QueryMarkupCodeOut QueryMarkupCode(QueryMarkupCodeIn
            queryMarkupCodeIn); // QUERY_MARKUP_CODE = 0xB5

        ISendMarkupCodeQueryResult SendMarkupCodeQueryResult
            (SendMarkupCodeQueryResultIn sendMarkupCodeQueryResultIn); // SEND_MARKUP_CODE_QUERY_RESULT = 0xB6

        void SendMarkupFiscalData
            (SendMarkupFiscalDataIn sendMarkupFiscalDataIn); // SEND_MARKUP_FISCAL_DATA = 0xB7

        GetNotificationsStatusOut GetNotificationsStatus(); //GET_NOTIFICATION_STATUS = 0xBA

        /// <summary>
        /// Notification reading follows the same pattern as the OFD read: start, read blocks, then
        /// finish or cancel.
        /// </summary>
        StartNotificationReadOut StartNotificationRead(); //START_NOTIFICATION_READ = 0xBB

        ReadNotificationDataBlockOut ReadNotificationDataBlock(ReadNotificationDataBlockIn readNotificationDataBlockIn);
        //READ_NOTIFICATION_DATA_BLOCK = 0xBC

        void CancelNotificationReading(); //CANCEL_NOTIFICATION_READING = 0xBD

        void FinishNotificationReading(); //FINISH_NOTIFICATION_READING = 0xBE

        ISendNotificationReceipt SendNotificationReceipt
            (SendNotificationReceiptIn sendNotificationReceiptIn);
        //SEND_NOTIFICATION_RECEIPT = 0xBF

        GetKeysUpdateQueryOut GetKeysUpdateQuery
            (GetKeysUpdateQueryIn getKeysUpdateQueryIn);
        //GET_KEYS_UPDATE_QUERY	= 0xD0

        ISendKeysUpdateQuery SendKeysUpdateQuery
            (SendKeysUpdateQueryIn sendKeysUpdateQuery);
        //SEND_KEYS_UPDATE_QUERY = 0xD1

        StartNotificationsUploadSessionOut StartNotificationsUploadSession
            (StartNotificationsUploadSessionIn startNotificationsUploadSessionIn);
        //START_NOTIFICATIONS_UPLOAD_SESSION = 0xD3

        GoToNextNotificationOut GoToNextNotification
            (GoToNextNotificationIn goToNextNotificationIn);
        //GO_TO_NEXT_NOTIFICATION = 0xD4

        ReadCurrentNotificationDataBlockOut ReadCurrentNotificationDataBlock
            (ReadCurrentNotificationDataBlockIn readCurrentNotificationDataBlockIn);
        //READ_CURRENT_NOTIFICATION_DATA_BLOCK = 0xD5

        ConfirmNotificationUploadCode0Out ConfirmNotificationUploadCode0
            (ConfirmNotificationUploadCode0In confirmNotificationUploadCode0In);
        //CONFIRM_NOTIFICATION_UPLOAD = 0xD6, code:0

        void ConfirmNotificationUploadCode1
            (ConfirmNotificationUploadCode1In
                confirmNotificationUploadCode1In);
        //CONFIRM_NOTIFICATION_UPLOAD = 0xD6, code:1

        GetKeysUpdateStatusOut GetKeysUpdateStatus();
        //KEYS_STATUS = 0xD7

        GetKeyServerUriOut GetKeyServerUri();
        //GET_KEYS_SERVER_ADDRESS = 0xDA

		void GetDocReport(int docNum, IFnReport report);

        /// <summary>
        /// Connection state as seen by this interface.
        /// </summary>
        bool GetConnected();

        /// <summary>
        /// Paired with ResetWarningFlagState, which clears the flag.
        /// </summary>
        bool GetWarningFlagState();

        void ResetWarningFlagState();

        /// <summary>
        /// Last fiscal sign and document number are returned as unsigned 32-bit values.
        /// </summary>
        uint GetLastFiscalSign();

        uint GetLastFiscalDocNum();

        byte[] GetLastErrorDump();
    }

    /// <summary>
    /// The result type is reported through GeType. The caller checks it before casting.
    /// </summary>
    public interface ISendKeysUpdateQuery
    {
	    Type GeType();
    }

    public interface ISendNotificationReceipt
    {
	    Type GeType();
    }

    public interface ISendMarkupCodeQueryResult
    {
	    Type GeType();
    }

    /// <summary>
    /// Callback passed to GetDocReport. It receives ReadDocTLVOut records.
    /// </summary>
    public interface IFnReport
    {
		/// <summary>
		/// Called with each TLV read result.
		/// </summary>
		void OnTLV(ReadDocTLVOut tlvData);
    }
}
