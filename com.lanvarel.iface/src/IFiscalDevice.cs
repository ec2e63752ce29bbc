/*
 * Declares the full contract of a fiscal device driver, grouped by task: connection and setup over
 * a System.IO.Ports.SerialPort, state queries, registration and its corrections, marking checks,
 * day and receipt operations, and stored settings with matching getters. The receipt methods share
 * the ReceiptType enum declared here, which each call takes to know which kind of document it
 * belongs to. OpenDay, CloseDay, GetCalculationsReport and CloseFiscalMode each come in a plain
 * form and a 1_2 form, and the 1_2 form adds an optAttribute and optData string pair.
 */
namespace com.lanvarel.iface {
    
    using System;
    
    
    public interface IFiscalDevice {
        
        /// <summary>
        /// Connect and Disconnect return a bool result, and IsConnected and IsInitialized are the
        /// matching queries.
        /// </summary>
        bool Connect();
        
        bool Disconnect();
        
        void RemoveDevice();
        
        bool IsConnected();
        
        bool IsInitialized();
        
        bool CheckDevice(string device);
        
        void SetLanguage(string langFormat);
        
        /// <summary>
        /// Takes the port, password and cashier in one call; SetPassword and SetCashier below
        /// change the last two on their own.
        /// </summary>
        void Initialize(System.IO.Ports.SerialPort port, string password, string cashier);
        
        void SetPassword(string password);
        
        void SetCashier(string cashier);
        
        string GetSerial();
        
        /// <summary>
        /// The timeout travels as a plain int in both directions, and the signature fixes no unit
        /// for it.
        /// </summary>
        void SetTimeout(int timeout);
        
        int GetTimeout();
        
        bool Ping();

        void BreakReport();

        int GetFdFormatsVersion();
        
        /// <summary>
        /// GetOfdState, GetOismState, GetFnState, GetDayState and GetFrState each return a string
        /// array rather than a typed object, so callers read the values by index.
        /// </summary>
        string[] GetOfdState();
        
        string[] GetOismState();
        
        string[] GetFnState();
        
        string[] GetDayState();
        
        string[] GetFrState();

        /// <summary>
        /// One value of the register's state each, without a caption: the same fields GetFrState
        /// lists.
        /// </summary>
        string GetEcrModel();

        string GetKktVersion();

        string GetAppVersion();

        string GetSerialNum();

        string GetCurrentFirmware();

        string GetReleaseDate();

        string GetTaxId();

        string GetEcrRegNum();

        string GetFiscalisationDate();

        /// <summary>
        /// Returns raw bytes, unlike the string-based state getters around it.
        /// </summary>
        byte[] GetNotificationExportData();
        
        string GetFnErrorsDump();
        
        string[] GetExtendedFnState();
        
        /// <summary>
        /// The flag, document and printer statuses all arrive as plain int values.
        /// </summary>
        int GetCurrentFlagsStatus();
        
        int GetDocStatus();
        
        int GetPrinterStatus();
        
        void ResetFN();
        
        void ResetFR();
        
        /// <summary>
        /// EraseFm and Clone both require a magic string argument before they act.
        /// </summary>
        void EraseFm(string magic);
        
        void SetSerial(string serial);
        
        void EmergencyFNClose(string fnNum);
        
        /// <summary>
        /// Both Register overloads share these first twelve parameters in the same order. The
        /// longer one appends lombardBusiness, insuranceBusiness, tradeInMarkedCommodity and a pair
        /// of additional item and data strings.
        /// </summary>
        void Register(int reportType, string regNum, string taxId, byte taxType, byte opMode, int reason, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, byte ffdVersion);
        
        void Register(int reportType, string regNum, string taxId, byte taxType, byte opMode, int reason, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, byte ffdVersion, byte lombardBusiness, byte insuranceBusiness, byte tradeInMarkedCommodity, string registrationReportAdditionalItem, string registrationReportAdditionalData);

        /// <summary>
        /// Unlike Register, the correction methods take reason first and reportType second, and
        /// they have no ffdVersion. A caller moving positional arguments over from Register must
        /// reorder them.
        /// </summary>
        void RegistrationCorrection(int reason,
                        int reportType,
                        string regNum,
                        string taxId,
                        byte taxType,
                        byte opMode,
                        string vendingSerial,
                        byte gamblingTag,
                        byte lotteryTag,
                        byte agentTag,
                        byte exciseTag);

