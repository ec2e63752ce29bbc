/*
 * Declares the contract a tool uses to drive a Wnji fiscal device, with no implementation of its
 * own. Members fall into four commented groups: connection and setup, low-level diagnostics and
 * resets, fiscal operations with device settings, and utilities. Many settings come as matching
 * Set and Get pairs of the same type, so a value written through one is read back through the
 * other. The void members carry no success result in their signatures, while
 * GetLastResponseErrorCode returns the driver's ErrorCode type under a local alias.
 */
using System;
using System.IO.Ports;
using com.lanvarel.drivers.wnji;
using com.lanvarel.iface;
using ErrorCode = com.lanvarel.drivers.wnji.Wnji.ErrorCode;

namespace com.lanvarel.utils.expert.dntools
{
	public interface IWnji
	{

		/*
		*	Methods intended for fiscal device management before work.
		*/

		bool Connect();
		bool Disconnect();
		void RemoveDevice();
		bool IsConnected();
		bool IsInitialized();
		bool CheckDevice(string device);
		/// <summary>
		/// Takes the SerialPort to talk through together with password and cashier strings;
		/// SetPassword and SetCashier change those two strings on their own.
		/// </summary>
		void Initialize(SerialPort port, string password, string cashier);
		void SetPassword(string password);
		void SetCashier(string cashier);
		string GetSerial();

		/*
		*	Low level methods which don't need for general purposes
		*/

		void SetTimeout(int timeout);
		int GetTimeout();
		bool Ping();
		void BreakReport();
		int GetFdFormatsVersion();
		string[] GetOfdState();
		string[] GetFnState();
		string[] GetDayState();
		string[] GetFrState();
		string GetFnErrorsDump();
		void ResetFN();
		void ResetFR();
		/// <summary>
		/// Takes a string named magic, as Clone does; the interface itself puts no rule on its
		/// content.
		/// </summary>
		void EraseFm(string magic);
		void SetSerial(string serial);

		/*
		*	Fiscal mode methods
		*/

		void Register(int reportType, string regNum, string taxId, byte taxType, byte opMode, int reason, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag);
		void RegistrationCorrection(int reason, int reportType, string regNum, string taxId, byte taxType, byte opMode, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag);
		/// <summary>
		/// Same parameters as RegistrationCorrection plus a trailing uint kktReregCode.
		/// </summary>
		void RegistrationCorrectionExt(int reason, int reportType, string regNum, string taxId, byte taxType, byte opMode, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, uint kktReregCode);
		void CloseFiscalMode();
		void OpenDay();
		void CloseDay();
		void GetCalculationsReport();
		void XReport();
		/// <summary>
		/// Takes the same ReceiptType enum that CloseReceipt and CorrectionReceipt take.
		/// </summary>
		void OpenReceipt(ReceiptType recType, byte department, byte taxation);
		void AddCommodity(decimal price, byte tax, double quantity, string commodityName, byte department, byte paymentProp, byte commodityParam, string nomenclatureCode, string supplierTaxId);
		/// <summary>
		/// Keeps AddCommodity's parameters and adds additionalAttribute, originCode, customsDeclNum
		/// and a decimal excise, with nomenclatureCode moved after originCode, so positional calls
		/// do not carry over between the two.
		/// </summary>
		void AddCommodityExt(decimal price, byte tax, double quantity, string commodityName, byte department, byte paymentProp, byte commodityParam, string additionalAttribute, string originCode, string nomenclatureCode, string customsDeclNum, decimal excise, string supplierTaxId);
		void AddAdjustment(string adjName, decimal adjSum, byte adjType, byte tax);
		void AddAditionalAttr(int tag, string text);
		void StornoCommodity(decimal price, double quantity, byte tax, string commodityName, string article, byte department);
		void StornoAdjustment(decimal posPrice, double posQuantity, string posName, string adjName, decimal adjSum, byte adjType, byte tax, string article, byte department);
		/// <summary>
		/// Payment amounts are decimal, but totalDiscount is a double, so it does not share their
		/// exact decimal arithmetic.
		/// </summary>
		void CloseReceipt(ReceiptType recType, decimal cash, decimal emoney, decimal prepay, decimal credit, decimal exchange, double totalDiscount);
		void CorrectionReceipt(ReceiptType recType, decimal cash, decimal emoney, decimal prepay, decimal credit, decimal exchange, byte tax, byte department, byte type, string docName, DateTime docDate, string docNum, byte taxation);
		void CancelReceipt();
		void SetClientAddress(string clientAddr);
		void SetCurrentAgentTag(byte agentTag);
		void SetBuyerData(string buyer, string buyerTaxId);
		/// <summary>
		/// Takes six separate decimal sums, one per parameter, rather than a collection.
		/// </summary>
		void SetVATSum(decimal vat18, decimal vat10, decimal vat18_118, decimal vat10_110, decimal vat0, decimal noVat);
		void SetOFD(string host, int port);
		string[] GetDocApprovement(int docNum);
		string[] GetFiscalDocInfo(int docNum);
		bool PrintDocFromArchive(int docNum);
		void CopyLastDoc();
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
		/// Header lines are addressed by an int index, and GetHeaderLine reads by the same index;
		/// the interface states no valid range.
		/// </summary>
		void SetHeaderLine(int line, string value);
		void SetTrailerLine(int line, string value);
		void SetLineSpacing(int offset);
		void SetPrintOnClose(bool value);
		void SetPrinterParams(byte value);
		void SetPresenterSettings(byte value);
		void SetRetractionTimeout(int value);
		string GetOfdHostName();
		int GetOfdPort();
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
		DateTime GetTime();
		void SetTime(DateTime time);
		/// <summary>
		/// Reads one block as raw bytes for a device code; GetDumpBlocksCount gives how many blocks
		/// that code has.
		/// </summary>
		byte[] GetDumpBlock(int deviceCode, int blockNum);
		int GetDumpBlocksCount(int deviceCode);
		void SetLogo(byte[] bitmapData);
		void PrintLogo();
		/// <summary>
		/// The command is a ushort, with data as a string array and paramsCount passed separately;
		/// the interface does not tie paramsCount to the array length.
		/// </summary>
		void SendCustomCmd(ushort cmd, string[] data, int paramsCount);
		TimeSpan GetLastExchangeTime();
		ErrorCode GetLastResponseErrorCode();
		/// <summary>
		/// Returns one string and hands fdNumber back through the out parameter, so both values
		/// come from a single call.
		/// </summary>
		string GetLastFiscalDocParams(out string fdNumber);
		void PayInOut(string name, decimal amount);
		void PrintString(string text);
		void Clone(string magic);
		/// <summary>
		/// The full flag comes with start and stop ints; their meaning when full is true is not set
		/// by the interface.
		/// </summary>
		void PrintContolTape(bool full, int start, int stop);

		/*
		*	Utils methods
		*/
		void SetLogVerbosity(byte verbosity);

		/// <summary>
		/// Takes an int timeout and returns a string, unlike Ping, which takes nothing and returns
		/// a bool.
		/// </summary>
		string PingOfd(int timeout);
		void OpenDrawer();
	}
}
