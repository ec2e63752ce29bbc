/*
 * Drives a fiscal register over a serial port and implements IFiscalDevice on top of a framed
 * request and reply protocol. Each public command builds a typed request carrying the password and
 * the current token, then passes it to ExchangeData. ExchangeData frames and writes it, reads
 * bytes up to ETX plus two check bytes, verifies CRC and framing, raises device errors as
 * ResponseException, and deserializes the reply into the type the request names. Every exchange
 * also records the last error code and round-trip time. The order Initialize, Connect, commands is
 * required, because _port is null until Initialize. A receipt is built across calls (OpenReceipt,
 * items and adjustments, CloseReceipt), and the class keeps no receipt state and does not check
 * that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using com.lanvarel.drivers.wnji;
using com.lanvarel.drivers.wnji.tables;
using com.lanvarel.drivers.wnji.fiscaldevice.resources;
using com.lanvarel.iface;
using Type=System.Type;
using DriverWnji = com.lanvarel.drivers.wnji.Wnji;
using ErrorCode = com.lanvarel.drivers.wnji.Wnji.ErrorCode;
using PayType = com.lanvarel.drivers.wnji.Wnji.PayType;
using DocType = com.lanvarel.drivers.wnji.Wnji.DocType;
using QueryInfoNum = com.lanvarel.drivers.wnji.Wnji.QueryInfoNum;
using TableOptionsFieldName = com.lanvarel.drivers.wnji.tables.WnjiTableConstants.TableOptionsFieldName;
using TableOptionsFieldNameExt = com.lanvarel.drivers.wnji.tables.WnjiTableConstants.TableOptionsFieldNameExt;
using DocParamsFlags = com.lanvarel.drivers.wnji.tables.WnjiTableConstants.DocParamsFlags;

namespace com.lanvarel.drivers.wnji.fiscaldevice
{
    /// <summary>
    /// All commands share _port and _token, and every exchange reads its reply byte by byte from
    /// the same port. Two exchanges running at the same time on one instance would therefore mix
    /// their bytes, and nothing in the class serializes them.
    /// </summary>
    public class Wnji : IFiscalDevice
    {
        #region Constants

        /// <summary>
        /// Money amounts are formatted with two decimals in the invariant culture, so 12.5m is sent
        /// as "12.50" with a dot whatever the system locale, which might otherwise use a comma.
        /// </summary>
        private const string FormatSum = "F2";
        /// <summary>
        /// Quantities are doubles sent with three decimals in the invariant culture: 2 becomes
        /// "2.000" and 1.5 becomes "1.500".
        /// </summary>
        private const string FormatAmount = "F3";
        private const string PosNumber = "";
        /// <summary>
        /// The cut-type field passed to every CloseDocRequest and PrintTextRequest built in this
        /// class, so all closes and text prints use this one value.
        /// </summary>
        private const string DefaultCutType = "0";
        /// <summary>
        /// AddCommodity sends this number as the tag of a TLV attribute request before the item
        /// itself, and only when its commodityParam argument is nonzero.
        /// </summary>
        private const string CommodityParamNum = "1212"; // признак предмета расчета, учитывается в неформатном документе
        /// <summary>
        /// AddCommodity sends this tag the same way, before the item, and only for a nonzero
        /// paymentProp.
        /// </summary>
        private const string PaymentPropertyNum = "1214";// признак способа расчета, учитывается в неформатном документе
        private const int OptionTimeoutCounter = 10; // read timeouts tolerated in one reply when disconnect-by-timeout is on

        #endregion // Constants

        #region Types

        /// <summary>
        /// Single control bytes of the link. GetResponse reads until ETX and then takes two more
        /// bytes, Ping writes ENQ and expects ACK, and BreakReport writes CAN on its own with no
        /// framing.
        /// </summary>
        public enum ByteCode : byte
        {
                STX = 0x02,
                ETX = 0x03,
                ENQ = 0x05,
                ACK = 0x06,
                CAN = 0x18
        }

        /// <summary>
        /// Kind of adjustment passed to AddAdjustment and StornoAdjustment (the protocol's AdjType
        /// now names percent or sum).
        /// </summary>
        public enum AdjType : byte
        {
                /// <summary>
                /// An adjType byte of 0 selects DiscountRequest in AddAdjustment and
                /// StornoDiscountRequest in StornoAdjustment.
                /// </summary>
                Discount,
                /// <summary>
                /// A byte of 1 selects the markup requests. Any byte other than 0 or 1 makes both
                /// adjustment methods return without contacting the device.
                /// </summary>
                Markup
        }

        #endregion // Types

        #region Members

        /// <summary>
        /// Set by Initialize and by a successful Connect. Cleared by a failed Connect, by
        /// Disconnect, by RemoveDevice and by any write or read failure in Ping. IsConnected also
        /// requires the port to be open.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Supplied only by Initialize. Disconnect and RemoveDevice close and dispose it, and
        /// nothing else in the class replaces it.
        /// </summary>
        private SerialPort _port;
        /// <summary>
        /// Copied into each request when the request is built. SetPassword therefore only affects
        /// requests created after the call.
        /// </summary>
        private string _password;
        /// <summary>
        /// Cashier name sent with shift, report, receipt and registration documents. Those commands
        /// throw ArgumentException before any exchange when it is null or empty.
        /// </summary>
        private string _cashier;
        /// <summary>
        /// Packet token. A request captures the value current at its construction, and SendRequest
        /// advances it after building the packet, staying within 0x20 to 0xF0.
        /// </summary>
        private byte _token;

        /// <summary>
        /// Time of the most recent exchange, measured from just before the request is written to
        /// the end of reading, or to the point where reading failed.
        /// </summary>
        private TimeSpan _lastExchangeTime;
        /// <summary>
        /// Error code of the most recent exchange. It holds the device's code, or Unknown when
        /// reading or checking the reply failed, or Success before any exchange.
        /// </summary>
        private ErrorCode _lastResponseErrorCode;
        /// <summary>
        /// False by default. In that state GetResponse keeps retrying through any number of read
        /// timeouts until SetDisconnectByTimeout(true) is called.
        /// </summary>
        private bool _disconnectByTimeout;

        #endregion // Members

        #region Device work

        /// <summary>
        /// No port exists yet. Initialize must run before any member that touches _port, or those
        /// members throw NullReferenceException.
        /// </summary>
        public Wnji()
        {
            _initialized = false;
            _lastResponseErrorCode = ErrorCode.Success;
        }

        /// <summary>
        /// Stores the port and session values and resets the token to its minimum of 0x20. It does
        /// not open the port, so IsConnected stays false until Connect succeeds, even though
        /// _initialized is already true.
        /// </summary>
        public void Initialize(SerialPort port, string password, string cashier)
        {
            _port = port;
            _token = 0x20; // MIN_TOKEN
            _password = password;
            _cashier = cashier;
            _initialized = true;
        }

        /// <summary>
        /// Opens the port given to Initialize. On failure the instance is marked uninitialized and
        /// the exception reaches the caller, so the method returns true only on success and never
        /// returns false.
        /// </summary>
        public bool Connect()
        {
            try
            {
                _port.Open();
            }
            catch(Exception)
            {
                _initialized = false;
                throw;
            }
            _initialized = true;

            return true;
        }

        /// <summary>
        /// Drops unread and unsent bytes and closes the port only when it is open, then disposes it
        /// in either case, so it is usable on a port that was never opened.
        /// </summary>
        public void RemoveDevice()
        {
            if (_port.IsOpen)
            {
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
                _port.Close();
            }

            _port.Dispose();
            _initialized = false;
        }


        /// <summary>
        /// Unlike RemoveDevice, this calls the buffer discards and Close without checking IsOpen.
        /// SerialPort's discard methods throw on a closed port, so this expects an open connection.
        /// </summary>
        public bool Disconnect()
        {
            _port.DiscardInBuffer();
            _port.DiscardOutBuffer();
            _port.Close();
            _port.Dispose();
            _initialized = false;
            return true;
        }

        /// <summary>
        /// Both conditions are needed, because _initialized is already true after Initialize while
        /// the port may still be closed.
        /// </summary>
        public bool IsConnected()
        {
            return _initialized && _port.IsOpen;
        }

        public bool IsInitialized()
        {
            return _initialized;
        }

        /// <summary>
        /// Compares with string equality, which is ordinal and case-sensitive, so "com3" does not
        /// match a port named "COM3".
        /// </summary>
        public bool CheckDevice(string device)
        {
            return (_port.PortName != null) && (device == _port.PortName);
        }

        /// <summary>
        /// Only stored. Nothing is sent, and requests built after this call carry the new password.
        /// </summary>
        public void SetPassword(string password)
        {
            _password = password;
        }

        /// <summary>
        /// An empty or null name makes OpenDay, CloseDay, XReport, OpenReceipt, CorrectionReceipt
        /// and the registration commands throw before sending anything.
        /// </summary>
        public void SetCashier(string cashier)
        {
            _cashier = cashier;
        }

        #endregion // Device work

        #region Device utils

        /// <summary>
        /// Asks for query-info item "1" and returns the reply's data text unchanged. A device error
        /// surfaces as ResponseException from ExchangeData.
        /// </summary>
        public string GetSerial()
        {
            var request = new QueryInfoRequest(_password, _token, "1", 0);
            var response = (QueryInfoResponse)ExchangeData(request);
            return response.GetData();
        }

        /// <summary>
        /// Sets both timeouts in milliseconds, SerialPort's unit. In GetResponse a read timeout is
        /// retried unless disconnect-by-timeout is on.
        /// </summary>
        public void SetTimeout(int timeout)
        {
            _port.ReadTimeout = timeout;
            _port.WriteTimeout = timeout;
        }

        /// <summary>
        /// Returns only the read timeout. SetTimeout keeps the two equal, and PrintLogo changes
        /// both for the length of its exchange.
        /// </summary>
        public int GetTimeout()
        {
            return _port.ReadTimeout;
        }

        /// <summary>
        /// Wraps to the minimum after the maximum: 0xEF becomes 0xF0, and 0xF0 becomes 0x20, so the
        /// token never leaves the 0x20 to 0xF0 range.
        /// </summary>
        private void IncrementToken()
        {
            _token = _token < 0xF0 ? (byte)(_token + 1) : (byte)0x20;
        }

        /// <summary>
        /// The packet is built from the request, which already holds the token value from its
        /// construction. The token advances before the bytes are written, so the next request built
        /// gets the next value.
        /// </summary>
        private void SendRequest(Request request)
        {
            var packet = new RequestPacket(request);
            IncrementToken();
            var data = packet.Serialize();
            _port.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Reads one reply frame byte by byte into a 2048-byte buffer, then checks CRC and framing
        /// and strips the frame. A non-Success code in the payload is thrown as ResponseException;
        /// otherwise the payload is deserialized into the request's expected response type.
        /// </summary>
        private Response GetResponse(Request request)
        {
            var expResponseType = request.GetExpectedResponseType();
            var inBuffer = new byte[2048];
            int bytesCount;
            var counter = 0;
            // Counts read timeouts for this one reply only, starting from zero on every call, so
            // earlier exchanges never use up the allowance.
            var timeoutCount = 0;

            // Пока не получим ETX, после этого заберем две CRC
            while (true)
            {
                try
                {
                    // Each byte is stored at counter, so the frame keeps its leading byte at index
                    // 0. That byte is later skipped when the payload is cut out.
                    inBuffer[counter] = (byte)_port.ReadByte();
                }
                catch (TimeoutException)
                {
                    // A read timeout is retried. With disconnect-by-timeout on, the 11th timeout
                    // in one reply gives up; otherwise this loop waits until a byte arrives.
                    if (_disconnectByTimeout && ++timeoutCount > OptionTimeoutCounter)
                        throw new TimeoutException(Resources.drivers_wnji_Wnji_ErrorCode_TimeoutTransferByte);
                    continue;
                }

                // The first ETX ends the frame. The two following reads sit outside the timeout
                // retry, so a timeout there reaches ExchangeData directly as a TimeoutException.
                if (inBuffer[counter] == (byte)ByteCode.ETX)
                {
                    inBuffer[counter + 1] = (byte)_port.ReadByte();
                    inBuffer[counter + 2] = (byte)_port.ReadByte();
                    // The total length is the ETX position plus three. For ETX at index 7 the
                    // frame is bytes 0 to 9, ten bytes in all.
                    bytesCount = counter + 3;
                    break;
                }
                counter++;
            }

            if (bytesCount == 0)
            {
                return null;
            }

            var response = new byte[bytesCount];
            Array.Copy(inBuffer, 0, response, 0, bytesCount);

            // CRC is checked before framing. Either failure becomes a plain Exception, which
            // ExchangeData records as ErrorCode.Unknown before rethrowing.
            if (!ResponsePacket.CheckCRC(response))
            {
                throw new Exception(Resources.drivers_wnji_Wnji_ErrorCode_WrongCrc);
            }

            if (!ResponsePacket.CheckStartStop(response))
            {
                throw new Exception(Resources.drivers_wnji_Wnji_ErrorCode_WrongMessageFormat);
            }

            // The payload drops the first byte and the last three (ETX and the two check bytes). A
            // 10-byte frame gives bytes 1 to 6, six bytes.
            var data = new byte[response.Length - 4];
            Array.Copy(response, 1, data, 0, data.Length);
            // Any non-Success code becomes ResponseException carrying the parsed ErrorResponse, so
            // callers never get a response object for a failed command and can cast results
            // without checking.
            if (Response.GetErrorCode(data) != ErrorCode.Success)
            {
                throw new ResponseException((ErrorResponse)Response.Deserialize(data, typeof(ErrorResponse)));
            }

            // The target type comes from the request, and each caller casts the result to the
            // matching response class. A mismatch there would surface as InvalidCastException.
            return Response.Deserialize(data, expResponseType);
        }

        /// <summary>
        /// Every command goes through here. It throws when not connected, sends, reads the reply
        /// and records the error code and elapsed time on success and on failure alike, then
        /// rethrows any failure unchanged.
        /// </summary>
        private Response ExchangeData(Request request)
        {
            if (!IsConnected())
                throw new Exception(Resources.drivers_wnji_Wnji_ErrorCode_DeviceNotConnected);
            Response response;
            var exchangeStart = DateTime.UtcNow;
            // SendRequest sits outside the try, so a write failure leaves the previous error code
            // and time in place and propagates as is.
            SendRequest(request);
            try
            {
                response = GetResponse(request);
            }
            catch (ResponseException ex)
            {
                var exchangeFinish = DateTime.UtcNow;
                // A ResponseException carries the device's own code, which is kept so that
                // GetLastResponseErrorCode can report it after the caller catches the exception.
                _lastResponseErrorCode = ex.GetErrorResponse().GetErrorCode();
                _lastExchangeTime = exchangeFinish - exchangeStart;
                throw;
            }
            catch (Exception)
            {
                var exchangeFinish = DateTime.UtcNow;
                // Timeouts, CRC and framing failures and other read errors have no device code, so
                // they are recorded as Unknown.
                _lastResponseErrorCode = ErrorCode.Unknown;
                _lastExchangeTime = exchangeFinish - exchangeStart;
                throw;
            }

            var finish = DateTime.UtcNow;
            // This is the response's own code, normally Success, since GetResponse throws for any
            // other code.
            _lastResponseErrorCode = response.GetErrorCode();
            _lastExchangeTime = finish - exchangeStart;

            return response;
        }

        /// <summary>
        /// ENQ/ACK handshake outside the framed protocol. It returns true only when the next byte
        /// read is ACK. Any write or read failure, including a read timeout, clears _initialized,
        /// so IsConnected reports false until Connect runs again.
        /// </summary>
        public bool Ping()
        {
            if (!IsConnected())
                return false;

            var data = new[] { (byte)ByteCode.ENQ };
            try
            {
                _port.Write(data, 0, 1);
            }
            catch (Exception)
            {
                _initialized = false;
                return false;
            }

            var inByte = 0;
            try
            {
                // A byte other than ACK returns false without changing _initialized. Only an
                // exception marks the device as disconnected.
                inByte = _port.ReadByte();
            }
            catch (Exception)
            {
                _initialized = false;
                return false;
            }
            return inByte == 0x06; // ACK
        }

        /// <summary>
        /// Writes one CAN byte with no framing and no token change, and does not read a reply.
        /// </summary>
        public void BreakReport()
        {
            var data = new[] { (byte)ByteCode.CAN };
            _port.Write(data, 0, 1);
        }

        //Операция: регистрация
        //Код операции: 0x1F
        //Код пакета: 1001
        //Тип документа: 11(1)
        public void Register(int reportType, string regNum, string taxId, byte taxType, byte opMode, int reason,
                             string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, byte ffdVersion)
        {
            // The cashier is checked before any request is built, so a missing cashier leaves the
            // device untouched.
            if (String.IsNullOrEmpty(_cashier))
                throw new ArgumentException(Resources.Error_msg_cashier_null);
            // The byte tags are sent as decimal text, for example 1 as "1". reportType, reason and
            // ffdVersion are not passed to this request, which has no field for them.
            var request = new FnFiscalizeRequest(_password, _token, taxId, regNum,
                                                 taxType.ToString(), opMode.ToString(),
                                                 vendingSerial, gamblingTag.ToString(),
                                                 lotteryTag.ToString(), agentTag.ToString(), _cashier,
                                                 exciseTag.ToString(),
                                                 0);
            // The reply content is not used. Success means only that ExchangeData did not throw.
            ExchangeData(request);
        }

        // Операция: формирование фискального документа (отчет о перерегистрации с заполнением доп. полей: бит признака работы в Интернет, признака автоматического режима работы)
        // Код операции: 0x26
        // Код пакета: 1002
        // Тип документа: 11(1)
        public void RegistrationCorrection(int reason, int reportType, string regNum, string taxId, byte taxType, byte opMode, string vendingSerial,  byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag)
        {
            if (String.IsNullOrEmpty(_cashier))
                throw new ArgumentException(Resources.Error_msg_cashier_null);
            // Unlike Register, reportType and reason are sent here as decimal text, placed after
            // opMode. The byte tags go the same way as in Register.
            var request = new FnRegisterRequest(_password, _token, taxId, regNum,
                                                 taxType.ToString(), opMode.ToString(),reportType.ToString(),
                                                 reason.ToString(), vendingSerial, gamblingTag.ToString(),
                                                 lotteryTag.ToString(), agentTag.ToString(), _cashier, exciseTag.ToString(),
                                                 0);
            ExchangeData(request);
        }

        // Операция: формирование фискального документа (отчет о перерегистрации с заполнением доп. полей: бит признака работы в Интернет, признака автоматического режима работы)
        // Код операции: 0x26
        // Код пакета: 1002
        // Тип документа: 11(1)
        public void RegistrationCorrectionExt(int reason, int reportType, string regNum, string taxId, byte taxType, byte opMode, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, uint kktReregCode)
        {
            if (String.IsNullOrEmpty(_cashier))
                throw new ArgumentException(Resources.Error_msg_cashier_null);
            // Same request as RegistrationCorrection plus kktReregCode, a uint sent as decimal
            // text before the final argument.
            var request = new FnRegisterRequest(_password, _token, taxId, regNum,
                                                 taxType.ToString(), opMode.ToString(), reportType.ToString(),
                                                 reason.ToString(), vendingSerial, gamblingTag.ToString(),
                                                 lotteryTag.ToString(), agentTag.ToString(), _cashier, exciseTag.ToString(),
                                                 kktReregCode.ToString(), 0);
            ExchangeData(request);
        }

        //Операция: закрытие фискального режима (закрытие архива ФН)
        //Код операции: 0x23
        //Код пакета: 1006
        //Тип документа: 11(1)
        public void CloseFiscalMode()
        {            
            // No cashier check here, unlike OpenDay and CloseDay. The reply is discarded.
            var request = new FnCloseFiscalModeRequest(_password, _token, 0);
            ExchangeData(request);
        }

        //Операция: открытие смены
        //Код операции: 0x2B
        //Код пакета: 1101
        //Тип документа: 2
        public void OpenDay()
        {
            if (String.IsNullOrEmpty(_cashier))
                throw new ArgumentException(Resources.Error_msg_cashier_null);
            // Opens the shift under the current cashier name. Any device refusal comes back as
            // ResponseException.
            var request = new OpenDayRequest(_password, _token, _cashier, 0);
            ExchangeData(request);
        }

        //Операция: формирование фискального отчета с гашением
        //Код операции: 0x2C
        //Код пакета: 1105
        //Тип документа: 8 (фiскальний звiт [зi згасанням])
        public void CloseDay()
        {
            if (String.IsNullOrEmpty(_cashier))
                throw new ArgumentException(Resources.Error_msg_cashier_null);
            // Closing the shift uses the Z report request under the current cashier, with the same
            // cashier check as OpenDay.
            var request = new ZReportRequest(_password, _token, _cashier, 0);
            ExchangeData(request);
        }

        //Операция: получение отчета
        //Код операции: 0x32
        //Код пакета: 1210
        //Тип документа: 23
        public void GetCalculationsReport()
        {
            // Only triggers the report on the device. The reply content is discarded and no
            // cashier is sent.
            var request = new FnCalculationsReportRequest(_password, _token, 0);
            ExchangeData(request);
        }

        /// <summary>
        /// Same cashier rule as CloseDay, but the X report request, which is built with the cashier
        /// name.
        /// </summary>
        public void XReport()
        {
            if (String.IsNullOrEmpty(_cashier))
                throw new ArgumentException(Resources.Error_msg_cashier_null);
            var request = new XReportRequest(_password, _token, _cashier, 0);
            ExchangeData(request);
        }

        //Операция: открытие чека
        public void OpenReceipt(ReceiptType recType, byte department, byte taxation)
        {
            if (String.IsNullOrEmpty(_cashier))
                throw new ArgumentException(Resources.Error_msg_cashier_null);
            OpenDocRequest request;
            // The eight sale, refund and correction types first set the taxation system as a
            // separate exchange. Pay-in and pay-out open the document directly. Any other value
            // throws ArgumentOutOfRangeException before anything is sent.
            switch (recType)
            {
                case ReceiptType.Income:
                case ReceiptType.IncomeRefund:
                case ReceiptType.Expense:
                case ReceiptType.ExpenseRefund:
                case ReceiptType.IncomeCorrection:
                case ReceiptType.IncomeRefundCorrection:
                case ReceiptType.ExpenseCorrection:
                case ReceiptType.ExpenseRefundCorrection:
                    //устанавливаем системы налогообложения
                    var request2 = new FnSetTaxationSystemRequest(_password, _token, taxation.ToString(), 0);
                    // If this exchange throws, OpenReceipt stops there and the document is never
                    // opened. taxation goes as decimal text, so byte 2 is sent as "2".
                    ExchangeData(request2);
                    break;
                case ReceiptType.PayIn:
                case ReceiptType.PayOut:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("recType", recType, null);
            }
            // Utils.GetWnjiRecType turns the receipt type into the protocol's own number, which is
            // sent with the department as decimal text and the cashier name.
            request = new OpenDocRequest(_password, _token, Utils.GetWnjiRecType(recType).ToString(),
                                         department.ToString(), _cashier, String.Empty, 0);
            ExchangeData(request);
        }

        //Операция: регистрация товара
        //Код операции: 0x45
        //Код пакета: 1214
        //Тип документа: 21(17), 2(23) 
        //Используемые теги: 1212 - 0(предмет розрахунку), 1214 - 0(спосiб розрахунку)
        public void AddCommodity(decimal price, byte tax, double quantity, string commodityName, byte department, byte paymentProp, byte commodityParam, string commodityCode, string supplierTaxId)
        {
            // Zero means the tag is not sent for this item. A nonzero value goes out as TLV tag
            // 1212 in its own exchange, ahead of the item request.
            if (commodityParam != 0)
            {
                var request2 = new FnSetTlvTagAttributeRequest(_password, _token, CommodityParamNum, commodityParam.ToString(), 0);
                ExchangeData(request2);
            }
            // Same rule for the payment method under tag 1214. Both tag exchanges, when present,
            // come before the item, and a failure in either stops the item from being sent.
            if (paymentProp != 0)
            {
                var request3 = new FnSetTlvTagAttributeRequest(_password, _token, PaymentPropertyNum, paymentProp.ToString(), 0);
                ExchangeData(request3);
            }

            // The article field is sent empty and tax and department go as decimal text.
            // commodityCode and supplierTaxId pass through unchanged.
            var request = new AddCommodityItemRequest(_password, _token, commodityName, string.Empty, quantity.ToString(FormatAmount, CultureInfo.InvariantCulture),
                                                      price.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                      tax.ToString(), String.Empty, department.ToString(),
                                                      commodityCode,
                                                      supplierTaxId
                                                      , 0);
            ExchangeData(request);
        }


        public void AddCommodityExt(decimal price, byte tax, double quantity, string commodityName, byte department,
                                    byte paymentProp, byte commodityParamstring, string additionalAttribute, string originCode,
                                    string commodityCode, string customsDeclNum, decimal excise, string supplierTaxId)
        {
            // One request with every attribute inline. Unlike AddCommodity, zero paymentProp and
            // commodityParamstring are sent as "0" rather than skipped, and excise is formatted
            // like a sum, for example 1.5m as "1.50".
            var request = new AddCommodityItemRequest(_password, _token, commodityName, string.Empty,
                                                      quantity.ToString(FormatAmount, CultureInfo.InvariantCulture),
                                                      price.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                      tax.ToString(), String.Empty, department.ToString(),
                                                      commodityCode, supplierTaxId,
                                                      paymentProp.ToString(), commodityParamstring.ToString(),
                                                      additionalAttribute,
                                                      originCode, customsDeclNum, excise.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                      String.Empty, 0);
            ExchangeData(request);
        }

        /// <summary>
        /// Добавление тега
        /// </summary>
        /// <param name="tag">номер тега</param>
        /// <param name="text">Значение тега</param>
        public void AddAditionalAttr(int tag, string text)
        {
            // Sets any TLV tag by its number, which goes as decimal text (1227, say), while text
            // is sent unchanged.
            var request = new FnSetTlvTagAttributeRequest(_password, _token, tag.ToString(), text, 0);
            ExchangeData(request);
        }

        //Операция: регистрация коммерческой скидки/надбавки
        //Код операции: 0x46
        //Код пакета: 1215
        //Тип документа: 21(17), 2(23) 
        public void AddAdjustment(string adjName, decimal adjSum, byte adjType, byte tax)
        {
           Request request;
            // adjType is compared with the AdjType byte values: 0 builds a discount, 1 a markup,
            // and anything else returns before any exchange.
            switch (adjType)
            {
                case (byte)AdjType.Discount:
                    request = new DiscountRequest(_password, _token, AdjType.Discount.ToString("D"), adjName, adjSum.ToString(FormatSum, CultureInfo.InvariantCulture), 0);
                    break;
                case (byte)AdjType.Markup:
                    request = new MarkupRequest(_password, _token, AdjType.Discount.ToString("D"), adjName, adjSum.ToString(FormatSum, CultureInfo.InvariantCulture), 0);
                    break;
                default:
                    return;
            }
            ExchangeData(request);
        }

        //Операция: сторнирование продажи товара
        //Код операции: 0x81
        //Код пакета: 1217
        //Тип документа: 22(18), 3(31) 
        public void StornoCommodity(decimal price, double quantity, byte tax, string commodityName, string article, byte department)
        {
            // Uses AddCommodity's formats: quantity with three decimals, price with two, tax and
            // department as decimal text, with article passed as given.
            var request = new StornoCommodityItemRequest(_password, _token, commodityName, article,
                                                         quantity.ToString(FormatAmount, CultureInfo.InvariantCulture),
                                                         price.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                         tax.ToString(), String.Empty, department.ToString(), 0);
            ExchangeData(request);
        }

        //Операция: Сторнирование коммерческой скидки/надбавки
        //Код операции: 0x82
        //Код пакета: 1218
        //Тип документа: 22(18), 3(31)
        public void StornoAdjustment(decimal posPrice, double posQuantity, string posName, string adjName, decimal adjSum, byte adjType, byte tax, string article, byte department)
        {
            Request request;
            // Same 0/1 choice as AddAdjustment. Other values return without an exchange and
            // without an error.
            switch (adjType)
            {
                case (byte)AdjType.Discount:
                    request = new StornoDiscountRequest(_password, _token, adjName, adjSum.ToString(FormatSum, CultureInfo.InvariantCulture), 0);
                    break;
                case (byte)AdjType.Markup:
                    request = new StornoMarkupRequest(_password, _token, adjName, adjSum.ToString(FormatSum, CultureInfo.InvariantCulture), 0);
                    break;
                default:
                    return;
            }

            ExchangeData(request);
        }


        //Операция: оплата документа
        //Код операции: 0x35
        //Код пакета: 1202
        //Тип документа: 25(19), 26(24)
        public void CloseReceipt(ReceiptType recType, decimal cash, decimal emoney, decimal prepay, decimal credit, decimal exchange, double totalDiscount)
        {
            // Payments go one exchange each in a fixed order: electronic, advance, credit, other,
            // cash. Zero amounts are skipped. With cash 100 and emoney 50, the emoney payment goes
            // first, then cash, then the close.
            CloseDocRequest request;
            // Пока не обрабатываем платежи при вносе и выносе, ибо не поддерживается
            if (recType != ReceiptType.PayIn && recType != ReceiptType.PayOut)
            {
                if (emoney != 0)
                {
                    var request2 = new PaymentRequest(_password, _token, PayType.Emoney.ToString("D"), emoney.ToString(FormatSum, CultureInfo.InvariantCulture), String.Empty, 0);
                    ExchangeData(request2);
                }
                if (prepay != 0)
                {
                    var request3 = new PaymentRequest(_password, _token, PayType.Advance.ToString("D"), prepay.ToString(FormatSum, CultureInfo.InvariantCulture), String.Empty, 0);
                    ExchangeData(request3);
                }
                if (credit != 0)
                {
                    var request4 = new PaymentRequest(_password, _token, PayType.Credit.ToString("D"), credit.ToString(FormatSum, CultureInfo.InvariantCulture), String.Empty, 0);
                    ExchangeData(request4);
                }
                if (exchange != 0)
                {
                    // The exchange amount is sent with payment type Other.
                    var request5 = new PaymentRequest(_password, _token, PayType.Other.ToString("D"), exchange.ToString(FormatSum, CultureInfo.InvariantCulture), String.Empty, 0);
                    ExchangeData(request5);
                }
                if (cash != 0)
                {
                    var request6 = new PaymentRequest(_password, _token, PayType.Cash.ToString("D"), cash.ToString(FormatSum, CultureInfo.InvariantCulture), String.Empty, 0);
                    ExchangeData(request6);
                }
            }

            // The close is sent for pay-in and pay-out too, and when every amount is zero. If a
            // payment exchange threw earlier, this line is never reached.
            request = new CloseDocRequest(_password, _token, DefaultCutType, 0);
            ExchangeData(request);
        }

        /// <summary>
        /// Устанавливает данные о покупателе
        /// </summary>
        /// <param name="buyer">Наименование покупателя (клиента)</param>
        /// <param name="buyerTaxId">ИНН покупателя (клиента)</param>
        public void SetBuyerData(string buyer, string buyerTaxId)
        {
            // Null or empty values are skipped, so each tag is sent only when it has text: the
            // buyer name as tag 1227 and the buyer tax id as tag 1228, in that order.
            if (!string.IsNullOrEmpty(buyer))
            {
                FnSetTlvTagAttributeRequest request = new FnSetTlvTagAttributeRequest(_password, _token,
                                                                                       "1227",
                                                                                       buyer, 0);
                ExchangeData(request);
            }

            if (!string.IsNullOrEmpty(buyerTaxId))
            {
                FnSetTlvTagAttributeRequest request = new FnSetTlvTagAttributeRequest(_password, _token,
                                                                                      "1228",
                                                                                      buyerTaxId, 0);
                ExchangeData(request);
            }
        }

        //Операция: Сформировать чек коррекции
        //Код операции: 0x39
        //Код пакета: 1203
        //Тип документа: 24 (20), 4(32)
        //Перед началом формирования чека коррекции необходимо сформировать спецчек
        public void CorrectionReceipt(ReceiptType recType, decimal cash, decimal emoney, decimal prepay, decimal credit, decimal exchange, byte tax, byte department,
                                      byte type, string docName, DateTime docDate, string docNum, byte taxation)
        {
            if (String.IsNullOrEmpty(_cashier))
                throw new ArgumentException(Resources.Error_msg_cashier_null);
            // 1. Формируем спецчек
            var openSpe7cialRequest = new OpenDocRequest(_password, _token, DocType.Service.ToString("D"), department.ToString(), _cashier, String.Empty, 0);
            // 2. Передаем параметры формирования чека коррекции
            string typeStr = type == 2 ? string.Empty : type.ToString();
            // A type of 2 is sent as an empty field and any other value as decimal text, 0
            // becoming "0". recType goes through Utils.GetFnRecType, not the GetWnjiRecType used
            // by OpenReceipt, and docDate through DriverWnji.DateToStr.
            var correctionParamsRequest = new FnCorrectionReceiptRequest(_password, _token, Utils.GetFnRecType(recType).ToString(), cash.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                                         emoney.ToString(FormatSum, CultureInfo.InvariantCulture), prepay.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                                         credit.ToString(FormatSum, CultureInfo.InvariantCulture), exchange.ToString(FormatSum, CultureInfo.InvariantCulture), tax.ToString(),
                                                                         typeStr, docName, DriverWnji.DateToStr(docDate), docNum, 0);

            // The service document opens first and the correction parameters follow it. A failure
            // in either stops the method before the document is closed.
            ExchangeData(openSpe7cialRequest);
            ExchangeData(correctionParamsRequest);

            // 3. Печатаем чек
            var closeDocRequest = new CloseDocRequest(_password, _token, DefaultCutType, 0);
            // Closes with the same default cut type as CloseReceipt.
            ExchangeData(closeDocRequest);
        }

        //Операция: Установка итоговых сумм НДС
        //Код операции: 0x4F
        //Код пакета: 1224
        //Тип документа: отчет о регистрации
        public void SetVATSum(decimal vat18, decimal vat10, decimal vat18_118, decimal vat10_110, decimal vat0,
                              decimal noVat)
        {
            // Six totals in the order given, each with two decimals; zero is still sent, as
            // "0.00".
            var request = new SetTaxesBySumRequest(_password, _token, vat18.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                   vat10.ToString(FormatSum, CultureInfo.InvariantCulture), 
                                                   vat18_118.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                   vat10_110.ToString(FormatSum, CultureInfo.InvariantCulture), 
                                                   vat0.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                   noVat.ToString(FormatSum, CultureInfo.InvariantCulture), 0);
            ExchangeData(request);
        }

        //Операция: аннулирование чека
        //Код операции: 0x4D
        //Код пакета: 1208
        //Тип документа: 0
        public void CancelReceipt()
        {
            // Cancels the open receipt, with no cashier check and no use of the reply.
            var request = new NullDocRequest(_password, _token, 0);
            ExchangeData(request);
        }

        public void SetClientAddress(string clientAddr)
        {
            // The address text is passed unchanged, with no format check here.
            var request = new FnSetClientAddressRequest(_password, _token, clientAddr, 0);
            ExchangeData(request);
        }

        /// <summary>
        /// Устанавливает признак агента
        /// </summary>
        /// <param name="agentTag">Номер тега</param>
        public void SetCurrentAgentTag(byte agentTag)
        {
            // agentTag goes as decimal text, 3 being sent as "3".
            var request = new FnSetPaymentAgentRequest(_password, _token, agentTag.ToString(), 0);
            ExchangeData(request);
        }

        // Операция: установка адреса и порта сервера ОФД
        // Код операции: 0x7E
        // Код пакета: 1022
        // Тип документа: Нет
        public void SetOFD(string host, int port)
        {
            // Host and port are two separate option-table writes at row 0. The host is written
            // first, so if that exchange fails the port is left unchanged.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdServerAddress.ToString("D"), "0",host, 0);
            var request2 = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdServerPort.ToString("D"), "0", port.ToString(), 0);
            ExchangeData(request);
            ExchangeData(request2);
        }

        // Операция: завершение передачи данных в ОФД
        // код операции: 0x77
        // код пакета: 1015
        // тип документа: -
        public string[] GetDocApprovement(int docNum)
        {
            // When not connected, this returns a one-line message instead of throwing. After that
            // check, device errors still throw from ExchangeData.
            if (!IsConnected())
                return new[] { Resources.drivers_wnji_Wnji_Caption_NoDataDeviceNotConnected };
            var request = new FnQueryOfdReceiptFromArchiveRequest(_password, _token, docNum.ToString(), 0);
            var response = (FnQueryOfdReceiptFromArchiveResponse)ExchangeData(request);

            // The result is a single element: the caption followed by the raw data text.
            var receiptData = new List<string>
                                         {
                                             Resources.drivers_wnji_Wnji_Caption_DocData + response.GetData()
                                         };

            return receiptData.ToArray();
        }

        // Операция: запрос фисклаьной информации документа
        // код операции: 0x78
        // код пакета: 1016
        // тип документа: -
        public string[] GetFiscalDocInfo(int docNum)
        {
            if (!IsConnected())
                return new[] { Resources.drivers_wnji_Wnji_Caption_NoDataDeviceNotConnected };
            var request = new FnQueryDocFromArchiveRequest(_password, _token, docNum.ToString(), 0);
            var response = (FnQueryDocFromArchiveResponse)ExchangeData(request);

            // The OFD sign is compared with the exact text "True". Any other value, including
            // "true" or "1", shows No.
            var receiptData = new List<string>
                                         {
                                             Resources.drivers_wnji_Wnji_Caption_DocType + response.GetDocType(),
                                             "\r\n" + Resources.drivers_wnji_Wnji_Caption_ConfirmationReceived +
                                             (response.GetOfdSign() == "True" ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No),
                                             "\r\n" + Resources.drivers_wnji_Wnji_Caption_DocData + response.GetData()
                                         };

            return receiptData.ToArray();
        }

        // Операция: печать фискального документа из архива ФН по номеру
        // код операции: 0x79
        // код пакета: 1017
        // тип документа: -
        public bool PrintDocFromArchive(int docNum)
        {
            var request = new FnPrintDocFromArchiveRequest(_password, _token, docNum.ToString(), 0);
            var response = (FnPrintDocFromArchiveResponse)ExchangeData(request);
            // Only a flag of exactly 1 gives true.
            return response.GetPrintDocFlag() == 1;
        }

        // Операция: копирование последнего документа
        // код операции: 0xD3
        // код пакета: 1223
        // тип документа: -
        public void CopyLastDoc()
        {
            // Asks the device for a copy of the last document, with no arguments beyond password
            // and token.
            var request = new OpenDocCopyRequest(_password, _token, 0);
            ExchangeData(request);
        }

        #endregion // Device utils

        #region Table ops

        // Операция: Установка параметров печати
        // Код операции: 0x7E
        // Код пакета: 1022
        // Тип документа: Нет
        public void SetPrinterParams(byte value)
        {
            // Option fields are sent as their enum number in decimal text, with row "0" for every
            // field except header and trailer lines. The byte value goes as decimal text.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.PrinterParams.ToString("D"), "0", value.ToString(), 0);
            ExchangeData(request);
        }
        //Операция установка названия организации
        public void SetOrgName(string orgName)
        {
            // The organization name is written as given. GetOrgName reads back the same field.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.UserName.ToString("D"), "0", orgName, 0);
            ExchangeData(request);
        }

        //Операция установка адреса расчетов
        public void SetOrgAddress(string orgAddress)
        {
            // Writes the settlement address at row 0; GetOrgAddress reads it back.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.CalculationAddress.ToString("D"), "0", orgAddress, 0);
            ExchangeData(request);
        }

        //Операция установка ИНН ОФД
        public void SetOFDTaxId(string ofdTaxId)
        {
            // Stored as text, with no check of its length or digits here.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdTaxId.ToString("D"), "0", ofdTaxId, 0);
            ExchangeData(request);
        }

        //Размер сетевого буфера
        public void SetNetBufferSize(int bufferSize)
        {
            // The integer is converted to decimal text, so 4096 is sent as "4096". A negative
            // value would be sent with its minus sign.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.NetworkBufferSize.ToString("D"), "0", bufferSize.ToString(), 0);
            ExchangeData(request);
        }

        //Таймаут обмена с ФН
        public void SetFnTimer(int fnTimer)
        {
            // Written as decimal text. GetFnTimer reads it back with Convert.ToInt32.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.FnTimeout.ToString("D"), "0", fnTimer.ToString(), 0);
            ExchangeData(request);
        }

        //Таймаут обмена с ОФД
        public void SetConTimer(int conTimer)
        {
            // Same text format as SetFnTimer, for the OFD connection timeout field.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdConnectionTimeout.ToString("D"), "0", conTimer.ToString(), 0);
            ExchangeData(request);
        }

        //Расширенное автотестирование
        public void SetExtendedAutotest(byte value)
        {
            // The byte is sent as decimal text. GetExtendedAutotest reads it back through an int
            // cast to byte.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.ExtendedAutotest.ToString("D"), "0", value.ToString(), 0);
            ExchangeData(request);
        }

        //URI ресурса проверки чеков
        public void SetFpCheckAddress(string uri)
        {
            // The URI text is written unchanged, with no validation here.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.ReceiptCheckUri.ToString("D"), "0", uri, 0);
            ExchangeData(request);
        }

        //Адрес  установки
        public void SetPhysicalAddress(string address)
        {
            // Physical address stored as plain text at row 0.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.PhysicalAddress.ToString("D"), "0", address, 0);
            ExchangeData(request);
        }

        //Порядковый номер автомата
        public void SetVendingSerial(string serialNum)
        {
            // The serial is text, so leading zeros are kept as given.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.VendingNum.ToString("D"), "0", serialNum, 0);
            ExchangeData(request);
        }

        //Название оператора ОФД
        public void SetOfdName(string ofdName)
        {
            // Written unchanged to the OFD name field.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdName.ToString("D"), "0", ofdName, 0);
            ExchangeData(request);
        }

        //URI налогового органа
        public void SetTaxDepUri(string uri)
        {
            // The tax service address is written as given, with no check that it is a URI.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.FnsServerAddress.ToString("D"), "0", uri, 0);
            ExchangeData(request);
        }

        //Адрес отправителя чека в ОФД
        public void SetSenderEmail(string email)
        {
            // The email text goes unchanged, with no format check.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.SenderEmail.ToString("D"), "0", email, 0);
            ExchangeData(request);
        }

        //ИНН кассира
        public void SetCashierTaxId(string cashierTaxId)
        {
            // The cashier tax id is written to the table, separately from the cashier name held in
            // _cashier.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.CashierTaxId.ToString("D"), "0", cashierTaxId, 0);
            ExchangeData(request);
        }

        //Телефон оператора перевода
        public void SetTransferOpTelNum(string telNum)
        {
            // Phone numbers in these agent fields are free text, written unchanged.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.TransferOperatorTelNum.ToString("D"), "0", telNum, 0);
            ExchangeData(request);
        }

        //Операция платежного агента
        public void SetPayAgentOperation(string operation)
        {
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.PayingAgentOperation.ToString("D"), "0", operation, 0);
            ExchangeData(request);
        }

        //Телефон платежного агента
        public void SetPayAgentTelNum(string telNum)
        {
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.PayingAgentTelNum.ToString("D"), "0", telNum, 0);
            ExchangeData(request);
        }

        //Телефон оператора по приему платежей
        public void SetCommAgentTelNum(string telNum)
        {
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.CommissionAgentTelNum.ToString("D"), "0", telNum, 0);
            ExchangeData(request);
        }

        //Наименование оператора перевода
        public void SetTransferOpName(string name)
        {
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.TransferOperatorName.ToString("D"), "0", name, 0);
            ExchangeData(request);
        }

        //Адрес оператора перевода
        public void SetTransferOpAddress(string address)
        {
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.TransferOperatorAddress.ToString("D"), "0", address, 0);
            ExchangeData(request);
        }

        //ИНН оператора перевода
        public void SetTransferOpTaxId(string taxId)
        {
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.TransferOperatorTaxId.ToString("D"), "0", taxId, 0);
            ExchangeData(request);
        }

        //Телефон поставщика
        public void SetContractorTelNum(string telNum)
        {
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.ContractorTelNum.ToString("D"), "0", telNum, 0);
            ExchangeData(request);
        }

        //Проверить тег ТЛВ
        public void SetValidateTLV(bool validateTlv)
        {
            // true writes "1" and false writes "0". GetValidateTLV treats only 1 as true.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.ValidateTLV.ToString("D"), "0", validateTlv ? "1" : "0", 0);
            ExchangeData(request);
        }

        //Количество символов в строке
        public void SetCharPerLine(int charPerLine)
        {
            // This field number comes from TableOptionsFieldNameExt, not TableOptionsFieldName,
            // though the request format is the same.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldNameExt.CharPerLine.ToString("D"), "0", charPerLine.ToString(), 0);
            ExchangeData(request);
        }

        //Досылка слева, досылка справа,  
        public void SetCalculationSettings(byte calcSettings)
        {
            // The whole byte is written as one decimal number, so the caller combines any flags
            // before calling.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.ManageCalculations.ToString("D"), "0", calcSettings.ToString(), 0);
            ExchangeData(request);
        }

        //Верхняя нестираемая часть чека (строки 0-4)
        public void SetHeaderLine(int line, string value)
        {
            // Header rows are 0 to 4. Any other index throws before sending, with the index text
            // as the exception's parameter name.
            if (line < 0 || line > 4)
                throw new ArgumentException(Resources.Error_msg_line_index_overflow, line.ToString());

            // The line number becomes the row index here, unlike most fields, which always use row
            // 0.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.HeaderLines.ToString("D"), line.ToString(), value, 0);
            ExchangeData(request);
        }

        //Нижняя часть чека (строки 0-5)
        public void SetTrailerLine(int line, string value)
        {
            // The trailer allows one more row than the header: 0 to 5.
            if (line < 0 || line > 5)
                throw new ArgumentException(Resources.Error_msg_line_index_overflow, line.ToString());

            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.TrailerLines.ToString("D"), line.ToString(), value, 0);
            ExchangeData(request);
        }

        //Установка межстрочного интервала
        public void SetLineSpacing(int offset)
        {
            // The offset is sent as decimal text to the Ext line-spacing field, like CharPerLine.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldNameExt.LineSpacing.ToString("D"), "0", offset.ToString(), 0);
            ExchangeData(request);
        }

        //Печать чека после закрытия чека
        public void SetPrintOnClose(bool value)
        {
            // The whole DocParams value is written. true stores the PrintOnCloseDoc flag value
            // alone and false stores 0, replacing anything else the field held; SetDocParams
            // writes the same field with a full byte.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.DocParams.ToString("D"), "0", value ? ((int)DocParamsFlags.PrintOnCloseDoc).ToString("D") : "0", 0);
            ExchangeData(request);
        }

        //Операция: вывод на открытие/закрытие/протягивание денежного ящика
        //Код операции: 0x81
        //Код пакета: 1012
        //Тип документа: -
        public void OpenDrawer()
        {
            // Sends the drawer command, which carries no parameters beyond password and token.
            var request = new OpenDrawerRequest(_password, _token, 0);
            ExchangeData(request);
        }

        //Установка настроек презентера карт
        public void SetPresenterSettings(byte value)
        {
            // ToString("D") on a byte gives plain decimal text, the same as ToString().
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.PresenterSettings.ToString("D"), "0", value.ToString("D"), 0);
            ExchangeData(request);
        }

        //Установка таймера извлечения карт
        public void SetRetractionTimeout(int value)
        {
            // The timeout goes as decimal text; GetRetractionTimeout reads the same field back.
            var request = new WriteOptionsTableRequest(_password, _token, TableOptionsFieldName.DocRecoveryTime.ToString("D"), "0", value.ToString("D"), 0);
            ExchangeData(request);
        }

        // Операция: чтение параметра, хранящегося в таблице настроек ФР
        // Код операции: 0x7F
        // Код пакета: 1023
        // Тип документа: Нет
        public byte GetPrinterParams()
        {
            // Convert.ToByte parses the decimal text, so a value above 255 or a non-numeric value
            // throws after the exchange has succeeded.
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.PrinterParams.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return Convert.ToByte(response.GetFieldValue());
        }

        // Операция: чтение названия хоста ОФД
        // Код операции: 0x7F
        // Код пакета: 1023
        // Тип документа: Нет
        public string GetOfdHostName()
        {
           // Returns the stored host text unchanged, possibly empty.
           var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdServerAddress.ToString("D"), "0", 0);
           var response = (ReadOptionsTableResponse)ExchangeData(request);
           return response.GetFieldValue();
        }        

        // Операция: чтение порта ОФД
        // Код операции: 0x7F
        // Код пакета: 1023
        // Тип документа: Нет
        public int GetOfdPort()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdServerPort.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Parsed with Convert.ToInt32, so an empty field throws FormatException while a null
            // one gives 0.
            return Convert.ToInt32(response.GetFieldValue());
        }
        
        //Операция чтение названия организации
        public string GetOrgName()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.UserName.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Reads the same field that SetOrgName writes.
            return response.GetFieldValue();
        }

        //Операция чтение адреса расчетов
        public string GetOrgAddress()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.CalculationAddress.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Операция чтение ИНН ОФД
        public string GetOFDTaxId()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdTaxId.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }        

        //Размер сетевого буфера
        public int GetNetBufferSize()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.NetworkBufferSize.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Returned as int parsed from decimal text, with the same parsing rules as GetOfdPort.
            return Convert.ToInt32(response.GetFieldValue());
        }

        //Таймаут обмена с ФН
        public int GetFnTimer()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.FnTimeout.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return Convert.ToInt32(response.GetFieldValue());
        }

        //Таймаут обмена с ОФД
        public int GetConTimer()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdConnectionTimeout.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return Convert.ToInt32(response.GetFieldValue());
        }

        //Расширенное автотестирование
        public byte GetExtendedAutotest()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.ExtendedAutotest.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Parsed as int and then cast to byte without an overflow check, so a stored 300 would
            // come back as 44.
            return (byte)Convert.ToInt32(response.GetFieldValue());
        }

        //URI ресурса проверки чеков
        public string GetFpCheckAddress()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.ReceiptCheckUri.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Адрес  установки
        public string GetPhysicalAddress()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.PhysicalAddress.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Порядковый номер автомата
        public string GetVendingSerial()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.VendingNum.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Название оператора ОФД
        public string GetOfdName()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.OfdName.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //URI налогового органа
        public string GetTaxDepUri()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.FnsServerAddress.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Адрес отправителя чека в ОФД
        public string GetSenderEmail()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.SenderEmail.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //ИНН кассира
        public string GetCashierTaxId()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.CashierTaxId.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Телефон оператора перевода
        public string GetTransferOpTelNum()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.TransferOperatorTelNum.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Операция платежного агента
        public string GetPayAgentOperation()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.PayingAgentOperation.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Телефон платежного агента
        public string GetPayAgentTelNum()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.PayingAgentTelNum.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Телефон оператора по приему платежей
        public string GetCommAgentTelNum()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.CommissionAgentTelNum.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Наименование оператора перевода
        public string GetTransferOpName()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.TransferOperatorName.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Адрес оператора перевода
        public string GetTransferOpAddress()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.TransferOperatorAddress.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //ИНН оператора перевода
        public string GetTransferOpTaxId()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.TransferOperatorTaxId.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Телефон поставщика
        public string GetContractorTelNum()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.ContractorTelNum.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Проверить тег ТЛВ
        public bool GetValidateTLV()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.ValidateTLV.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Only the value 1 means true; 0, 2 or any higher value gives false, and non-numeric
            // text throws.
            return Convert.ToByte(response.GetFieldValue()) == 1;
        }

        //Количество символов в строке
        public int GetCharPerLine()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldNameExt.CharPerLine.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Read from the Ext field table, matching SetCharPerLine.
            return Convert.ToInt32(response.GetFieldValue());
        }

        //Досылка слева, досылка справа,  
        public byte GetCalculationSettings()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.ManageCalculations.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Returns the raw byte; the caller separates any flags in it.
            return Convert.ToByte(response.GetFieldValue());
        }

        //Верхняя нестираемая часть чека (строки 0-4)
        public string GetHeaderLine(int line)
        {
            // Same 0 to 4 range as SetHeaderLine, checked before any exchange.
            if (line < 0 || line > 4)
                throw new ArgumentException(Resources.Error_msg_line_index_overflow, line.ToString());

            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.HeaderLines.ToString("D"), line.ToString(), 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Нижняя часть чека (строки 0-5)
        public string GetTrailerLine(int line)
        {
            // Same 0 to 5 range as SetTrailerLine.
            if (line < 0 || line > 5)
                throw new ArgumentException(Resources.Error_msg_line_index_overflow, line.ToString());
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.TrailerLines.ToString("D"), line.ToString(), 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        //Межстрочный интервал
        public int GetLineSpacing()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldNameExt.LineSpacing.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Same Ext field as SetLineSpacing, parsed as int.
            return Convert.ToInt32(response.GetFieldValue());
        }

        //Печать чека после закрытия чека
        public bool GetPrintOnClose()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.DocParams.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // True only when the field equals PrintOnCloseDoc exactly, so a DocParams value with
            // other bits set as well reads as false.
            return Convert.ToByte(response.GetFieldValue()) == (byte) DocParamsFlags.PrintOnCloseDoc;
        }

        //Установка настроек презентера карт
        public byte GetPresenterSettings()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.PresenterSettings.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Parsed with Convert.ToByte, so the value must be decimal text from 0 to 255.
            return Convert.ToByte(response.GetFieldValue());
        }

        //Установка таймера извлечения карт
        public int GetRetractionTimeout()
        {
            var request = new ReadOptionsTableRequest(_password, _token, TableOptionsFieldName.DocRecoveryTime.ToString("D"), "0", 0);
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return Convert.ToInt32(response.GetFieldValue());
        }

        #endregion

        #region Device settings

        // Операция: чтение времени ККМ
        // Код операции: 0xA1
        // Код пакета: 1145
        // Тип документа: Нет
        public DateTime GetTime()
        {
            var request = new ReadDateTimeRequest(_password, _token, 0);
            var response = (ReadDateTimeResponse)ExchangeData(request);
            // Date and time arrive as two text fields, and DriverWnji.StrToDateTime combines them.
            return DriverWnji.StrToDateTime(response.GetDate(), response.GetTime());
        }

        // Операция: установка времени ККМ
        // Код операции: 0xA0
        // Код пакета: 1144
        // Тип документа: Нет
        public void SetTime(DateTime dateTime)
        {
            // The DateTime is split into the driver's separate date and time text forms, the
            // reverse of GetTime.
            var date = DriverWnji.DateToStr(dateTime);
            var time = DriverWnji.TimeToStr(dateTime);
            var request = new WriteDateTimeRequest(_password, _token, date, time, 0);
            ExchangeData(request);
        }

        // Операция: выгрузка блока данных из дампа памяти ККМ
        // код операции: 0xE2
        // код пакета: 1250
        // тип документа: Нет
        public byte[] GetDumpBlock(int deviceCode, int blockNum)
        {
            // The block arrives as hex text and is decoded to bytes. GetDumpBlocksCount gives how
            // many blocks deviceCode has, so a dump is read by looping blockNum over that count.
            var request = new ReadDataDumpRequest(_password, _token, deviceCode.ToString(), blockNum.ToString(), 0);
            var response = (ReadDataDumpResponse)ExchangeData(request);
            var ret = Utils.HexStrToByteArray(response.GetDataDump());
            return ret;
        }

        // Операция: запрос общего количества блоков данных в дампе памяти ККМ
        // код операции: 0xE3
        // код пакета: 1251
        // тип документа: Нет
        public int GetDumpBlocksCount(int deviceCode)
        {
            var request = new QueryDataDumpRequest(_password, _token, deviceCode.ToString(), 0);
            var response = (QueryDataDumpResponse)ExchangeData(request);
            // Returns the count already parsed by the response class.
            return response.GetBlockCount();
        }


        #endregion

        #region Diagnostic & fixes

        //Операция: Получение состояния ОФД
        //Код операции: 0x57
        //Код пакета: 1113
        //Тип документа: -
        private string GetOfdConnectionState(string state)
        {
            // state is decimal text of one byte, and its low six bits become Yes/No lines, bit 0
            // first. "5" gives Yes for bits 0 and 2 and No for the rest. Text that is not a number
            // from 0 to 255 makes Convert throw, and the catch returns the unknown-code text.
            try
            {
                var bt = Convert.ToByte(state);
                // Length = 6 drops bits 6 and 7, so they are never reported.
                var flags = new BitArray(new[] { bt }) { Length = 6 };
                var sb = new StringBuilder();
                sb.Append("\r\n");
                sb.Append(Resources.Status_Ofd_connection_established + (flags[0] ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No) + "\r\n");
                sb.Append(Resources.Status_Ofd_message_queued + (flags[1] ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No) + "\r\n");
                sb.Append(Resources.Status_Ofd_waiting_response + (flags[2] ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No) + "\r\n");
                sb.Append(Resources.Status_Ofd_got_command + (flags[3] ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No) + "\r\n");
                sb.Append(Resources.Status_Ofd_connection_changed + (flags[4] ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No) + "\r\n");
                sb.Append(Resources.Status_Ofd_response_waiting + (flags[5] ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No) + "\r\n");
                return sb.ToString();
            }
            catch (Exception)
            {
                return Resources.Status_unknown_code;
            }
        }

        //Операция: Получение состояния ОФД
        //Код операции: 0x57
        //Код пакета: 1113
        //Тип документа: -
        public string[] GetOfdState()
        {
            // Not connected gives a single message line. Otherwise the method returns one line per
            // OFD state field, each caption followed by the value.
            if (!IsConnected())
                return new[] { Resources.drivers_wnji_Wnji_Caption_NoDataDeviceNotConnected };
            var request = new FnQueryOfdStateRequest(_password, _token, 0);
            var response = (FnQueryOfdStateResponse)ExchangeData(request);

            // The time is formatted first and the joined string then goes through FormatDate,
            // which inserts only near the start: "ABCDEF 12:34:56" becomes "AB.CD.20EF 12:34:56".
            // The message status counts as started only when it is the exact text "True".
            var stateData = new List<string>
                                         {
                                             "== "+ Resources.drivers_wnji_Wnji_Caption_OfdCommunicationState +" ==\r\n",
                                             Resources.drivers_wnji_Wnji_Caption_OfdConnectionState +
                                             response.GetConnectionStatus() + ":" +
                                             GetOfdConnectionState(response.GetConnectionStatus()),
                                             Resources.drivers_wnji_Wnji_Caption_UnconfirmedDocCount +
                                             response.GetQueuedMessageCount(),
                                             Resources.drivers_wnji_Wnji_Caption_OfdReadMessageState +
                                             (response.GetMessageStatus() == "True" ? Resources.drivers_wnji_Wnji_Caption_ReadingStarted :Resources.drivers_wnji_Wnji_Caption_ReadingNotStarted),
                                             Resources.drivers_wnji_Wnji_Caption_FirstQueuedDocNum +
                                             response.GetFirstQueuedDocNum(),
                                             Resources.drivers_wnji_Wnji_Caption_FirstQueuedDocDateTime + ": " +
                                             (FormatDate(response.GetDate() + " " + FormatTime(response.GetTime())))
                                         };

            return stateData.ToArray();
        }

        //Операция: чтение состояния ФН
        //Код операции: 0xBE
        //Код пакета: 1213
        //Тип документа: -
        private string GetFnStateString(string stateCode)
        {
            try
            {
                // The code is decimal text. 0, 1, 3, 7 and 15 have their own texts; any other
                // number, or text that does not parse, gives the unknown-code string.
                switch (Convert.ToByte(stateCode))
                {
                    case 0x0:
                        return Resources.Status_Fn_config;
                    case 0x01:
                        return Resources.Status_Fn_ready_to_fiscal;
                    case 0x03:
                        return Resources.Status_Fn_fiscal;
                    case 0x07:
                        return Resources.Status_Fn_postfiscal;
                    case 0x0F:
                        return Resources.Status_Fn_closed;
                    default:
                        return Resources.Status_unknown_code;
                }
            }
            catch(Exception)
            {
                return Resources.Status_unknown_code;
            }
        }
        private string GetWarningFlagsString(string flags)
        {
            try
            {
                // flags is decimal text of one byte, and Length = 8 keeps all its bits. "9" sets
                // bits 0 and 3, so the urgent-replacement and response-timeout texts are appended.
                var bt = Convert.ToByte(flags);
                var flags2 = new BitArray(new[] { bt }) { Length = 8 };
                var sb = new StringBuilder();
                var empty = true;
                for (var i = 0; i < flags2.Length; i++)
                {
                    if (flags2[i])
                        empty = false;
                }
                // With no bit set, the no-warnings text is returned. If only bits 4 to 6 are set,
                // none of them is listed, and the result is just the line break.
                if (empty)
                    return Resources.Status_Warnings_no;
                sb.Append("\r\n");
                if (flags2[0])
                    sb.Append(Resources.Status_Warnings_urgent_replacement);
                if (flags2[1])
                    sb.Append(Resources.Status_Warnings_replacement);
                if (flags2[2])
                    sb.Append(Resources.Status_Warnings_memory_full);
                if (flags2[3])
                    sb.Append(Resources.Status_Warning_response_timeout);
                if (flags2[7])
                    sb.Append(Resources.Status_Warnings_critical_error);
                return sb.ToString();
            }
            catch (Exception)
            {
                return Resources.Status_unknown_code;
            }
        }
        private string GetCurrentDocString(string docCode)
        {
            try
            {
                // The code is parsed as decimal text but the cases are written in hex: "20" parses
                // to 0x14 and gives the correction-receipt text, while 22, which is 0x16, falls to
                // the unknown-document text.
                switch (Convert.ToByte(docCode))
                {
                    case 0x0:
                        return Resources.Status_Doc_no;
                    case 0x1:
                        return Resources.Status_Doc_register;
                    case 0x02:
                        return Resources.Status_Doc_day_open;
                    case 0x04:
                        return Resources.Status_Doc_receipt;
                    case 0x08:
                        return Resources.Status_Doc_day_close;
                    case 0x10:
                        return Resources.Status_Doc_fiscal_close;
                    case 0x11:
                        return Resources.Status_Doc_bso;
                    case 0x12:
                        return Resources.Status_Doc_rereg_replace;
                    case 0x13:
                        return Resources.Status_Doc_rereg;
                    case 0x14:
                        return Resources.Status_Doc_correction_rec;
                    case 0x15:
                        return Resources.Status_Doc_correction_bso;
                    case 0x17:
                        return Resources.Status_Doc_calc;
                    default:
                        return Resources.Status_Doc_unknown;
                }
            }
            catch (Exception)
            {
                return Resources.Status_Doc_unknown;
            }
        }

        /// <summary>
        /// Операция: чтение состояния ФН
        /// Код операции: 0xBE
        /// Код пакета: 1213
        /// </summary>
        public string[] GetFnState()
        {
            // Lists the FN state reply field by field, with the state, warning and document codes
            // decoded by the helpers above. Dates go through FormatDateTime and FormatDate, and
            // the registration parameters are appended when the registration count is not "0".
            if (!IsConnected())
                return new[] { Resources.drivers_wnji_Wnji_Caption_NoDataDeviceNotConnected };
            var request = new FnQueryStateRequest(_password, _token, 0);
            var response = (FnQueryStateResponse)ExchangeData(request);

            var ret = new List<string>
                                 {
                                     "== "+ Resources.drivers_wnji_Wnji_Caption_FnState +" ==\r\n",
                                     Resources.drivers_wnji_Wnji_Caption_FnNum + response.GetFnNum(),
                                     Resources.drivers_wnji_Wnji_Caption_FnStateCode + response.GetState() +" - "+GetFnStateString(response.GetState()),
                                     Resources.drivers_wnji_Wnji_Caption_WarningFlagCode + response.GetWarningFlags() + " - " +GetWarningFlagsString(response.GetWarningFlags()),
                                     Resources.drivers_wnji_Wnji_Caption_CurrentDocCode + response.GetCurrentDocument() +" - "+GetCurrentDocString(response.GetCurrentDocument()),
                                     Resources.drivers_wnji_Wnji_Caption_DocTlvReceived + (response.GetDocData() == "1" ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No),
                                     Resources.drivers_wnji_Wnji_Caption_LastDocDateTime + FormatDateTime(response.GetDate()+" "+response.GetTime()),
                                     Resources.drivers_wnji_Wnji_Caption_DayState + (response.GetDayState() == "1" ? Resources.drivers_wnji_Wnji_Caption_Opened : Resources.drivers_wnji_Wnji_Caption_Closed),
                                     Resources.drivers_wnji_Wnji_Caption_FnSoftVersion + response.GetSoftawareVersion(),
                                     Resources.drivers_wnji_Wnji_Caption_FnSoftType +(response.GetFirmwareType() == "1" ? Resources.drivers_wnji_Wnji_Caption_Release: Resources.drivers_wnji_Wnji_Caption_Debug),
                                     Resources.drivers_wnji_Wnji_Caption_LastDocNum + response.GetLastFdNum(),
                                     Resources.drivers_wnji_Wnji_Caption_FnLifeTime + FormatDate(response.GetLifeTime()),
                                     Resources.drivers_wnji_Wnji_Caption_RegDone + response.GetRegMade(),
                                     Resources.drivers_wnji_Wnji_Caption_RegLeft + response.GetRegLeft()
                                 };
            var regNum = response.GetRegMade();
            // The number of registrations made is passed as the report number to read. With "0"
            // the second exchange is skipped and only the state lines are returned.
            if (regNum != "0")
            {
                ret.Add("== " + Resources.drivers_wnji_Wnji_Caption_Registration_Params + " ==\r\n");
                ret.AddRange(GetRegistrationParams(regNum));
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Операция: чтение параметров регистрации
        /// Код операции: 0xBF
        /// Код пакета: 1214
        /// </summary>
        private string[] GetRegistrationParams(string reportNum)
        {
            // Called by GetFnState with the registration count as reportNum. It returns each field
            // as a caption-prefixed line with the values as received.
            var request = new FnRegistrationParamsRequest(_password, _token, reportNum, 0);
            var response = (FnRegistrationParamsResponse)ExchangeData(request);

            var ret = new List<string>
                          {
                              Resources.drivers_wnji_Wnji_Caption_FiscalDoc_Num + response.GetFdNum(),
                              Resources.drivers_wnji_Wnji_Caption_FiscalSign + ": " + response.GetFiscalSign(),
                              Resources.drivers_wnji_Wnji_Caption_Date + response.GetDate(),
                              Resources.drivers_wnji_Wnji_Caption_Time + response.GetTime(),
                              Resources.drivers_wnji_Wnji_Caption_Registration_Mode + response.GetMode(),
                              Resources.drivers_wnji_Wnji_Caption_Reg_Num + response.GetRegNum(),
                              Resources.drivers_wnji_Wnji_Caption_Reg_Reason + response.GetRegistrationReason(),
                              Resources.drivers_wnji_Wnji_Caption_Tax_Mode + response.GetTax(),
                              Resources.drivers_wnji_Wnji_Caption_Tax_Id + response.GetTaxId()
                          };
            return ret.ToArray();
        }

        /// <summary>
        /// Операция: чтение состояния смены
        /// Код операции: 0xBB 
        /// Код пакета: 1211
        /// </summary>
        public string[] GetDayState()
        {
            // Returns a header line and three field lines. The shift counts as open only when the
            // state is the text "1".
            if (!IsConnected())
                return new[] { Resources.drivers_wnji_Wnji_Caption_NoDataDeviceNotConnected };
            var request = new FnQueryDayStateRequest(_password, _token, 0);
            var response = (FnQueryDayStateResponse)ExchangeData(request);

            var ret = new List<string>
                                 {
                                     "== "+ Resources.drivers_wnji_Wnji_Caption_DayState +" ==\r\n",
                                     Resources.drivers_wnji_Wnji_Caption_DayOpened + (response.GetDayState() == "1" ? Resources.drivers_wnji_Wnji_Caption_Yes : Resources.drivers_wnji_Wnji_Caption_No),
                                     Resources.drivers_wnji_Wnji_Caption_DayNum + response.GetDayNum(),
                                     Resources.drivers_wnji_Wnji_Caption_LastDayDocNum + response.GetRecNum()
                                 };

            return ret.ToArray();
        }

        //Операция: чтение состояния
        //Код операции: 0x00
        //Код пакета: 1001
        //Тип документа: -
        public string[] GetFrState()
        {
            // Six query-info items are read in order, one exchange each. An exception from any of
            // them aborts the whole method, and the fiscalization date goes through FormatDate.
            if (!IsConnected())
                return new[] { Resources.drivers_wnji_Wnji_Caption_NoDataDeviceNotConnected };
            var request = new QueryInfoRequest(_password, _token, QueryInfoNum.KktModel.ToString("D"), 0);
            var request2 = new QueryInfoRequest(_password, _token, QueryInfoNum.SerialNum.ToString("D"), 0);
            var request3 = new QueryInfoRequest(_password, _token, QueryInfoNum.Id.ToString("D"), 0);
            var request4 = new QueryInfoRequest(_password, _token, QueryInfoNum.Inn.ToString("D"), 0);
            var request5 = new QueryInfoRequest(_password, _token, QueryInfoNum.RegNum.ToString("D"), 0);
            var request6 = new QueryInfoRequest(_password, _token, QueryInfoNum.FiscalizeDateTime.ToString("D"), 0);

            var response = (QueryInfoResponse)ExchangeData(request);
            var response2 = (QueryInfoResponse)ExchangeData(request2);
            var response3 = (QueryInfoResponse)ExchangeData(request3);
            var response4 = (QueryInfoResponse)ExchangeData(request4);
            var response5 = (QueryInfoResponse)ExchangeData(request5);
            var response6 = (QueryInfoResponse)ExchangeData(request6);

            return new List<string>
                       {
                           "== "+ Resources.drivers_wnji_Wnji_Caption_EcrState +" ==\r\n",
                           Resources.drivers_wnji_Wnji_Caption_EcrModel + response.GetData(),
                           Resources.drivers_wnji_Wnji_Caption_EcrSerialNum + response2.GetData(),
                           Resources.drivers_wnji_Wnji_Caption_SoftId + response3.GetData(),
                           Resources.drivers_wnji_Wnji_Caption_TaxId + response4.GetData(),
                           Resources.drivers_wnji_Wnji_Caption_EcrRegNum + response5.GetData(),
                           Resources.drivers_wnji_Wnji_Caption_FiscalizationDate + FormatDate(response6.GetData())
                       }.ToArray();
        }

        //Операция: Чтение ошибок ФН
        //Код операции: 0xBD
        //Код пакета: 1001
        //Тип документа: -
        public string GetFnErrorsDump()
        {
            // Returns the FN error data as the device sends it, or a message when not connected.
            if (!IsConnected())
                return Resources.drivers_wnji_Wnji_Caption_NoDataDeviceNotConnected; 
            var request = new QueryInfoRequest(_password, _token, QueryInfoNum.FnErrors.ToString("D"), 0);
            var response = (QueryInfoResponse)ExchangeData(request);
            return response.GetData();
        }

        // Операция: перегрузка параметров по умолчанию
        // Код операции: 0xD5
        // Код пакета: 1227
        // Тип документа: -
        public void ResetFR()
        {
            // Any exception from the reset exchange is swallowed, so the caller sees no failure.
            // GetLastResponseErrorCode still reflects it, except when the device was not
            // connected, since that check throws before anything is recorded.
            var request = new TechResetRequest(_password, _token, 0);
            try
            {
                ExchangeData(request);
            }
            catch (Exception)
            {
            }
        }

        // Операция: перегрузка параметров по умолчанию ФН
        // Код операции: 0xE6
        // Код пакета: 1254
        // Тип документа: -
        public void ResetFN()
        {
            // Swallows exceptions the same way as ResetFR, here for the FN reset request.
            var request = new FnResetStateRequest(_password, _token, 0);
            try
            {
                ExchangeData(request);
            }
            catch (Exception)
            {
            }
        }

        #endregion // Diagnostic & fixes

        #region Repair fiscal memory

        // Операция: производство технолоческих операций с ФП
        // Код операции: 0x65 вход в фискальный режим
        // Код операции: 0x66 выход из фискального режима
        // Код пакета: 1101
        // Тип документа: -
        public void EraseFm(string magic)
        {
           // magic is passed unchanged into the request, and any failure propagates to the caller.
           var request = new FmResetStateRequest(_password, _token, magic, 0);
           ExchangeData(request);
        }

        // Операция: установка атрибута "серийный номер ККМ" в ФР
        // Код операции: 0xC5
        // Код пакета: 1205
        // Тип документа: -
        public void SetSerial(string serial)
        {
            // Uses local time from DateTime.Now, not UTC, for the date and time sent with the
            // serial number.
            var time = DateTime.Now;
            var dateStr = DriverWnji.DateToStr(time);
            var timeStr = DriverWnji.TimeToStr(time);
            var request = new AuthorizationRequest(_password, _token, dateStr, timeStr, serial, 0);
            ExchangeData(request);
        }

        #endregion // Repair fiscal memory

        #region Surgery

        // Операция: аварийное закрытие архива ФН
        // Код операции: 0xE0
        // Код пакета: 1232
        // Тип документа: -
        public void EmergencyFNClose(string fnNum)
        {
            // The FN number text is sent unchanged in the emergency close request.
            var request = new FmEmergencyClosingRequest(_password, _token, fnNum, 0);
            ExchangeData(request);
        }

        // Операция: установка оэкранной заставки
        // Код операции: 0xD8
        // Код пакета: 1230
        // Тип документа: -
        public void UploadLogo(byte[] bitmapData)
        {
            // Sends the bitmap in 256-byte chunks as hex text, one exchange each, so 600 bytes go
            // as 256, 256 and 88. An empty array sends nothing; a failed chunk stops the upload
            // after the earlier chunks have been sent.
            var i = 0;
            while (i < bitmapData.Length)
            {
                var dataLen = i + 256 > bitmapData.Length ? bitmapData.Length - i : 256;
                var dataToSend = new byte[dataLen];
                Array.Copy(bitmapData, i, dataToSend, 0, dataLen);
                var request = new SetLogo2Request(_password, _token, Utils.ByteArrayToHexStr(dataToSend), 0);
                ExchangeData(request);
                i += dataLen;
            }
        }

        // Операция: печать заставки
        // Код операции: 0xD9
        // Код пакета: 1231
        // Тип документа: -
        public void PrintLogo()
        {
            // Both timeouts are raised to 30 seconds for this single exchange and set back to
            // their earlier values once it returns.
            var oldReadTimeout = _port.ReadTimeout;
            var oldWriteTimeout = _port.WriteTimeout;
            _port.ReadTimeout = 30000;
            _port.WriteTimeout = 30000;
            var request = new PrintLogoRequest(_password, _token, 0);
            ExchangeData(request);
            _port.ReadTimeout = oldReadTimeout;
            _port.WriteTimeout = oldWriteTimeout;
        }

        #endregion // Surgery

        /// <summary>
        /// Turns six or more characters into dotted form with a "20" century prefix: "ABCDEF"
        /// becomes "AB.CD.20EF", and characters beyond the sixth follow it. Null or empty input
        /// gives the no-data text, and shorter input the wrong-format text.
        /// </summary>
        private string FormatDate(string date)
        {
            if (String.IsNullOrEmpty(date))
                return Resources.drivers_wnji_Wnji_ErrorCode_NoData;
            if (date.Length < 6)
                return Resources.drivers_wnji_Wnji_ErrorCode_WrongFormat;
            return date.Insert(2, ".").Insert(5, ".20");
        }
        /// <summary>
        /// Six or more characters get colons after the second and fourth: "123456" becomes
        /// "12:34:56". Shorter input gives the wrong-format text.
        /// </summary>
        private string FormatTime(string time)
        {
            if (String.IsNullOrEmpty(time))
                return Resources.drivers_wnji_Wnji_ErrorCode_NoData;
            if (time.Length < 6)
                return Resources.drivers_wnji_Wnji_ErrorCode_WrongFormat;
            return  time.Insert(2, ":").Insert(5, ":");
        }
        /// <summary>
        /// Expects date, one separator and time, at least 13 characters. Each Insert index counts
        /// the characters added by the earlier calls, so "ABCDEF 123456" becomes "AB.CD.20EF
        /// 12:34:56".
        /// </summary>
        private string FormatDateTime(string dateTime)
        {
            if (String.IsNullOrEmpty(dateTime))
                return Resources.drivers_wnji_Wnji_ErrorCode_NoData;
            if (dateTime.Length < 13)
                return Resources.drivers_wnji_Wnji_ErrorCode_WrongFormat;
            return dateTime.Insert(2, ".").Insert(5, ".20").Insert(13, ":").Insert(16, ":");
        }
        /// <summary>
        /// Each of the first paramsCount strings is hex, decoded to bytes and then to text with
        /// code page 866. paramsCount must not exceed data.Length, and the reply content is not
        /// returned.
        /// </summary>
        public void SendCustomCmd(ushort cmd, string[] data, int paramsCount)
        {
            var strParams = new string[paramsCount];
            for (var i = 0; i < paramsCount; ++i)
            {
                var dataBytes = Utils.HexStrToByteArray(data[i]);
                strParams[i] = Encoding.GetEncoding(866).GetString(dataBytes);
            }
            var request = new GenericRequest(_password, _token, cmd, strParams, paramsCount);
            ExchangeData(request);
        }

        public TimeSpan GetLastExchangeTime()
        {
            return _lastExchangeTime;
        }

        /// <summary>
        /// Returns the stored enum code as a number. After a failed command it is the code recorded
        /// for that failure, and after a not-connected refusal it is the previous one.
        /// </summary>
        public ushort GetLastResponseErrorCode()
        {
            return (ushort)_lastResponseErrorCode;
        }

        /// <summary>
        /// Returns the fiscal sign and hands back the document number through fdNumber, both as
        /// text from a single exchange.
        /// </summary>
        public string GetLastFiscalDocParams(out string fdNumber)
        {
            var request = new FnQueryLastFiscalDocParamsRequest(_password, _token, 0);
            var response = (FnQueryLastFiscalDocParamsResponse)ExchangeData(request);
            fdNumber = response.GetFdNum();
            return response.GetFiscalSign();
        }

        public void PayInOut(string name, decimal amount)
        {
            // The amount goes with two invariant decimals, so 100m is sent as "100.00".
            var request = new PayInOutRequest(_password, _token, name, amount.ToString(FormatSum, CultureInfo.InvariantCulture), 0);
            ExchangeData(request);
        }

        public void PrintString(string text)
        {
            // Prints the text with the default cut type; the reply is discarded.
            var request = new PrintTextRequest(_password, _token, text, DefaultCutType, 0);
            ExchangeData(request);
        }

        public void Clone(string magic)
        {
            var request = new FmSetCloneRequest(_password, _token, magic, 0);
            ExchangeData(request);
        }

        public void PrintContolTape(bool full, int start, int stop)
        {
            // full becomes 1 or 0, and start and stop are passed as given with no range check
            // here.
            var req = new FnPrintControlTapeRequest(_password, _token, full ? 1 : 0, start, stop, 0);
            ExchangeData(req);
        }

        public void SetLogVerbosity(byte verbosity)
        {
            var request = new SetLoggerVerbosityRequest(_password, _token, verbosity , 0);
            ExchangeData(request);
        }

        private string GetOfdPingStatusString(string status)
        {
            // The status is matched as the text "0" to "7"; anything else gives the unknown-result
            // text.
            switch (status)
            {
                case "0":
                    return Resources.Ping_result_no_connection;
                case "1":
                    return Resources.Ping_result_no_response;
                case "2":
                    return Resources.Ping_result_offline;
                case "3":
                    return Resources.Ping_result_not_initialized;
                case "4":
                    return Resources.Ping_result_busy;
                case "5":
                    return Resources.Ping_result_error;
                case "6":
                    return Resources.Ping_result_ok;
                case "7":
                    return Resources.Ping_result_connecting;
                default:
                    return Resources.Ping_result_unknown;
            }
        }

        public string PingOfd(int timeout)
        {
            // The int timeout is cast to uint unchecked, so -1 would be sent as 4294967295. The
            // result is one line with the status text and the latency value as returned.
            var request = new PingOfdRequest(_password, _token, (uint) timeout, 0);
            var response = (PingOfdResponse)ExchangeData(request);
            return Resources.drivers_wnji_Wnji_Caption_PingStatus + " " + GetOfdPingStatusString(response.GetState()) + ", " + Resources.drivers_wnji_Wnji_Caption_PingLatency + " " + response.GetTime();
        }

        public int GetFdFormatsVersion()
        {
            var request = new QueryInfoRequest(_password, _token, QueryInfoNum.FfdKktVersionCode.ToString("D"), 0);
            var response = (QueryInfoResponse) ExchangeData(request);
            // Parses the format version code with Convert.ToInt32, so non-numeric data throws
            // after the exchange.
            return Convert.ToInt32(response.GetData());
        }

        #region IFiscalDevice members added to the WNJI driver

        /// <summary>
        /// Thrown by the members whose commands the WNJI protocol does not have (marking codes,
        /// OISM and key servers, FFD 1.2 attributes, notification export, raster printing).
        /// </summary>
        private static NotSupportedException NotImplemented()
        {
            // Returns the exception rather than throwing it, so each unsupported member writes
            // throw NotImplemented(). The message follows the resource culture set by SetLanguage.
            return new NotSupportedException(Resources.drivers_wnji_Wnji_ErrorCode_NotImplemented);
        }

        /// <summary>
        /// Shared by the single-value getters below: the item number goes as decimal text, and the
        /// data text comes back unchanged.
        /// </summary>
        private string QueryInfo(QueryInfoNum num)
        {
            var request = new QueryInfoRequest(_password, _token, num.ToString("D"), 0);
            return ((QueryInfoResponse)ExchangeData(request)).GetData();
        }

        /// <summary>
        /// Reads one options-table field at any row, with index sent as decimal text, which the
        /// payment-type getters need.
        /// </summary>
        private string ReadOptionsField(TableOptionsFieldName field, int index)
        {
            var request = new ReadOptionsTableRequest(_password, _token, field.ToString("D"), index.ToString(), 0);
            return ((ReadOptionsTableResponse)ExchangeData(request)).GetFieldValue();
        }

        /// <summary>
        /// Always writes row 0, so fields that need other rows cannot use it.
        /// </summary>
        private void WriteOptionsField(TableOptionsFieldName field, string value)
        {
            ExchangeData(new WriteOptionsTableRequest(_password, _token, field.ToString("D"), "0", value, 0));
        }

        public void SetLanguage(string langFormat)
        {
            // Changes the culture of every resource string this driver returns afterwards,
            // including captions and exception messages. The name goes straight to the CultureInfo
            // constructor, so its rules for unknown names apply.
            Resources.Culture = new CultureInfo(langFormat);
        }

        public string GetLocalizedResponseCode(ushort code)
        {
            // Casts the number to ErrorCode without checking that it is defined, and Utils
            // supplies the text.
            return Utils.GetLocalizedErrorCode((ErrorCode)code);
        }

        public void SetDisconnectByTimeout(bool checkDisconnectTimeout)
        {
            // GetResponse reads this on every read timeout, so the change affects the next
            // exchange and any exchange already waiting.
            _disconnectByTimeout = checkDisconnectTimeout;
        }

        public bool GetDisconnectByTimeout()
        {
            return _disconnectByTimeout;
        }

        public string GetModel()
        {
            return QueryInfo(QueryInfoNum.KktModel);
        }

        // One QueryInfo value each, the same fields GetFrState lists. The protocol has no query
        // for the model version or the application version.
        public string GetEcrModel()
        {
            return GetModel();
        }

        public string GetKktVersion()
        {
            // Returns the not-implemented text instead of throwing, as GetAppVersion does, so
            // callers get a string either way.
            return Resources.drivers_wnji_Wnji_ErrorCode_NotImplemented;
        }

        public string GetAppVersion()
        {
            return Resources.drivers_wnji_Wnji_ErrorCode_NotImplemented;
        }

        public string GetSerialNum()
        {
            return QueryInfo(QueryInfoNum.SerialNum);
        }

        public string GetCurrentFirmware()
        {
            return QueryInfo(QueryInfoNum.Id);
        }

        public string GetReleaseDate()
        {
            // The build date goes through FormatDate, so a value that is too short returns the
            // wrong-format text rather than throwing.
            return FormatDate(QueryInfo(QueryInfoNum.AppVersionBuildDate));
        }

        public string GetTaxId()
        {
            return QueryInfo(QueryInfoNum.Inn);
        }

        public string GetEcrRegNum()
        {
            return QueryInfo(QueryInfoNum.RegNum);
        }

        public string GetFiscalisationDate()
        {
            // Uses the same query and FormatDate step as the last line of GetFrState.
            return FormatDate(QueryInfo(QueryInfoNum.FiscalizeDateTime));
        }

        public string[] GetExtendedFnState()
        {
            if (!IsConnected())
                return new[] { Resources.drivers_wnji_Wnji_Caption_NoDataDeviceNotConnected };
            // Two separate query-info exchanges, with the values shown as received. A failure in
            // the first stops the second.
            var ffdVersion = QueryInfo(QueryInfoNum.FfdFnVersionCode);
            var capacity = QueryInfo(QueryInfoNum.FnFreeMemoryCapacity);
            return new[]
                       {
                           "== " + Resources.Status_ExtendedFnState + " ==\r\n",
                           Resources.Status_FN_Memory_Capacity + capacity,
                           Resources.Status_FN_FFD_Version + ffdVersion
                       };
        }

        // Both read the same status query, each returns its own field.
        public int GetCurrentFlagsStatus()
        {
            var response = (QueryStatusFlags2Response)ExchangeData(new QueryStatusFlags2Request(_password, _token, 0));
            return Convert.ToInt32(response.GetCurrentFlagsStatus());
        }

        public int GetDocStatus()
        {
            var response = (QueryStatusFlags2Response)ExchangeData(new QueryStatusFlags2Request(_password, _token, 0));
            return Convert.ToInt32(response.GetDocStatus());
        }

        public int GetPrinterStatus()
        {
            var response = (QueryPrinterStatusResponse)ExchangeData(new QueryPrinterStatusRequest(_password, _token, 0));
            // The printer status text is parsed with Convert.ToInt32 and returned as the number.
            return Convert.ToInt32(response.GetStatus());
        }

        public byte[] GetNotificationExportData()
        {
            throw NotImplemented();
        }

        public void Register(int reportType, string regNum, string taxId, byte taxType, byte opMode, int reason,
                             string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, byte ffdVersion,
                             byte lombardBusiness, byte insuranceBusiness, byte tradeInMarkedCommodity,
                             string registrationReportAdditionalItem, string registrationReportAdditionalData)
        {
            throw NotImplemented();
        }

        public void RegistrationCorrectionFfd_1_2(int reason, int reportType, string regNum, string taxId, byte taxType,
                                                  byte opMode, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag,
                                                  uint kktReregCode, byte lombardBusiness, byte insuranceBusiness, byte tradeInMarkedCommodity,
                                                  string additionalItem, string additionalData)
        {
            throw NotImplemented();
        }

        public void CloseFiscalMode1_2(string optAttribute, string optData)
        {
            throw NotImplemented();
        }

        public void OpenDay1_2(string optAttribute, string optData)
        {
            throw NotImplemented();
        }

        public void CloseDay1_2(string optAttribute, string optData)
        {
            throw NotImplemented();
        }

        public void GetCalculationsReport1_2(string optAttribute, string optData)
        {
            throw NotImplemented();
        }

        public string[] TestMarkFn(string marking, byte type, byte offset91, byte offset92)
        {
            throw NotImplemented();
        }

        public void TestMarkOism(string processingMode, string plannedStatus, string count,
                                 string measureUnit, string numerator, string denominator)
        {
            throw NotImplemented();
        }

        public string TestMarkSave(byte saveAction)
        {
            throw NotImplemented();
        }

        public string[] TestMarkOismResult()
        {
            throw NotImplemented();
        }

        public void TestMarkClearAll()
        {
            throw NotImplemented();
        }

        public string[] GetOismState()
        {
            throw NotImplemented();
        }

        public void SetOism(string host, int port)
        {
            throw NotImplemented();
        }

        public string GetOismHostName()
        {
            throw NotImplemented();
        }

        public int GetOismPort()
        {
            throw NotImplemented();
        }

        public void SetKeyServer(string host, int port)
        {
            throw NotImplemented();
        }

        public string GetKeyServerHostName()
        {
            throw NotImplemented();
        }

        public int GetKeyServerPort()
        {
            throw NotImplemented();
        }

        public void AddAditionalComposedAttr(int stlvTag, string[] tlvs)
        {
            throw NotImplemented();
        }

        /// <summary>
        /// The correction basis goes with CorrectionReceipt; the protocol has no command that
        /// sets it for a receipt opened as a correction.
        /// </summary>
        public void SetCorrectionItem(byte type, string docName, DateTime docDate, string docNum)
        {
            throw NotImplemented();
        }

        public void PrintBitmap(int xBytes, int yBytes)
        {
            throw NotImplemented();
        }

        /// <summary>
        /// Command "18" with the long timeout; the protocol names it PrintLogo and takes no logo
        /// number, so logoId is not sent.
        /// </summary>
        public void SetLogo(byte logoId)
        {
            PrintLogo();
        }

        /// <summary>
        /// The optional item details go first, then the item itself (quantity F3, sums F2,
        /// agent sign two digits). itemVat is sent only when it is a decimal.
        /// </summary>
        public void AddCommodity(decimal price, byte tax, double quantity, string commodityName, byte department,
                                 byte paymentProp, byte commodityParam, string additionalAttribute, string originCode,
                                 string commodityCode, string customsDeclNum, decimal excise, string supplierTaxId,
                                 string supplier, string supplierPhone, byte agent, string measureUnit, string transferOpTelNum,
                                 string payAgentOp, string payAgentTelNum, string payOpTelNum, string transferOp, string transferOpAddr,
                                 string transferOpTaxId, object itemVat)
        {
            var optionalParamsRequest = new SetCommodityItemOptionalParamsRequest(_password, _token, supplier, supplierPhone,
                                                                                  transferOpTelNum, payAgentOp, payAgentTelNum,
                                                                                  payOpTelNum, transferOp, transferOpAddr, transferOpTaxId, 0);
            // Only a boxed decimal is formatted, 12.5m becoming "12.50". Null, an int or a double
            // give an empty field.
            var itemVatFormatted = itemVat is decimal ? ((decimal)itemVat).ToString(FormatSum, CultureInfo.InvariantCulture) : string.Empty;
            var request = new AddCommodityItemRequest(_password, _token, commodityName, string.Empty,
                                                      quantity.ToString(FormatAmount, CultureInfo.InvariantCulture),
                                                      price.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                      tax.ToString(), String.Empty, department.ToString(), commodityCode, supplierTaxId,
                                                      paymentProp.ToString(), commodityParam.ToString(), additionalAttribute, originCode,
                                                      customsDeclNum, excise.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                      agent.ToString("D2"), measureUnit, itemVatFormatted, 0);
            // The optional-parameter request is exchanged first, and if it fails the item itself
            // is not sent.
            ExchangeData(optionalParamsRequest);
            ExchangeData(request);
        }

        /// <summary>
        /// Pay-in and pay-out documents take no payment, and a zero total sends nothing.
        /// </summary>
        public void Payment(ReceiptType recType, int paymentIndex, decimal paymentTotal)
        {
            // A zero total returns before any exchange, as do pay-in and pay-out receipts.
            if (recType == ReceiptType.PayIn || recType == ReceiptType.PayOut || paymentTotal == 0)
                return;
            // paymentIndex goes as decimal text in the payment type field, the same field
            // CloseReceipt fills from PayType, and the position field is PosNumber.
            ExchangeData(new PaymentRequest(_password, _token, paymentIndex.ToString("D"),
                                            paymentTotal.ToString(FormatSum, CultureInfo.InvariantCulture), PosNumber, 0));
        }

        public void CloseReceipt()
        {
            // Closes the document without sending any payment, for use after Payment calls.
            ExchangeData(new CloseDocRequest(_password, _token, DefaultCutType, 0));
        }

        /// <summary>
        /// Like CloseReceipt(recType, ...), with each nonzero amount sent as a payment that also
        /// carries totalExtCalc. totalDiscount is not sent.
        /// </summary>
        public void CloseExtReceipt(ReceiptType recType, decimal cash, decimal emoney, decimal prepay, decimal credit,
                                    decimal exchange, decimal totalExtCalc, double totalDiscount)
        {
            if (recType != ReceiptType.PayIn && recType != ReceiptType.PayOut)
            {
                // Parallel arrays keep CloseReceipt's order (emoney, advance, credit, other,
                // cash), with amounts[i] paired with types[i]. The same totalExtCalc is attached
                // to every payment sent.
                var amounts = new[] { emoney, prepay, credit, exchange, cash };
                var types = new[] { PayType.Emoney, PayType.Advance, PayType.Credit, PayType.Other, PayType.Cash };
                for (var i = 0; i < amounts.Length; i++)
                {
                    if (amounts[i] == 0)
                        continue;
                    ExchangeData(new PaymentExtCalcRequest(_password, _token, types[i].ToString("D"),
                                                           amounts[i].ToString(FormatSum, CultureInfo.InvariantCulture), PosNumber,
                                                           totalExtCalc.ToString(FormatSum, CultureInfo.InvariantCulture), 0));
                }
            }
            ExchangeData(new CloseDocRequest(_password, _token, DefaultCutType, 0));
        }

        /// <summary>
        /// The code must be hex digits in pairs, for example "0A1F".
        /// </summary>
        public void SetCommodityCode(string code)
        {
            // A null code throws NullReferenceException here. An odd length such as "0A1" throws
            // ArgumentException before any digit is checked.
            if (code.Length % 2 != 0)
                throw new ArgumentException(Resources.Exception_uneven_string_length);
            foreach (var c in code)
            {
                // Uri.IsHexDigit accepts 0-9, a-f and A-F. The first bad character becomes the
                // exception's parameter name, and nothing is sent.
                if (!Uri.IsHexDigit(c))
                    throw new ArgumentException(Resources.Error_msg_illegal_char, c.ToString());
            }
            ExchangeData(new FnSetCommodityCodeRequest(_password, _token, code, 0));
        }

        public string GetRegistrationParameter(int tlvNum)
        {
            // The TLV number is sent as decimal text, and the value text is returned as stored in
            // the archive.
            var request = new FnQueryRegParamFromArchiveRequest(_password, _token, tlvNum.ToString(), 0);
            return ((FnQueryRegParamFromArchiveResponse)ExchangeData(request)).GetValue();
        }

        public string GetDocInTLVParsed(int docNum)
        {
            var request = new FnQueryDocTlvFromArchiveByStringRequest(_password, _token, docNum.ToString(), 0);
            // Returns the device's parsed text form of the archived document.
            return ((FnQueryDocTlvFromArchiveByStringResponse)ExchangeData(request)).GetData();
        }

        public byte[] GetDocInTLVBin(int docNum)
        {
            var request = new FnQueryDocTlvFromArchiveRequest(_password, _token, docNum.ToString(), 0);
            // The raw TLV comes as hex text and is decoded to bytes.
            return Utils.HexStrToByteArray(((FnQueryDocTlvFromArchiveResponse)ExchangeData(request)).GetData());
        }

        /// <summary>
        /// Reads the latest registration report; before the fiscal mode there is none, and empty
        /// parameters come back.
        /// </summary>
        public RegistrationParams GetRegistrationParams()
        {
            var state = (FnQueryStateResponse)ExchangeData(new FnQueryStateRequest(_password, _token, 0));
            // The FN state is decimal text compared numerically with FiscalMode. A lower state
            // returns empty parameters with reason 0 and makes no second exchange.
            if (Convert.ToByte(state.GetState()) < (byte)com.lanvarel.fn7.FNState.FiscalMode)
                return new RegistrationParams(string.Empty, string.Empty, string.Empty, string.Empty, 0);
            // The registration count from the same state reply selects the report to read, as in
            // GetFnState.
            var request = new FnRegistrationParamsRequest(_password, _token, state.GetRegMade(), 0);
            var response = (FnRegistrationParamsResponse)ExchangeData(request);
            // The reason must be decimal text from 0 to 255, or Convert.ToByte throws after both
            // exchanges.
            return new RegistrationParams(response.GetRegNum(), response.GetTaxId(), response.GetMode(), response.GetTax(),
                                          Convert.ToByte(response.GetRegistrationReason()));
        }

        public RegistrationParams1_1 GetRegistrationParams1_1()
        {
            var state = (FnQueryStateResponse)ExchangeData(new FnQueryStateRequest(_password, _token, 0));
            // Same state gate as GetRegistrationParams, returning empty 1.1 parameters with zero
            // numbers below FiscalMode.
            if (Convert.ToByte(state.GetState()) < (byte)com.lanvarel.fn7.FNState.FiscalMode)
                return new RegistrationParams1_1(string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, 0);
            var request = new FnRegistrationParams_1_1_Request(_password, _token, state.GetRegMade(), 0);
            var response = (FnRegistrationParams_1_1_Response)ExchangeData(request);
            // The extended mode is parsed as a byte and the reason as a uint, so a reason above
            // 255 is accepted here but would throw in GetRegistrationParams.
            return new RegistrationParams1_1(response.GetRegNum(), response.GetTaxId(), response.GetMode(), response.GetTax(),
                                             Convert.ToByte(response.GetExtendedMode()), response.GetOfdTaxId(),
                                             Convert.ToUInt32(response.GetRegistrationReason()));
        }

        public void SetDocParams(byte value)
        {
            // Writes the whole DocParams byte, which replaces the flag that SetPrintOnClose sets.
            WriteOptionsField(TableOptionsFieldName.DocParams, value.ToString());
        }

        public byte GetDocParams()
        {
            // Reads the DocParams field at row 0 as a byte.
            return Convert.ToByte(ReadOptionsField(TableOptionsFieldName.DocParams, 0));
        }

        public void SetCommodityItemSettings(byte value)
        {
            // Writes the whole commodity item settings byte as decimal text at row 0.
            WriteOptionsField(TableOptionsFieldName.CommodityItemSettings, value.ToString());
        }

        public byte GetCommodityItemSettings()
        {
            // Reads the commodity item settings back at row 0 as a byte.
            return Convert.ToByte(ReadOptionsField(TableOptionsFieldName.CommodityItemSettings, 0));
        }

        /// <summary>
        /// The 16 user payment types: name in field 32, sign (PayTypeSign, "1" cash to "5" other) in
        /// field 33, at index 0 to 15.
        /// </summary>
        public string GetPaymentName(int paymentNameIndex)
        {
            // The row index is passed through. The range 0 to 15 from the summary is not checked
            // here, so other values reach the device.
            return ReadOptionsField(TableOptionsFieldName.PayTypes, paymentNameIndex);
        }

        public string GetPaymentSign(int paymentIndex)
        {
            // Reads the sign for the payment type at the same row as GetPaymentName.
            return ReadOptionsField(TableOptionsFieldName.PayTypesSign, paymentIndex);
        }

        #endregion
    }
}
