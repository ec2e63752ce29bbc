using System;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Протокол 
    /// </summary>
    [Flags]
    public enum ProtocolVersion
    {
        /// <summary>
        /// Не определен
        /// </summary>
        None = 0,

        /// <summary>
        /// AFP (старый)
        /// </summary>
        AFP = 0x0001,

        /// <summary>
        /// WNJI (новый)
        /// </summary>
        WNJI = 0x0002
    }
}
