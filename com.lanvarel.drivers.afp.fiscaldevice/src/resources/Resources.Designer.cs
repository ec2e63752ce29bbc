namespace com.lanvarel.drivers.afp.fiscaldevice.resources {
    /// <summary>
    ///   Класс ресурса со строгим типом для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("com.lanvarel.drivers.afp.fiscaldevice.resources.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгим типом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Advanced_Mode {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Advanced_Mode", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_AppVersion {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_AppVersion", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Closed {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Closed", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_ConfirmationReceived {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_ConfirmationReceived", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_CurrentDocCode {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_CurrentDocCode", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_DataRelease {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_DataRelease", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Date {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Date", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_DayNum {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_DayNum", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_DayOpened {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_DayOpened", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_DayState {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_DayState", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Debug {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Debug", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_DocData {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_DocData", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_DocTlvReceived {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_DocTlvReceived", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_DocType {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_DocType", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_EcrModel {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_EcrModel", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_EcrRegNum {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_EcrRegNum", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_EcrSerialNum {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_EcrSerialNum", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_EcrState {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_EcrState", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_ErrorCode {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_ErrorCode", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FirstQueuedDocDateTime {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FirstQueuedDocDateTime", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FirstQueuedDocNum {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FirstQueuedDocNum", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FiscalDoc {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FiscalDoc", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FiscalDoc_Num {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FiscalDoc_Num", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FiscalizationDate {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FiscalizationDate", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FiscalSign {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FiscalSign", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FnLifeTime {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FnLifeTime", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FnNum {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FnNum", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FnSoftType {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FnSoftType", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FnSoftVersion {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FnSoftVersion", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FnState {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FnState", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_FnStateCode {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_FnStateCode", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_KktVersion {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_KktVersion", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_LastDayDocNum {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_LastDayDocNum", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_LastDocDateTime {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_LastDocDateTime", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_LastDocNum {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_LastDocNum", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_No {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_No", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_NoDataDeviceNotConnected {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_NoDataDeviceNotConnected", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_OFD_Taxid {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_OFD_Taxid", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_OfdCommunicationState {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_OfdCommunicationState", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_OfdConnectionState {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_OfdConnectionState", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_OfdReadMessageState {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_OfdReadMessageState", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Opened {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Opened", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_PingLatency {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_PingLatency", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_PingStatus {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_PingStatus", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_ReadingNotStarted {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_ReadingNotStarted", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_ReadingStarted {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_ReadingStarted", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Reg_Num {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Reg_Num", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Reg_Reason {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Reg_Reason", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_RegDone {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_RegDone", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Registration_Mode {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Registration_Mode", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Registration_Params {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Registration_Params", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_RegLeft {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_RegLeft", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Release {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Release", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_SoftId {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_SoftId", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Tax_Id {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Tax_Id", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Tax_Mode {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Tax_Mode", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_TaxId {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_TaxId", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Time {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Time", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_UnconfirmedDocCount {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_UnconfirmedDocCount", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_WarningFlagCode {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_WarningFlagCode", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_Caption_Yes {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_Caption_Yes", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_DeviceCode_FiscalRegister {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_DeviceCode_FiscalRegister", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_DeviceCode_FiscalStorage {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_DeviceCode_FiscalStorage", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_BigTimeDiff {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_BigTimeDiff", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_BufferOf {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_BufferOf", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_DayEndRequired {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_DayEndRequired", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_DenyByStatus {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_DenyByStatus", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_DeviceNotConnected {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_DeviceNotConnected", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_DeviceNotReady {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_DeviceNotReady", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_FatalError {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_FatalError", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_FmNoFreePlace {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_FmNoFreePlace", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_InputDateLess {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_InputDateLess", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_NeedDayClose {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_NeedDayClose", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_NegativeResult {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_NegativeResult", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_NoData {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_NoData", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_NotImplemented {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_NotImplemented", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_PaperEnd {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_PaperEnd", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_Success {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_Success", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_TimeoutTransferByte {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_TimeoutTransferByte", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_WrongCrc {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_WrongCrc", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_WrongFmPassword {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_WrongFmPassword", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_WrongFormat {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_WrongFormat", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_WrongFormatOrParam {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_WrongFormatOrParam", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_WrongMessageFormat {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_WrongMessageFormat", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_WrongNum {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_WrongNum", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_ErrorCode_WrongPassword {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_ErrorCode_WrongPassword", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_BadArgument {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_BadArgument", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_BadFormat {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_BadFormat", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_BadTimeDifference {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_BadTimeDifference", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_CSDelpeted {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_CSDelpeted", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_CSError {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_CSError", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_DayOvertime {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_DayOvertime", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_FNArchiveOverflow {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_FNArchiveOverflow", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_FNError {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_FNError", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_FNFull {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_FNFull", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_FNLifetimeOver {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_FNLifetimeOver", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_NoConnection {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_NoConnection", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_NoRequestedData {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_NoRequestedData", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_OFDError {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_OFDError", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_QueueTimeout {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_QueueTimeout", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_Success {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_Success", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_TLVOverflow {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_TLVOverflow", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_WrongDateTime {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_WrongDateTime", resourceCulture);
            }
        }
        
        internal static string drivers_afp_Afp_FnErrorCode_WrongFNState {
            get {
                return ResourceManager.GetString("drivers_afp_Afp_FnErrorCode_WrongFNState", resourceCulture);
            }
        }
        
        internal static string Error_msg_cashier_null {
            get {
                return ResourceManager.GetString("Error_msg_cashier_null", resourceCulture);
            }
        }
        
        internal static string Error_msg_illegal_char {
            get {
                return ResourceManager.GetString("Error_msg_illegal_char", resourceCulture);
            }
        }
        
        internal static string Error_msg_line_index_overflow {
            get {
                return ResourceManager.GetString("Error_msg_line_index_overflow", resourceCulture);
            }
        }
        
        internal static string Error_msg_unknown {
            get {
                return ResourceManager.GetString("Error_msg_unknown", resourceCulture);
            }
        }
        
        internal static string Exception_uneven_string_length {
            get {
                return ResourceManager.GetString("Exception_uneven_string_length", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_FillPercentage {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_FillPercentage", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_MarkingCodesStatus {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_MarkingCodesStatus", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_MarkingsInNotification {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_MarkingsInNotification", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_NotificationCapacityWarnings {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_NotificationCapacityWarnings", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_NotificationDateTime {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_NotificationDateTime", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_NotificationQueueLength {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_NotificationQueueLength", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_NotificationStatus {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_NotificationStatus", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_OismCurrentNumber {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_OismCurrentNumber", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_OismQueueLength {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_OismQueueLength", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_OismTransferStatus {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_OismTransferStatus", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_PermissionFlags {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_PermissionFlags", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_SavedMarkingsCount {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_SavedMarkingsCount", resourceCulture);
            }
        }
        
        internal static string Ofd_Marking_Caption_Title {
            get {
                return ResourceManager.GetString("Ofd_Marking_Caption_Title", resourceCulture);
            }
        }
        
        internal static string Ping_result_busy {
            get {
                return ResourceManager.GetString("Ping_result_busy", resourceCulture);
            }
        }
        
        internal static string Ping_result_connecting {
            get {
                return ResourceManager.GetString("Ping_result_connecting", resourceCulture);
            }
        }
        
        internal static string Ping_result_error {
            get {
                return ResourceManager.GetString("Ping_result_error", resourceCulture);
            }
        }
        
        internal static string Ping_result_no_connection {
            get {
                return ResourceManager.GetString("Ping_result_no_connection", resourceCulture);
            }
        }
        
        internal static string Ping_result_no_response {
            get {
                return ResourceManager.GetString("Ping_result_no_response", resourceCulture);
            }
        }
        
        internal static string Ping_result_not_initialized {
            get {
                return ResourceManager.GetString("Ping_result_not_initialized", resourceCulture);
            }
        }
        
        internal static string Ping_result_offline {
            get {
                return ResourceManager.GetString("Ping_result_offline", resourceCulture);
            }
        }
        
        internal static string Ping_result_ok {
            get {
                return ResourceManager.GetString("Ping_result_ok", resourceCulture);
            }
        }
        
        internal static string Ping_result_unknown {
            get {
                return ResourceManager.GetString("Ping_result_unknown", resourceCulture);
            }
        }
        
        internal static string Status_Doc_bso {
            get {
                return ResourceManager.GetString("Status_Doc_bso", resourceCulture);
            }
        }
        
        internal static string Status_Doc_calc {
            get {
                return ResourceManager.GetString("Status_Doc_calc", resourceCulture);
            }
        }
        
        internal static string Status_Doc_correction_bso {
            get {
                return ResourceManager.GetString("Status_Doc_correction_bso", resourceCulture);
            }
        }
        
        internal static string Status_Doc_correction_rec {
            get {
                return ResourceManager.GetString("Status_Doc_correction_rec", resourceCulture);
            }
        }
        
        internal static string Status_Doc_day_close {
            get {
                return ResourceManager.GetString("Status_Doc_day_close", resourceCulture);
            }
        }
        
        internal static string Status_Doc_day_open {
            get {
                return ResourceManager.GetString("Status_Doc_day_open", resourceCulture);
            }
        }
        
        internal static string Status_Doc_fiscal_close {
            get {
                return ResourceManager.GetString("Status_Doc_fiscal_close", resourceCulture);
            }
        }
        
        internal static string Status_Doc_no {
            get {
                return ResourceManager.GetString("Status_Doc_no", resourceCulture);
            }
        }
        
        internal static string Status_Doc_receipt {
            get {
                return ResourceManager.GetString("Status_Doc_receipt", resourceCulture);
            }
        }
        
        internal static string Status_Doc_register {
            get {
                return ResourceManager.GetString("Status_Doc_register", resourceCulture);
            }
        }
        
        internal static string Status_Doc_rereg {
            get {
                return ResourceManager.GetString("Status_Doc_rereg", resourceCulture);
            }
        }
        
        internal static string Status_Doc_rereg_replace {
            get {
                return ResourceManager.GetString("Status_Doc_rereg_replace", resourceCulture);
            }
        }
        
        internal static string Status_Doc_unknown {
            get {
                return ResourceManager.GetString("Status_Doc_unknown", resourceCulture);
            }
        }
        
        internal static string Status_ExtendedFnState {
            get {
                return ResourceManager.GetString("Status_ExtendedFnState", resourceCulture);
            }
        }
        
        internal static string Status_Fn_closed {
            get {
                return ResourceManager.GetString("Status_Fn_closed", resourceCulture);
            }
        }
        
        internal static string Status_Fn_config {
            get {
                return ResourceManager.GetString("Status_Fn_config", resourceCulture);
            }
        }
        
        internal static string Status_FN_FFD_Version {
            get {
                return ResourceManager.GetString("Status_FN_FFD_Version", resourceCulture);
            }
        }
        
        internal static string Status_Fn_fiscal {
            get {
                return ResourceManager.GetString("Status_Fn_fiscal", resourceCulture);
            }
        }
        
        internal static string Status_FN_Memory_Capacity {
            get {
                return ResourceManager.GetString("Status_FN_Memory_Capacity", resourceCulture);
            }
        }
        
        internal static string Status_Fn_postfiscal {
            get {
                return ResourceManager.GetString("Status_Fn_postfiscal", resourceCulture);
            }
        }
        
        internal static string Status_Fn_ready_to_fiscal {
            get {
                return ResourceManager.GetString("Status_Fn_ready_to_fiscal", resourceCulture);
            }
        }
        
        internal static string Status_Ofd_connection_changed {
            get {
                return ResourceManager.GetString("Status_Ofd_connection_changed", resourceCulture);
            }
        }
        
        internal static string Status_Ofd_connection_established {
            get {
                return ResourceManager.GetString("Status_Ofd_connection_established", resourceCulture);
            }
        }
        
        internal static string Status_Ofd_got_command {
            get {
                return ResourceManager.GetString("Status_Ofd_got_command", resourceCulture);
            }
        }
        
        internal static string Status_Ofd_message_queued {
            get {
                return ResourceManager.GetString("Status_Ofd_message_queued", resourceCulture);
            }
        }
        
        internal static string Status_Ofd_response_waiting {
            get {
                return ResourceManager.GetString("Status_Ofd_response_waiting", resourceCulture);
            }
        }
        
        internal static string Status_Ofd_waiting_response {
            get {
                return ResourceManager.GetString("Status_Ofd_waiting_response", resourceCulture);
            }
        }
        
        internal static string Status_OpMode_Auto {
            get {
                return ResourceManager.GetString("Status_OpMode_Auto", resourceCulture);
            }
        }
        
        internal static string Status_OpMode_BSO {
            get {
                return ResourceManager.GetString("Status_OpMode_BSO", resourceCulture);
            }
        }
        
        internal static string Status_OpMode_Encryption {
            get {
                return ResourceManager.GetString("Status_OpMode_Encryption", resourceCulture);
            }
        }
        
        internal static string Status_OpMode_Internet {
            get {
                return ResourceManager.GetString("Status_OpMode_Internet", resourceCulture);
            }
        }
        
        internal static string Status_OpMode_Offline {
            get {
                return ResourceManager.GetString("Status_OpMode_Offline", resourceCulture);
            }
        }
        
        internal static string Status_OpMode_Services {
            get {
                return ResourceManager.GetString("Status_OpMode_Services", resourceCulture);
            }
        }
        
        internal static string Status_ReReg_Ecr_Params_Changed {
            get {
                return ResourceManager.GetString("Status_ReReg_Ecr_Params_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReReg_Fn_Replacement {
            get {
                return ResourceManager.GetString("Status_ReReg_Fn_Replacement", resourceCulture);
            }
        }
        
        internal static string Status_ReReg_Ofd_Changed {
            get {
                return ResourceManager.GetString("Status_ReReg_Ofd_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReReg_User_Changed {
            get {
                return ResourceManager.GetString("Status_ReReg_User_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_Address_Changed {
            get {
                return ResourceManager.GetString("Status_ReRegCode_Address_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_ECR_Version_Changed {
            get {
                return ResourceManager.GetString("Status_ReRegCode_ECR_Version_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_FFD_Version_Changed {
            get {
                return ResourceManager.GetString("Status_ReRegCode_FFD_Version_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_Fn_Replacement {
            get {
                return ResourceManager.GetString("Status_ReRegCode_Fn_Replacement", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_From_Agent {
            get {
                return ResourceManager.GetString("Status_ReRegCode_From_Agent", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_From_Auto {
            get {
                return ResourceManager.GetString("Status_ReRegCode_From_Auto", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_From_Autonomous {
            get {
                return ResourceManager.GetString("Status_ReRegCode_From_Autonomous", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_From_BSO {
            get {
                return ResourceManager.GetString("Status_ReRegCode_From_BSO", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_From_Gambling {
            get {
                return ResourceManager.GetString("Status_ReRegCode_From_Gambling", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_From_Internet {
            get {
                return ResourceManager.GetString("Status_ReRegCode_From_Internet", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_From_Lottery {
            get {
                return ResourceManager.GetString("Status_ReRegCode_From_Lottery", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_Name_Changed {
            get {
                return ResourceManager.GetString("Status_ReRegCode_Name_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_OFD_Changed {
            get {
                return ResourceManager.GetString("Status_ReRegCode_OFD_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_Other {
            get {
                return ResourceManager.GetString("Status_ReRegCode_Other", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_Taxation_Changed {
            get {
                return ResourceManager.GetString("Status_ReRegCode_Taxation_Changed", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_To_Agent {
            get {
                return ResourceManager.GetString("Status_ReRegCode_To_Agent", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_To_Auto {
            get {
                return ResourceManager.GetString("Status_ReRegCode_To_Auto", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_To_Autonomous {
            get {
                return ResourceManager.GetString("Status_ReRegCode_To_Autonomous", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_To_BSO {
            get {
                return ResourceManager.GetString("Status_ReRegCode_To_BSO", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_To_Gambling {
            get {
                return ResourceManager.GetString("Status_ReRegCode_To_Gambling", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_To_Internet {
            get {
                return ResourceManager.GetString("Status_ReRegCode_To_Internet", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_To_Lottery {
            get {
                return ResourceManager.GetString("Status_ReRegCode_To_Lottery", resourceCulture);
            }
        }
        
        internal static string Status_ReRegCode_Vending_Serial_Changed {
            get {
                return ResourceManager.GetString("Status_ReRegCode_Vending_Serial_Changed", resourceCulture);
            }
        }
        
        internal static string Status_TaxMode_Envd {
            get {
                return ResourceManager.GetString("Status_TaxMode_Envd", resourceCulture);
            }
        }
        
        internal static string Status_TaxMode_Eshn {
            get {
                return ResourceManager.GetString("Status_TaxMode_Eshn", resourceCulture);
            }
        }
        
        internal static string Status_TaxMode_Osn {
            get {
                return ResourceManager.GetString("Status_TaxMode_Osn", resourceCulture);
            }
        }
        
        internal static string Status_TaxMode_Patent {
            get {
                return ResourceManager.GetString("Status_TaxMode_Patent", resourceCulture);
            }
        }
        
        internal static string Status_TaxMode_Usn {
            get {
                return ResourceManager.GetString("Status_TaxMode_Usn", resourceCulture);
            }
        }
        
        internal static string Status_TaxMode_Usn_Expense {
            get {
                return ResourceManager.GetString("Status_TaxMode_Usn_Expense", resourceCulture);
            }
        }
        
        internal static string Status_unknown_code {
            get {
                return ResourceManager.GetString("Status_unknown_code", resourceCulture);
            }
        }
        
        internal static string Status_Warning_response_timeout {
            get {
                return ResourceManager.GetString("Status_Warning_response_timeout", resourceCulture);
            }
        }
        
        internal static string Status_Warnings_critical_error {
            get {
                return ResourceManager.GetString("Status_Warnings_critical_error", resourceCulture);
            }
        }
        
        internal static string Status_Warnings_memory_full {
            get {
                return ResourceManager.GetString("Status_Warnings_memory_full", resourceCulture);
            }
        }
        
        internal static string Status_Warnings_no {
            get {
                return ResourceManager.GetString("Status_Warnings_no", resourceCulture);
            }
        }
        
        internal static string Status_Warnings_replacement {
            get {
                return ResourceManager.GetString("Status_Warnings_replacement", resourceCulture);
            }
        }
        
        internal static string Status_Warnings_urgent_replacement {
            get {
                return ResourceManager.GetString("Status_Warnings_urgent_replacement", resourceCulture);
            }
        }
    }
}
