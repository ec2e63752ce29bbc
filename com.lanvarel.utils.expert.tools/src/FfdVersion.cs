namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Версии формата фискальных документов
    /// </summary>
    public enum FfdVersion
    {
        /// <summary>
        /// Не определен
        /// </summary>
        None = 0,

        /// <summary>
        /// ФФД 1.0
        /// </summary>
        FFD_1_0 = 1,

        /// <summary>
        /// ФФД 1.05
        /// </summary>
        FFD_1_05  = 2,

        /// <summary>
        /// ФФД 1.1
        /// </summary>
        FFD_1_1 = 3,

        /// <summary>
        ///  ФФД 1.2
        /// </summary> 
        FFD_1_2 = 4,
    }
}
