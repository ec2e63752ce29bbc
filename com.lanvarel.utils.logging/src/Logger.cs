/*
 * Routes application messages through one process-wide Logger chosen by name. Log.Initialize
 * stores a format pattern and gets the shared instance from Logger.GetLogger. Log.I, W and E then
 * add a timestamp and sender and pass the text to that instance under a lock on it. Each Logger
 * keeps a threshold Level and drops messages ranked above it: LoggerConsole prints, LoggerDebug
 * discards, and LoggerFile appends UTF-8 text to a file and can also clear, rotate, copy and
 * report length. Before Initialize succeeds, I, W, E and SetLogLevel return without effect.
 */
using System;
using com.lanvarel.hardware.storage;

#pragma warning disable 1591

namespace com.lanvarel.utils.logging
{
    /// <summary>
    /// Уровни вывода сообщений в лог
    /// </summary>
    public enum Level
    {
        /// <summary>
        /// Order matters here: loggers compare levels numerically (ERROR=0, WARNING=1, INFO=2) and
        /// pass a message when its value is at most the threshold.
        /// </summary>
        ERROR,              // О случившихся ошибках
        WARNING,            // Достаточно важная информация, например о серьезных проблемах не требующих остановки работы
        INFO                // Дополнительная информация
    }

    /// <summary>
    /// Класс логгера
    /// </summary>
    public abstract class Logger
    {
        public const string ConfigName = "Logger";
        /// <summary>
        /// Created by the first successful GetLogger call and shared by every caller until
        /// UnInitialize resets it.
        /// </summary>
        private static Logger _instance;

        public abstract void SetLevel(Level level);
        public abstract Level GetLevel();
        public abstract void Log(Level info, string pattern, object format);

        /// <summary>
        /// The name is used only when no instance exists, so later calls return the existing one
        /// whatever name they pass. An unknown name throws. LoggerFile with a null env creates
        /// nothing, so null is returned and the next call tries again.
        /// </summary>
        public static Logger GetLogger(string name, object env = null)
        {
            if (_instance == null)
            {
                switch (name)
                {
                    case LoggerDebug.ConfigName:
                        _instance = new LoggerDebug();
                        break;
                    case LoggerFile.ConfigName:
                        if (env != null)
                        {
                            _instance = new LoggerFile(env);
                        }
                        break;
                    case LoggerConsole.ConfigName:
                        _instance = new LoggerConsole();
                        break;
                    default:
                        throw new Exception("Logger bad name = " + name);
                }
            }

            return _instance;
        }

        public static void UnInitialize()
        {
            _instance = null;
        }
    }

    public sealed class Log
    {
        /// <summary>
        /// Besides holding the logger, this object is the lock for the static methods, so calls
        /// from different threads go through it one at a time.
        /// </summary>
        private static Logger _logger;
        private static string _pattern;
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public static void SetLogLevel(String level)
        {
            if (_logger == null)
            {
                return;
            }
            lock (_logger)
            {
                // Matching ignores case, so "Warning" and "WARNING" both select WARNING; any other
                // text leaves the level unchanged.
                switch (level.ToLower())
                {
                    case "error":
                        _logger.SetLevel(Level.ERROR);
                        return;
                    case "warning":
                        _logger.SetLevel(Level.WARNING);
                        return;
                    case "info":
                        _logger.SetLevel(Level.INFO);
                        return;
                }
            }
        }

        public static Level GetLogLevel()
        {
            lock (_logger)
            {
                return _logger.GetLevel();
            }
        }

        /// <summary>
        /// Инициализация логгера
        /// </summary>
        public static void Initialize(string name, string pattern, object env = null)
        {
            try
            {
                // A null or empty pattern falls back to ":{0}\r\n", which puts a colon before each
                // entry and ends it with CRLF.
                _pattern = string.IsNullOrEmpty(pattern) ? ":{0}\r\n" : pattern;
                // Only IOException is swallowed below, which leaves _logger as it was even though
                // _pattern has already been replaced; the Exception for an unknown name
                // propagates.
                _logger = Logger.GetLogger(name, env);
            }
            catch (System.IO.IOException)
            {
            }
        }

        public static void UnInitialize()
        {
            // Resets the shared instance so that a later Initialize can pick a logger by name
            // again; the _logger field in this class keeps its current reference.
            Logger.UnInitialize();
        }

        public static void SetLogLevel(Level level)
        {
            if (_logger == null)
            {
                return;
            }
            lock (_logger)
            {
                _logger.SetLevel(level);
            }
        }

        /// <summary>
        /// Информационное сообщение
        /// </summary>
        /// <param name="sender">Источник сообщения(метод)</param>
        /// <param name="message">Текст сообщения</param>
        [System.Diagnostics.Conditional("TRACE")]
        public static void I(string sender, string message)
        {
            if (_logger == null)
            {
                return;
            }
            lock (_logger)
            {
                _logger.Log(Level.INFO, _pattern, String.Format("{0}:{1}:{2}", GetNow(), sender, message));
            }
        }

        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        /// <param name="sender">Источник сообщения(метод)</param>
        /// <param name="ex">Исключение</param>
        public static void E(string sender, Exception ex)
        {
            if (_logger == null)
            {
                return;
            }
            lock (_logger)
            {
                // Writes three separate entries: a timestamped header, then the exception message
                // and stack trace without a timestamp. Holding the lock keeps the three entries
                // together among those written through Log.
                _logger.Log(Level.ERROR, _pattern, String.Format("{0}:{1} ERROR", GetNow(), sender));
                _logger.Log(Level.ERROR, _pattern, ex.Message);
                _logger.Log(Level.ERROR, _pattern, ex.StackTrace);
            }
        }

