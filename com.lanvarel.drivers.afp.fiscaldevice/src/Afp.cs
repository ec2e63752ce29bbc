/*
 * Drives a fiscal register over a serial port. Most public operations build a protocol request
 * from the stored password and current token, pass it to ExchangeData and cast the reply to the
 * expected response type. ExchangeData checks the connection and times the call. SendRequest
 * serializes and writes the packet, then advances the token. GetResponse reads bytes up to ETX
 * plus two trailing bytes, checks CRC and framing, and turns a non-Delivered code into a
 * ResponseException. Initialize must run before Connect because it supplies the port, password,
 * cashier and starting token; settings travel as option-table field reads and writes, and several
 * getters turn replies into localized text lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using com.lanvarel.drivers.afp.fiscaldevice.resources;
using com.lanvarel.drivers.afp.tables;
using com.lanvarel.iface;
using com.lanvarel.utils.logging;
using AfpProtocol = com.lanvarel.drivers.afp.Afp;

namespace com.lanvarel.drivers.afp.fiscaldevice
{
    /// <summary>
    /// Implements IFiscalDevice over one SerialPort held for the life of the instance. Each
    /// exchange writes a request and then reads until its reply is complete before returning.
    /// Password, cashier, token, timing and last error code are fields shared by every method
    /// below.
    /// </summary>
    public class Afp : IFiscalDevice
    {
        #region Константы

        /// <summary>Количество попыток ожидания ответа перед разрывом связи</summary>
        private const int OptionTimeoutCounter = 10;

        /// <summary>Форматирование суммы в документе</summary>
        private const string FormatSum = "F2";

        /// <summary>Форматирование количество товаров в документе</summary>
        private const string FormatAmount = "F4";

        /// <summary>Строка номера кассы в документах</summary>
        private const string PosNumber = "";

        /// <summary>Тип произвдимых налогов по умолчанию</summary>
        private const string DefaultCutType = "0";

        /// <summary>Разделитель перечислений в сигнатуре</summary>
        private const string EnumDelimiter = ", ";

        /// <summary>Размер буфера чтения</summary>
        private const int ReadBufferLength = 4096;

        /// <summary>Тэг логов.</summary>
        private const string TAG = "Driver";
        #endregion

        #region Поля

        /// <summary>
        /// Byte values this class writes or matches directly; the rest of the framing is built and
        /// checked by RequestPacket and ResponsePacket.
        /// </summary>
        public enum ByteCode : byte
        {
            STX = 0x02,
            /// <summary>
            /// GetResponse treats this byte as the end of a reply, then reads exactly two more
            /// bytes before validating the frame.
            /// </summary>
            ETX = 0x03,
            /// <summary>
            /// Ping writes this byte alone, outside any RequestPacket, so the token and the
            /// exchange statistics do not change.
            /// </summary>
            ENQ = 0x05,
            /// <summary>
            /// The only reply Ping counts as success; any other byte makes Ping return false
            /// without touching the connection state.
            /// </summary>
            ACK = 0x06,
            /// <summary>
            /// BreakReport writes this byte alone and reads nothing back; if the device answers,
            /// those bytes are picked up by the next GetResponse.
            /// </summary>
            CAN = 0x18,
            /// <summary>
            /// Cast to a char and placed between the simple tag strings in
            /// AddAditionalComposedAttr, so it appears in the joined string as U+001B.
            /// </summary>
            FS1 = 0x1B
        }

        /// <summary>Поле состояния отключения по Таймауту</summary>
        private bool _disconnectByTimeout;

        /// <summary>Поле признака инициализации</summary>
        private bool _initialized;

        /// <summary>Порт ФР</summary>
        private SerialPort _port;

        /// <summary>Пароль</summary>
        private string _password;

        /// <summary>Кассир</summary>
        private string _cashier;

        /// <summary>Порядковый номер запроса (токен)</summary>
        private byte _token;

        /// <summary>Время последнего обмена с Фискальным устройством</summary>
        private TimeSpan _lastExchangeTime;

        /// <summary>Код ошибки последнего ответа от Фискального устройства</summary>
        private AfpProtocol.ErrorCode _lastResponseErrorCode;
        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public Afp()
        {
            // Only clears the flag. _port stays null until Initialize, so Connect, the timeout
            // setters and every exchange must come after Initialize.
            _initialized = false;
        }
        #endregion

        #region Методы интерфейса IMidFiscalDevice

        /// <summary>
        /// Инициализация драйвера
        /// </summary>
        /// <param name="port">Порт подключения ФР</param>
        /// <param name="password">Пароль ФР</param>
        /// <param name="cashier">Имя кассира для касового чека</param>
        public void Initialize(SerialPort port, string password, string cashier)
        {
            // The port object is stored as given and not opened here. Connect opens it, and
            // Disconnect or RemoveDevice dispose it, after which Initialize needs a new port
            // before the next Connect.
            _port = port;
            // Starts the request token at the low end of the range IncrementToken cycles through,
            // 0x20..0xF0.
            _token = 0x20;
            _password = password;
            _cashier = cashier;
            // Set before any port is opened, so IsInitialized is true right after this call while
            // IsConnected still reports false until Connect opens the port.
            _initialized = true;
        }

        /// <summary>
        /// Инициализирует логгер
        /// </summary>
        /// <param name="loggerPath">Путь к файлу логгинга</param>
        /// <param name="loggerLvl">Уровень логгинга</param>
        public void InitializeLogger(string loggerPath, Level loggerLvl)
        {
            // The logger name and the second argument are fixed here; only the file path comes
            // from the caller.
            Log.Initialize("LoggerFile", string.Empty, loggerPath);
            Log.SetLogLevel(loggerLvl);
            Log.I(TAG, "logger initialized");
        }

        /// <summary>
        /// Деинициализирует логгер
        /// </summary>
        public void UnInitializeLogger()
        {
            Log.UnInitialize();
        }
        
        /// <summary>
        /// Подключение к ФР
        /// </summary>
        /// <returns>Результат соединения true/false</returns>
        public bool Connect()
        {
            try
            {
                // Opening fails on a null port (Initialize never called) or a busy or missing
                // port; the catch clears _initialized, logs, and rethrows the original exception
                // unchanged.
                _port.Open();
                Log.I(TAG, "Connect");
            }
            catch (Exception exc)
            {
                _initialized = false;
                Log.E(TAG, exc);
                throw;
            }
            // Reaching here means the port opened, so IsInitialized and IsConnected both report
            // true. The method returns true or throws, never false.
            _initialized = true;
            return true;
        }

        /// <summary>
        /// Удалить ФР
        /// </summary>
        public void RemoveDevice()
        {
            // Buffers are discarded only on an open port, because SerialPort throws
            // InvalidOperationException for the discard calls on a closed one.
            if (_port.IsOpen)
            {
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
                _port.Close();
            }
            // Dispose runs whether or not the port was open, so this SerialPort object cannot be
            // opened again; a later Connect needs Initialize with a fresh port.
            _port.Dispose();

            _initialized = false;
        }

        /// <summary>
        /// Отключение от ФР
        /// </summary>
        /// <returns>Результат отключения true/false</returns>
        public bool Disconnect()
        {
            // Unlike RemoveDevice there is no IsOpen check, so call this only while the port is
            // open; SerialPort throws InvalidOperationException from the discard calls otherwise.
            _port.DiscardInBuffer();
            _port.DiscardOutBuffer();
            _port.Close();
            _port.Dispose();

            // Cleared after disposal so IsConnected short-circuits to false and ExchangeData
            // refuses further requests until Initialize and Connect run again.
            _initialized = false;
            return true;
        }

        /// <summary>
        /// Проверка состояния подключения к ФР
        /// </summary>
        /// <returns>true - подключен к ФР, false - нет</returns>
        public bool IsConnected()
        {
            // The flag is tested first, so _port is not touched while the flag is false; when the
            // flag is set, the port's IsOpen decides.
            return _initialized ? _port.IsOpen : false;
        }

        /// <summary>Проверка инициализации</summary>
        /// <returns>True - инициализирован, иначе - нет</returns>
        public bool IsInitialized()
        {
            // Reports the flag alone. Initialize and a successful Connect set it; Disconnect,
            // RemoveDevice, a failed Connect, and a failed Ping write or read clear it.
            return _initialized;
        }

        /// <summary>Проверка активного порта соединения с ФР</summary>
        /// <returns>результат проверки соединения</returns>
        public bool CheckDevice(string device)
        {
            // Uses string ==, an ordinal comparison, so "COM1" and "com1" do not match; _port must
            // already be assigned by Initialize or this throws NullReferenceException.
            if (_port.PortName != null && device == _port.PortName)
                return true;
            return false;
        }

        /// <summary>
        /// Установка языка
        /// </summary>
        /// <param name="langFormat">Соотв. формат языка с XML</param>
        public void SetLanguage(string langFormat)
        {
            // Replaces the culture Resources uses for every later localized message and caption.
            // An unknown culture name throws from the CultureInfo constructor, so the previous
            // culture stays in place.
            Resources.Culture = new CultureInfo(langFormat);
        }

        /// <summary>Установка пароля ФР</summary>
        /// <param name="password">пароль ФР</param>
        public void SetPassword(string password)
        {
            // Takes effect for the next request built; every request constructor below reads
            // _password at construction time.
            _password = password;
        }

        /// <summary>Установка кассира</summary>
        /// <param name="cashier">кассир</param>
        public void SetCashier(string cashier)
        {
            // A null or empty cashier makes every method that checks _cashier throw
            // ArgumentException before anything is sent.
            _cashier = cashier;
        }

        /// <summary>Получение серийного номера ФР</summary>
        /// <returns>серийный номер ФР</returns>
        public string GetSerial()
        {
            // Passes the literal item "1" rather than a QueryInfoNum member; the data string of
            // the reply is returned as is.
            var req = new QueryInfoRequest(_password, _token, "1");
            var rsp = (QueryInfoResponse)ExchangeData(req);

            return rsp.GetData();
        }

        /// <summary>Установка таймаута</summary>
        /// <param name="timeout">таймаут</param>
        public void SetTimeout(int timeout)
        {
            // Both directions share one value in milliseconds. GetResponse waits this long for
            // each byte, so with disconnect-by-timeout on, a silent device is abandoned after 11
            // such waits.
            _port.ReadTimeout = timeout;
            _port.WriteTimeout = timeout;
        }

        /// <summary>Получение значения таймаута</summary>
        /// <returns>таймаут</returns>
        public int GetTimeout()
        {
            // Returns only the read timeout, which SetTimeout keeps equal to the write timeout and
            // SetLogo restores after its temporary change.
            return _port.ReadTimeout;
        }

        #endregion

        #region Методы отправки запросов и получения ответов

        /// <summary>Инкрементирует токен</summary>
        private void IncrementToken()
        {
            // Cycles the token through 0x20..0xF0: 0x20 becomes 0x21, 0xEF becomes 0xF0, and 0xF0
            // wraps back to 0x20, giving 209 distinct values.
            _token = _token < 0xF0 ? (byte)(_token + 1) : (byte)0x20;
        }

        /// <summary>Отправка запроса ФР</summary>
        /// <param name="request">запрос</param>
        private void SendRequest(Request request)
        {
            // The packet is built before the increment, so it carries the token the request
            // captured at construction; the bumped value goes into the next request built.
            var rp = new RequestPacket(request);
            IncrementToken();
            var content = rp.Serialize();

            // Builds the hex dump used only for the log line, e.g. bytes 0x02 and 0x1A become "02
            // 1A " with a trailing space.
            string cStr = "";
            foreach (var b in content)
            {
                cStr += b.ToString("X2") + " ";
            }

            Log.I(TAG, string.Format("-> ({0}) {1}", content.Length, cStr));
            // Writes the whole packet in one call. WriteTimeout bounds how long this may block,
            // and a TimeoutException propagates straight to ExchangeData.
            _port.Write(content, 0, content.Length);
        }

        /// <summary>Получение ответа ФР</summary>
        /// <param name="request">запрос</param>
        private Response GetResponse(Request request)
        {
            // The expected type comes from the request, so the object Deserialize builds matches
            // the cast each public caller applies to ExchangeData's result.
            var responseType = request.GetExpectedResponseType();
            // Fixed 4096-byte receive buffer; bytes are stored one by one from index 0 until the
            // ETX and its two trailing bytes are in.
            var buf = new byte[ReadBufferLength];

            int rspLen;             // Длина полученного ответа в байтах
            var rspIndx = 0;        // Индекс прочитаного байта
            int timeoutCount = 0;   // Счетчик попыток ожидания ответа

            // Чтение ответа
            while (true)
            {
                try
                {
                    // Each byte wait is bounded by the port's ReadTimeout. A timeout leaves
                    // rspIndx unchanged, so the same slot is read again on retry.
                    buf[rspIndx] = (byte)_port.ReadByte();
                }
                catch (TimeoutException)
                {
                    // Завершении попыток ожидания ответа

                    timeoutCount++;

                    // With the option on, misses 1 to 10 retry and the 11th throws. The counter
                    // covers the whole reply and is not reset when a byte arrives; e.g. a 1000 ms
                    // ReadTimeout gives up after about 11 s of total silence.
                    if (_disconnectByTimeout)
                    {
                        if (timeoutCount <= OptionTimeoutCounter)
                        {
                            continue;
                        }
                        else
                        {
                            throw new TimeoutException(
                                        "Истекло время ожидания ответа, соединение прервано по таймауту.");
                        }
                    }
                    else
                    {
                        // With the option off, a timeout is simply retried, so the loop keeps
                        // waiting until the device sends a byte.
                        continue;
                    }
                }

                // Конец пакета данных (управляющий код "ETX")
                if (buf[rspIndx] == (byte)ByteCode.ETX)
                {
                    // Прочитать SEQ + CRC
                    buf[rspIndx + 1] = (byte)_port.ReadByte();
                    // These two reads sit outside the try, so a timeout here goes straight to
                    // ExchangeData without being retried or counted.
                    buf[rspIndx + 2] = (byte)_port.ReadByte();

                    // Counts every byte from index 0 through the two trailing bytes: an ETX found
                    // at index 7 gives rspLen 10.
                    rspLen = rspIndx + 3;
                    break;
                }

                rspIndx++;
            }

            if (rspLen == 0) return null;

            // Подготовка ответа
            var result = new byte[rspLen];
            // Copies only the received bytes, so the CRC and framing checks see the exact frame
            // and not the rest of the 4096-byte buffer.
            Array.Copy(buf, 0, result, 0, rspLen);

            // Контрольная сумма ответного пакета не совпадает
            byte[] packet;
            // CRC is checked before the start and stop bytes. Either failure logs and throws a
            // plain Exception, which ExchangeData records as UnknownError.
            if (!ResponsePacket.CheckCRC(result))
            {
                var exc = new Exception(Resources.drivers_afp_Afp_ErrorCode_WrongCrc);
                Log.E(TAG, exc);
                throw exc;
            }

            // Управляющие коды в ответном пакете на своем месте
            if (!ResponsePacket.CheckStartStop(result))
            {
                var exc = new Exception(Resources.drivers_afp_Afp_ErrorCode_WrongMessageFormat);
                Log.E(TAG, exc);
                throw exc;
            }

            // Подготовка пакета
            packet = new byte[result.Length - 4];
            // Drops the first byte and the last three (ETX plus the two trailing bytes): a 10-byte
            // frame yields a 6-byte packet taken from indices 1 through 6.
            Array.Copy(result, 1, packet, 0, packet.Length);

            // Same hex dump format as SendRequest, marked with "<-" and covering the stripped
            // packet rather than the full frame.
            string rStr = "";
            foreach (var b in packet)
            {
                rStr += b.ToString("X2") + " ";
            }
            Log.I(TAG, string.Format("<- ({0}) {1}", packet.Length, rStr));

            // Ответ содержит ошибку (ответный пакет Error)
            if (Response.GetErrorCode(packet) != (ushort)AfpProtocol.ErrorCode.Delivered)
            {
                // A non-Delivered code is deserialized as ErrorResponse and wrapped. Callers see
                // ResponseException, and ExchangeData reads the device's code back through
                // GetErrorResponse.
                var exc = new ResponseException((ErrorResponse)Response.Deserialize(packet, typeof(ErrorResponse)));
                Log.E(TAG, exc);
                throw exc;
            }

            // Only packets that passed every check reach here. They are deserialized as the type
            // the request expects, and callers cast the result to that concrete type.
            return Response.Deserialize(packet, responseType);
        }

        /// <summary>Обмен данными с ФР</summary>
        /// <param name="request">запрос</param>
        /// <returns>ответ ФР</returns>
        private Response ExchangeData(Request request)
        {
            // Refuses to send when the driver is uninitialized or the port is closed, throwing a
            // plain Exception before the token advances or the timing fields change.
            if (!IsConnected())
            {
                var exc = new Exception(Resources.drivers_afp_Afp_ErrorCode_DeviceNotConnected);
                Log.E(TAG, exc);
                throw exc;
            }

            // Taken before the write, so _lastExchangeTime covers sending, waiting and parsing.
            var startTime = DateTime.UtcNow;    // Считывание с миллисекундной точностью

            // Send failures, such as a write timeout, happen outside the try below. They propagate
            // without updating _lastResponseErrorCode or _lastExchangeTime.
            SendRequest(request);

            Response response;
            try
            {
                response = GetResponse(request);
            }
            catch (ResponseException re)
            {
                var stopTime = DateTime.UtcNow;

                // Device-reported errors keep their own code, so GetLastResponseErrorCode shows
                // exactly what the device answered.
                _lastResponseErrorCode = re.GetErrorResponse().GetErrorCode();
                _lastExchangeTime = stopTime - startTime;

                Log.E(TAG, re);
                throw;
            }
            catch (Exception e)
            {
                var stopTime = DateTime.UtcNow;

                // Any other failure, such as a bad CRC, wrong framing or a read timeout, is
                // recorded under the single UnknownError code.
                _lastResponseErrorCode = AfpProtocol.ErrorCode.UnknownError;
                _lastExchangeTime = stopTime - startTime;

                Log.E(TAG, e);
                throw;
            }

            var stopowayTime = DateTime.UtcNow;

            // On success the response's own code is stored; GetResponse has already checked the
            // packet's code against Delivered.
            _lastResponseErrorCode = response.GetErrorCode();
            _lastExchangeTime = stopowayTime - startTime;

            return response;
        }

        /// <summary>Проверка работоспособности ФР</summary>
        /// <returns>true – ФР работоспособен, иначе – false</returns>
        public bool Ping()
        {
            // Returns false without touching the port when not connected.
            if (!IsConnected()) return false;

            // The probe is one raw ENQ byte that bypasses RequestPacket, so the token,
            // _lastExchangeTime and _lastResponseErrorCode are left alone.
            byte[] requestByte = { (byte)ByteCode.ENQ };

            try
            {
                _port.Write(requestByte, 0, 1);
            }
            catch (Exception)
            {
                // A failed write marks the driver uninitialized, so IsConnected and every later
                // ExchangeData fail until Connect succeeds again; the port itself is not closed
                // here.
                _initialized = false;
                return false;
            }

            int responseByte;
            try
            {
                // Waits one ReadTimeout for a single byte. The retry logic of GetResponse and the
                // disconnect-by-timeout option do not apply to this read.
                responseByte = _port.ReadByte();
            }
            catch (Exception)
            {
                // A timeout or other read error is treated like a lost link and clears
                // _initialized, just as a failed write does.
                _initialized = false;
                return false;
            }

            // Any byte other than ACK gives false but leaves the connection state as it was.
            return responseByte == (byte)ByteCode.ACK;
        }

        /// <summary>
        /// Прерывание печати текущего документа
        /// </summary>
        public void BreakReport()
        {
            // CAN is written raw, with no connection check, no token change and no reply read.
            byte[] requestByte = { (byte)ByteCode.CAN };

            // Throws from SerialPort if the port is closed, and NullReferenceException before
            // Initialize, because IsConnected is not consulted.
            _port.Write(requestByte, 0, 1);
        }

        #endregion

        #region Методы интерфейса IFiscalDevice

        /// <summary>Регистрация/перерегистрация ФР</summary>
        /// <param name="reportType">тип отчета регистрации</param>
        /// <param name="regNum">регистрационный номер</param>
        /// <param name="taxId">инн (при перерегистрации)</param>
        /// <param name="taxType">системы налогообложения</param>
        /// <param name="opMode">режим работы ККТ</param>
        /// <param name="reason">причина перерегистрации</param>
        /// <param name="vendingSerial">заводской номер торгового автомата</param>
        /// <param name="gamblingTag">признак организации, осуществляющей расчёты в сфере   деятельности   проведения  азартных игр</param>
        /// <param name="lotteryTag">признак организации, осуществляющей расчёты в сфере   деятельности по  организации и проведению лотерей</param>
        /// <param name="agentTag">признак агента </param>
        /// <param name="exciseTag">признак подакцизного товара</param>
        /// <param name="ffdVersion">версия ФФД</param>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        public void Register(int reportType, string regNum, string taxId, byte taxType, byte opMode, int reason,
                             string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, byte ffdVersion)
        {
            // The cashier goes into the fiscalization request, so a missing name throws
            // ArgumentException before any bytes are sent.
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            // Формирование запроса ФР
            var request = new FnFiscalizeRequest(_password, _token, taxId, regNum, taxType.ToString(),
                                                 opMode.ToString(), vendingSerial, gamblingTag.ToString(),
                                                 lotteryTag.ToString(), agentTag.ToString(), _cashier, exciseTag.ToString(), ffdVersion.ToString());
            // Byte flags travel as decimal text, e.g. taxType 5 becomes "5". The reply is not
            // returned; only failures reach the caller, as exceptions.
            ExchangeData(request);
        }

        /// <summary>Регистрация ФР</summary>
        /// <param name="reportType">тип отчета регистрации</param>
        /// <param name="regNum">регистрационный номер</param>
        /// <param name="taxId">инн (при перерегистрации)</param>
        /// <param name="taxType">системы налогообложения</param>
        /// <param name="opMode">режим работы ККТ</param>
        /// <param name="reason">причина перерегистрации</param>
        /// <param name="vendingSerial">заводской номер торгового автомата</param>
        /// <param name="gamblingTag">признак организации, осуществляющей расчёты в сфере   деятельности   проведения  азартных игр</param>
        /// <param name="lotteryTag">признак организации, осуществляющей расчёты в сфере   деятельности по  организации и проведению лотерей</param>
        /// <param name="agentTag">признак агента </param>
        /// <param name="exciseTag">признак подакцизного товара</param>
        /// <param name="ffdVersion">версия ФФД</param>
        /// <param name="lombardBusiness"> направлениеДеятельностиЛомбарда</param>
        /// <param name="insurenceBusiness"> направлениеДеятельностиСтрахования</param>
        /// <param name="tradeInMarkedCommodity">участникКомбинированнойСистемыНалогообложения</param>
        /// <param name="registrationReportAdditionalItem">Дополнительный реквизит отчета о регистрации/перерегистрации</param>
        /// <param name="registrationReportAdditionalData">Значение дополнительного реквизита отчета о регистрации/перерегистрации</param>
        public void Register(int reportType, string regNum, string taxId, byte taxType, byte opMode, int reason,
                             string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, byte ffdVersion,
                             byte lombardBusiness, byte insurenceBusiness, byte tradeInMarkedCommodity, string registrationReportAdditionalItem, string registrationReportAdditionalData)
        {
            // Same cashier check as the shorter overload. The request adds the three business
            // flags as decimal text and appends the additional item and data strings unchanged.
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            // Формирование запроса ФР
            var request = new FnFiscalizeRequest(_password, _token, taxId, regNum, taxType.ToString(),
                                                 opMode.ToString(), vendingSerial, gamblingTag.ToString(),
                                                 lotteryTag.ToString(), agentTag.ToString(), _cashier, exciseTag.ToString(), ffdVersion.ToString(), 
                                                 lombardBusiness.ToString(), insurenceBusiness.ToString(), tradeInMarkedCommodity.ToString(),
                                                 registrationReportAdditionalItem, registrationReportAdditionalData);
            // As with the shorter overload, a successful reply is discarded and only errors
            // surface.
            ExchangeData(request);
        }

        /// <summary>Регистрация/перерегистрация ФР</summary>
        /// <param name="reason">Причина перерегистрации</param>
        /// <param name="reportType">Тип отчета регистрации</param>
        /// <param name="regNum">Регистрационный номер</param>
        /// <param name="taxId">Инн (при перерегистрации)</param>
        /// <param name="taxType">С/H-ка</param>
        /// <param name="opMode">Режим работы ККТ</param>
        /// <param name="vendingSerial">Заводской номер торгового автомата</param>
        /// <param name="gamblingTag">Признак организации, осуществляющей расчёты в сфере деятельности проведения азартных игр</param>
        /// <param name="lotteryTag">Признак организации,осуществляющей расчёты в сфере деятельности по организации и проведению лотерей</param>
        /// <param name="agentTag">Признак агента</param>
        /// <param name="exciseTag">Признак подакцизного товара</param>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        public void RegistrationCorrection(int reason, int reportType, string regNum, string taxId, byte taxType,
                                                byte opMode, string vendingSerial, byte gamblingTag, byte lotteryTag,
                                                byte agentTag, byte exciseTag)
        {
            // Same cashier precondition as Register: an empty name throws ArgumentException and
            // nothing is sent.
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            // Uses FnRegisterRequest instead of FnFiscalizeRequest, and this request carries
            // reportType and reason, both as decimal text, e.g. reason 4 becomes "4".
            var request = new FnRegisterRequest(_password, _token, taxId, regNum, taxType.ToString(),
                                                opMode.ToString(), reportType.ToString(), reason.ToString(),
                                                vendingSerial, gamblingTag.ToString(), lotteryTag.ToString(),
                                                agentTag.ToString(), _cashier, exciseTag.ToString());
            ExchangeData(request);
        }

        /// <summary>Перерегистрация ФР версии 3.2 и выше</summary>
        /// <param name="reason">Причина перерегистрации</param>
        /// <param name="reportType">Тип отчета регистрации</param>
        /// <param name="regNum">Регистрационный номер</param>
        /// <param name="taxId">Инн (при перерегистрации)</param>
        /// <param name="taxType">С/H-ка</param>
        /// <param name="opMode">Режим работы ККТ</param>
        /// <param name="vendingSerial">Заводской номер торгового автомата</param>
        /// <param name="gamblingTag">Признак организации, осуществляющей расчёты в сфере деятельности проведения азартных игр</param>
        /// <param name="lotteryTag">Признак организации,осуществляющей расчёты в сфере деятельности по организации и проведению лотерей</param>
        /// <param name="agentTag">Признак агента</param>
        /// <param name="exciseTag">Признак подакцизного товара</param>
        /// <param name="kktReregCode">Код перерегистрации ККТ</param>
        public void RegistrationCorrectionExt(int reason, int reportType, string regNum, string taxId, byte taxType,
                                              byte opMode, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, uint kktReregCode)
        {
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            // Same fields as RegistrationCorrection plus the rereg code as unsigned decimal text
            // and the FFD 1.1 version number, which this method fixes instead of reading it from
            // the device.
            var request = new FnRegisterRequest(_password, _token, taxId, regNum, taxType.ToString(),
                                                opMode.ToString(), reportType.ToString(), reason.ToString(),
                                                vendingSerial, gamblingTag.ToString(), lotteryTag.ToString(),
                                                agentTag.ToString(), _cashier, exciseTag.ToString(), kktReregCode.ToString(), ((int)AfpProtocol.FiscalDocVersion.FFD_1_1).ToString());
            ExchangeData(request);
        }

        /// <summary>Перерегистрация ФР версии 3.3 и выше</summary>
        /// <param name="reason">Причина перерегистрации</param>
        /// <param name="reportType">Тип отчета регистрации</param>
        /// <param name="regNum">Регистрационный номер</param>
        /// <param name="taxId">Инн (при перерегистрации)</param>
        /// <param name="taxType">С/H-ка</param>
        /// <param name="opMode">Режим работы ККТ</param>
        /// <param name="vendingSerial">Заводской номер торгового автомата</param>
        /// <param name="gamblingTag">Признак организации, осуществляющей расчёты в сфере деятельности проведения азартных игр</param>
        /// <param name="lotteryTag">Признак организации,осуществляющей расчёты в сфере деятельности по организации и проведению лотерей</param>
        /// <param name="agentTag">Признак агента</param>
        /// <param name="exciseTag">Признак подакцизного товара</param>
        /// <param name="kktReregCode">Код перерегистрации ККТ</param>
        /// <param name="lombardBusiness">направлениеДеятельностиЛомбарда</param>
        /// <param name="insuranceBusiness">направлениеДеятельностиСтрахования</param>
        /// <param name="tradeInMarkedCommodity">участникКомбинированнойСистемыНалогообложения</param>
        /// <param name="additionalItem">Дополнительный реквизит отчета о регистрации/перерегистрации</param>
        /// <param name="additionalData">Значение дополнительного реквизита отчета о регистрации/перерегистрации</param>
        public void RegistrationCorrectionFfd_1_2(int reason, int reportType, string regNum, string taxId, byte taxType,
                                                  byte opMode, string vendingSerial, byte gamblingTag, byte lotteryTag, byte agentTag, byte exciseTag, 
                                                  uint kktReregCode, byte lombardBusiness, byte insuranceBusiness, byte tradeInMarkedCommodity, 
                                                  string additionalItem, string additionalData)
        {
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            // Fixes the version to FFD 1.2 and appends the three business flags and the additional
            // item and data after the fields RegistrationCorrectionExt sends.
            var request = new FnRegisterRequest(_password, _token, taxId, regNum, taxType.ToString(),
                                                opMode.ToString(), reportType.ToString(), reason.ToString(),
                                                vendingSerial, gamblingTag.ToString(), lotteryTag.ToString(),
                                                agentTag.ToString(), _cashier, exciseTag.ToString(), kktReregCode.ToString(), ((int)AfpProtocol.FiscalDocVersion.FFD_1_2).ToString(),
                                                lombardBusiness.ToString(), insuranceBusiness.ToString(), tradeInMarkedCommodity.ToString(), additionalItem, additionalData);
            ExchangeData(request);
        }

        /// <summary>Закрытие фискального режима ФР  FFD 1.2</summary>
        /// <param name="optAttribute">Дополнительный реквизит</param>
        /// <param name="optData">Значение дополнительного реквизита</param>
        public void CloseFiscalMode1_2(string optAttribute, string optData)
        {
            // No cashier check here; the attribute pair is forwarded unchanged, and only
            // ExchangeData's connection check guards the call.
            var request = new FnCloseFiscalModeRequest(_password, _token, optAttribute, optData);
            ExchangeData(request);
        }

        /// <summary>Закрытие фискального режима ФР</summary>
        public void CloseFiscalMode()
        {
            // Plain variant carrying only password and token.
            var request = new FnCloseFiscalModeRequest(_password, _token);
            ExchangeData(request);
        }

        /// <summary>Тест проверки КМ (кодов маркировки) в ФН</summary>
        /// <param name="marking">КМ</param>
        /// <param name="type">1 или 0. Ответственность за контроль правильности типа КМ (ФН/ТСПД) лежит на вызывающем функцию программном обеспечении</param>
        /// <param name="offset91">Смещение начала кода в [байтах] (от 0 для одномерного кода или от= 0, 2 или 4 для 2d-кода)</param>
        /// <param name="offset92">Смещение начала кода в [байтах] (от 16 для одномерного кода или от= 18, 20 или 22 для 2d-кода)</param>
        /// <returns>Результат проверки кода ФН: 0 - код не проверен в ФН, 1 - код проверен в ФН, 2 - код ошибочный</returns>
        public string[] TestMarkFn(string marking, byte type, byte offset91, byte offset92)
        {
            // The type and both offsets travel as decimal text, with no range check on the offsets
            // here.
            var request = new TestMarkFnRequest(_password, _token, marking, type.ToString(), offset91.ToString(), offset92.ToString());
            var response = (TestMarkFnResponse) ExchangeData(request);

            // The result always has exactly two entries: index 0 holds the check result and index
            // 1 the reason.
            var results = new[] {response.GetCheckResult(), response.GetReason()};

            return results;
        }

        /// <summary>Тест проверки КМ (кодов маркировки) в ОИСМ</summary>
        /// <param name="processingMode">Режим обработки кодов маркировки в ОИСМ</param>
        /// <param name="plannedStatus">Поможгидаемый статус товара</param>
        /// <param name="count">Кол-во товара с одним кодом маркировки в КПК</param>
        /// <param name="measureUnit">ИНН поставщика</param>
        /// <param name="numerator">Числитель доли</param>
        /// <param name="denominator">Знаменатель доли</param>
        public void TestMarkOism(string processingMode, string plannedStatus, string count,
                                 string measureUnit, string numerator, string denominator)
        {
            // All six values are strings passed through unchanged. Nothing is returned, so only a
            // ResponseException tells the caller the device refused the request.
            var request = new TestMarkOismRequest(_password, _token, processingMode, plannedStatus, count,
                                                  measureUnit, numerator, denominator);
            ExchangeData(request);
        }

        /// <summary>Сохранение правил проверок кодов маркировки</summary>
        /// <param name="saveAction">0 – собрать и сохранить правила ,1 – собрать и не сохранять ,2 – не собирать, отменить сбор</param>
        /// <returns>Код состояния</returns>
        public string TestMarkSave(byte saveAction)
        {
            // saveAction travels as decimal text; values outside 0..2 are not rejected here.
            var request = new TestMarkSaveRequest(_password, _token, saveAction.ToString());
            var response = (TestMarkSaveResponse)ExchangeData(request);

            return response.GetCheckResult();
        }

        /// <summary>Запрос результата тестовой проверки кода маркировки</summary>
        /// <returns>Возвращает состояние результата проверки КМ, режим обработки, статус выполнения, код типа КПК с маркировкой, ответ ОИСМ, код товара, результат заявки</returns>
        public string[] TestMarkOismResult()
        {
            var request = new TestMarkOismResultRequest(_password, _token);
            var response = (TestMarkOismResultResponse)ExchangeData(request);

            // Eight entries in fixed order: check result, processing codes, request date-time,
            // processing mode, code type, OISM response, commodity id and query result. Callers
            // index by these positions.
            var results = new[] { response.GetCheckResult(), response.GetProcessingResultCodes(),
                                  response.GetRequestDateTime(), response.GetProcessingMode(),
                                  response.GetCodeType(), response.GetOismResponse(),
                                  response.GetCommodityId(), response.GetQueryResult() };

            return results;
        }

        /// <summary>Удалить результаты проверки КМ (кодов маркировки)</summary>
        public void TestMarkClearAll()
        {
            // Password and token only; no reply data is read.
            var request = new TestMarkClearAllRequest(_password, _token);
            ExchangeData(request);
        }

        /// <summary>Открытие смены</summary>
        /// <param name="optAttribute">Дополнительный реквизит</param>
        /// <param name="optData">Значение дополнительного реквизита</param>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        public void OpenDay1_2(string optAttribute, string optData)
        {
            // The cashier is part of the open-day request, so it must be set first. The attribute
            // pair is forwarded unchanged.
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            var request = new OpenDayRequest(_password, _token, _cashier, optAttribute, optData);
            ExchangeData(request);
        }

        /// <summary>Открытие смены</summary>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        public void OpenDay()
        {
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            // Same request as OpenDay1_2, without the attribute pair.
            var request = new OpenDayRequest(_password, _token, _cashier);
            ExchangeData(request);
        }

        /// <summary>Закрытие смены с печатью отчета 1.2</summary>
        /// <param name="optAttribute">Дополнительный реквизит</param>
        /// <param name="optData">Значение дополнительного реквизита</param>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        public void CloseDay1_2(string optAttribute, string optData)
        {
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }
            // The cashier name is logged before sending, so the log shows the attempt even when
            // the device rejects it.
            Log.I(TAG, string.Format("ZReportRequest({0}):", _cashier));

            // Closing the day is done with the Z-report request, which carries the cashier and the
            // attribute pair.
            var request = new ZReportRequest(_password, _token, _cashier, optAttribute, optData);
            ExchangeData(request);
        }

        /// <summary>Закрытие смены с печатью отчета</summary>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        public void CloseDay()
        {
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }
            Log.I(TAG, string.Format("ZReportRequest({0}):", _cashier));

            // Same Z-report, without the attribute pair.
            var request = new ZReportRequest(_password, _token, _cashier);
            ExchangeData(request);
        }

        /// <summary>Печать отчета о расчетах  1.2</summary>
        /// <param name="optAttribute">Дополнительный реквизит</param>
        /// <param name="optData">Значение дополнительного реквизита</param>
        public void GetCalculationsReport1_2(string optAttribute, string optData)
        {
            // No cashier check here, unlike CloseDay; the request carries only password, token and
            // the attribute pair.
            Log.I(TAG, string.Format("GetCalculationsReport():"));

            var request = new FnCalculationsReportRequest(_password, _token, optAttribute, optData);
            ExchangeData(request);
        }

        /// <summary>Печать отчета о расчетах</summary>
        public void GetCalculationsReport()
        {
            Log.I(TAG, string.Format("GetCalculationsReport():"));

            // Plain variant without the attribute pair.
            var request = new FnCalculationsReportRequest(_password, _token);
            ExchangeData(request);
        }

        /// <summary>Печать X-отчета</summary>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        public void XReport()
        {
            // The X-report needs a cashier too; an empty name throws ArgumentException before
            // logging or sending.
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }
            Log.I(TAG, string.Format("XReport({0}):", _cashier));

            var request = new XReportRequest(_password, _token, _cashier);
            ExchangeData(request);
        }

        /// <summary>Класс непосредственного открытия документа на печать</summary>
        /// <param name="recType">Тип документа</param>
        /// <param name="department">Номер отдела</param>
        /// <param name="taxation">Номер системы налогообложения для данного документа</param>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        /// <exception cref="ArgumentOutOfRangeException">Не существует перечисления для формирования запроса (выбрасывается, если задат несуществующий тип документа)</exception>
        public void OpenReceipt(ReceiptType recType, byte department, byte taxation)
        {
            // The cashier check comes before the receipt-type switch, so an invalid type with no
            // cashier reports the cashier error first.
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            // Only the receipt types listed here get a taxation-system request before the document
            // is opened. PayIn and PayOut skip it, and any other value throws before anything is
            // sent.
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
                    Log.I(TAG, string.Format("FnSetTaxationSystemRequest({0}):", taxation));
                    // Taxation travels as decimal text, e.g. 2 becomes "2". If the device rejects
                    // it, the exception propagates and no document is opened.
                    var setTaxationRequest = new FnSetTaxationSystemRequest(_password, _token, taxation.ToString());
                    ExchangeData(setTaxationRequest);
                    break;
                case ReceiptType.PayIn:
                case ReceiptType.PayOut:
                    break;
                default:
                    // The invalid value is carried in the exception's ActualValue; nothing has
                    // been sent at this point.
                    var argExc = new ArgumentOutOfRangeException("recType", recType, null);
                    Log.E(TAG, argExc);
                    throw argExc;
            }

            // Utils.GetAfpRecType maps the public receipt type to the protocol document type, used
            // both in this log line and in the request below.
            Log.I(TAG, string.Format("OpenDocRequest({0},{1},{2},{3}):", Utils.GetAfpRecType(recType),
                                                                         department,
                                                                         _cashier,
                                                                         PosNumber
                 ));
            // Department travels as decimal text, e.g. 1 becomes "1", with the cashier name as it
            // stands in _cashier.
            var request = new OpenDocRequest(_password, _token, Utils.GetAfpRecType(recType).ToString(),
                                             department.ToString(), _cashier, PosNumber);
            ExchangeData(request);
        }

        /// <summary>Класс добавления товара в текущий чек</summary>
        /// <param name="price">Цена товара с учетом скидок и наценок</param>
        /// <param name="tax">Ставка НДС товара</param>
        /// <param name="quantity">Кол-во товара</param>
        /// <param name="commodityName">Наименование товара</param>
        /// <param name="department">Номер отдела</param>
        /// <param name="paymentProp">Признак способа расчета</param>
        /// <param name="commodityParam">Признак предмета расчета для товарной позиции</param>
        /// <param name="additionalAttribute">Дополнительный реквизит товарной позиции</param>
        /// <param name="originCode">Код страны происхождения товара</param>
        /// <param name="commodityCode">Цифровой код товара</param>
        /// <param name="customsDeclNum">Номер таможенной декларации</param>
        /// <param name="excise">Сумма акциза в рублях с учетом копеек, включенная в стоимость предмета расчета</param>
        /// <param name="supplierTaxId">ИНН поставщика</param>
        /// <param name="supplier">Наименование поставщика</param>
        /// <param name="supplierPhone">телефон поставщика</param>
        /// <param name="agent">Признак агента</param>
        /// <param name="measureUnit">Единица измерения</param>
        /// <param name="transferOpTelNum">Оператор перевода телефонный номер</param>
        /// <param name="payAgentOp">оператор по приёму платежей</param>
        /// <param name="payAgentTelNum">оператор по приёму платежей телефонный номер</param>
        /// <param name="payOpTelNum">Иной оператор по приему платежей</param>
        /// <param name="transferOp">перевозчик наименование</param>
        /// <param name="transferOpAddr">Адрес оператора перевода</param>
        /// <param name="transferOpTaxId">ИНН оператора перевода</param>
        /// <param name="itemVat">Сумма НДС за предмет расчёта</param>
        public void AddCommodity(decimal price, byte tax, double quantity, string commodityName, byte department,
                                 byte paymentProp, byte commodityParam, string additionalAttribute, string originCode,
                                 string commodityCode, string customsDeclNum, decimal excise, string supplierTaxId, 
                                 string supplier, string supplierPhone, byte agent, string measureUnit, string transferOpTelNum,
                                 string payAgentOp, string payAgentTelNum, string payOpTelNum, string transferOp, string transferOpAddr,
                                 string transferOpTaxId, object itemVat)
        {
            // The log shows tax, department, paymentProp and commodityParam as two hex digits,
            // e.g. 10 appears as "0A", while the request below sends them in decimal.
            Log.I(TAG, string.Format("AddCommodity({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}):",
                price, tax.ToString("X2"), quantity, commodityName, department.ToString("X2"),
                paymentProp.ToString("X2"), commodityParam.ToString("X2"), additionalAttribute,
                originCode, commodityCode, customsDeclNum, excise, supplierTaxId));

            // Необязательные данные
            var commodityItemOptionalParamsRequest = new SetCommodityItemOptionalParamsRequest(_password, _token, supplier, 
                                                                                               supplierPhone, transferOpTelNum, 
                                                                                               payAgentOp, payAgentTelNum, 
                                                                                               payOpTelNum, transferOp, 
                                                                                               transferOpAddr, transferOpTaxId);
            

            // Наименование, тег 1030
            // Кол-во, тег 1023 - Стандарт(0x3A | 0x3B | 0x3C | 0x37 | 0x38 | 0x39)
            // Цена, тег 1079 - Стандарт(0x30)
            // Сумма, тег 1043 - Стандарт(0x31)
            // Соц. налог, тег 1199 - Стандарт(0x50)
            // Признак способа расчёта – 1214 (0x69) 
            // Признак предмета расчета, тег 1212 (0x41)

            var itemVatFormatted = string.Empty;

            // версия ФФД 1.2
            if (itemVat is decimal)
            {
                // Only a boxed decimal is formatted, to two places with the invariant culture,
                // e.g. 3.333m becomes "3.33". Null or any other type leaves the field empty.
                itemVatFormatted = ((decimal) itemVat).ToString(
                    FormatSum, CultureInfo.InvariantCulture);
            }

            // Quantity uses four places and price two, both with '.' as separator: quantity 1.5
            // gives "1.5000" and price 99.9m gives "99.90". Agent uses "D2", so 3 becomes "03".
            var request = new AddCommodityItemRequest(_password, _token, commodityName, string.Empty,
                                                      quantity.ToString(FormatAmount, CultureInfo.InvariantCulture),
                                                      price.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                      tax.ToString(), "",
                                                      department.ToString(), commodityCode, supplierTaxId,
                                                      paymentProp.ToString(), commodityParam.ToString(),
                                                      additionalAttribute, originCode, customsDeclNum,
                                                      excise.ToString(FormatSum, CultureInfo.InvariantCulture), 
                                                      agent.ToString("D2"), measureUnit, 
                                                      itemVatFormatted);
            // The optional supplier and operator parameters go before the item itself; if that
            // first exchange fails, the item request is never sent.
            ExchangeData(commodityItemOptionalParamsRequest);
            ExchangeData(request);
        }

        /// <summary>Установка дополнительного реквизита текущего документа</summary>
        /// <param name="tag">код тега</param>
        /// <param name="text">строка (простой тег)</param>
        public void AddAditionalAttr(int tag, string text)
        {
            // The tag number travels as decimal text, e.g. 1192 becomes "1192", and the value
            // string is passed unchanged.
            var request = new FnSetTlvTagAttributeRequest(_password, _token, tag.ToString(), text);

            ExchangeData(request);
        }

        /// <summary>Установка дополнительного реквизита текущего документа</summary>
        /// <param name="stlvTag">код составного тега</param>
        /// <param name="tlvs">массив строк (простые теги в составном)</param>
        public void AddAditionalComposedAttr(int stlvTag, string[] tlvs)
        {
            // Joins the simple tags with the FS1 char, e.g. {"a","b"} becomes "a", FS1, "b". An
            // empty array gives an empty string, and null makes string.Join throw
            // ArgumentNullException.
            var data = string.Join(((char)ByteCode.FS1).ToString(), tlvs);
            var request = new FnSetSTLVTagAttributeRequest(_password, _token, stlvTag.ToString(), data);

            ExchangeData(request);
        }
        
        /// <summary>Регистрация оплаты в текущем чеке</summary>
        /// <param name="recType">Тип чека</param>
        /// <param name="paymentIndex">Индекс типа оплаты, в котором была проведена оплата</param>
        /// <param name="paymentTotal">Сумма регистрации</param>
        public void Payment(ReceiptType recType, int paymentIndex, decimal paymentTotal)
        {
            // A zero total sends nothing, and neither do PayIn or PayOut documents, which take no
            // payment.
            if (recType != ReceiptType.PayIn &&
                recType != ReceiptType.PayOut &&
                paymentTotal != 0)
            {

                // paymentIndex is formatted with "D", so 0 becomes "0"; the total uses two places
                // with '.', e.g. 50m becomes "50.00".
                Log.I(TAG, string.Format("PaymentRequest({0}, {1}, {2})", paymentIndex.ToString("D"),
                                                                          paymentTotal.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                                          PosNumber));
                var request = new PaymentRequest(_password, _token, paymentIndex.ToString("D"),
                                                 paymentTotal.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                 PosNumber);
                ExchangeData(request);
            }
        }

        /// <summary>Простое закрытие текущего чека</summary>
        public void CloseReceipt()
        {
            // Closes with cut type "0" and sends no payment data of its own.
            Log.I(TAG, string.Format("CloseDocRequest({0})", DefaultCutType));

            var request = new CloseDocRequest(_password, _token, DefaultCutType);
            ExchangeData(request);
        }

        /// <summary>Закрытие текущего чека с указанием расширенных сумм (Электронная оплата, предоплата, кредит)</summary>
        /// <param name="recType">Тип чека</param>
        /// <param name="cash">Оплата наличными</param>
        /// <param name="emoney">Оплата электронными деньгами</param>
        /// <param name="prepay">Оплата предоплатой</param>
        /// <param name="credit">Оплата в кредит</param>
        /// <param name="exchange">Выдано, сдача</param>
        /// <param name="totalExtCalc">Общая сумма всех типов оплат</param>
        /// <param name="totalDiscount">Общая сумма скидок по чеку</param>
        public void CloseExtReceipt(ReceiptType recType, decimal cash, decimal emoney, decimal prepay, decimal credit,
                                    decimal exchange, decimal totalExtCalc, double totalDiscount)
        {
            // For PayIn and PayOut documents only the close request is sent.
            if (recType != ReceiptType.PayIn &&
                recType != ReceiptType.PayOut)
            {
                // Each non-zero amount becomes one PaymentExtCalcRequest, in this fixed order:
                // electronic money, prepayment, credit, exchange, cash. Zero amounts send nothing.
                if (emoney != decimal.Zero)
                {
                    Log.I(TAG, string.Format("PaymentExtCalcRequest({0}, {1}, {2})", (AfpProtocol.PayType.ElectronicMoney).ToString("D"),
                                             emoney.ToString(FormatSum, CultureInfo.InvariantCulture), PosNumber)
                         );
                    // The pay type travels as its numeric value through "D", and every one of
                    // these requests repeats totalExtCalc formatted to two places.
                    var request = new PaymentExtCalcRequest(_password, _token,
                                                            (AfpProtocol.PayType.ElectronicMoney).ToString("D"),
                                                            emoney.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                            PosNumber,
                                                            totalExtCalc.ToString(FormatSum, CultureInfo.InvariantCulture));

                    ExchangeData(request);
                }
                // Same shape as the electronic-money request; only the pay type and amount differ.
                if (prepay != decimal.Zero)
                {
                    Log.I(TAG, string.Format("PaymentExtCalcRequest({0}, {1}, {2})", (AfpProtocol.PayType.Prepayment).ToString("D"),
                                             prepay.ToString(FormatSum, CultureInfo.InvariantCulture), PosNumber)
                         );
                    var request = new PaymentExtCalcRequest(_password, _token,
                                                            (AfpProtocol.PayType.Prepayment).ToString("D"),
                                                            prepay.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                            PosNumber,
                                                            totalExtCalc.ToString(FormatSum, CultureInfo.InvariantCulture));
                    ExchangeData(request);
                }
                // A credit amount is sent whenever it is non-zero, whatever the other amounts are.
                if (credit != decimal.Zero)
                {
                    Log.I(TAG, string.Format("PaymentExtCalcRequest({0}, {1}, {2})", (AfpProtocol.PayType.Credit).ToString("D"),
                                             credit.ToString(FormatSum, CultureInfo.InvariantCulture), PosNumber)
                         );
                    var request = new PaymentExtCalcRequest(_password, _token,
                                                            (AfpProtocol.PayType.Credit).ToString("D"),
                                                            credit.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                            PosNumber,
                                                            totalExtCalc.ToString(FormatSum, CultureInfo.InvariantCulture));
                    ExchangeData(request);
                }
                // Negative amounts pass the zero test and are sent as formatted, e.g. -5m becomes
                // "-5.00".
                if (exchange != decimal.Zero)
                {
                    Log.I(TAG, string.Format("PaymentExtCalcRequest({0}, {1}, {2})", (AfpProtocol.PayType.Exchange).ToString("D"),
                                             exchange.ToString(FormatSum, CultureInfo.InvariantCulture), PosNumber)
                         );
                    var request = new PaymentExtCalcRequest(_password, _token,
                                                            (AfpProtocol.PayType.Exchange).ToString("D"),
                                                            exchange.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                            PosNumber,
                                                            totalExtCalc.ToString(FormatSum, CultureInfo.InvariantCulture));
                    ExchangeData(request);
                }
                // Cash goes last, through the same PaymentExtCalcRequest as the other kinds.
                if (cash != decimal.Zero)
                {
                    Log.I(TAG, string.Format("PaymentRequest({0}, {1}, {2})", (AfpProtocol.PayType.Cash).ToString("D"),
                                             cash.ToString(FormatSum, CultureInfo.InvariantCulture), PosNumber)
                         );

                    var request = new PaymentExtCalcRequest(_password, _token,
                                                            (AfpProtocol.PayType.Cash).ToString("D"),
                                                            cash.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                            PosNumber, totalExtCalc.ToString(FormatSum, CultureInfo.InvariantCulture));
                    ExchangeData(request);
                }
            }

            Log.I(TAG, string.Format("CloseDocRequest({0})", DefaultCutType));

            // The close is sent for every receipt type, including PayIn and PayOut, once all
            // payments succeed; a failed payment throws and the close is never sent.
            var closeDocRequest = new CloseDocRequest(_password, _token, DefaultCutType);
            ExchangeData(closeDocRequest);
        }

        /// <summary>Set attributes of corrected receipt</summary>
        /// <param name="type">Type</param>
        /// <param name="docName">Document name</param>
        /// <param name="docDate">Document date</param>
        /// <param name="docNum">Document num</param>
        public void SetCorrectionItem(byte type, string docName, DateTime docDate, string docNum)
        {
            // Type 2 is sent as an empty field and any other value as its decimal text, e.g. 1
            // becomes "1".
            string correctionType = type == 2 ? string.Empty : type.ToString();
            // The date is converted by AfpProtocol.DateToStr; the document number is passed
            // unchanged.
            var request = new FnAddCorrectionItemRequest(_password, _token, correctionType,
                                                         AfpProtocol.DateToStr(docDate), docNum);
            ExchangeData(request);
        }

        /// <summary>Сформировать чек коррекции</summary>
        /// <param name="recType">Тип чека</param>
        /// <param name="cash">Наличные</param>
        /// <param name="emoney">Электронными</param>
        /// <param name="prepay">Предоплата</param>
        /// <param name="credit">кредит</param>
        /// <param name="exchange">вернуть</param>
        /// <param name="tax">Ставка НДС</param>
        /// <param name="department">Отдел</param>
        /// <param name="type">Тип причины</param>
        /// <param name="docName">Наименование документа основания корректировки</param>
        /// <param name="docDate">Дата документа основания корректировки</param>
        /// <param name="docNum">Номер документа основания корректировки</param>
        /// <param name="taxation">Номер системы налогообложения для данного документа</param>
        /// <exception cref="ArgumentException">Имя кассира не задано</exception>
        public void CorrectionReceipt(ReceiptType recType, decimal cash, decimal emoney, decimal prepay, decimal credit,
                                      decimal exchange, byte tax, byte department, byte type, string docName, 
                                      DateTime docDate, string docNum, byte taxation)
        {
            // The correction document is opened under the cashier's name, so an empty cashier
            // throws before any request is built.
            if (string.IsNullOrEmpty(_cashier))
            {
                var exc = new ArgumentException(Resources.Error_msg_cashier_null);
                Log.E(TAG, exc);
                throw exc;
            }

            // Always opens the correction document type. recType only selects the value sent in
            // the correction request, through Utils.GetFnRecType.
            var openRequest = new OpenDocRequest(_password, _token, ((int)AfpProtocol.DocType.FfdCorrection).ToString("D"), department.ToString(),
                                                      _cashier, PosNumber);

            var setTaxationRequest = new FnSetTaxationSystemRequest(_password, _token, taxation.ToString());

            // Same mapping as SetCorrectionItem: type 2 becomes an empty field.
            var correctionType = type == 2 ? string.Empty : type.ToString();
            var request = new FnCorrectionReceiptRequest(_password, _token, Utils.GetFnRecType(recType).ToString(), 
                                                              cash.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                              emoney.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                              prepay.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                              credit.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                              exchange.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                              tax.ToString(), correctionType, docName, AfpProtocol.DateToStr(docDate), docNum);

            // The order is fixed: open, taxation, correction data, close. A failure at any step
            // throws and skips the rest, so an opened document is left without its close request.
            ExchangeData(openRequest);
            ExchangeData(setTaxationRequest);
            ExchangeData(request);

            var closeRequest = new CloseDocRequest(_password, _token, DefaultCutType);
            ExchangeData(closeRequest);
        }

        /// <summary>Установка переменной сумм налогов для текущего чека</summary>
        /// <param name="vat20">Налог А (по ставке 20%)</param>
        /// <param name="vat10">Налог Б (по ставке 10%)</param>
        /// <param name="vat20_120">Налог В  (Расчетная ставка 20/120)</param>
        /// <param name="vat10_110">Налог Г  (Расчетная ставка 10/110)</param>
        /// <param name="vat0">Налог Д      (По ставке 0%)</param>
        /// <param name="noVat">Налог Е      (по ставке Без НДС)</param>
        public void SetVATSum(decimal vat20, decimal vat10, decimal vat20_120, decimal vat10_110, decimal vat0, decimal noVat)
        {
            // All six sums use two places with the invariant culture, e.g. 12.5m becomes "12.50".
            // Zero amounts are sent as "0.00", not skipped.
            var request = new SetTaxesBySumRequest(_password, _token, vat20.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                                      vat10.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                                      vat20_120.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                                      vat10_110.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                                      vat0.ToString(FormatSum, CultureInfo.InvariantCulture),
                                                                      noVat.ToString(FormatSum, CultureInfo.InvariantCulture));
            ExchangeData(request);
        }

        /// <summary>Установка кода товара валидируемого в ОФД</summary>
        /// <param name="code">Код товара</param>
        public void SetCommodityCode(string code)
        {
            // Odd lengths are rejected first, e.g. "ABC" fails here. A null code throws
            // NullReferenceException at this check.
            if ((code.Length % 2) != 0)
            {
                throw new ArgumentException(Resources.Exception_uneven_string_length);
            }

            // Every char must be a hex digit in either case: "0a1F" passes, while "0G" fails with
            // the offending char as the parameter name. An empty code passes both checks and is
            // sent.
            foreach (var item in code)
            {
                if (item >= '0' && item <= '9') continue;   // 0-9
                if (item >= 'A' && item <= 'F') continue;   // A-F
                if (item >= 'a' && item <= 'f') continue;   // a-f
                throw new ArgumentException(Resources.Error_msg_illegal_char, item.ToString());
            }

            // The validated code is sent unchanged, keeping its original letter case.
            var request = new FnSetCommodityCodeRequest(_password, _token, code);
            ExchangeData(request);
        }
        
        /// <summary>Аннулирование чека</summary>
        public void CancelReceipt()
        {
            Log.I(TAG, string.Format("CancelReceipt():"));

            // Password and token only; no receipt type or cashier check is made before cancelling.
            var request = new NullDocRequest(_password, _token);
            ExchangeData(request);
        }

        /// <summary>Установка адреса электронного чека</summary>
        /// <param name="clientAddr">Адрес пользователя чека</param>
        public void SetClientAddress(string clientAddr)
        {
            // The address string is sent unchanged, with no format check here.
            var request = new FnSetClientAddressRequest(_password, _token, clientAddr);
            ExchangeData(request);
        }

        /// <summary>Установка признака агента</summary>
        /// <param name="agentTag">Код признака агента по схеме ФФД</param>
        public void SetCurrentAgentTag(byte agentTag)
        {
            // The agent flag travels as decimal text, e.g. 4 becomes "4".
            var request = new FnSetPaymentAgentRequest(_password, _token, agentTag.ToString());
            ExchangeData(request);    
        }

        #endregion

        #region Методы работы с таблицами настроек

        /// <summary>Установка адреса сервера ОФД</summary>
        /// <param name="host">Адрес сервера</param>
        /// <param name="port">Порт сервера</param>
        public void SetOFD(string host, int port)
        {
            // Table writes pass the field number as decimal text through "D". The "0" sits in the
            // position where SetHeaderLine passes its line index.
            var hostReq = new WriteOptionsTableRequest(_password, _token,
                                                       ((int)AfpTableConstants.TableOptionsFieldName.OfdServer1).ToString("D"), "0", host);
            var portReq = new WriteOptionsTableRequest(_password, _token,
                                                       ((int)AfpTableConstants.TableOptionsFieldName.OfdServer1Port).ToString("D"), "0", port.ToString());

            // Host is written before port. If the host write fails the port is not written; a
            // failed port write leaves the new host already sent.
            ExchangeData(hostReq);
            ExchangeData(portReq);
        }

        /// <summary>Установка адреса сервера ОИСМ</summary>
        /// <param name="host">Адрес сервера</param>
        /// <param name="port">Порт сервера</param>
        public void SetOism(string host, int port)
        {
            var hostReq = new WriteOptionsTableRequest(_password, _token,
                                                       ((int)AfpTableConstants.TableOptionsFieldName.OismServer).ToString("D"), "0",
                                                       host);
            var portReq = new WriteOptionsTableRequest(_password, _token,
                                                       ((int)AfpTableConstants.TableOptionsFieldName.OismServerPort).ToString("D"), "0",
                                                       port.ToString());

            // Same two-step order as SetOFD, so a failure between the steps leaves only the host
            // written.
            ExchangeData(hostReq);
            ExchangeData(portReq);
        }

        /// <summary>Установка адреса сервера подтверждения ключей проверки КМ</summary>
        /// <param name="host">Адрес сервера</param>
        /// <param name="port">Порт сервера</param>
        public void SetKeyServer(string host, int port)
        {
            var hostReq = new WriteOptionsTableRequest(_password, _token,
                                                       ((int)AfpTableConstants.TableOptionsFieldName.MasterKeyServer).ToString("D"), "0",
                                                       host);
            var portReq = new WriteOptionsTableRequest(_password, _token,
                                                       ((int)AfpTableConstants.TableOptionsFieldName.MasterKeyServerPort).ToString("D"), "0",
                                                       port.ToString());

            // Host then port, as in SetOFD and SetOism.
            ExchangeData(hostReq);
            ExchangeData(portReq);
        }

        /// <summary>Запрос квитанции о получении фискального документа из архива ФН</summary>
        /// <param name="docNum">Номер документа</param>
        /// <returns>Массив данных квитанции</returns>
        public string[] GetDocApprovement(int docNum)
        {
            // Without a connection a one-line caption array is returned instead of throwing,
            // unlike the getters that go straight to ExchangeData.
            if (!IsConnected())
            {
                return new[] {Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected};
            }

            var request = new FnQueryOfdReceiptFromArchiveRequest(_password, _token, docNum.ToString());
            var tlvData = ((FnQueryOfdReceiptFromArchiveResponse)ExchangeData(request)).GetData();
            // Slices the reply's hex string by position: chars 0..9 hold date and time, 10..45 the
            // fiscal sign, and the last 8 the value turned into the document number. A shorter
            // string makes Substring throw ArgumentOutOfRangeException.
            var fieldFiscalSign = tlvData.Substring(10, 36);
            var fieldTime = tlvData.Substring(tlvData.Length - 8, 8);
            var fieldDateTime = tlvData.Substring(0, 10);

            // BitConverter reads the four bytes in the machine's byte order, which is
            // little-endian on common hardware.
            var docNumber = BitConverter.ToUInt32(Utils.HexStrToByteArray(fieldTime), 0);
            var buffer = Utils.HexStrToByteArray(fieldDateTime);
            // The five bytes are year after 2000, month, day, hour and minute. Seconds are always
            // zero, and out-of-range values make the DateTime constructor throw.
            var time = new DateTime(2000 + buffer[0], buffer[1], buffer[2], buffer[3], buffer[4], 0);

            // The time line uses DateTime's default ToString, so its format follows the current
            // culture.
            return new List<string>
                       {
                           Resources.drivers_afp_Afp_Caption_FiscalDoc_Num + docNumber,
                           Resources.drivers_afp_Afp_Caption_Time + time,
                           Resources.drivers_afp_Afp_Caption_FiscalSign + " " + fieldFiscalSign
                       }.ToArray() ;
        }

        /// <summary>Получение информации о фискальном документе из фискальной памяти по номеру</summary>
        /// <param name="docNum">Номер документа</param>
        /// <returns>Массив данных описывающий документ</returns>
        public string[] GetFiscalDocInfo(int docNum)
        {
            if (!IsConnected())
            {
                return new[] { Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected };
            }

            var request = new FnQueryDocFromArchiveRequest(_password, _token, docNum.ToString());
            var response = (FnQueryDocFromArchiveResponse) ExchangeData(request);

            // Bytes 0..4 are the date and time, laid out as in GetDocApprovement, 5..8 the document
            // number and 9..12 the fiscal sign (005 FDFormats).
            var buffer = Utils.HexStrToByteArray(response.GetData());
            // Same five-byte date layout as in GetDocApprovement, with seconds fixed at zero.
            var time = new DateTime(2000 + buffer[0], buffer[1], buffer[2], buffer[3], buffer[4], 0);

            var mem = new byte[4];
            // Copies bytes 9..12 into their own array before conversion; a reply shorter than 13
            // bytes makes Array.Copy throw.
            Array.Copy(buffer, 9, mem, 0, 4);
            var fd = BitConverter.ToUInt32(mem, 0); // 9-12

            // Every line after the first starts with "\r\n". The OFD sign is compared with the
            // literal "True", so any other text shows as No.
            return new List<string>
                       {
                           Resources.drivers_afp_Afp_Caption_DocType + GetTlvDocType(response.GetDocType()), // 3-4
                           "\r\n" + Resources.drivers_afp_Afp_Caption_ConfirmationReceived + (response.GetOfdSign() == "True" ? Resources.drivers_afp_Afp_Caption_Yes : Resources.drivers_afp_Afp_Caption_No),
                           "\r\n" + Resources.drivers_afp_Afp_Caption_Time + time, // 5-9
                           "\r\n" + Resources.drivers_afp_Afp_Caption_FiscalSign + " " + fd,
                           "\r\n" + Resources.drivers_afp_Afp_Caption_DocData + response.GetData()
                       }.ToArray();
        }

        /// <summary>Печать фискального документа из архива ФН по номеру</summary>
        /// <param name="docNum">Номер документа</param>
        /// <returns>Флаг успешности печати</returns>
        public bool PrintDocFromArchive(int docNum)
        {
            var request = new FnPrintDocFromArchiveRequest(_password, _token, docNum.ToString());
            var response = (FnPrintDocFromArchiveResponse)ExchangeData(request);

            // Only a flag of exactly 1 counts as printed; any other value returns false without an
            // exception.
            return response.GetPrintDocFlag() == 1;
        }

        /// <summary>Копирование текущего чека</summary>
        public void CopyLastDoc()
        {
            Log.I(TAG, string.Format("CopyLastDoc():"));

            var request = new OpenDocCopyRequest(_password, _token);
            ExchangeData(request);
        }

        /// <summary>Запрос регистрационного параметра из фискальной памяти по тегу</summary>
        /// <param name="tlvNum">Код тега</param>
        /// <returns>Параметр</returns>
        public string GetRegistrationParameter(int tlvNum)
        {
            // The tag number travels as decimal text, and the value comes back as the response's
            // string.
            var request = new FnQueryRegParamFromArchiveRequest(_password, _token, tlvNum.ToString());
            var response = (FnQueryRegParamFromArchiveResponse)ExchangeData(request);

            return response.GetValue();
        }

        /// <summary>Запрос фискального документа из фискальной памяти по номеру в виде списка в формате строки</summary>
        /// <param name="docNum">Номер документа</param>
        /// <returns>Документ</returns>
        public string GetDocInTLVParsed(int docNum)
        {
            var request = new FnQueryDocTlvFromArchiveByStringRequest(_password, _token, docNum.ToString());
            var response = (FnQueryDocTlvFromArchiveByStringResponse)ExchangeData(request);
            return response.GetData();
        }

        /// <summary>Запрос фискального документа из фискальной памяти по номеру в виде списка в бинарном формате</summary>
        /// <param name="docNum">Номер документа</param>
        /// <returns>Документ</returns>
        public byte[] GetDocInTLVBin(int docNum)
        {
            var request = new FnQueryDocTlvFromArchiveRequest(_password, _token, docNum.ToString());
            var response = (FnQueryDocTlvFromArchiveResponse)ExchangeData(request);
            // The reply carries the document as a hex string, converted here to raw bytes.
            return Utils.HexStrToByteArray(response.GetData());
        }

        /// <summary>Установка "Параметры принтера"</summary>
        /// <param name="value">Значение таблицы</param>
        public void SetPrinterParams(byte value)
        {
            // The byte travels as decimal text, e.g. 0x0A becomes "10".
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.PrinterParams).ToString("D"), "0", value.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка "Параметры печатного документа"</summary>
        /// <param name="value">Значение таблицы</param>
        public void SetDocParams(byte value)
        {
            // Writes the whole parameter byte. SetPrintOnClose writes the same field, so a later
            // call to it replaces what is set here.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.DocParams).ToString("D"), "0", 
                                                       value.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка наименования организации</summary>
        /// <param name="orgName">Наименование организации</param>
        public void SetOrgName(string orgName)
        {
            // The name is sent unchanged, with no length check here.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OrgName).ToString("D"), 
                                                       "0", orgName);
            ExchangeData(request);
        }

        /// <summary>Установка адреса организации</summary>
        /// <param name="orgAddress">Адрес организации</param>
        public void SetOrgAddress(string orgAddress)
        {
            // The address is sent unchanged into row "0" of its field.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OrgAddress).ToString("D"), 
                                                       "0", orgAddress);
            ExchangeData(request);
        }

        /// <summary>Установка ИНН оператора ОФД</summary>
        /// <param name="ofdTaxId">ИНН оператора ОФД</param>
        public void SetOFDTaxId(string ofdTaxId)
        {
            // Sent as given; no digit or length check is made on the tax id.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OfdInn).ToString("D"), 
                                                       "0", ofdTaxId);
            ExchangeData(request);
        }

        /// <summary>Установка размера буфера для чтения ответа из сети</summary>
        /// <param name="bufferSize">Размер буфера</param>
        public void SetNetBufferSize(int bufferSize)
        {
            // The size travels as decimal text; zero or negative values are not rejected here.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.NetBufferSize).ToString("D"),
                                                       "0", bufferSize.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка таймаута ожидания ответа от ФН</summary>
        /// <param name="fnTimer">Таймаут ожидания</param>
        public void SetFnTimer(int fnTimer)
        {
            // Decimal text of the int, e.g. 30 becomes "30", with no range check.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.FnTimer).ToString("D"),
                                                       "0", fnTimer.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка таймаута завершения сетевой сессии</summary>
        /// <param name="conTimer">Таймаут завершения</param>
        public void SetConTimer(int conTimer)
        {
            // Same write pattern as SetFnTimer, on the connection timer field.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.ConnTimer).ToString("D"),
                                                       "0", conTimer.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка таблицы расширенного проведения автотеста</summary>
        /// <param name="value">Значение таблицы</param>
        public void SetExtendedAutotest(byte value)
        {
            // The byte travels as decimal text; GetExtendedAutotest reads it back.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.ExtendedAutotest).ToString("D"),
                                                       "0", value.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка таблицы адреса URL сервера для обработки QR-кода на кассовом чеке</summary>
        /// <param name="uri">URI адрес</param>
        public void SetFpCheckAddress(string uri)
        {
            // The URI string is sent unchanged, with no format check.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.FpCheckService).ToString("D"),
                                                       "0", uri);
            ExchangeData(request);
        }

        /// <summary>Установка таблицы физического адреса места расчетов</summary>
        /// <param name="address"></param>
        public void SetPhysicalAddress(string address)
        {
            // The address text is sent unchanged into row "0".
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.BillingAddress).ToString("D"),
                                                       "0", address);
            ExchangeData(request);
        }

        /// <summary>Установка таблицы заводского номера ПУ</summary>
        /// <param name="serialNum"></param>
        public void SetVendingSerial(string serialNum)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.VendingSerial).ToString("D"),
                                                       "0", serialNum);
            ExchangeData(request);
        }

        /// <summary>Установка таблицы наименования оператора ОФД</summary>
        /// <param name="ofdName"></param>
        public void SetOfdName(string ofdName)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OfdName).ToString("D"),
                                                       "0", ofdName);
            ExchangeData(request);
        }

        /// <summary>Установка таблицы адреса сайта ФНС</summary>
        /// <param name="uri"></param>
        public void SetTaxDepUri(string uri)
        {
            // Writes the URI into the OwnerContact field, which GetTaxDepUri also reads.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OwnerContact).ToString("D"),
                                                       "0", uri);
            ExchangeData(request);
        }

        /// <summary>Установка таблицы электронного адреса отправителя чека</summary>
        /// <param name="email"></param>
        public void SetSenderEmail(string email)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.SenderEmail).ToString("D"),
                                                       "0", email);
            ExchangeData(request);
        }

        /// <summary>Установка таблицы ИНН кассира</summary>
        /// <param name="cashierTaxId"></param>
        public void SetCashierTaxId(string cashierTaxId)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CashierInn).ToString("D"),
                                                       "0", cashierTaxId);
            ExchangeData(request);
        }

        /// <summary>Установка таблицы телефона оператора перевода</summary>
        /// <param name="telNum">телефон оператора перевода</param>
        public void SetTransferOpTelNum(string telNum)
        {
            // Phone text is sent unchanged; no digit check is made.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TransferOpPhone).ToString("D"),
                                                       "0", telNum);
            ExchangeData(request);
        }

        /// <summary>Установка таблицы операции платежного агента</summary>
        /// <param name="operation">операция платежного агента</param>
        public void SetPayAgentOperation(string operation)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.PayAgentOp).ToString("D"),
                                                       "0", operation);
            ExchangeData(request);
        }


        /// <summary>Установка таблицы телефона оператора по приему платежей</summary>
        /// <param name="telNum">телефон оператора по приему платежей</param>
        public void SetPayAgentTelNum(string telNum)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.PayAgentPhone).ToString("D"),
                                                       "0", telNum);
            ExchangeData(request);
        }

        /// <summary>Установка телефона для связи с оператором по приему платежей</summary>
        /// <param name="telNum">телефон для связи с оператором по приему платежей</param>
        public void SetCommAgentTelNum(string telNum)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CommAgentPhone).ToString("D"),
                                                       "0", telNum);
            ExchangeData(request);
        }

        /// <summary>Установка наименования оператора перевода</summary>
        /// <param name="name">Наименование оператора перевода</param>
        public void SetTransferOpName(string name)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TransferOpName).ToString("D"),
                                                       "0", name);
            ExchangeData(request);
        }

        /// <summary>Установка адреса оператора перевода</summary>
        /// <param name="address">адрес оператора перевода</param>
        public void SetTransferOpAddress(string address)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TransferOpAddress).ToString("D"),
                                                       "0", address);
            ExchangeData(request);
        }

        /// <summary>Установка ИНН оператора перевода</summary>
        /// <param name="taxId">ИНН оператора перевода</param>
        public void SetTransferOpTaxId(string taxId)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TransferOpInn).ToString("D"), "0",
                                                                       taxId);
            ExchangeData(request);
        }

        /// <summary>телефон поставщика</summary>
        /// <param name="telNum">телефон поставщика</param>
        public void SetContractorTelNum(string telNum)
        {
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.ContractorPhone).ToString("D"),
                                                                       "0", telNum);
            ExchangeData(request);
        }

        /// <summary>Установка включения строки с TLV тегами в сообщение для отправки в ОФД</summary>
        /// <param name="validateTlv">Включение строки с TLV тегами в сообщение для отправки в ОФД</param>
        public void SetValidateTLV(bool validateTlv)
        {
            // The flag becomes "1" or "0"; GetValidateTLV reads it back by comparing with 1.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.ValidateTlv).ToString("D"),
                                                                       "0", (validateTlv ? "1" : "0"));
            ExchangeData(request);
        }

        /// <summary>Установка количества символов в строке чековой ленты (ПТК)</summary>
        /// <param name="charPerLine">Кол-во символов в строке</param>
        public void SetCharPerLine(int charPerLine)
        {
            // Sent as decimal text; no range check is made here.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CharPerLine).ToString("D"),
                                                                       "0", charPerLine.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка настроек расчета</summary>
        /// <param name="calcSettings">Определяет выполняемый алгоритм округления суммы налога в позиции</param>
        public void SetCalculationSettings(byte calcSettings)
        {
            // The byte travels as decimal text, and GetCalculationSettings parses it back with
            // Convert.ToByte.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CalculationSettings).ToString("D"),
                                                                       "0", calcSettings.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка строки шапки рекламного текста</summary>
        /// <param name="line">Порядковый номер [0; ...]</param>
        /// <param name="value">Значение строки</param>
        /// <exception cref="ArgumentException">Номер строки шапки есть вне диапазона [0; 4] </exception>
        public void SetHeaderLine(int line, string value)
        {
            if (line < 0 || line > 4)
            {
                var exc = new ArgumentException(Resources.Error_msg_line_index_overflow, line.ToString());
                Log.E(TAG, exc);
                throw exc;
            }

            // Here the row argument carries the line index, where the single-value table writes
            // use "0".
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.HeaderLine).ToString("D"),
                                                       line.ToString(), 
                                                       value);
            ExchangeData(request);
        }

        /// <summary>Установка строки концовки рекламного текста</summary>
        /// <param name="line">Порядковый номер [0; ...]</param>
        /// <param name="value">Значение строки</param>
        /// <exception cref="ArgumentException">Номер строки концовки есть вне диапазона [0; 5] </exception>
        public void SetTrailerLine(int line, string value)
        {
            // Trailer rows 0..5 are accepted here, six in all; any other index throws before a
            // request is built.
            if (line < 0 || line > 5)
            {
                var exc = new ArgumentException(Resources.Error_msg_line_index_overflow, line.ToString());
                Log.E(TAG, exc);
                throw exc;
            }

            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TrailerLine).ToString("D"),
                                                       line.ToString(),
                                                       value);
            ExchangeData(request);
        }

        /// <summary>Установка межстрочного интервала</summary>
        /// <param name="offset">Интервал</param>
        public void SetLineSpacing(int offset)
        {
            // The offset travels as decimal text; a negative value is sent as is, e.g. "-1".
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CustomSpacing).ToString("D"),
                                                                       "0", offset.ToString());
            ExchangeData(request);
        }

        /// <summary>Установка включения печати документа при закрытии смены</summary>
        /// <param name="value">Состояние включения</param>
        public void SetPrintOnClose(bool value)
        {
            // Writes the whole DocParams field as either the PrintOnCloseDay flag value or "0", so
            // any other bits set through SetDocParams are replaced by this write.
            var request = new WriteOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.DocParams).ToString("D"), "0",
                value ? ((int)AfpTableConstants.DocParamsFlags.PrintOnCloseDay).ToString("D") 
                      : "0");
            ExchangeData(request);
        }

        /// <summary>Установка параметра настроек презентера</summary>
        /// <param name="value">Значение параметра</param>
        public void SetPresenterSettings(byte value)
        {
            // "D" on a byte gives the same decimal text as plain ToString, e.g. 3 becomes "3".
            var request = new WriteOptionsTableRequest(_password, _token,
                                                                       ((int)AfpTableConstants.TableOptionsFieldName.PresenterSettings)
                                                                           .ToString("D"), "0", value.ToString("D"));
            ExchangeData(request);  
        }

        /// <summary>Установка параметра таймаута втягивания ленты</summary>
        /// <param name="value">Состояние</param>
        public void SetRetractionTimeout(int value)
        {
            // The int is formatted with "D", e.g. 500 becomes "500".
            var request = new WriteOptionsTableRequest(_password, _token,
                                                       ((int)AfpTableConstants.TableOptionsFieldName.RetractionTimeout).ToString("D"), 
                                                       "0", value.ToString("D"));
            ExchangeData(request);
        }

        /// <summary>Получение "Параметры принтера"</summary>
        /// <returns>Значение таблицы</returns>
        public byte GetPrinterParams()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.PrinterParams).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse) ExchangeData(request);
            // Convert.ToByte parses the field text as decimal: non-numeric text throws
            // FormatException, and values above 255 throw OverflowException.
            return Convert.ToByte(response.GetFieldValue());
        }

        /// <summary>Флаг отключения драйвера по Таймауту</summary>
        /// <returns></returns>
        public bool GetDisconnectByTimeout()
        {
            // Reports the flag set through IFiscalDevice.SetDisconnectByTimeout; it stays false
            // until that method is called.
            return _disconnectByTimeout;
        }

        /// <summary>Получение "Сетевой адрес сервера ОФД"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetOfdHostName()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OfdServer1).ToString("D"), 
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Returns row "0" of the field as the device sent it.
            return response.GetFieldValue();
        }

        /// <summary>Получение "Порт сервера ОФД"</summary>
        /// <returns>Значение таблицы</returns>
        public int GetOfdPort()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OfdServer1Port).ToString("D"), 
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Convert.ToInt32 parses the text, so an empty field throws FormatException instead of
            // giving 0.
            return Convert.ToInt32(response.GetFieldValue());
        }

        /// <summary>Получение "Сетевой адрес сервера ОИСМ"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetOismHostName()
        {
            var request = new ReadOptionsTableRequest(_password, _token,
                                                      ((int) AfpTableConstants.TableOptionsFieldName.OismServer).ToString("D"),
                                                      "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Порт сервера ОИСМ"</summary>
        /// <returns>Значение таблицы</returns>
        public int GetOismPort()
        {
            var request = new ReadOptionsTableRequest(_password, _token,
                                                      ((int) AfpTableConstants.TableOptionsFieldName.OismServerPort).ToString(
                                                          "D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Same parsing as GetOfdPort; a non-numeric value throws FormatException.
            return Convert.ToInt32(response.GetFieldValue());
        }

        /// <summary>Получение "Сетевой адрес сервера подтверждения ключей проверки КМ"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetKeyServerHostName()
        {
            var request = new ReadOptionsTableRequest(_password, _token,
                                                      ((int)AfpTableConstants.TableOptionsFieldName.MasterKeyServer).ToString("D"),
                                                      "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Порт сервера подтверждения ключей проверки КМ"</summary>
        /// <returns>Значение таблицы</returns>
        public int GetKeyServerPort()
        {
            var request = new ReadOptionsTableRequest(_password, _token,
                                                      ((int)AfpTableConstants.TableOptionsFieldName.MasterKeyServerPort).ToString(
                                                          "D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Parsed with Convert.ToInt32, like the other port getters.
            return Convert.ToInt32(response.GetFieldValue());
        }


        /// <summary>Получение "Наименование организации"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetOrgName()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OrgName).ToString("D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Text returned unchanged from row "0".
            return response.GetFieldValue();
        }

        /// <summary>Получение "Адрес организации"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetOrgAddress()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OrgAddress).ToString("D"), 
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Инн оператора ОФД", либо "Инн уполномоченного лица, учреждения"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetOFDTaxId()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OfdInn).ToString("D"), 
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Размер буфера чтения ответа из сети"</summary>
        /// <returns>Значение таблицы</returns>
        public int GetNetBufferSize()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.NetBufferSize).ToString("D"), 
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Same int parsing as the other numeric table reads.
            return Convert.ToInt32(response.GetFieldValue());
        }

        /// <summary>Получение "Таймаут ожидания ответа от ФН"</summary>
        /// <returns>Значение таблицы</returns>
        public int GetFnTimer()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.FnTimer).ToString("D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Returns the timer as an int parsed from the field text.
            return Convert.ToInt32(response.GetFieldValue());
        }

        /// <summary>Получение "Таймаут ожидания завершения сетевой сессии"</summary>
        /// <returns>Значение таблицы</returns>
        public int GetConTimer()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.ConnTimer).ToString("D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return Convert.ToInt32(response.GetFieldValue());
        }

        /// <summary>Получение "Расширенное проведение автотеста"</summary>
        /// <returns>Значение таблицы</returns>
        public byte GetExtendedAutotest()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.ExtendedAutotest).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse
                )ExchangeData(request);
            // Parsed as an int and then narrowed with a cast; in the default unchecked context
            // only the low byte is kept.
            return (byte)Convert.ToInt32(response.GetFieldValue());
        }

        /// <summary>Получение "Адрес URL сервера проверки чека в ОФД"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetFpCheckAddress()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.FpCheckService).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Адрес места расчетов"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetPhysicalAddress()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.BillingAddress).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Заводской номер ПУ"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetVendingSerial()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.VendingSerial).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Наименование оператора ОФД"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetOfdName()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OfdName).ToString("D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Адрес сайта ФНС"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetTaxDepUri()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.OwnerContact).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Электронный адрес отправителя чека"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetSenderEmail()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.SenderEmail).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "ИНН кассира"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetCashierTaxId()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CashierInn).ToString("D"),
                                                                     "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // The tax id comes back as text with no local format check.
            return response.GetFieldValue();
        }

        /// <summary>Получение "Телефон оператора перевода"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetTransferOpTelNum()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TransferOpPhone).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "операция платежного агента"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetPayAgentOperation()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.PayAgentOp).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "телефон оператора по приему платежей"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetPayAgentTelNum()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.PayAgentPhone).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "телефон для связи с оператором по приему платежей"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetCommAgentTelNum()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CommAgentPhone).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "наименование оператора перевода"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetTransferOpName()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TransferOpName).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "адрес оператора перевода"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetTransferOpAddress()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TransferOpAddress).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "инн оператора перевода"</summary>
        /// <returns>Значение таблицы</returns>
        public string GetTransferOpTaxId()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TransferOpInn).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение телефон поставщика</summary>
        /// <returns>Значение таблицы</returns>
        public string GetContractorTelNum()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.ContractorPhone).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Наименование типа оплаты: в протоколе их пять (PayType), своей таблицы оплат нет</summary>
        public string GetPaymentName(int paymentNameIndex)
        {
            // Index 0..4 picks cash, electronic, advance, credit or other, in that order; any
            // other index throws IndexOutOfRangeException from the array.
            return new[] { AfpProtocol.PayTypeCash, AfpProtocol.PayTypeEmoney, AfpProtocol.PayTypeAdvance,
                           AfpProtocol.PayTypeCredit, AfpProtocol.PayTypeOther }[paymentNameIndex];
        }

        /// <summary>Признак типа оплаты: "1" наличными ... "5" иная форма оплаты</summary>
        public string GetPaymentSign(int paymentIndex)
        {
            // Shifts the zero-based index to a one-based sign, e.g. 0 gives "1" and 4 gives "5";
            // no range check is made.
            return (paymentIndex + 1).ToString();
        }

        /// <summary>Получение "Включение строки с TLV тегами в сообщение для отправки в ОФД"</summary>
        /// <returns>Значение таблицы</returns>
        public bool GetValidateTLV()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.ValidateTlv).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Only a stored value of 1 reads as true; 0 and every other number read as false.
            return Convert.ToByte(response.GetFieldValue()) == 1;
        }

        /// <summary>Получение "Количество символов в строке чековой ленты (ПТК)"</summary>
        /// <returns>Значение таблицы</returns>
        public int GetCharPerLine()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CharPerLine).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return Convert.ToInt32(response.GetFieldValue());
        }

        /// <summary>Получение "Настройки расчета"</summary>
        /// <returns>Значение таблицы</returns>
        public byte GetCalculationSettings()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CalculationSettings).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return Convert.ToByte(response.GetFieldValue());
        }

        /// <summary>Получение строки шапки рекламного текста</summary>
        /// <param name="line">Порядковый номер [0; 4]</param>
        /// <returns>Значение таблицы</returns>
        /// <exception cref="ArgumentException">Номер строки шапки есть вне диапазона [0; 4] </exception>
        public string GetHeaderLine(int line)
        {
            // Accepts rows 0..4, the same range SetHeaderLine allows.
            if (line < 0 || line > 4)
            {
                var exc = new ArgumentException(Resources.Error_msg_line_index_overflow, line.ToString());
                Log.E(TAG, exc);
                throw exc;
            }
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.HeaderLine).ToString("D"),
                                                      line.ToString());
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение строки концовки рекламного текста</summary>
        /// <param name="line">Порядковый номер [0; 4]</param>
        /// <returns>Значение таблицы</returns>
        /// <exception cref="ArgumentException">Номер строки концовки есть вне диапазона [0; 4] </exception>
        public string GetTrailerLine(int line)
        {
            // Accepts rows 0..4; any other index throws ArgumentException before a request is
            // built.
            if (line < 0 || line > 4)
            {
                var exc = new ArgumentException(Resources.Error_msg_line_index_overflow, line.ToString());
                Log.E(TAG, exc);
                throw exc;
            }
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.TrailerLine).ToString("D"), 
                                                                       line.ToString());
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return response.GetFieldValue();
        }

        /// <summary>Получение "Межстрочный интервал"</summary>
        /// <returns>Значение таблицы</returns>
        public int GetLineSpacing()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.CustomSpacing).ToString("D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            return Convert.ToInt32(response.GetFieldValue());
        }

        /// <summary>Получение состояния включения печати документа при закрытии смены</summary>
        /// <returns>Состояние печати документа</returns>
        public bool GetPrintOnClose()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.DocParams).ToString("D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Compares for equality, not with a bit test, so the result is true only when the
            // field holds exactly the PrintOnCloseDay value and nothing else.
            return Convert.ToByte(response.GetFieldValue()) == ((int)AfpTableConstants.DocParamsFlags.PrintOnCloseDay);
        }

        /// <summary>Получение параметра настроек презентера</summary>
        /// <returns>Значение параметра</returns>
        public byte GetPresenterSettings()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.PresenterSettings).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // The byte is parsed from decimal text, like GetPrinterParams.
            return Convert.ToByte(response.GetFieldValue());
        }

        /// <summary>Получение параметра таймаута втягивания</summary>
        /// <returns>Значение параметра</returns>
        public int GetRetractionTimeout()
        {
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.RetractionTimeout).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse) ExchangeData(request);
            // Returns the stored timeout as an int parsed from the field text.
            return Convert.ToInt32(response.GetFieldValue());
        }

        #endregion

        #region Методы для работы с датами

        /// <summary>Получение регистрационных параметров ФР</summary>
        /// <returns>Отчет регистрации, фискальный признак, дата/время регистрации, режим работы, рег.. номер, код регистрации, с/н-ка, инн</returns>
        public RegistrationParams GetRegistrationParams()
        {
            // The fiscal storage state is queried first; that extra exchange decides whether
            // registration data is requested at all.
            var requestState = new FnQueryStateRequest(_password, _token);
            var responseState = (FnQueryStateResponse)ExchangeData(requestState);

            // States numerically below Active return an all-empty result with reason 0 and skip
            // the second request.
            if (Convert.ToByte(responseState.GetState()) < (int)AfpProtocol.FnStatus.Active)
            {
                return new RegistrationParams(string.Empty, string.Empty, string.Empty, string.Empty, 0);
            }

            // The registration count from the state reply is passed as the report number of the
            // parameters request.
            var reportNum = responseState.GetRegMade();

            var request = new FnRegistrationParamsRequest(_password, _token, reportNum);
            var response = (FnRegistrationParamsResponse)ExchangeData(request);

            // The reason is narrowed to a byte here, so a value above 255 throws
            // OverflowException; the 1.1 variant parses it as uint instead.
            var reason = Convert.ToByte(response.GetRegistrationReason());

            return new RegistrationParams(response.GetRegNum(), response.GetTaxId(),
                                          response.GetMode(), response.GetTax(), reason);
        }


        /// <summary>Gets the registration params using FfdFormat1_1(GetRegisrationParams())</summary>
        /// <returns></returns>
        public RegistrationParams1_1 GetRegistrationParams1_1()
        {
            var requestState = new FnQueryStateRequest(_password, _token);
            var responseState = (FnQueryStateResponse)ExchangeData(requestState);

            // Same state gate as GetRegistrationParams: below Active, an empty result with zero
            // mode and reason is returned after one exchange.
            if (Convert.ToByte(responseState.GetState()) < (int)AfpProtocol.FnStatus.Active)
            {
                return new RegistrationParams1_1(string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, 0);
            }

            var reportNum = responseState.GetRegMade();

            var request = new FnRegistrationParams_1_1_Request(_password, _token, reportNum);
            
            var response = (FnRegistrationParams_1_1_Response)ExchangeData(request);

            // The reason and base fields are read through the FnRegistrationParamsResponse cast,
            // and the reason is parsed as uint so bitmask codes above 255 fit.
            var reason = Convert.ToUInt32(((FnRegistrationParamsResponse) response).GetRegistrationReason());
            // The extended mode must fit in a byte, or Convert.ToByte throws.
            var extendedMode = Convert.ToByte(response.GetExtendedMode());
            return new RegistrationParams1_1(((FnRegistrationParamsResponse)response).GetRegNum(), ((FnRegistrationParamsResponse)response).GetTaxId(),
                                          ((FnRegistrationParamsResponse)response).GetMode(), ((FnRegistrationParamsResponse)response).GetTax(), extendedMode,
                                          response.GetOfdTaxId(), reason);
        }

        /// <summary>
        /// Получение даты и времени
        /// </summary>
        /// <returns>Дата и время</returns>
        public DateTime GetTime()
        {
            var request = new ReadDateTimeRequest(_password, _token);
            var response = (ReadDateTimeResponse)ExchangeData(request);
            // The device returns date and time separately, and AfpProtocol.StrToDateTime combines
            // them into one value.
            return AfpProtocol.StrToDateTime(response.GetDate(), response.GetTime());
        }

        /// <summary>
        /// Установка даты и времени
        /// </summary>
        /// <param name="dateTime">Дата и время</param>
        public void SetTime(DateTime dateTime)
        {
            // Both parts come from the same DateTime value, so the date and time written always
            // belong to one instant.
            var date = AfpProtocol.DateToStr(dateTime);
            var time = AfpProtocol.TimeToStr(dateTime);
            Log.I(TAG, string.Format("WriteDateTimeRequest({0},{1}):", date,
                                                                       time));
            var request = new WriteDateTimeRequest(_password, _token, date, time);
            ExchangeData(request);
        }

        /// <summary>
        /// Получение блока дампа
        /// </summary>
        /// <param name="deviceCode">Код устройства</param>
        /// <param name="blockNum">Номер блока</param>
        /// <returns>Блок дампа</returns>
        public byte[] GetDumpBlock(int deviceCode, int blockNum)
        {
            // Both numbers travel as decimal text; the dump arrives as a hex string and is
            // returned as raw bytes.
            var request = new ReadDataDumpRequest(_password, _token, deviceCode.ToString(), blockNum.ToString());
            var response = (ReadDataDumpResponse)ExchangeData(request);
            return Utils.HexStrToByteArray(response.GetDataDump());
        }

        /// <summary>
        /// Получение количества блоков дампа
        /// </summary>
        /// <param name="deviceCode">Код устройства</param>
        /// <returns>Количество блоков дампа</returns>
        public int GetDumpBlocksCount(int deviceCode)
        {
            var request = new QueryDataDumpRequest(_password, _token, deviceCode.ToString());
            var response = (QueryDataDumpResponse)ExchangeData(request);
            // Returns the block count as the response reports it.
            return response.GetBlockCount();
        }

        #endregion

        #region Вспомогательные методы

        /// <summary>Формирование строки состояния обмена данными с ОФД</summary>
        /// <param name="state">строковое представление двоичного битового массива состояния обмена данными с ОФД</param>
        /// <returns>набор логических операторов установления обмена данными с ОФД</returns>
        private string GetOfdConnectionState(string state)
        {
            try
            {
                // The status text is parsed as decimal, not binary, e.g. "5" sets bits 0 and 2.
                // BitArray puts the least significant bit at index 0.
                var code = Convert.ToByte(state);
                // Length 6 drops bits 6 and 7, so exactly six flags are described.
                var flags = new BitArray(new[] { code }) { Length = 6 };

                var result = new System.Text.StringBuilder();
                result.Append("\r\n");
                // With "5": connection established Yes, message queued No, waiting for response
                // Yes, and the remaining three No.
                result.Append(Resources.Status_Ofd_connection_established + (flags[0] ? Resources.drivers_afp_Afp_Caption_Yes : Resources.drivers_afp_Afp_Caption_No) + "\r\n");
                result.Append(Resources.Status_Ofd_message_queued + (flags[1] ? Resources.drivers_afp_Afp_Caption_Yes : Resources.drivers_afp_Afp_Caption_No) + "\r\n");
                result.Append(Resources.Status_Ofd_waiting_response + (flags[2] ? Resources.drivers_afp_Afp_Caption_Yes : Resources.drivers_afp_Afp_Caption_No) + "\r\n");
                result.Append(Resources.Status_Ofd_got_command + (flags[3] ? Resources.drivers_afp_Afp_Caption_Yes : Resources.drivers_afp_Afp_Caption_No) + "\r\n");
                result.Append(Resources.Status_Ofd_connection_changed + (flags[4] ? Resources.drivers_afp_Afp_Caption_Yes : Resources.drivers_afp_Afp_Caption_No) + "\r\n");
                result.Append(Resources.Status_Ofd_response_waiting + (flags[5] ? Resources.drivers_afp_Afp_Caption_Yes : Resources.drivers_afp_Afp_Caption_No) + "\r\n");

                return result.ToString();
            }
            catch (Exception)
            {
                // Non-numeric or out-of-range text falls back to the unknown-code caption instead
                // of throwing.
                return Resources.Status_unknown_code;
            }
        }

        /// <summary>Возвращает состояние обмена данными с ОФД</summary>
        /// <returns>состояние обмена данными с ОФД</returns>
        public string[] GetOfdState()
        {
            // When not connected, a one-line caption array is returned instead of throwing.
            if (!IsConnected())
            {
                return new[] { Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected };
            }
            // One OFD state query supplies every value below; the connection status appears once
            // raw and once decoded into six yes/no lines by GetOfdConnectionState.
            var request = new FnQueryOfdStateRequest(_password, _token);
            var response = (FnQueryOfdStateResponse)ExchangeData(request);

            // FormatDate is applied to the whole string made of date, space, formatted time and
            // line break, e.g. "150324" and "093015" give "15.03.2024 09:30:15" plus the break.
            return new List<string>
                       {
                           "== " + Resources.drivers_afp_Afp_Caption_OfdCommunicationState + " ==\r\n",
                           Resources.drivers_afp_Afp_Caption_OfdConnectionState
                            + response.GetConnectionStatus()
                            + ":" + GetOfdConnectionState(response.GetConnectionStatus()),
                           Resources.drivers_afp_Afp_Caption_UnconfirmedDocCount + response.GetQueuedMessageCount(),
                           Resources.drivers_afp_Afp_Caption_OfdReadMessageState + (response.GetMessageStatus() == "True" ? Resources.drivers_afp_Afp_Caption_ReadingStarted : Resources.drivers_afp_Afp_Caption_ReadingNotStarted),
                           Resources.drivers_afp_Afp_Caption_FirstQueuedDocNum + response.GetFirstQueuedDocNum(),
                           Resources.drivers_afp_Afp_Caption_FirstQueuedDocDateTime + ": "
                           + FormatDate(response.GetDate() + " " + FormatTime(response.GetTime()) + "\r\n")
                       }.ToArray();
        }

        /// <summary>Возвращает состояние отложенной очереди интегрированной системы мониторинга КПК в ОИСМ</summary>
        /// <returns>состояние очереди и параметры системы мониторинга</returns>
        public string[] GetOismState()
        {
            if (!IsConnected())
            {
                return new[] { Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected };
            }
            var request = new FnQueryOismStateRequest(_password, _token);
            var response = (FnQueryOismStateResponse)ExchangeData(request);

            // The two leading AppendLine calls and the final AppendLine make the split array start
            // with two empty strings and end with one.
            var result = new StringBuilder();
            result.AppendLine().AppendLine()
                  .AppendLine(Resources.Ofd_Marking_Caption_Title)
                  .AppendLine()
                  .Append(Resources.Ofd_Marking_Caption_MarkingCodesStatus).AppendLine(response.GetMarkingCodesStatus())
                  .Append(Resources.Ofd_Marking_Caption_NotificationStatus).AppendLine(response.GetNotificationStatus())
                  .Append(Resources.Ofd_Marking_Caption_PermissionFlags).AppendLine(response.GetPermissionFlags())
                  .Append(Resources.Ofd_Marking_Caption_SavedMarkingsCount).AppendLine(response.GetSavedMarkingsCount())
                  .Append(Resources.Ofd_Marking_Caption_MarkingsInNotification).AppendLine(response.GetMarkingsInNotification())
                  .Append(Resources.Ofd_Marking_Caption_NotificationCapacityWarnings).AppendLine(response.GetNotificationCapacityWarnings())
                  .Append(Resources.Ofd_Marking_Caption_NotificationQueueLength).AppendLine(response.GetNotificationQueueLength())
                  .Append(Resources.Ofd_Marking_Caption_OismTransferStatus).AppendLine(response.GetOismTransferStatus())
                  .Append(Resources.Ofd_Marking_Caption_OismQueueLength).AppendLine(response.GetOismQueueLength())
                  .Append(Resources.Ofd_Marking_Caption_OismCurrentNumber).AppendLine(response.GetOismCurrentNumber())
                  .Append(Resources.Ofd_Marking_Caption_NotificationDateTime).AppendLine(FormatDate(response.GetNotificationDate() + " " + FormatTime(response.GetNotificationTime())))
                  .Append(Resources.Ofd_Marking_Caption_FillPercentage).AppendLine(response.GetFillPercentage());

            // Splits on Environment.NewLine with None, so blank lines survive as empty strings in
            // the array.
            return result.ToString().Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);
        }

        /// <summary>Возвращает строковое представление состояния ФН</summary>
        /// <param name="stateCode">код состояния ФН в строковом представлении</param>
        /// <returns>описание состояния ФН</returns>
        private string GetFnStateString(string stateCode)
        {
            try
            {
                // Parsed as a decimal byte. Codes outside the five known states and non-numeric
                // text both map to the unknown-code caption.
                switch (Convert.ToByte(stateCode))
                {
                    case (byte)AfpProtocol.FnStatus.Config:
                        return Resources.Status_Fn_config;
                    case (byte)AfpProtocol.FnStatus.ReadyToFiscal:
                        return Resources.Status_Fn_ready_to_fiscal;
                    case (byte)AfpProtocol.FnStatus.Active:
                        return Resources.Status_Fn_fiscal;
                    case (byte)AfpProtocol.FnStatus.InPostfiscalMode:
                        return Resources.Status_Fn_postfiscal;
                    case (byte)AfpProtocol.FnStatus.Closed:
                        return Resources.Status_Fn_closed;
                    default:
                        return Resources.Status_unknown_code;
                }
            }
            catch (Exception)
            {
                return Resources.Status_unknown_code;
            }
        }

        /// <summary>Возвращает строковое представление системных флагов предупреждения</summary>
        /// <param name="flags">код флагов предупреждения в строковом формате</param>
        /// <returns>описание флагов</returns>
        private string GetWarningFlagsString(string flags)
        {
            try
            {
                var code = Convert.ToByte(flags);
                // Decimal text to byte, e.g. "129" sets bits 0 and 7 and yields the
                // urgent-replacement and critical-error texts after a leading line break.
                var flagsBits = new BitArray(new[] { code }) { Length = 8 };

                // All-zero flags return the single no-warnings text instead of an empty
                // description.
                if (flagsBits.Cast<bool>().All(b => !b))
                {
                    return Resources.Status_Warnings_no;
                }

                // Bits 4, 5 and 6 have no text, so a value with only those set, e.g. "16", yields
                // just the leading line break.
                var result = new StringBuilder();
                result.Append("\r\n");
                if (flagsBits[0])
                {
                    result.Append(Resources.Status_Warnings_urgent_replacement);
                }
                if (flagsBits[1])
                {
                    result.Append(Resources.Status_Warnings_replacement);
                }
                if(flagsBits[2])
                {
                    result.Append(Resources.Status_Warnings_memory_full);
                }
                if (flagsBits[3])
                {
                    result.Append(Resources.Status_Warning_response_timeout);
                }
                if (flagsBits[7])
                {
                    result.Append(Resources.Status_Warnings_critical_error);
                }
                return result.ToString();
            }
            catch (Exception)
            {
                return Resources.Status_unknown_code;
            }
        }

        /// <summary>Возвращает тип документа (TLV)</summary>
        /// <param name="tlvType">Код TLV</param>
        /// <returns>описание TLV-документа</returns>
        private string GetTlvDocType(string tlvType)
        {
            try
            {
                // Unknown and unparsable document codes both return the unknown-document caption.
                switch (Convert.ToByte(tlvType))
                {
                    case (byte)AfpProtocol.DocCode.Registration:
                        return Resources.Status_Doc_register;
                    case (byte)AfpProtocol.DocCode.OpenDay:
                        return Resources.Status_Doc_day_open;
                    case (byte)AfpProtocol.DocCode.Receipt:
                        return Resources.Status_Doc_receipt;
                    case (byte)AfpProtocol.DocCode.ZReport:
                        return Resources.Status_Doc_day_close;
                    case (byte)AfpProtocol.DocCode.CloseFn:
                        return Resources.Status_Doc_fiscal_close;
                    case (byte)AfpProtocol.DocCode.Bso:
                        return Resources.Status_Doc_bso;
                    case (byte)AfpProtocol.DocCode.ReReg:
                        return Resources.Status_Doc_rereg;
                    case (byte)AfpProtocol.DocCode.CorrectionReceipt:
                        return Resources.Status_Doc_correction_rec;
                    case (byte)AfpProtocol.DocCode.CorrectionBso:
                        return Resources.Status_Doc_correction_bso;
                    case (byte)AfpProtocol.DocCode.Calculation:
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

        /// <summary>Возвращает тип текущего документа</summary>
        /// <param name="docCode">Код типа текущего документа</param>
        /// <returns>описание типа документа</returns>
        private string GetCurrentDocString(string docCode)
        {
            try
            {
                // Differs from GetTlvDocType: current-document codes include No and ReregClaim,
                // and ReReg maps to the replacement caption.
                switch (Convert.ToByte(docCode))
                {
                    case (byte)AfpProtocol.FnCurrentDoc.No:
                        return Resources.Status_Doc_no;
                    case  (byte)AfpProtocol.FnCurrentDoc.Registration:
                        return Resources.Status_Doc_register;
                    case (byte)AfpProtocol.FnCurrentDoc.OpenDay:
                        return Resources.Status_Doc_day_open;
                    case (byte)AfpProtocol.FnCurrentDoc.Receipt:
                        return Resources.Status_Doc_receipt;
                    case (byte)AfpProtocol.FnCurrentDoc.CloseDay:
                        return Resources.Status_Doc_day_close;
                    case (byte)AfpProtocol.FnCurrentDoc.CloseFn:
                        return Resources.Status_Doc_fiscal_close;
                    case (byte)AfpProtocol.FnCurrentDoc.Bso:
                        return Resources.Status_Doc_bso;
                    case (byte)AfpProtocol.FnCurrentDoc.ReReg:
                        return Resources.Status_Doc_rereg_replace;
                    case (byte)AfpProtocol.FnCurrentDoc.ReregClaim:
                        return Resources.Status_Doc_rereg;
                    case (byte)AfpProtocol.FnCurrentDoc.CorrectionReceipt:
                        return Resources.Status_Doc_correction_rec;
                    case (byte)AfpProtocol.FnCurrentDoc.CorrectionBso:
                        return Resources.Status_Doc_correction_bso;
                    case (byte)AfpProtocol.FnCurrentDoc.Calculation:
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

        /// <summary>Работа с состоянием ФН</summary>
        /// <returns>Возвращает состояние ФН</returns>
        public string[] GetFnState()
        {
            if (!IsConnected())
            {
                return new[] { Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected };
            }

            // One state query supplies every line of the first block; the registration details
            // below need further exchanges.
            var request = new FnQueryStateRequest(_password, _token);
            var response = (FnQueryStateResponse)ExchangeData(request);

            // Lines come in fixed order. The yes/no fields compare with the literal "1", and the
            // last document time is built as date, space, time for FormatDateTime.
            var toReturn = new List<string>
                               {
                                   "== " + Resources.drivers_afp_Afp_Caption_FnState + " ==\r\n",
                                   Resources.drivers_afp_Afp_Caption_FnNum + response.GetFnNum(),
                                   Resources.drivers_afp_Afp_Caption_FnStateCode + response.GetState() + " - "
                                   + GetFnStateString(response.GetState()),
                                   Resources.drivers_afp_Afp_Caption_WarningFlagCode + response.GetWarningFlags() +
                                   " - "
                                   + GetWarningFlagsString(response.GetWarningFlags()),
                                   Resources.drivers_afp_Afp_Caption_CurrentDocCode + response.GetCurrentDocument() +
                                   " - "
                                   + GetCurrentDocString(response.GetCurrentDocument()),
                                   Resources.drivers_afp_Afp_Caption_DocTlvReceived + (response.GetDocData() == "1"
                                                                  ? Resources.drivers_afp_Afp_Caption_Yes
                                                                  : Resources.drivers_afp_Afp_Caption_No),
                                   Resources.drivers_afp_Afp_Caption_LastDocDateTime
                                   + FormatDateTime(response.GetDate() + " " + response.GetTime()),
                                   Resources.drivers_afp_Afp_Caption_DayState + (response.GetDayState() == "1"
                                                          ? Resources.drivers_afp_Afp_Caption_Opened
                                                          : Resources.drivers_afp_Afp_Caption_Closed),
                                   Resources.drivers_afp_Afp_Caption_FnSoftVersion + response.GetSoftawareVersion(),
                                   Resources.drivers_afp_Afp_Caption_FnSoftType + (response.GetFirmwareType() == "1" ? Resources.drivers_afp_Afp_Caption_Release : Resources.drivers_afp_Afp_Caption_Debug),
                                   Resources.drivers_afp_Afp_Caption_LastDocNum + response.GetLastFdNum(),
                                   Resources.drivers_afp_Afp_Caption_FnLifeTime + FormatDate(response.GetLifeTime()),
                                   Resources.drivers_afp_Afp_Caption_RegDone + response.GetRegMade(),
                                   Resources.drivers_afp_Afp_Caption_RegLeft + response.GetRegLeft(),
                               };

            // A registration count of exactly "0" skips the registration block; any other text
            // triggers it.
            var regMadeLast = response.GetRegMade();

            if (regMadeLast != "0")
            {
                toReturn.Add("== " + Resources.drivers_afp_Afp_Caption_Registration_Params + " ==\r\n");

                // The block costs two more exchanges: the FFD version query, and the registration
                // parameters request chosen by comparing that version with FFD 1.1.
                string[] regParams;

                // Verify if protocol version is 1.1 or higher
                if (GetFdFormatsVersion() >= (int)AfpProtocol.FiscalDocVersion.FFD_1_1)
                {
                    // FFD 1.1
                    regParams = GetRegistrationParams1_1(regMadeLast);
                }
                else
                {
                    // Common FFD
                    regParams = GetRegistrationParams(regMadeLast);
                }
                // The 1.1 variant adds the extended mode and OFD tax id lines after the common
                // ones.
                toReturn.AddRange(regParams);   
            }

            return toReturn.ToArray();
        }
        
        /// <summary>Возвращает описание режимов налогообложения кассы</summary>
        /// <param name="taxMode">Строка представления кода текущей системы налогообложения</param>
        /// <returns>Описание текущей системы налогообложения</returns>
        private static string GetTaxModeString(string taxMode)
        {
            // Parsed as a decimal byte and tested flag by flag in a fixed order; a non-numeric
            // value throws FormatException, since this helper has no catch.
            var taxModeBytes = Convert.ToByte(taxMode);
            var description = string.Empty;
            if ((taxModeBytes & (byte)AfpProtocol.RegTaxMode.Osn) != 0)
            {
                description += Resources.Status_TaxMode_Osn + EnumDelimiter;
            }
            if ((taxModeBytes & (byte)AfpProtocol.RegTaxMode.Usn) != 0)
            {
                description += Resources.Status_TaxMode_Usn + EnumDelimiter;
            }
            if ((taxModeBytes & (byte)AfpProtocol.RegTaxMode.UsnExpense) != 0)
            {
                description += Resources.Status_TaxMode_Usn_Expense + EnumDelimiter;
            }
            if ((taxModeBytes & (byte)AfpProtocol.RegTaxMode.Envd) != 0)
            {
                description += Resources.Status_TaxMode_Envd + EnumDelimiter;
            }
            if ((taxModeBytes & (byte)AfpProtocol.RegTaxMode.Eshn) != 0)
            {
                description += Resources.Status_TaxMode_Eshn + EnumDelimiter;
            }
            if ((taxModeBytes & (byte)AfpProtocol.RegTaxMode.Patent) != 0)
            {
                description += Resources.Status_TaxMode_Patent + EnumDelimiter;
            }
            // TrimEnd removes any trailing commas and spaces, e.g. "A, B, " becomes "A, B"; a
            // value with no known bits returns an empty string.
            description = description.TrimEnd(EnumDelimiter.ToCharArray());
            return description;
        }

        /// <summary>Возвращает описание причины перегистрации ККТ</summary>
        /// <param name="regReason">Строка представления кода причины регистрации</param>
        /// <returns>Описание причины регистрации ККТ</returns>
        private static string GetReRegReasonString(string regReason)
        {
            // Values above RegistrationParamsChanged are read as a bitmask of KkmreregCode flags,
            // smaller ones as a single KkmregCode value; non-numeric text throws FormatException.
            var regReasonBytes = Convert.ToUInt32(regReason);
            if (regReasonBytes > (uint) AfpProtocol.KkmregCode.RegistrationParamsChanged)
            {
                var description = new StringBuilder();
                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FnReplacement) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_Fn_Replacement)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.OfdChanged) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_OFD_Changed)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.UserChanged) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_Name_Changed)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.AddrChanged) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_Address_Changed)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FromAutonomous) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_From_Autonomous)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.ToAutonomous) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_To_Autonomous)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.EcrProgramVersionChanged) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_ECR_Version_Changed)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.TaxModeChanged) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_Taxation_Changed)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.PosChanged) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_Vending_Serial_Changed)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FromAuto) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_From_Auto)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.ToAuto) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_To_Auto)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FromBso) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_From_BSO)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.ToBso) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_To_BSO)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FromInternet) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_From_Internet)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.ToInternet) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_To_Internet)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FromAgent) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_From_Agent)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.ToAgent) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_To_Agent)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FromGambling) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_From_Gambling)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.ToGambling) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_To_Gambling)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FromLotory) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_From_Lottery)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.ToLottry) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_To_Lottery)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.FFDVersionChanged) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_FFD_Version_Changed)
                        .Append(EnumDelimiter);
                }

                if ((regReasonBytes & (uint)AfpProtocol.KkmreregCode.Other) != 0)
                {
                    description.Append(Resources.Status_ReRegCode_Other)
                        .Append(EnumDelimiter);
                }

                // Trims the trailing comma and space, the two chars of EnumDelimiter, left after
                // the last matched flag.
                return description.ToString().TrimEnd(EnumDelimiter[0], EnumDelimiter[1]);
            }

            // At or below the threshold, a value outside the four listed codes returns an empty
            // string.
            switch (regReasonBytes)
            {
                case (uint) AfpProtocol.KkmregCode.FiscalStorageReplased:
                    return Resources.Status_ReReg_Fn_Replacement;
                case (uint) AfpProtocol.KkmregCode.OfdChanged:
                    return Resources.Status_ReReg_Ofd_Changed;
                case (uint) AfpProtocol.KkmregCode.OrganisationParamsChanged:
                    return Resources.Status_ReReg_User_Changed;
                case (uint) AfpProtocol.KkmregCode.RegistrationParamsChanged:
                    return Resources.Status_ReReg_Ecr_Params_Changed;
                default:
                    return string.Empty;
            }
        }

        /// <summary>Возвращает описание режимов работы кассы</summary>
        /// <param name="opMode">Строка представления кода текущего режима работы кассы</param>
        /// <returns>Описание текущего режима</returns>
        private static string GetOperatingModeString(string opMode)
        {
            // Same flag-by-flag scheme as GetTaxModeString; non-numeric text throws
            // FormatException, since there is no catch here.
            var opModeBytes = Convert.ToByte(opMode);
            var description = string.Empty;
            if ((opModeBytes & (byte)AfpProtocol.RegOperationMode.ModeFlagEncrypt) != 0)
            {
                description += Resources.Status_OpMode_Encryption + EnumDelimiter;
            }
            if ((opModeBytes & (byte)AfpProtocol.RegOperationMode.ModeFlagOffline) != 0)
            {
                description += Resources.Status_OpMode_Offline + EnumDelimiter;
            }
            if ((opModeBytes & (byte)AfpProtocol.RegOperationMode.ModeFlagAutomat) != 0)
            {
                description += Resources.Status_OpMode_Auto + EnumDelimiter;
            }
            if ((opModeBytes & (byte)AfpProtocol.RegOperationMode.ModeFlagService) != 0)
            {
                description += Resources.Status_OpMode_Services + EnumDelimiter;
            }
            if ((opModeBytes & (byte)AfpProtocol.RegOperationMode.ModeFlagBso) != 0)
            {
                description += Resources.Status_OpMode_BSO + EnumDelimiter;
            }
            if ((opModeBytes & (byte)AfpProtocol.RegOperationMode.ModeFlagInternet) != 0)
            {
                description += Resources.Status_OpMode_Internet + EnumDelimiter;
            }
            // Same trailing-delimiter trim as GetTaxModeString; a mode with no known bits gives an
            // empty string.
            description = description.TrimEnd(EnumDelimiter.ToCharArray());
            return description;
        }

        /// <summary>Значения текущих параметров фискализации</summary>
        /// <param name="reportNum">номер регистрационного отчета</param>
        /// <returns>текущие параметры фискализации</returns>
        private string[] GetRegistrationParams(string reportNum)
        {
            // Called from GetFnState with the registration count as report number. The raw mode,
            // reason and tax codes are each followed by their decoded text.
            var request = new FnRegistrationParamsRequest(_password, _token, reportNum);
            var response = (FnRegistrationParamsResponse)ExchangeData(request);

            return new[] {
                            Resources.drivers_afp_Afp_Caption_FiscalDoc_Num + response.GetFdNum(),
                            Resources.drivers_afp_Afp_Caption_FiscalSign + ": " + response.GetFiscalSign() ,
                            Resources.drivers_afp_Afp_Caption_Date + response.GetDate(),
                            Resources.drivers_afp_Afp_Caption_Time + response.GetTime(),
                            Resources.drivers_afp_Afp_Caption_Registration_Mode + response.GetMode() + " - "
                            + GetOperatingModeString(response.GetMode()),
                            Resources.drivers_afp_Afp_Caption_Reg_Num + response.GetRegNum(),
                            Resources.drivers_afp_Afp_Caption_Reg_Reason + response.GetRegistrationReason() + " - "
                            + GetReRegReasonString(response.GetRegistrationReason()),
                            Resources.drivers_afp_Afp_Caption_Tax_Mode + response.GetTax() + " - "
                            + GetTaxModeString(response.GetTax()),
                            Resources.drivers_afp_Afp_Caption_Tax_Id + response.GetTaxId()
                        };
        }

        /// <summary>Значения текущих параметров фискализации using FfdFormat1.1</summary>
        /// <param name="reportNum">номер регистрационного отчета</param>
        /// <returns>текущие параметры фискализации</returns>
        private string[] GetRegistrationParams1_1(string reportNum)
        {
            // The reason is read through the base FnRegistrationParamsResponse cast, as in the
            // public GetRegistrationParams1_1.
            var request = new FnRegistrationParams_1_1_Request(_password, _token, reportNum);
            var response = (FnRegistrationParams_1_1_Response)ExchangeData(request);

            return new[] {
                            Resources.drivers_afp_Afp_Caption_FiscalDoc_Num + response.GetFdNum(),
                            Resources.drivers_afp_Afp_Caption_FiscalSign + ": " + response.GetFiscalSign() ,
                            Resources.drivers_afp_Afp_Caption_Date + response.GetDate(),
                            Resources.drivers_afp_Afp_Caption_Time + response.GetTime(),
                            Resources.drivers_afp_Afp_Caption_Registration_Mode + response.GetMode() + " - "
                            + GetOperatingModeString(response.GetMode()),
                            Resources.drivers_afp_Afp_Caption_Reg_Num + response.GetRegNum(),
                            Resources.drivers_afp_Afp_Caption_Reg_Reason + ((FnRegistrationParamsResponse)response).GetRegistrationReason() + " - "
                            + GetReRegReasonString(((FnRegistrationParamsResponse)response).GetRegistrationReason()),
                            Resources.drivers_afp_Afp_Caption_Tax_Mode + response.GetTax() + " - "
                            + GetTaxModeString(response.GetTax()),
                            Resources.drivers_afp_Afp_Caption_Tax_Id + response.GetTaxId(),
                            Resources.drivers_afp_Afp_Caption_Advanced_Mode + " " + response.GetExtendedMode(),
                            Resources.drivers_afp_Afp_Caption_OFD_Taxid + " " + response.GetOfdTaxId()                            
                        };
        }

        /// <summary>Работа с состоянием смены</summary>
        /// <returns>Возвращает состояние смены</returns>
        public string[] GetDayState()
        {
            if (!IsConnected())
            {
                return new[] { Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected };
            }
            var request = new FnQueryDayStateRequest(_password, _token);
            var response = (FnQueryDayStateResponse)ExchangeData(request);

            // Day open shows Yes only for the literal "1".
            return new List<string>
                       {
                           "== "+Resources.drivers_afp_Afp_Caption_DayState+" ==\r\n",
                           Resources.drivers_afp_Afp_Caption_DayOpened + (response.GetDayState() == "1" ? Resources.drivers_afp_Afp_Caption_Yes : Resources.drivers_afp_Afp_Caption_No),
                           Resources.drivers_afp_Afp_Caption_DayNum +  response.GetDayNum(), 
                           Resources.drivers_afp_Afp_Caption_LastDayDocNum + response.GetRecNum()
                       }.ToArray();
        }

        /// <summary>Получение кода текущего состояния флагов факта фискализации, принтера, устройства, а также события в смене/чеке (V1.2-настоящая)</summary>
        /// <returns>Текущие коды состояния</returns>
        public int GetCurrentFlagsStatus()
        {
            Log.I(TAG, string.Format("GetCurrentFlagsStatus():"));

            var request = new QueryStatusFlags2Request(_password, _token);
            var response = (QueryStatusFlags2Response)ExchangeData(request);

            // Uses the same status query as GetDocStatus; each call costs its own exchange and
            // reads a different field.
            return Convert.ToInt32(response.GetCurrentFlagsStatus());
        }

        /// <summary>Получение кода состояния процесса обработки документа на данный момент (V1.2-настоящая)</summary>
        /// <returns>Текущие коды состояния коды состояния</returns>
        public int GetDocStatus()
        {
            Log.I(TAG, string.Format("GetDocStatus():"));

            var request = new QueryStatusFlags2Request(_password, _token);
            var response = (QueryStatusFlags2Response)ExchangeData(request);

            // Converted with Convert.ToInt32, so non-numeric text throws FormatException.
            return Convert.ToInt32(response.GetDocStatus());
        }

        /// <summary>Получение кода состояния принтера</summary>
        /// <returns></returns>
        public int GetPrinterStatus()
        {
            Log.I(TAG, string.Format("GetPrinterStatus():"));

            var request = new QueryPrinterStatusRequest(_password, _token);
            var response = (QueryPrinterStatusResponse)ExchangeData(request);

            // Parsed as an int from the printer status reply.
            return Convert.ToInt32(response.GetStatus());
        }

        /// <summary>Получение строки с моделью ФР</summary>
        /// <returns>Строка с моделью ФР</returns>
        public string GetModel()
        {
            // Queries the model item of the info request; GetEcrModel returns the same value.
            var request = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.KktModelName).ToString("D"));
            var response = (QueryInfoResponse)ExchangeData(request);

            return response.GetData();
        }

        /// <summary>Получение состояния ФР</summary>
        /// <returns>Строка с состоянием ФР</returns>
        public string[] GetFrState()
        {
            if (!IsConnected())
            {
                return new[] { Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected };
            }

            // Nine info queries are built first and then exchanged in the same order; any failure
            // throws, and no partial list is returned.
            var requestkktModelName = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.KktModelName).ToString("D"));
            var requestkktVersion = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.KktVersion).ToString("D"));
            var requestkktProgVersion = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.KktProgVersion).ToString("D"));
            var requestkktNumber = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.KktNumber).ToString("D"));
            var requestsoftwareVersion = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.SoftwareVersion).ToString("D"));
            var requestsoftwareDate = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.SoftwareDate).ToString("D"));
            var requestkktTegId = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.KktTegId).ToString("D"));
            var requestkktRegId = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.KktRegId).ToString("D"));
            var requestfiscalizationDate = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.FiscalizationDate).ToString("D"));

            var responsekktModelName = (QueryInfoResponse)ExchangeData(requestkktModelName);
            var responsekktVersion = (QueryInfoResponse)ExchangeData(requestkktVersion);
            var responsekktProgVersion = (QueryInfoResponse)ExchangeData(requestkktProgVersion);
            var responsekktNumber = (QueryInfoResponse)ExchangeData(requestkktNumber);
            var responsesoftwareVersion = (QueryInfoResponse)ExchangeData(requestsoftwareVersion);
            var responsesoftwareDate = (QueryInfoResponse)ExchangeData(requestsoftwareDate);
            var responsekktTegId = (QueryInfoResponse)ExchangeData(requestkktTegId);
            var responsekktRegId = (QueryInfoResponse)ExchangeData(requestkktRegId);
            var responsefiscalizationDate = (QueryInfoResponse)ExchangeData(requestfiscalizationDate);

            // Release and fiscalization dates go through FormatDate; the other values are shown as
            // the device sent them.
            return new List<string>
                       {
                           "== "+Resources.drivers_afp_Afp_Caption_EcrState+" ==\r\n",
                           Resources.drivers_afp_Afp_Caption_EcrModel + responsekktModelName.GetData(),
                           Resources.drivers_afp_Afp_Caption_KktVersion + responsekktVersion.GetData(),
                           Resources.drivers_afp_Afp_Caption_AppVersion + responsekktProgVersion.GetData(),
                           Resources.drivers_afp_Afp_Caption_EcrSerialNum + responsekktNumber.GetData(),
                           Resources.drivers_afp_Afp_Caption_SoftId + responsesoftwareVersion.GetData(),
                           Resources.drivers_afp_Afp_Caption_DataRelease + FormatDate(responsesoftwareDate.GetData()),
                           Resources.drivers_afp_Afp_Caption_TaxId + responsekktTegId.GetData(),
                           Resources.drivers_afp_Afp_Caption_EcrRegNum + responsekktRegId.GetData(),
                           Resources.drivers_afp_Afp_Caption_FiscalizationDate + FormatDate(responsefiscalizationDate.GetData())
                       }.ToArray();
        }

        /// <summary>Одно значение состояния ФР без подписи: те же поля, что перечисляет GetFrState</summary>
        private string QueryInfo(AfpProtocol.QueryInfoNum num)
        {
            // One info item without a caption; each public getter below costs one exchange.
            var request = new QueryInfoRequest(_password, _token, ((int)num).ToString("D"));
            return ((QueryInfoResponse)ExchangeData(request)).GetData();
        }

        /// <summary>
        /// Delegates to GetModel, which queries the same KktModelName item.
        /// </summary>
        public string GetEcrModel()
        {
            return GetModel();
        }

        public string GetKktVersion()
        {
            return QueryInfo(AfpProtocol.QueryInfoNum.KktVersion);
        }

        public string GetAppVersion()
        {
            return QueryInfo(AfpProtocol.QueryInfoNum.KktProgVersion);
        }

        public string GetSerialNum()
        {
            return QueryInfo(AfpProtocol.QueryInfoNum.KktNumber);
        }

        public string GetCurrentFirmware()
        {
            return QueryInfo(AfpProtocol.QueryInfoNum.SoftwareVersion);
        }

        public string GetReleaseDate()
        {
            // FormatDate turns a six-char date into dotted form with "20" before the last pair, or
            // returns a no-data or wrong-format caption.
            return FormatDate(QueryInfo(AfpProtocol.QueryInfoNum.SoftwareDate));
        }

        public string GetTaxId()
        {
            return QueryInfo(AfpProtocol.QueryInfoNum.KktTegId);
        }

        public string GetEcrRegNum()
        {
            return QueryInfo(AfpProtocol.QueryInfoNum.KktRegId);
        }

        public string GetFiscalisationDate()
        {
            // Same date formatting as GetReleaseDate.
            return FormatDate(QueryInfo(AfpProtocol.QueryInfoNum.FiscalizationDate));
        }

        /// <summary>Выгрузка уведомлений о реализации маркированного товара</summary>
        /// <returns>данные уведомлений (ответ несет их hex-строкой)</returns>
        public byte[] GetNotificationExportData()
        {
            // The notification data arrives as a hex string and is converted to raw bytes.
            var response = (NotificationExportResponse)ExchangeData(new NotificationExportRequest(_password, _token));
            return Utils.HexStrToByteArray(response.GetData());
        }

        /// <summary>Метод получения дампа ошибок ФН</summary>
        /// <returns>ошибки ФН</returns>
        public string GetFnErrorsDump()
        {
            // Returns the caption text instead of throwing when not connected.
            if (!IsConnected())
            {
                return Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected ;
            }
            var request = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.FnErrorsDump).ToString("D"));
            var response = (QueryInfoResponse)ExchangeData(request);

            return response.GetData();
        }

        /// <summary>Работа с состоянием ФН (Расширенное)</summary>
        /// <returns>Возвращает состояние ФН (Расширенное)</returns>
        public string[] GetExtendedFnState()
        {
            if (!IsConnected())
            {
                return new[] { Resources.drivers_afp_Afp_Caption_NoDataDeviceNotConnected };
            }

            // The FFD version is queried before the memory capacity but shown after it in the
            // result.
            var request2 = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.FfdVersion).ToString("D"));
            var response2 = (QueryInfoResponse)ExchangeData(request2);

            var request1 = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.FnMemoryCapacity).ToString("D"));
            var response1 = (QueryInfoResponse)ExchangeData(request1);

            return new List<string>
                       {
                           "== "+Resources.Status_ExtendedFnState+" ==\r\n",
                           Resources.Status_FN_Memory_Capacity + response1.GetData(),
                           Resources.Status_FN_FFD_Version + response2.GetData()
                       }.ToArray();
        }

        /// <summary>Аппаратный сброс ФР (всех подключенных к КСА ЭКЛЗ и ФН)</summary>
        public void ResetFR()
        {
            // Every exception is swallowed, including a lost connection or a device error;
            // ExchangeData has already logged it and recorded the code before the catch.
            var request = new TechResetRequest(_password, _token);
            try
            {
                ExchangeData(request);
            }
            catch (Exception)
            { }
        }

        /// <summary>Программный сброс ФН</summary>
        public void ResetFN()
        {
            // Same silent handling as ResetFR: the caller can tell success from failure only
            // through GetLastResponseErrorCode.
            var request = new FnResetStateRequest(_password, _token);
            try
            {
                ExchangeData(request);
            }
            catch (Exception)
            { }
        }

        /// <summary>Стирание фискальной памяти</summary>
        public void EraseFm(string magic)
        {
            // The magic string is passed through unchanged, with no local check.
            var request = new FmResetStateRequest(_password, _token, magic);
            ExchangeData(request);
        }
        
        /// <summary>Выполнение установки серийного номера ККТ</summary>
        /// <param name="serial"> 14-и значный серийный номер</param>
        public void SetSerial(string serial)
        {
            // Uses the local clock, not UTC, and takes date and time from one DateTime read so
            // they match.
            var now = DateTime.Now;
            var date = AfpProtocol.DateToStr(now);
            var time = AfpProtocol.TimeToStr(now);
            var request = new AuthorizationRequest(_password, _token, date, time, serial);
            ExchangeData(request);
        }
        
        /// <summary>Срочное закрытие ФН</summary>
        public void EmergencyFNClose(string fnNum)
        {
            // The fiscal storage number is passed unchanged.
            var request = new FmEmergencyClosingRequest(_password, _token, fnNum);
            ExchangeData(request);
        }
        
        /// <summary>Загрузка графических данных логотипа</summary>
        /// <param name="bitmapData">графические данные</param>
        public void UploadLogo(byte[] bitmapData)
        {
            // Sends the bitmap in 256-byte chunks as hex strings, e.g. 600 bytes go as 256, 256
            // and 88. An empty array sends nothing, and a failed chunk stops the loop after the
            // earlier chunks were sent.
            var i = 0;

            while (i < bitmapData.Length)
            {
                // The last chunk takes only what remains: with 600 bytes and i = 512, 512 + 256 >
                // 600, so its length is 88.
                int currentChunkLen = i + 0x100 > bitmapData.Length ? bitmapData.Length - i : 0x100;

                byte[] chunk = new byte[currentChunkLen];
                Array.Copy(bitmapData, i, chunk, 0, currentChunkLen);

                var request = new UploadLogoRequest(_password, _token, Utils.ByteArrayToHexStr(chunk));
                ExchangeData(request);
                i += currentChunkLen;
            }
        }

        /// <summary>Печать графики из буфера</summary>
        /// <param name="xBytes">ширина в байтах</param>
        /// <param name="yBytes">высота в байтах</param>
        public void PrintBitmap(int xBytes, int yBytes)
        {
            // Width and height are passed as ints with no range check here.
            var request = new PrintBitmapRequest(_password, _token, xBytes, yBytes, 2);
            ExchangeData(request);
        }

        /// <summary>Запись логотипа в энергонезависимую память</summary>
        /// <param name="logoId">Номер графической структуры в флэш-памяти ФР</param>
        public void SetLogo(byte logoId)
        {
            // Saves both timeouts so the finally block can restore them even when the exchange
            // fails.
            var readTimeout = _port.ReadTimeout;
            var writeTimeout = _port.WriteTimeout;

            const int timeout = 30 * 1000; // 30 sec

            // 30 s applies to each byte wait in GetResponse, so with disconnect-by-timeout on, the
            // reply may take up to 11 such waits before giving up.
            _port.ReadTimeout = timeout;
            _port.WriteTimeout = timeout;

            try
            {
                var request = new SetLogoRequest(_password, _token, logoId, 1);
                ExchangeData(request);
            }
            finally
            {
                // Restored in finally, so a thrown exception does not leave the long timeouts on
                // the port.
                _port.ReadTimeout = readTimeout;
                _port.WriteTimeout = writeTimeout;
            }
        }

        /// <summary>Форматирование даты YYMMDD в DD.MM.YY</summary>
        /// <param name="date">дата в формате YYMMDD</param>
        /// <returns>дата в формате DD.MM.YY</returns>
        private string FormatDate(string date)
        {
            // Null or empty input gives the no-data caption; fewer than six chars gives the
            // wrong-format caption.
            if (string.IsNullOrEmpty(date))
            {
                return Resources.drivers_afp_Afp_ErrorCode_NoData;
            }
            if (date.Length < 6)
            {
                return Resources.drivers_afp_Afp_ErrorCode_WrongFormat;
            }
            // Keeps the input order and inserts separators: "150324" becomes "15.03.2024". Chars
            // beyond the sixth stay at the end.
            return date.Insert(2, ".").Insert(5, ".20");
        }

        /// <summary>Форматирование времени HHMMSS в HH:MM:SS</summary>
        /// <param name="time">Время в формате HHMMSS</param>
        /// <returns>время в формате HH:MM:SS</returns>
        private string FormatTime(string time)
        {
            if (string.IsNullOrEmpty(time))
            {
                return Resources.drivers_afp_Afp_ErrorCode_NoData;
            }
            if (time.Length < 6)
            {
                return Resources.drivers_afp_Afp_ErrorCode_WrongFormat;
            }
            // "093015" becomes "09:30:15"; longer input keeps its tail after the seconds.
            return time.Insert(2, ":").Insert(5, ":");
        }

        /// <summary>Форматирование даты и времени YYMMDDHHMMSS в DD.MM.YY HH:MM:SS</summary>
        /// <param name="dateTime">Дата и время в формате YYMMDDHHMMSS</param>
        /// <returns>Дата и время в формате DD.MM.YY HH:MM:SS</returns>
        private string FormatDateTime(string dateTime)
        {
            if (string.IsNullOrEmpty(dateTime))
            {
                return Resources.drivers_afp_Afp_ErrorCode_NoData;
            }
            // Thirteen chars is six for the date, one separator and six for the time, as
            // GetFnState builds it.
            if (dateTime.Length < 13)
            {
                return Resources.drivers_afp_Afp_ErrorCode_WrongFormat;
            }
            // Each insert shifts later positions: "150324 093015" becomes "15.03.2024 093015",
            // then "15.03.2024 09:3015", then "15.03.2024 09:30:15".
            return dateTime.Insert(2, ".").Insert(5, ".20").Insert(13, ":").Insert(16, ":");
        }

        /// <summary>Метод для отправки любой команды к ККТ через COM порт		</summary>
        /// <param name="cmd">Команда к ККТ			</param>
        /// <param name="data">Данные команды в виде массива строковых hex представлений			</param>
        /// <param name="paramsCount">Количество данных команды			</param>
        public void SendCustomCmd(ushort cmd, string[] data, int paramsCount)
        {
            // data must hold at least paramsCount entries or the loop throws
            // IndexOutOfRangeException; extra entries are ignored.
            var parameters = new string[paramsCount];

            for (var i = 0; i < paramsCount; i++)
            {
                var result = Utils.HexStrToByteArray(data[i]);
                // Each hex string becomes bytes and then text in single-byte code page 866, so
                // each byte maps to exactly one char of the parameter.
                parameters[i] = Encoding.GetEncoding(866).GetString(result);
            }

            // The raw command number and the decoded parameters go through the normal exchange, so
            // token, logging and error handling match the named requests.
            var request = new GenericRequest(_password, _token, cmd, parameters, paramsCount);
            ExchangeData(request);
        }

        /// <summary>Получение времени последнего обмена с ФР</summary>
        /// <returns>Время последнего обмена</returns>
        public TimeSpan GetLastExchangeTime()
        {
            // Zero until the first exchange. Afterwards it covers the time from just before the
            // write to the end of parsing or failure, but is not updated when the write itself
            // throws.
            return _lastExchangeTime;
        }

        /// <summary>Получение кода ошибки последнего ответа ФР</summary>
        /// <returns>Код ошибки последнего ответа</returns>
        public ushort GetLastResponseErrorCode()
        {
            // The last recorded code: the device's code on a device error, UnknownError on any
            // other receive failure, and the response's code on success.
            return (ushort)_lastResponseErrorCode;
        }

        /// <summary>Преобразует код ошибки полученный из ответа ФР в локализованный текст ошибки</summary>
        public string GetLocalizedResponseCode(ushort code)
        {
            // Casts the raw number to the protocol enum without a range check; values outside the
            // enum reach Utils as they are.
            return Utils.GetLocalizedErrorCode((AfpProtocol.ErrorCode) code);
        }

        /// <summary>Получает номер последнего фискального документа</summary>
        /// <returns>Последний фискальный признак</returns>
        public string GetLastFiscalDocParams(out string fdNumber)
        {
            var request = new FnQueryLastFiscalDocParamsRequest(_password, _token);
            var response = (FnQueryLastFiscalDocParamsResponse) ExchangeData(request);
            // The document number comes back through the out parameter and the fiscal sign as the
            // return value, both as strings.
            fdNumber = response.GetFdNum();
            return response.GetFiscalSign();
        }

        /// <summary>Внесение/изъятие денежных средств</summary>
        /// <param name="name"></param>
        /// <param name="amount"></param>
        public void PayInOut(string name, decimal amount)
        {
            // The amount uses two places with '.', e.g. 100m becomes "100.00"; the name is sent
            // unchanged.
            Log.I(TAG, string.Format("PayInOut({0}, {1})", name, amount.ToString(FormatSum, CultureInfo.InvariantCulture)));
            var request = new PayInOutRequest(_password, _token, name, amount.ToString(FormatSum, CultureInfo.InvariantCulture));
            ExchangeData(request);
        }

        /// <summary>Метод для печати строки из РПУ</summary>
        /// <param name="text">Строка			</param>
        public void PrintString(string text)
        {
            // The whole text is logged before sending, so long lines show up in full in the log.
            Log.I(TAG, string.Format("PrintString({0}):", text));
            var request = new PrintTextRequest(_password, _token, text, "0");
            ExchangeData(request);
        }

        public void Clone(string magic)
        {
            // The magic string is passed through unchanged.
            var request = new FmSetCloneRequest(_password, _token, magic);
            ExchangeData(request);
        }

        /// <summary>Печать контрольной ленты</summary>
        /// <param name="full">Флаг полного (true - 1) или сокращенного (false - 0) отчета по чекам</param>
        /// <param name="start">Номер начального ФД</param>
        /// <param name="stop">Номер конечного ФД</param>
        public void PrintContolTape(bool full, int start, int stop)
        {
            // full becomes 1 or 0; start and stop are passed as ints without checking their order.
            var request = new FnPrintControlTapeRequest(_password, _token, full ? 1 : 0, start, stop);
            ExchangeData(request);
        }

        /// <summary>Задание подробности лога</summary>
        /// <param name="verbosity">Уровень подробности лога</param>
        public void SetLogVerbosity(byte verbosity)
        {
            var request = new SetLoggerVerbosityRequest(_password, _token, verbosity, 0);
            ExchangeData(request);
        }

        /// <summary>Получение статуса ofd пинга в виде строки</summary>
        /// <returns>Строка со статусом пинга</returns>
        private string GetOfdPingStatusString(string status)
        {
            // Maps status codes "0" to "7" to captions; any other text, including null, gives the
            // unknown caption.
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

        /// <summary>ping OFD</summary>
        /// <param name="timeout">Timeout</param>
        /// <returns>Статус пинга и задержка</returns>
        public string PingOfd(int timeout)
        {
            // The timeout is cast to uint for the request. The reply's state is decoded and the
            // latency appended, as "<status caption> <text>, <latency caption> <time>".
            var request = new PingOfdRequest(_password, _token, (uint) timeout);
            var response = (PingOfdResponse) ExchangeData(request);
            return Resources.drivers_afp_Afp_Caption_PingStatus + " " + GetOfdPingStatusString(response.GetState()) +
                   EnumDelimiter +
                   Resources.drivers_afp_Afp_Caption_PingLatency + " " + response.GetTime();
        }

        /// <summary>Метод для непосредственного открытия денежного ящика</summary>
        public void OpenDrawer()
        {
            // Drawer command with only password and token; ExchangeData's check is the only
            // connection guard.
            var request = new OpenDrawerRequest(_password, _token);
            ExchangeData(request);
        }

        /// <summary>Получает версию ФФД на устройстве</summary>
        /// <returns>Версия ФФД</returns>
        public int GetFdFormatsVersion()
        {
            var request = new QueryInfoRequest(_password, _token, ((int)AfpProtocol.QueryInfoNum.KktFfdVer).ToString("D"));
            var response = (QueryInfoResponse) ExchangeData(request);
            // The version is parsed as an int. GetFnState compares it with FiscalDocVersion.FFD_1_1.
            return Convert.ToInt32(response.GetData());
        }

        /// <summary>Возвращает параметры печатного документа</summary>
        /// <returns>Параметры</returns>
        public byte GetDocParams()
        {
            // Reads the whole DocParams byte, the same field that SetPrintOnClose and SetDocParams
            // write.
            var request = new ReadOptionsTableRequest(_password, _token, ((int)AfpTableConstants.TableOptionsFieldName.DocParams).ToString("D"),
                                                                       "0");
            var response = (ReadOptionsTableResponse) ExchangeData(request);
            return Convert.ToByte(response.GetFieldValue());
        }

        /// <summary>Отключение драйвера по Таймауту</summary>
        /// <param name="checkDisconnectTimeout">флаг состояния отключения драйвера</param>
        void IFiscalDevice.SetDisconnectByTimeout(bool checkDisconnectTimeout)
        {
            // Explicit interface implementation, so it is reachable only through an IFiscalDevice
            // reference; GetResponse reads the flag on every read timeout.
            _disconnectByTimeout = checkDisconnectTimeout;
        }

        public void SetCommodityItemSettings(byte value)
        {
            // The byte travels as decimal text into row "0" of the commodity settings field.
            var request = new WriteOptionsTableRequest(_password, _token,
                                                       ((int)AfpTableConstants.TableOptionsFieldName.CommSettings).ToString("D"), "0",
                                                       value.ToString());
            ExchangeData(request);
        }

        public byte GetCommodityItemSettings()
        {
            var request = new ReadOptionsTableRequest(_password, _token,
                                                      ((int)AfpTableConstants.TableOptionsFieldName.CommSettings).ToString("D"), "0");
            var response = (ReadOptionsTableResponse)ExchangeData(request);
            // Parsed back with Convert.ToByte, so the field must hold decimal text from 0 to 255.
            return Convert.ToByte(response.GetFieldValue());
        }
        #endregion
    }
}
