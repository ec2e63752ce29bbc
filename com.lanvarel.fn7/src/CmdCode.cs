namespace com.lanvarel.fn7
{
    /// <summary>
    ///     Коды команд
    /// </summary>
    public enum CmdCode : byte
    {
        /// <summary>
        ///     Получить статус ФН
        /// </summary>
        GetFNStatus = 0x30,

        /// <summary>
        ///     Получить заводской номер ФН
        /// </summary>
        GetFNNum = 0x31,

        /// <summary>
        ///     Получить время окончания срока жизни ФН
        /// </summary>
        GetExpirationDate = 0x32,

        /// <summary>
        ///     Получить версию ПО ФН
        /// </summary>
        GetFNVersion = 0x33,

        /// <summary>
        ///     Получить код последней ошибки ФН
        /// </summary>
        GetLastError = 0x35,

        /// <summary>
        ///     Получить сменные Счетчики всех фискализированных фискальных документов
        /// </summary>
        GetFnCounters = 0x36,

        /// <summary>
        ///     Получить счетчики итогов фискализированных операций
        /// </summary>
        GetFnOperationsCounters = 0x37,

        /// <summary>
        ///     Получить счетчики итогов по типам оплат и суммам НДС
        /// </summary>
        GetFnPayTypeCounters = 0x38,

        /// <summary>
        ///     Получить значения всех неподтвержденных счетчиков
        /// </summary>
        GetUnapprovedDocsCounters = 0x39,

        /// <summary>
        ///     Получить версию ФФД ФН
        /// </summary>
        GetFNFFDVersion = 0x3A,

        /// <summary>
        ///     Получить даты окончания и начала передачи фискальных документов
        /// </summary>
        GetFnValidityTime = 0x3B,

        /// <summary>
        ///     Получить объем памяти ФН
        /// </summary>
        GetFnMemoryCapacity = 0x3D,

        /// <summary>
        ///     Требование отмены всех поданных непосредственно перед данной командой
        ///     команд передачи параметров фискального документа (регистрационных
        ///     ДАННЫХ, смены, чековых данных)
        /// </summary>
        CancelDoc = 0x06,

        /// <summary>
        ///     Передать параметры фискального документа (регистрационных
        ///     данных, смены, чековых данных)
        /// </summary>
        SendDocData = 0x07,

        /// <summary>
        ///     Инициировать процедуру ввода в эксплуатацию (для
        ///     ФФД = 1.0)
        /// </summary>
        InitRegistration = 0x02,

        /// <summary>
        ///     Ввод в эксплуатацию (для ФФД = 1.0)
        /// </summary>
        Registration = 0x03,

        /// <summary>
        ///     Инициировать процедуру закрытия фискального режима ФН
        /// </summary>
        InitFiscalModeClosing = 0x04,

        /// <summary>
        ///     Закрыть фискальный режим ФН
        /// </summary>
        CloseFiscalMode = 0x05,

        /// <summary>
        ///     Получить параметры текущей смены
        /// </summary>
        GetCurrentDayParams = 0x10,

        /// <summary>
        ///     Инициировать процедуру открытия смены
        /// </summary>
        InitDay = 0x11,

        /// <summary>
        ///     Открыть смену
        /// </summary>
        OpenDay = 0x12,

        /// <summary>
        ///     Инициировать процедуру закрытия смены
        /// </summary>
        InitDayClosing = 0x13,

        /// <summary>
        ///     Закрыть смену
        /// </summary>
        CloseDay = 0x14,

        /// <summary>
        ///     Инициировать процедуру формирования чека
        /// </summary>
        InitReceipt = 0x15,

        /// <summary>
        ///     Сформировать чек
        /// </summary>
        MakeReceipt = 0x16,

        /// <summary>
        ///     Инициировать процедуру формирования чека коррекции
        /// </summary>
        InitCorrectionReceipt = 0x17,

        /// <summary>
        ///     Инициировать процедуру формирования отчета о текущем состоянии расчетов
        /// </summary>
        InitCalculationStateReport = 0x18,

        /// <summary>
        ///     Сформировать отчет о текущем состоянии расчетов
        /// </summary>
        MakeCalculationStateReport = 0x19,

        /// <summary>
        ///     Получить состояние обмена с ОФД
        /// </summary>
        GetOFDStatus = 0x20,

        /// <summary>
        ///     Передать состояние связи ККТ с ОФД
        /// </summary>
        SendConnectionStatus = 0x21,

        /// <summary>
        ///     Начать чтение сообщения для ОФД
        /// </summary>
        InitOFDRead = 0x22,

        /// <summary>
        ///     Прочитать блок данных сообщения для ОФД
        /// </summary>
        ReadOFDBlock = 0x23,

        /// <summary>
        ///     Отменить чтение сообщения для ОФД
        /// </summary>
        CancelOFDRead = 0x24,

        /// <summary>
        ///     Завершить чтение сообщения для ОФД
        /// </summary>
        FinishOFDRead = 0x25,

        /// <summary>
        ///     Передать квитанцию ответа ОФД ККТ
        /// </summary>
        SendOFDReceipt = 0x26,

        /// <summary>
        ///     Получить фискальный документ по его номеру
        /// </summary>
        GetFDByNum = 0x40,

        /// <summary>
        ///     Получить квитанцию ответа ОФД на фискальный документ по его номеру
        /// </summary>
        GetOFDReceiptByNum = 0x41,

        /// <summary>
        ///     Получить количество неподтвержденных фискальных документов
        /// </summary>
        GetUnapprovedCount = 0x42,

        /// <summary>
        ///     Получить сводные данные о регистрации ККТ
        /// </summary>
        GetRegistrationInfo = 0x43,

        /// <summary>
        ///     Получить отдельные данные о регистрации ККТ
        /// </summary>
        GetRegistrationParam = 0x44,

        /// <summary>
        ///     Получить фискальный документ по его номеру в формате TLV
        /// </summary>
        GetDocInTLV = 0x45,

        /// <summary>
        ///     Контроль прочитанного фискального документа в формате TLV
        /// </summary>
        ReadDocTLV = 0x46,

        /// <summary>
        ///     Прочитать отдельный фискальный параметр в формате TLV
        /// </summary>
        ReadRegistrationParameterTLV = 0x47,

        /// <summary>
        /// Values are the command bytes sent to the device. Changing one sends a different command.
        /// </summary>
        GetFdByNum1_1 = 0x50,

        // 1.2
        /// <summary>
        /// Сбросить состояние аппаратных ошибок ФН
        /// </summary>
        ResetState = 0x60,

        /// <summary>
        /// Запрос текущего размера фискального документа
        /// </summary>
        GetDocDataSize = 0xA7,

        /// <summary>
        /// Установить скорость UART между ФН и ККТ
        /// </summary>
        SetUARTBaudRate = 0xAB,

        /// <summary>
        /// Registration command variants 0xA2 and 0xA3 are for format 1.1.
        /// </summary>
        InitRegistration1_1 = 0xA2,

        Registration1_1 = 0xA3,

        /// <summary>
        /// Execution info command, also listed in IFN as GET_FN_EXECUTION.
        /// </summary>
        GetFnExecution = 0x3F,

        /// <summary>
        /// Commands 0xB0..0xB7 handle product marking codes. 0xB4 is not defined.
        /// </summary>
        GetMarkupCodeStatus = 0xB0,
        SendMarkupCode = 0xB1,
        SaveMarkupCheckResult = 0xB2,
        ClearMarkupCheckResult = 0xB3,
        QueryMarkupCode = 0xB5,
        SendMarkupCodeQueryResult = 0xB6,
        SendMarkupFiscalData = 0xB7,

        /// <summary>
        /// Notification commands 0xBA..0xBF.
        /// </summary>
        GetNotificationsStatus = 0xBA,
        StartNotificationRead = 0xBB,
        ReadNotificationDataBlock = 0xBC,
        CancelNotificationReading = 0xBD,
        FinishNotificatinoReading = 0xBE,
        SendNotificationReceipt = 0xBF,

        //1.2
        GetKeysUpdateQuery = 0xD0,
        /// <summary>
        /// Key update and notification upload commands. 0xD2 is not defined.
        /// </summary>
        SendKeysUpdateQuery = 0xD1,
        StartNotificationsUploadSession = 0xD3,
        GoToNextNotification = 0xD4,
        ReadCurrentNotificationDataBlock = 0xD5,
        /// <summary>
        /// One command byte serves both confirm calls in IFN. They are told apart by a code 0 or 1.
        /// </summary>
        ConfirmNotificationUpload = 0xD6,
        /// <summary>
        /// Key status query; the address command 0xDA has no member here.
        /// </summary>
        KeysStatus = 0xD7,
    }
}