        /// <summary>
        /// Same parameters as RegistrationCorrection, plus a trailing uint kktReregCode.
        /// </summary>
        void RegistrationCorrectionExt(int reason,
                        int reportType,
                        string regNum,
                        string taxId,
                        byte taxType,
                        byte opMode,
                        string vendingSerial,
                        byte gamblingTag,
                        byte lotteryTag,
                        byte agentTag,
                        byte exciseTag,
                        uint kktReregCode);

        /// <summary>
        /// Extends RegistrationCorrectionExt with the same five trailing extras that the longer
        /// Register overload adds.
        /// </summary>
        void RegistrationCorrectionFfd_1_2(int reason,
                        int reportType,
                        string regNum,
                        string taxId,
                        byte taxType,
                        byte opMode,
                        string vendingSerial,
                        byte gamblingTag,
                        byte lotteryTag,
                        byte agentTag,
                        byte exciseTag,
                        uint kktReregCode,
                        byte lombardBusiness,
                        byte insuranceBusiness,
                        byte tradeInMarkedCommodity,
                        string additionalItem,
                        string additionalData);

        void CloseFiscalMode();

        void CloseFiscalMode1_2(string optAttribute,
                        string optData);

        /// <summary>
        /// TestMarkFn sends the marking string with a byte type and two byte offsets, and returns a
        /// string array. TestMarkSave takes a byte saveAction and returns a string, while
        /// TestMarkOismResult returns another array.
        /// </summary>
        string[] TestMarkFn(string marking, byte type, byte offset91, byte offset92);
        /// <summary>
        /// All six values pass as strings, including count, numerator and denominator, so any
        /// numeric conversion is left to the implementation.
        /// </summary>
        void TestMarkOism(string processingMode,
                        string plannedStatus,
                        string count,
                        string measureUnit,
                        string numerator,
                        string denominator);
        string TestMarkSave(byte saveAction);
        string[] TestMarkOismResult();
        void TestMarkClearAll();

        void OpenDay();

        void OpenDay1_2(string optAttribute,
                        string optData);

        void CloseDay();

        void CloseDay1_2(string optAttribute,
                        string optData);

        void GetCalculationsReport();

        void GetCalculationsReport1_2(string optAttribute,
                        string optData);

        void XReport();        
        
        /// <summary>
        /// Opening a receipt takes the ReceiptType plus byte department and taxation codes. Payment
        /// and CloseExtReceipt are handed the ReceiptType again.
        /// </summary>
        void OpenReceipt(ReceiptType recType, byte department, byte taxation);

        /// <summary>
        /// Takes 25 parameters in a fixed order with no defaults, so every one must be supplied.
        /// Price and excise are decimal but quantity is double. itemVat is typed object, so any
        /// value fits, and a value type is boxed.
        /// </summary>
        void AddCommodity(decimal price,
                        byte tax,
                        double quantity,
                        string commodityName,
                        byte department,
                        byte paymentProp,
                        byte commodityParam,
                        string additionalAttribute,
                        string originCode,
                        string nomenclatureCode,
                        string customsDeclNum,
                        decimal excise,
                        string supplierTaxId,
                        string supplier,
                        string supplierPhone,
                        byte agent,
                        string measureUnit,
                        string transferOpTelNum,
                        string payAgentOp,
                        string payAgentTelNum,
                        string payOpTelNum,
                        string transferOp,
                        string transferOpAddr,
                        string transferOpTaxId,
                        object itemVat);

        
        /// <summary>
        /// Binds one text to an int tag. The composed form below takes an stlvTag and an array of
        /// entries instead.
        /// </summary>
        void AddAditionalAttr(int tag, string text);

        void AddAditionalComposedAttr(int stlvTag, string[] tlvs);
        
        void Payment(ReceiptType recType, int paymentIndex, decimal paymentTotal);
        
        void CloseReceipt();
        
        /// <summary>
        /// The six amounts are decimal, as in CorrectionReceipt. totalDiscount, however, is double,
        /// so a decimal discount needs an explicit cast before it can be passed.
        /// </summary>
        void CloseExtReceipt(ReceiptType recType,
                        decimal cash,
                        decimal emoney,
                        decimal prepay,
                        decimal credit,
                        decimal exchange,
                        decimal totalExtCalc,
                        double totalDiscount);

