/*
 * Formats log messages with time, level, thread and caller location, and hands them to LogProduced
 * subscribers as Log objects. The class writes nothing anywhere itself. The public Log, LogError
 * and LogWarning overloads all end in the protected Log method, and exception overloads first have
 * their exception rendered to text by the injected IExceptionParser. Thread ID and an optional
 * thread name live in thread-static fields, so SetThreadName affects only later messages from the
 * calling thread.
 */
using Ixnoria.Common.Log.Interfaces;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Ixnoria.Common.Log.Producers
{
    public class Logger : ILogProducer
    {
        /// <summary>
        /// hh is a 12-hour clock with no AM/PM marker, so 09:00 and 21:00 print alike.
        /// </summary>
        private static readonly String TIME_FORMAT = "hh:mm:ss.fff"; 
        private readonly IExceptionParser _exParser;
        /// <summary>
        /// Filled once per thread on first use in GetThreadInfo and reused afterwards.
        /// </summary>
        [ThreadStatic]
        private static int? _threadID;
        [ThreadStatic]
        private static string _threadName;

        public event Action<Log> LogProduced;

        public Logger(IExceptionParser exParserService)
        {
            _exParser = exParserService;
        }

        /// <summary>
        /// Debug messages are always dropped here, and a subclass can override this.
        /// </summary>
        public virtual void LogDebug(LogType type, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            //nope, I do not log debug statements.
            return;
        }

        public virtual void Log(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            Log(LogType.Info, msg, filePath, memberName, line);
        }

        public virtual void LogError(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            Log(LogType.Error, msg, filePath, memberName, line);
        }

        public virtual void LogError(Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            // Passing false makes this an Error entry and lets the parser add its critical-error
            // markers.
            LogExceptionInternal(null, ex, false, filePath, memberName, line);
        }

        public virtual void LogError(string msg, Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            LogExceptionInternal(msg, ex, false, filePath, memberName, line);
        }

        public virtual void LogWarning(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            Log(LogType.Warning, msg, filePath, memberName, line);
        }

        public virtual void LogWarning(Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            // Passing true makes this a Warning entry and tells the parser to leave out critical
            // markers.
            LogExceptionInternal(null, ex, true, filePath, memberName, line);
        }

        public virtual void LogWarning(string msg, Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            LogExceptionInternal(msg, ex, true, filePath, memberName, line);
        }

        /// <summary>
        /// Raises LogProduced event with given message.
        /// </summary>
        protected virtual void Log(LogType type, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            //format log (current thread, datetime etc at the beggining of msg)
            var currDateTime = DateTime.Now;
            string threadInfo = GetThreadInfo();
            string formattedMsg;
            // Caller info is shown only when all three values are set, so a null path or a line of
            // 0 drops it. Example: "[09:15:02.123] [Error] [Thr: 5] [Logger.cs.Run():42] text".
            if (filePath != null && memberName != null && line != 0)
            {
                formattedMsg = string.Format("[{0}] [{1}] [{2}] [{3}.{4}():{5}] {6}", currDateTime.ToString(TIME_FORMAT), type, threadInfo, GetFileNameSafe(filePath), memberName ?? "", line, msg ?? string.Empty);
            }
            else
            {
                formattedMsg = string.Format("[{0}] [{1}] [{2}] {3}", currDateTime.ToString(TIME_FORMAT), type, threadInfo, msg ?? string.Empty);
            }
            
            //rise event
            try
            {
                // Handlers run synchronously on the logging thread. An exception from a handler is
                // swallowed, and any handlers after it in the invocation list are then not called.
                LogProduced?.Invoke(new Log()
                {
                    Timestamp = currDateTime,
                    Message = formattedMsg,
                    LogType = type,
                });
            }
            catch (Exception)
            {
                //there is none to be logged with to redirect this kind of exceptions :)
            }
        }

        private void LogExceptionInternal(string msg, Exception ex, bool isJustWarning, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            //parse ex.
            string formattedMsg = (ex == null) ? msg : _exParser.Parse(msg, ex, !isJustWarning);
            if (formattedMsg == null) { formattedMsg = string.Empty; }

            Log((isJustWarning) ? LogType.Warning : LogType.Error, formattedMsg, filePath, memberName, line);
        }

        private string GetThreadInfo()
        {
            try
            {
                if (_threadID == null)
                {
                    _threadID = Thread.CurrentThread.ManagedThreadId;
                }
                // Without a name this gives e.g. "Thr: 5", and with one "Thr:5:'worker'", with no
                // space after the colon.
                if (string.IsNullOrWhiteSpace(_threadName))
                {
                    return $"Thr: {_threadID}";
                }
                else
                {
                    return $"Thr:{_threadID}:'{_threadName}'";
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public void SetThreadName(string name)
        {
            _threadName = name;
        }

        public void ClearThreadName()
        {
            _threadName = null;
        }

        public IExceptionParser GetExceptionParser()
        {
            return _exParser;
        }

        /// <summary>
        /// Path.GetFileName splits on the running OS's separator. The two fallbacks cut at '/' or
        /// '\' only when nothing was stripped, covering paths recorded on another OS. Example: on
        /// Linux "C:\src\Logger.cs" stays whole after the first two steps, then the '\' pass yields
        /// "Logger.cs".
        /// </summary>
        private static string GetFileNameSafe(string filePath)
        {
            try
            {
                filePath = filePath ?? string.Empty;

                //on Windows comp filePaths are C:\something\xx1.cs
                string fileName = Path.GetFileName(filePath) ?? string.Empty;

                //on android/linux comp filePaths are /something/xx1.cs
                if (fileName.Length == filePath.Length && !string.IsNullOrWhiteSpace(filePath))
                {
                    fileName = filePath.Substring(filePath.LastIndexOf("/") + 1);
                }
                if (fileName.Length == filePath.Length && !string.IsNullOrWhiteSpace(filePath))
                {
                    fileName = filePath.Substring(filePath.LastIndexOf(@"\") + 1);
                }

                return fileName;
            }
            catch (Exception ex)
            {
                // On failure this returns a text built from the exception type name and the path
                // instead of throwing.
                return "fg: " + ex.GetType().Name + @"-" + filePath + "Mjfg";
            }
        }
    }
}
