namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Тип платежа по тегу 1031
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// Тег 1031 Наличными
        /// </summary>
        Tag1031 = 0,
        
        /// <summary>
        /// Тег 1081 Электронными
        /// </summary>
        Tag1081 = 1,
        
        /// <summary>
        /// Тег 1215 Предоплатой (зачетом аванса)
        /// </summary>
        Tag1215 = 2,
        
        /// <summary>
        /// Тег 1216 В кредит 
        /// </summary>
        Tag1216 = 3,
        
        /// <summary>
        /// Тег 1217 Иной тип оплаты
        /// </summary>
        Tag1217 = 4
    }
}