        /// <summary>
        /// Takes the same type, docName, docDate and docNum that CorrectionReceipt also accepts
        /// directly.
        /// </summary>
        void SetCorrectionItem(byte type,
                        string docName,
                        System.DateTime docDate,
                        string docNum);

        void CorrectionReceipt(ReceiptType recType,
                        decimal cash,
                        decimal emoney,
                        decimal prepay,
                        decimal credit,
                        decimal exchange,
                        byte tax,
                        byte department,
                        byte type,
                        string docName,
                        System.DateTime docDate,
                        string docNum,
                        byte taxation);
        
        void CancelReceipt();
        
        void SetClientAddress(string clientAddr);

        void SetCurrentAgentTag(byte agentTag);
        
        /// <summary>
        /// Takes six decimal amounts, one per parameter name. Each must be passed, even when it is
        /// zero.
        /// </summary>
        void SetVATSum(decimal vat20, decimal vat10, decimal vat20_120, decimal vat10_110, decimal vat0, decimal noVat);
        
        void SetCommodityCode(string code);
        
        /// <summary>
        /// SetOFD, SetOism and SetKeyServer each take a host string and an int port. They pair with
        /// GetOfdHostName and GetOfdPort, GetOismHostName and GetOismPort, and GetKeyServerHostName
        /// and GetKeyServerPort.
        /// </summary>
        void SetOFD(string host, int port);

        void SetOism(string host, int port);

        void SetKeyServer(string host, int port);
        
        /// <summary>
        /// The document lookups take an int docNum, and PrintDocFromArchive reports its outcome as
        /// a bool.
        /// </summary>
        string[] GetDocApprovement(int docNum);
        
        string[] GetFiscalDocInfo(int docNum);

        bool PrintDocFromArchive(int docNum);
        
        void CopyLastDoc();
        
        string GetRegistrationParameter(int tlvNum);
        
        string GetDocInTLVParsed(int docNum);
        
        /// <summary>
        /// Takes the same docNum argument as GetDocInTLVParsed but returns a byte array instead of
        /// a string.
        /// </summary>
        byte[] GetDocInTLVBin(int docNum);
        
        /// <summary>
        /// Every setter from here through SetCommodityItemSettings has a getter below with the same
        /// value type, for example SetFnTimer(int) and GetFnTimer returning int.
        /// </summary>
        void SetDisconnectByTimeout(bool checkDisconnectTimeout);
        
        void SetOrgName(string orgName);
        
        void SetOrgAddress(string orgAddress);
        
        void SetOFDTaxId(string ofdTaxId);
        
        void SetNetBufferSize(int bufferSize);
        
        void SetFnTimer(int fnTimer);
        
        void SetConTimer(int conTimer);
        
        void SetExtendedAutotest(byte value);
        
        void SetFpCheckAddress(string uri);
        
        void SetPhysicalAddress(string address);
        
        void SetVendingSerial(string serialNum);
        
        void SetOfdName(string ofdName);
        
        void SetTaxDepUri(string taxDepUri);
        
        void SetSenderEmail(string senderEmail);
        
        void SetCashierTaxId(string cashierTaxId);
        
        void SetTransferOpTelNum(string telNum);

        void SetPayAgentOperation(string operation);

        void SetPayAgentTelNum(string telNum);

        void SetCommAgentTelNum(string telNum);

        void SetTransferOpName(string name);

        void SetTransferOpAddress(string address);

        void SetTransferOpTaxId(string taxId);

        void SetContractorTelNum(string telNum);

        void SetValidateTLV(bool validateTlv);
        
        void SetCharPerLine(int charPerLine);
        
        void SetCalculationSettings(byte calcSettings);

        /// <summary>
        /// SetHeaderLine and SetTrailerLine address one line by an int index, and GetHeaderLine and
        /// GetTrailerLine take the same index.
        /// </summary>
        void SetHeaderLine(int line, string value);

        void SetTrailerLine(int line, string value);

        void SetLineSpacing(int offset);

        void SetPrintOnClose(bool value);

        void SetPrinterParams(byte value);

        void SetPresenterSettings(byte value);

        void SetRetractionTimeout(int value);

        void SetDocParams(byte value);

        void SetCommodityItemSettings(byte value);

        string GetModel();

        byte GetDocParams();
        
        bool GetDisconnectByTimeout();
        
        string GetOfdHostName();

        int GetOfdPort();

        string GetOismHostName();

        int GetOismPort();

        string GetKeyServerHostName();

        int GetKeyServerPort();
        
