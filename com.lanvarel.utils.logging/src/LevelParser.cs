using System;

namespace com.lanvarel.utils.logging
{
    /// <summary>
    /// Парсер уровней логирования
    /// </summary>
    public static class LevelParser
    {
        /// <summary>
        /// Распарсить уровень логирования
        /// </summary>
        /// <param name="input">Входящая подстрока</param>
        /// <returns>Уровень логирования</returns>
        public static Level Parse(string input)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException on an unknown name
            // and ArgumentNullException on null input.
            return (Level)Enum.Parse(typeof(Level), input);
        }
    }
}