        /// <summary>
        /// Сообщение о проблемах
        /// </summary>
        /// <param name="sender">Источник сообщения(метод)</param>
        /// <param name="message">Сообщение</param>
        public static void W(string sender, string message)
        {
            if (_logger == null)
            {
                return;
            }
            lock (_logger)
            {
                _logger.Log(Level.WARNING, _pattern, String.Format("{0}:{1}:{2}", GetNow(), sender, message));
            }
        }

        private static string GetNow()
        {
            return DateTime.Now.ToString(DateTimeFormat);
        }
    }

    /// <summary>
    /// Класс вывода лога в консоль
    /// </summary>
    public class LoggerConsole : Logger
    {
        private Level _level;
        public const string ConfigName = "LoggerConsole";

        public LoggerConsole()
        {
            // New console and debug loggers start at ERROR, so warnings and info stay hidden until
            // SetLevel raises the threshold.
            _level = Level.ERROR;
        }

        public override void SetLevel(Level level)
        {
            _level = level;
        }

        public override Level GetLevel()
        {
            return _level;
        }

        public override void Log(Level messageLevel, string pattern, object format)
        {
            // With the threshold at WARNING, ERROR (0) and WARNING (1) are printed and INFO (2) is
            // dropped. The {0} in pattern receives the text that was already formatted.
            if (messageLevel <= _level)
            {
                Console.WriteLine(string.Format(pattern, format));
            }
        }
    }

    /// <summary>
    /// Отладочный логгер без вывода
    /// </summary>
    public class LoggerDebug : Logger
    {
        private Level _level;
        public const string ConfigName = "LoggerDebug";

        public LoggerDebug()
        {
            _level = Level.ERROR;
        }

        public override void SetLevel(Level level)
        {
            _level = level;
        }

        public override Level GetLevel()
        {
            return _level;
        }

        /// <summary>
        /// Discards every message; the level is stored only so that SetLevel and GetLevel behave as
        /// they do in the other loggers.
        /// </summary>
        public override void Log(Level messageLevel, string pattern, object format)
        {
        }
    }

    /// <summary>
    /// Класс вывода лога в файл
    /// </summary>
    public class LoggerFile : Logger
    {
        /// <summary>
        /// The constructor never assigns this field, so it starts at the enum default, ERROR.
        /// </summary>
        private Level _level;
        public const string ConfigName = "LoggerFile";
        private IFile _file;
        /// <summary>
        /// Every member that touches _file takes this lock, so writes, clearing, rotation and
        /// copying do not interleave.
        /// </summary>
        private readonly object _fileManager = new object();

        public LoggerFile(object file)
        {
            // env may be an IFile, used as is, or a path string, which is wrapped in a
            // FileStorageInterface and initialized; any other value leaves _file null.
            _file = file as IFile;
            if (_file == null)
            {
                var path = file as string;
                if (path != null)
                {
                    _file = new FileStorageInterface(path);
                    _file.Initialize();
                }
            }
        }

        public override void SetLevel(Level level)
        {
            _level = level;
        }

        public override Level GetLevel()
        {
            return _level;
        }

        public override void Log(Level info, string pattern, object format)
        {
            lock(_fileManager)
            {
                if (info <= _level)
                {
                    var log = string.Format(pattern, format);
                    var data = System.Text.Encoding.UTF8.GetBytes(log);
                    // Writing at the current length places each entry at the end of the file.
                    _file.Write(data, _file.GetLength());
                }
            }
        }

        public void Clear()
        {
            lock (_fileManager)
            {
                if (_file.Exists())
                {
                    // The file is deleted and then initialized again, so later writes continue in
                    // an emptied file.
                    _file.Delete();
                    _file.Initialize();
                }
            }
        }

        public bool Exists()
        {
            lock (_fileManager)
            {
                return _file.Exists();
            }
        }

        public long GetLength()
        {
            lock(_fileManager)
            {
                var file = _file as FileStorageInterface;
                if (file != null)
                {
                    // For this type GetLengthLong is used in preference to the IFile length.
                    return file.GetLengthLong();
                }
                return _file.GetLength();
            }
        }

        public void Rotate(string newFilePath)
        {
            lock(_fileManager)
            {
                // The old file is uninitialized before it is replaced. Later Log calls write to
                // newFilePath, and an IFile passed to the constructor is replaced by a
                // FileStorageInterface.
                _file.UnInitialize();
                _file = new FileStorageInterface(newFilePath);
                _file.Initialize();
            }
        }

        public string GetPath()
        {
            lock (_fileManager)
            {
                var file = _file as FileStorageInterface;
                if (file != null)
                {
                    return file.GetPath();
                }
                // Only FileStorageInterface exposes a path; any other IFile gives an empty string.
                return string.Empty;
            }
        }

        public void Copy(string destination)
        {
            lock(_fileManager)
            {
                var file = _file as FileStorageInterface;
                if (file == null)
                {
                    // Copying is delegated to FileStorageInterface, and any other IFile kind is
                    // rejected.
                    throw new NotSupportedException("копирование не поддерживается");
                }
                file.Copy(destination);
            }
        }
    }
}