        string GetOrgName();
        
        string GetOrgAddress();
        
        string GetOFDTaxId();
        
        int GetNetBufferSize();
        
        int GetFnTimer();
        
        int GetConTimer();
        
        byte GetExtendedAutotest();
        
        string GetFpCheckAddress();
        
        string GetPhysicalAddress();
        
        string GetVendingSerial();
        
        string GetOfdName();
        
        string GetTaxDepUri();
        
        string GetSenderEmail();
        
        string GetCashierTaxId();
        
        string GetTransferOpTelNum();

        string GetPayAgentOperation();

        string GetPayAgentTelNum();

        string GetCommAgentTelNum();

        string GetTransferOpName();

        string GetTransferOpAddress();

        string GetTransferOpTaxId();

        string GetContractorTelNum();

        /// <summary>
        /// GetPaymentName takes paymentNameIndex, while GetPaymentSign takes paymentIndex, the same
        /// parameter name that Payment uses.
        /// </summary>
        string GetPaymentName(int paymentNameIndex);

        string GetPaymentSign(int paymentIndex);

        bool GetValidateTLV();
        
        int GetCharPerLine();
        
        byte GetCalculationSettings();

        string GetHeaderLine(int line);

        string GetTrailerLine(int line);

        int GetLineSpacing();

        bool GetPrintOnClose();

        byte GetPrinterParams();

        byte GetPresenterSettings();

        int GetRetractionTimeout();

        byte GetCommodityItemSettings();
        
        /// <summary>
        /// RegistrationParams1_1 derives from RegistrationParams, so the result of the second
        /// getter can also be used wherever the base type is expected.
        /// </summary>
        RegistrationParams GetRegistrationParams();
        
        RegistrationParams1_1 GetRegistrationParams1_1();
        
        System.DateTime GetTime();
        
        void SetTime(System.DateTime time);
        
        /// <summary>
        /// GetDumpBlocksCount gives a block count for a deviceCode, and GetDumpBlock takes that
        /// same deviceCode together with a blockNum.
        /// </summary>
        byte[] GetDumpBlock(int deviceCode, int blockNum);
        
        int GetDumpBlocksCount(int deviceCode);
        
        /// <summary>
        /// UploadLogo takes raw bitmap bytes, SetLogo takes a byte id, and PrintBitmap takes its
        /// size as xBytes and yBytes.
        /// </summary>
        void UploadLogo(byte[] bitmapData);
        
        void SetLogo(byte id);
        
        void PrintBitmap(int xBytes, int yBytes);
        
        /// <summary>
        /// The command is a ushort code with string arguments, and paramsCount is passed separately
        /// from the length of data.
        /// </summary>
        void SendCustomCmd(ushort cmd, string[] data, int paramsCount);
        
        System.TimeSpan GetLastExchangeTime();

        /// <summary>
        /// Returns a ushort, the same type GetLocalizedResponseCode takes to turn a code into text.
        /// </summary>
        ushort GetLastResponseErrorCode();

        string GetLocalizedResponseCode(ushort code);
        
        /// <summary>
        /// Returns one string and delivers fdNumber through an out parameter, so the caller must
        /// provide a variable to receive it.
        /// </summary>
        string GetLastFiscalDocParams(out string fdNumber);
        
        void PayInOut(string name, decimal amount);
        
        void PrintString(string text);

        void Clone(string magic);
        
        /// <summary>
        /// Has the same full, start and stop shape as EKLZReportByNum and FiscalReportByNum.
        /// </summary>
        void PrintContolTape(bool full,
                        int start,
                        int stop);

        void SetLogVerbosity(byte verbosity);

        string PingOfd(int timeout);

        void OpenDrawer();
    }

    /// <summary>
    /// The members are numbered from 0 upward, so Income is 0 and ExpenseRefundCorrection is 9.
    /// Casting an int relies on this order, and inserting a member would shift every later value.
    /// </summary>
    public enum ReceiptType
    {
        Income = 0,
        IncomeRefund,
        Expense,
        ExpenseRefund,
        PayIn,
        PayOut,
        /// <summary>
        /// The four correction kinds follow the four base kinds in the same order, so each sits 6
        /// above its base kind; for example, IncomeCorrection at 6 is Income at 0 plus 6.
        /// </summary>
        IncomeCorrection,
        IncomeRefundCorrection,
        ExpenseCorrection,
        ExpenseRefundCorrection
    }
}
