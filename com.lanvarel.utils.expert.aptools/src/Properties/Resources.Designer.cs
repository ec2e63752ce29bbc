namespace com.lanvarel.utils.expert.aptools.Properties {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан классом StronglyTypedResourceBuilder
    // для класса с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
    // с параметром /str или заново постройте свой проект VS.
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
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("com.lanvarel.utils.expert.aptools.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture для текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
        
        /// <summary>
        ///   Searches for a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ap_logo_small {
            get {
                object obj = ResourceManager.GetObject("ap_logo_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string.
        /// </summary>
        internal static string Caption_Connect {
            get {
                return ResourceManager.GetString("Caption_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string.
        /// </summary>
        internal static string Caption_Debug {
            get {
                return ResourceManager.GetString("Caption_Debug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string.
        /// </summary>
        internal static string Caption_FiscalDoc {
            get {
                return ResourceManager.GetString("Caption_FiscalDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string.
        /// </summary>
        internal static string Caption_FiscalSign {
            get {
                return ResourceManager.GetString("Caption_FiscalSign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string.
        /// </summary>
        internal static string Caption_No {
            get {
                return ResourceManager.GetString("Caption_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string.
        /// </summary>
        internal static string Caption_Reopening_Port {
            get {
                return ResourceManager.GetString("Caption_Reopening_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string.
        /// </summary>
        internal static string Caption_Yes {
            get {
                return ResourceManager.GetString("Caption_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to ([ERROR] missing string with number: {0}).
        /// </summary>
        internal static string Err_msg_wrong_string_length_more_then {
            get {
                return ResourceManager.GetString("Err_msg_wrong_string_length_more_then", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Already connected.
        /// </summary>
        internal static string Error_msg_already_connected {
            get {
                return ResourceManager.GetString("Error_msg_already_connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Device is busy. Please wait.
        /// </summary>
        internal static string Error_msg_busy {
            get {
                return ResourceManager.GetString("Error_msg_busy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Field &Quot;Имя кассира&Quot; is required..
        /// </summary>
        internal static string Error_msg_cashier_null {
            get {
                return ResourceManager.GetString("Error_msg_cashier_null", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Операция невыполнена. Обнаружена ошибка.
        ///
        ///КлючОперации: {0};
        ///КодОперации: {1};
        ///СостояниеОбработки: {2};
        ///СостояниеОшибки: {3};
        ///ОписаниеОшибки: {4}.
        /// </summary>
        internal static string Error_msg_common {
            get {
                return ResourceManager.GetString("Error_msg_common", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Не удается загрузить текущие настройки..
        /// </summary>
        internal static string Error_msg_config_load_fail {
            get {
                return ResourceManager.GetString("Error_msg_config_load_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Не удалось сохранить настройки..
        /// </summary>
        internal static string Error_msg_config_save_failed {
            get {
                return ResourceManager.GetString("Error_msg_config_save_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Connection with device lost..
        /// </summary>
        internal static string Error_msg_connection_lost {
            get {
                return ResourceManager.GetString("Error_msg_connection_lost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Заполните обязательные поля «Дата документа (чека коррекции)» и «Номер документа (чека коррекции)».
        /// </summary>
        internal static string Error_msg_correction_not_filled {
            get {
                return ResourceManager.GetString("Error_msg_correction_not_filled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Неверный тип операции. Возможные значения: &quot;Приход&quot;, &quot;Расход&quot;, &quot;Возврат прихода&quot; или &quot;Возврат расхода&quot;..
        /// </summary>
        internal static string Error_msg_correction_wrong_operation {
            get {
                return ResourceManager.GetString("Error_msg_correction_wrong_operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Device is not CONNECTED..
        /// </summary>
        internal static string Error_msg_device_not_connected {
            get {
                return ResourceManager.GetString("Error_msg_device_not_connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Files compare error: .
        /// </summary>
        internal static string Error_msg_dump_compare_error {
            get {
                return ResourceManager.GetString("Error_msg_dump_compare_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Files have different size: £&lt;&gt;.
        /// </summary>
        internal static string Error_msg_dump_different_size {
            get {
                return ResourceManager.GetString("Error_msg_dump_different_size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Dump files are NOT equal..
        /// </summary>
        internal static string Error_msg_dump_not_equal {
            get {
                return ResourceManager.GetString("Error_msg_dump_not_equal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Error during read dump:.
        ///{0}.
        /// </summary>
        internal static string Error_msg_dump_read {
            get {
                return ResourceManager.GetString("Error_msg_dump_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to СФД не поддерживается ККТ..
        /// </summary>
        internal static string Error_msg_ffd_version_is_null {
            get {
                return ResourceManager.GetString("Error_msg_ffd_version_is_null", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to File open failed..
        /// </summary>
        internal static string Error_msg_file_open_fail {
            get {
                return ResourceManager.GetString("Error_msg_file_open_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Line index overflow..
        /// </summary>
        internal static string Error_msg_line_index_overflow {
            get {
                return ResourceManager.GetString("Error_msg_line_index_overflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Logo not loaded..
        /// </summary>
        internal static string Error_msg_logo_not_loaded {
            get {
                return ResourceManager.GetString("Error_msg_logo_not_loaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Unsupported format..
        /// </summary>
        internal static string Error_msg_logo_unsupported_format {
            get {
                return ResourceManager.GetString("Error_msg_logo_unsupported_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Logo upload failed..
        /// </summary>
        internal static string Error_msg_logo_upload {
            get {
                return ResourceManager.GetString("Error_msg_logo_upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Wrong palette..
        /// </summary>
        internal static string Error_msg_logo_wrong_palette {
            get {
                return ResourceManager.GetString("Error_msg_logo_wrong_palette", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Wrong size..
        /// </summary>
        internal static string Error_msg_logo_wrong_size {
            get {
                return ResourceManager.GetString("Error_msg_logo_wrong_size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to No connection..
        /// </summary>
        internal static string Error_msg_no_connection {
            get {
                return ResourceManager.GetString("Error_msg_no_connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to No description for requested fields!!!.
        /// </summary>
        internal static string Error_msg_no_fields_description {
            get {
                return ResourceManager.GetString("Error_msg_no_fields_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to No item properties!.
        /// </summary>
        internal static string Error_msg_no_item_properties {
            get {
                return ResourceManager.GetString("Error_msg_no_item_properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Not enough fields ({0}) in “Search” command..
        /// </summary>
        internal static string Error_msg_not_enough_fields {
            get {
                return ResourceManager.GetString("Error_msg_not_enough_fields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Не выбрана операция..
        /// </summary>
        internal static string Error_msg_operation_not_selected {
            get {
                return ResourceManager.GetString("Error_msg_operation_not_selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Выбранное время находится в прошлом..
        /// </summary>
        internal static string Error_msg_past_time {
            get {
                return ResourceManager.GetString("Error_msg_past_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Port close failed..
        /// </summary>
        internal static string Error_msg_port_close_failed {
            get {
                return ResourceManager.GetString("Error_msg_port_close_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Port open failed..
        /// </summary>
        internal static string Error_msg_port_open_failed {
            get {
                return ResourceManager.GetString("Error_msg_port_open_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Document with number: {0} not found.
        /// </summary>
        internal static string Error_msg_printdoc_not_found {
            get {
                return ResourceManager.GetString("Error_msg_printdoc_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Отчет о перерегистрации или об изменении параметров только по причине смены ФН.
        ///Тип отчета должен быть «ReRegistration».
        ///Отчет о регистрации ККТ не формируется..
        /// </summary>
        internal static string Error_msg_registration_report_type_must_be_reregistration {
            get {
                return ResourceManager.GetString("Error_msg_registration_report_type_must_be_reregistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Выберите с помощью чекбоксов что необходимо перерегистрировать..
        /// </summary>
        internal static string Error_msg_rereg_reason_not_set {
            get {
                return ResourceManager.GetString("Error_msg_rereg_reason_not_set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Причины перерегистрации ReRegistrationCode.ReplaceFFD не может быть включен, если выбран ReregistrationCode.KKT..
        /// </summary>
        internal static string Error_msg_reregistration_code_must_have_ffd {
            get {
                return ResourceManager.GetString("Error_msg_reregistration_code_must_have_ffd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Причины перерегистрации ReRegistrationCode.ReplaceFFD и ReRegistrationCode.ReplaceKKT не могут быть выбраны одновременно..
        /// </summary>
        internal static string Error_msg_reregistration_code_must_have_ffd_or_kkt {
            get {
                return ResourceManager.GetString("Error_msg_reregistration_code_must_have_ffd_or_kkt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to File 1 and File2 must not be the same..
        /// </summary>
        internal static string Error_msg_same_file {
            get {
                return ResourceManager.GetString("Error_msg_same_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Service test error: .
        /// </summary>
        internal static string Error_msg_service_test_error {
            get {
                return ResourceManager.GetString("Error_msg_service_test_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Неизвестная ошибка!.
        /// </summary>
        internal static string Error_msg_unknown {
            get {
                return ResourceManager.GetString("Error_msg_unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Function is unsupported..
        /// </summary>
        internal static string Error_msg_unsupported_function {
            get {
                return ResourceManager.GetString("Error_msg_unsupported_function", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Unable to save settings to device.
        ///(Check list of cashiers).
        /// </summary>
        internal static string Error_msg_update_params_failed {
            get {
                return ResourceManager.GetString("Error_msg_update_params_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Wrong value for &quot;Признак Агента&quot;. Значение отличается от указанного в атрибуте ОператорПеревода.
        /// </summary>
        internal static string Error_msg_wrong_agent {
            get {
                return ResourceManager.GetString("Error_msg_wrong_agent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Wrong value for &quot;Манимексимум&quot;. Error during conversion to currency..
        /// </summary>
        internal static string Error_msg_wrong_currency_format {
            get {
                return ResourceManager.GetString("Error_msg_wrong_currency_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Wrong value for &quot;Секция&quot;. Section can&apos;t be the less or equal to zero..
        /// </summary>
        internal static string Error_msg_wrong_department {
            get {
                return ResourceManager.GetString("Error_msg_wrong_department", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Wrong value for &quot;Манимексимум&quot;. Error during conversion to float..
        /// </summary>
        internal static string Error_msg_wrong_float_format {
            get {
                return ResourceManager.GetString("Error_msg_wrong_float_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Wrong value for &quot;Сдача&quot;. Error during conversion to currency..
        /// </summary>
        internal static string Error_msg_wrong_number_format {
            get {
                return ResourceManager.GetString("Error_msg_wrong_number_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Value for &quot;путь&quot; field is required..
        /// </summary>
        internal static string Error_msg_wrong_path {
            get {
                return ResourceManager.GetString("Error_msg_wrong_path", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Value must be between 0 and 65535..
        /// </summary>
        internal static string Error_msg_wrong_range {
            get {
                return ResourceManager.GetString("Error_msg_wrong_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Регистрационный номер должен быть не длиннее {0} символов и содержать только цифры, начинаться только с нечетного числа.
        ///Диапазон поиска: {1} -  {2}..
        /// </summary>
        internal static string Error_msg_wrong_reg_num {
            get {
                return ResourceManager.GetString("Error_msg_wrong_reg_num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Регистрационный номер должен быть длиной в {0} или {1} символов и содержать только цифры, начинаться только с 53, 47 или 27.
        ///Диапазон поиска: {2} -  {3}..
        /// </summary>
        internal static string Error_msg_wrong_reg_num_extended {
            get {
                return ResourceManager.GetString("Error_msg_wrong_reg_num_extended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Please enter correct serial port parameters!.
        /// </summary>
        internal static string Error_msg_wrong_serial_params {
            get {
                return ResourceManager.GetString("Error_msg_wrong_serial_params", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Неверный ИНН.
        ///ИНН - Идентификационный номер налогоплательщика, присвоенный юридическому лицу — российской организации — в соответствии с Налоговым кодексом Российской Федерации.
        ///ИНН состоит из 10 цифр..
        /// </summary>
        internal static string Error_msg_wrong_tax_id {
            get {
                return ResourceManager.GetString("Error_msg_wrong_tax_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Wrong value for &quot;Штрафное начисление&quot;. Должно быть меньше чем &quot;Скидка&quot;. Исправьте пожалуйста.
        /// </summary>
        internal static string Error_msg_wrong_taxation {
            get {
                return ResourceManager.GetString("Error_msg_wrong_taxation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Параметр должен содержать четное количество данных, представленных в шестнадцатеричном формате..
        /// </summary>
        internal static string Exception_uneven_string_length {
            get {
                return ResourceManager.GetString("Exception_uneven_string_length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Файлы изображений BMP|*.bmp.
        /// </summary>
        internal static string Filename_filter_bmp {
            get {
                return ResourceManager.GetString("Filename_filter_bmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized resource of type System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon Icon16x16 {
            get {
                object obj = ResourceManager.GetObject("Icon16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Searches for a localized resource of type System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon Icon256x256 {
            get {
                object obj = ResourceManager.GetObject("Icon256x256", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Searches for a localized resource of type System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon Icon64x64 {
            get {
                object obj = ResourceManager.GetObject("Icon64x64", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Registration number will be corrected automatically..
        /// </summary>
        internal static string Info_msg_correct_reg_num {
            get {
                return ResourceManager.GetString("Info_msg_correct_reg_num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Dump compare interrupted by User..
        /// </summary>
        internal static string Info_msg_dump_compare_cancel {
            get {
                return ResourceManager.GetString("Info_msg_dump_compare_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Dump files are equal.
        ///Files CRCs is equal..
        /// </summary>
        internal static string Info_msg_dump_compare_success {
            get {
                return ResourceManager.GetString("Info_msg_dump_compare_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Read dump interrupted by User..
        /// </summary>
        internal static string Info_msg_dump_read_cancel {
            get {
                return ResourceManager.GetString("Info_msg_dump_read_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Dump file successefully saved to file £&lt;&gt;.
        /// </summary>
        internal static string Info_msg_dump_read_success {
            get {
                return ResourceManager.GetString("Info_msg_dump_read_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Open Port.
        /// </summary>
        internal static string info_msg_First_Open_Port {
            get {
                return ResourceManager.GetString("info_msg_First_Open_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Please wait, FiscalDocumentFn File will be closed..
        /// </summary>
        internal static string Info_msg_fn_close {
            get {
                return ResourceManager.GetString("Info_msg_fn_close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Please wait, device will be reset..
        /// </summary>
        internal static string Info_msg_fn_reset {
            get {
                return ResourceManager.GetString("Info_msg_fn_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Please wait, device will be reset into FD erase state..
        /// </summary>
        internal static string Info_msg_fp_erase {
            get {
                return ResourceManager.GetString("Info_msg_fp_erase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Please wait, device will be reset to default state..
        /// </summary>
        internal static string Info_msg_fr_reset {
            get {
                return ResourceManager.GetString("Info_msg_fr_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Logo uploaded OK..
        /// </summary>
        internal static string Info_msg_logo_success {
            get {
                return ResourceManager.GetString("Info_msg_logo_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Logo upload canceled by user..
        /// </summary>
        internal static string Info_msg_logo_upload_cancel {
            get {
                return ResourceManager.GetString("Info_msg_logo_upload_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Re-Open Port.
        /// </summary>
        internal static string info_msg_Reopening_Port {
            get {
                return ResourceManager.GetString("info_msg_Reopening_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Service test interrupted by User..
        /// </summary>
        internal static string Info_msg_service_test_cancelled {
            get {
                return ResourceManager.GetString("Info_msg_service_test_cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to All serv.tests successfully completed..
        /// </summary>
        internal static string Info_msg_service_test_completed {
            get {
                return ResourceManager.GetString("Info_msg_service_test_completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Command completed successefully!.
        /// </summary>
        internal static string Info_msg_success {
            get {
                return ResourceManager.GetString("Info_msg_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Время ККТ отличается от компьютерного на {0} мин.
        ///Синхронизировать часы ККТ сейчас?.
        /// </summary>
        internal static string Info_time_differs {
            get {
                return ResourceManager.GetString("Info_time_differs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Команда успешно завершена. Нет данных для отображения.
        /// </summary>
        internal static string Placeholder_no_data {
            get {
                return ResourceManager.GetString("Placeholder_no_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Параметры расчета.
        /// </summary>
        internal static string Property_calculation_settings {
            get {
                return ResourceManager.GetString("Property_calculation_settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Автоматическая инкассация.
        /// </summary>
        internal static string Property_calculation_settings_auto_encashment {
            get {
                return ResourceManager.GetString("Property_calculation_settings_auto_encashment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Контроль наличности.
        /// </summary>
        internal static string Property_calculation_settings_cash_control {
            get {
                return ResourceManager.GetString("Property_calculation_settings_cash_control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Кассир. ИНН.
        /// </summary>
        internal static string Property_cashier_tax_id {
            get {
                return ResourceManager.GetString("Property_cashier_tax_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Дополнительно.
        /// </summary>
        internal static string Property_category_additional {
            get {
                return ResourceManager.GetString("Property_category_additional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Реквизиты и признаки товаров и расчетов.
        /// </summary>
        internal static string Property_category_commodity_Item {
            get {
                return ResourceManager.GetString("Property_category_commodity_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Сетевые настройки.
        /// </summary>
        internal static string Property_category_network {
            get {
                return ResourceManager.GetString("Property_category_network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Реквизиты.
        /// </summary>
        internal static string Property_category_ofd_requisites {
            get {
                return ResourceManager.GetString("Property_category_ofd_requisites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Параметры устройства.
        /// </summary>
        internal static string Property_category_params {
            get {
                return ResourceManager.GetString("Property_category_params", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Печать.
        /// </summary>
        internal static string Property_category_printing {
            get {
                return ResourceManager.GetString("Property_category_printing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Платежный агент.
        /// </summary>
        internal static string Property_category_user_requisites {
            get {
                return ResourceManager.GetString("Property_category_user_requisites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Символов в строке.
        /// </summary>
        internal static string Property_char_per_line {
            get {
                return ResourceManager.GetString("Property_char_per_line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Телефона оператора перевода.
        /// </summary>
        internal static string Property_commision_operator_phone {
            get {
                return ResourceManager.GetString("Property_commision_operator_phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Не печатать позиции с Кол-во=0.
        /// </summary>
        internal static string Property_commodity_Item_print_off {
            get {
                return ResourceManager.GetString("Property_commodity_Item_print_off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Межстрочный интервал.
        /// </summary>
        internal static string Property_description_line_spacing {
            get {
                return ResourceManager.GetString("Property_description_line_spacing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Требует реальной ККТ. Некоторые параметры доступны только для чтения, т.к. фиксируются после фискализации и первых продаж..
        /// </summary>
        internal static string Property_description_optional {
            get {
                return ResourceManager.GetString("Property_description_optional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Автомат.
        /// </summary>
        internal static string Property_description_vending {
            get {
                return ResourceManager.GetString("Property_description_vending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Расширенный автотест.
        /// </summary>
        internal static string Property_extended_autotest {
            get {
                return ResourceManager.GetString("Property_extended_autotest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Заголовок / строка 0.
        /// </summary>
        internal static string Property_header_line_0 {
            get {
                return ResourceManager.GetString("Property_header_line_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Заголовок / строка 1.
        /// </summary>
        internal static string Property_header_line_1 {
            get {
                return ResourceManager.GetString("Property_header_line_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Заголовок / строка 2.
        /// </summary>
        internal static string Property_header_line_2 {
            get {
                return ResourceManager.GetString("Property_header_line_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Заголовок / строка 3.
        /// </summary>
        internal static string Property_header_line_3 {
            get {
                return ResourceManager.GetString("Property_header_line_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to IP адрес сервера ключей ОФД.
        /// </summary>
        internal static string Property_Keyserver_host {
            get {
                return ResourceManager.GetString("Property_Keyserver_host", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Порт сервера ключей ОФД.
        /// </summary>
        internal static string Property_Keyserver_port {
            get {
                return ResourceManager.GetString("Property_Keyserver_port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Межстрочный интервал.
        /// </summary>
        internal static string Property_line_spacing {
            get {
                return ResourceManager.GetString("Property_line_spacing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Размер буфера сети.
        /// </summary>
        internal static string Property_network_buffer_size {
            get {
                return ResourceManager.GetString("Property_network_buffer_size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to IP адрес сервера ОФД.
        /// </summary>
        internal static string Property_ofd_host {
            get {
                return ResourceManager.GetString("Property_ofd_host", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Наименование ОФД.
        /// </summary>
        internal static string Property_ofd_name {
            get {
                return ResourceManager.GetString("Property_ofd_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Порт сервера ОФД.
        /// </summary>
        internal static string Property_ofd_port {
            get {
                return ResourceManager.GetString("Property_ofd_port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to ИНН ОФД.
        /// </summary>
        internal static string Property_ofd_tax_id {
            get {
                return ResourceManager.GetString("Property_ofd_tax_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to IP адрес формирователя ОИСМ.
        /// </summary>
        internal static string Property_Oism_host {
            get {
                return ResourceManager.GetString("Property_Oism_host", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Порт формирователя ОИСМ.
        /// </summary>
        internal static string Property_Oism_port {
            get {
                return ResourceManager.GetString("Property_Oism_port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Операция платежного агента.
        /// </summary>
        internal static string Property_pay_agent_operation {
            get {
                return ResourceManager.GetString("Property_pay_agent_operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Телефон платежного агента.
        /// </summary>
        internal static string Property_pay_agent_phone {
            get {
                return ResourceManager.GetString("Property_pay_agent_phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Адрес установки (адрес автомата).
        /// </summary>
        internal static string Property_physical_address {
            get {
                return ResourceManager.GetString("Property_physical_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Печатать ВСЕ чеки в закрытой смене.
        /// </summary>
        internal static string Property_print_on_close {
            get {
                return ResourceManager.GetString("Property_print_on_close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Компактный режим печати.
        /// </summary>
        internal static string Property_printer_compactmode_print {
            get {
                return ResourceManager.GetString("Property_printer_compactmode_print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Уменьшенный шрифт.
        /// </summary>
        internal static string Property_printer_compress_font {
            get {
                return ResourceManager.GetString("Property_printer_compress_font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Принтер.
        /// </summary>
        internal static string Property_printer_disable_print {
            get {
                return ResourceManager.GetString("Property_printer_disable_print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Выброс.
        /// </summary>
        internal static string Property_printer_ejection {
            get {
                return ResourceManager.GetString("Property_printer_ejection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Режим &quot;петли&quot;.
        /// </summary>
        internal static string Property_printer_loop {
            get {
                return ResourceManager.GetString("Property_printer_loop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to 50 мм..
        /// </summary>
        internal static string Property_printer_narrow_tape {
            get {
                return ResourceManager.GetString("Property_printer_narrow_tape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Выброс при закрытии чека.
        /// </summary>
        internal static string Property_printer_on_rec_close {
            get {
                return ResourceManager.GetString("Property_printer_on_rec_close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Выброс при печати сокр.чека.
        /// </summary>
        internal static string Property_printer_on_short_form_rec {
            get {
                return ResourceManager.GetString("Property_printer_on_short_form_rec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Параметры печати.
        /// </summary>
        internal static string Property_printer_parameters {
            get {
                return ResourceManager.GetString("Property_printer_parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Выемка чека.
        /// </summary>
        internal static string Property_printer_presenter_settings {
            get {
                return ResourceManager.GetString("Property_printer_presenter_settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Логотип снизу.
        /// </summary>
        internal static string Property_printer_print_footer_logo {
            get {
                return ResourceManager.GetString("Property_printer_print_footer_logo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Печатать заголовок/логотип.
        /// </summary>
        internal static string Property_printer_print_logo {
            get {
                return ResourceManager.GetString("Property_printer_print_logo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Настройки чека.
        /// </summary>
        internal static string Property_printer_receipt_settings {
            get {
                return ResourceManager.GetString("Property_printer_receipt_settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Время обратной прокрутки чека.
        /// </summary>
        internal static string Property_printer_retraction_timeout {
            get {
                return ResourceManager.GetString("Property_printer_retraction_timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Проверка кассового чека URL.
        /// </summary>
        internal static string Property_receipt_check_url {
            get {
                return ResourceManager.GetString("Property_receipt_check_url", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to E-mail (отправителя чека).
        /// </summary>
        internal static string Property_sender_email {
            get {
                return ResourceManager.GetString("Property_sender_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Телефон поставщика.
        /// </summary>
        internal static string Property_supplier_phone {
            get {
                return ResourceManager.GetString("Property_supplier_phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Адрес сайта для проверки чеков в ОФД.
        /// </summary>
        internal static string Property_tax_dep_uri {
            get {
                return ResourceManager.GetString("Property_tax_dep_uri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Таймер переподключения, с.
        /// </summary>
        internal static string Property_timer_connection {
            get {
                return ResourceManager.GetString("Property_timer_connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Таймер получения статуса, с.
        /// </summary>
        internal static string Property_timer_fn {
            get {
                return ResourceManager.GetString("Property_timer_fn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Подвал / cтрока 0.
        /// </summary>
        internal static string Property_trailer_line_0 {
            get {
                return ResourceManager.GetString("Property_trailer_line_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Подвал / cтрока 1.
        /// </summary>
        internal static string Property_trailer_line_1 {
            get {
                return ResourceManager.GetString("Property_trailer_line_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Подвал / cтрока 2.
        /// </summary>
        internal static string Property_trailer_line_2 {
            get {
                return ResourceManager.GetString("Property_trailer_line_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Подвал / cтрока 3.
        /// </summary>
        internal static string Property_trailer_line_3 {
            get {
                return ResourceManager.GetString("Property_trailer_line_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Подвал / cтрока 4.
        /// </summary>
        internal static string Property_trailer_line_4 {
            get {
                return ResourceManager.GetString("Property_trailer_line_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Адрес оператора перевода.
        /// </summary>
        internal static string Property_transfer_operator_address {
            get {
                return ResourceManager.GetString("Property_transfer_operator_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Наименование оператора перевода.
        /// </summary>
        internal static string Property_transfer_operator_name {
            get {
                return ResourceManager.GetString("Property_transfer_operator_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Список телефонов оператора перевода.
        /// </summary>
        internal static string Property_transfer_operator_phone {
            get {
                return ResourceManager.GetString("Property_transfer_operator_phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to ИНН оператора перевода.
        /// </summary>
        internal static string Property_transfer_operator_tax_id {
            get {
                return ResourceManager.GetString("Property_transfer_operator_tax_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Адрес торговой точки.
        /// </summary>
        internal static string Property_user_address {
            get {
                return ResourceManager.GetString("Property_user_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Наименование торговой точки.
        /// </summary>
        internal static string Property_username {
            get {
                return ResourceManager.GetString("Property_username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Проверять TLV данные на корректность.
        /// </summary>
        internal static string Property_validate_tlv {
            get {
                return ResourceManager.GetString("Property_validate_tlv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Серийный номер устройства.
        /// </summary>
        internal static string Property_vending_serial {
            get {
                return ResourceManager.GetString("Property_vending_serial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Ecr FFD Version.
        /// </summary>
        internal static string Status_Ecr_ffd_version {
            get {
                return ResourceManager.GetString("Status_Ecr_ffd_version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Файлы конфигурации (*.xml)|*.xml.
        /// </summary>
        internal static string String_config_file_mask {
            get {
                return ResourceManager.GetString("String_config_file_mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Ensure Config Save.
        /// </summary>
        internal static string Title_config_save {
            get {
                return ResourceManager.GetString("Title_config_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Connection Test.
        /// </summary>
        internal static string Title_connection_test {
            get {
                return ResourceManager.GetString("Title_connection_test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Device monitoring.
        /// </summary>
        internal static string Title_device_monitoring {
            get {
                return ResourceManager.GetString("Title_device_monitoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to FiscalDocumentFn Close.
        /// </summary>
        internal static string Title_fn_close {
            get {
                return ResourceManager.GetString("Title_fn_close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Fn Reset.
        /// </summary>
        internal static string Title_fn_reset {
            get {
                return ResourceManager.GetString("Title_fn_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Fp Erase.
        /// </summary>
        internal static string Title_fp_erase {
            get {
                return ResourceManager.GetString("Title_fp_erase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Device Reset.
        /// </summary>
        internal static string Title_fr_reset {
            get {
                return ResourceManager.GetString("Title_fr_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Ensure Load Config.
        /// </summary>
        internal static string Title_load_config {
            get {
                return ResourceManager.GetString("Title_load_config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Logo upload.
        /// </summary>
        internal static string Title_logo_upload {
            get {
                return ResourceManager.GetString("Title_logo_upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Device Registration.
        /// </summary>
        internal static string Title_registration {
            get {
                return ResourceManager.GetString("Title_registration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource localized string similar to Device Re-Registration.
        /// </summary>
        internal static string Title_reregistration {
            get {
                return ResourceManager.GetString("Title_reregistration", resourceCulture);
            }
        }
    }
}
