/*
 * Log is a Prism string event that lets any code publish a message; once RegisterService has
 * subscribed to it, LogService writes each message at Info. LogService is a single shared instance
 * that wraps one log4net logger. InitializeService must run before the logging methods, since most
 * of them call CheckInitialize, which throws while no logger is set. Most Debug, Error and Warn
 * paths also add an InMemoryLoggedItem to a short list, guarded by the same lock as the singleton,
 * which GetInMemoryLogReport reads by time window.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Log {
    using SolraDex.Norvovan.DDCManager.Common.Composite;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using log4net;
    using log4net.Appender;
    using log4net.Config;
    using log4net.Core;
    using log4net.Layout;
    using log4net.Repository;
    using log4net.Repository.Hierarchy;
    using Microsoft.Practices.Prism.Events;
    using SolraDex.Norvovan.DDCManager.Common.Workers;

    public class Log : CompositePresentationEvent<string> {
        public static void I(string currentMessage) {
            EventHelper.PublishEvent<Log, String>(currentMessage);
        }
        public static void SubScribeEvent(Action<string> action) {
            EventHelper.SubScribeEvent<Log, String>(action);
        }
    }

    public class LogService : WorkerBase {
        /// <summary>
        /// This lock guards both the creation of the singleton and the in-memory list.
        /// </summary>
        static object lockObject = new Object();
        private string currentFilePath;
        static LogService _current = null;
        public static LogService Current {
            get {
                if (_current == null) {
                    lock (lockObject) {
                        if (_current == null) {
                            _current = new LogService();
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Trimming threshold for InMemoryLog; AddInMemoryLog shows the size the list actually
        /// reaches.
        /// </summary>
        public const int MAX_MEMORY_CAPACITY = 100;

        List<InMemoryLoggedItem> InMemoryLog;

        ILog log;
        private LogService() : base("LogService") {
            InMemoryLog = new List<InMemoryLoggedItem>();
        }

        /// <summary>
        /// From this point each message published with Log.I is passed to Info on this instance.
        /// </summary>
        public override void RegisterService() {
            base.RegisterService();
            Log.SubScribeEvent(OnLogRequest);
        }

        void OnLogRequest(string obj) {
            LogService.Current.Info(obj);
        }

        /// <summary>
        /// Returns the name of the logger set up by InitializeService, which is its logName
        /// argument.
        /// </summary>
        public string ServiceKey {
            get {
                CheckInitialize();
                return log.Logger.Name;
            }
        }

        /// <summary>
        /// Sets up one rolling file, named logName plus ".log", in logDirectoryPath and attaches it
        /// to a logger of the same name.
        /// </summary>
        public void InitializeService(string logName, string logDirectoryPath, int maxMbFileSize, int maxBackupNumber, string pattern) {
            currentFilePath = logDirectoryPath;

            RollingFileAppender fileAppender = new RollingFileAppender();

            fileAppender.Name = logName;
            fileAppender.MaxSizeRollBackups = maxBackupNumber;
            // The size limit is built as text in megabytes, so 10 becomes "10MB". When the limit
            // is reached the file rolls over, and at most maxBackupNumber old files are kept.
            fileAppender.MaximumFileSize = maxMbFileSize.ToString() + "MB";
            fileAppender.StaticLogFileName = true;
            fileAppender.AppendToFile = true;
            // MinimalLock opens the file only for each write, so other processes can use it
            // between writes.
            fileAppender.LockingModel = new FileAppender.MinimalLock();

            string logFilePath = System.IO.Path.Combine(logDirectoryPath, logName + ".log");

            fileAppender.File = logFilePath;


            PatternLayout patternLayout = new PatternLayout();
            patternLayout.ConversionPattern = pattern;
            patternLayout.ActivateOptions();


            fileAppender.Layout = patternLayout;
            fileAppender.ActivateOptions();
            // Configure attaches the appender to the root logger. The lines below take it off the
            // root by name and attach it to the named logger only, so with log4net's additive
            // loggers each line is written once.
            BasicConfigurator.Configure(fileAppender);
            ILoggerRepository rep = LogManager.GetRepository();
            Hierarchy hier = (Hierarchy)rep;



            if (hier.Root.GetAppender(logName) != null) {
                hier.Root.RemoveAppender(logName);
            }
            // GetLogger returns the same logger every time it is called with the same name.
            log = LogManager.GetLogger(logName);
            ((Logger)log.Logger).AddAppender(fileAppender);

            log.InfoFormat("File di log {0} inizializzato correttamente", logName);
        }

        public void Debug(object message) {
            CheckInitialize();
            AddInMemoryLog(InMemoryLoggedItem.Create(string.Format("Debug: {0}", message)));
            log.Debug(message);
        }

        public void Debug(string message, params object[] args) {
            if (log.IsDebugEnabled) {
                CheckInitialize();
                // Here the whole args array serves as the enumerable, unlike Error, which looks
                // inside its first argument.
                if (args != null && args.Length > 0 && args != null) {
                    System.Collections.IEnumerable args1 = args;
                    DebugVariableArgs(message, ref args1);
                    return;
                } else {
                    AddInMemoryLog(InMemoryLoggedItem.Create(string.Format(message, args.ToArray())));
                    log.DebugFormat(message, args.ToArray());
                }
            }
        }

        public void Debug(string message) {
            CheckInitialize();
            AddInMemoryLog(InMemoryLoggedItem.Create(message));
            log.Debug(message);
        }


        /// <summary>
        /// Fills in any missing placeholders, then sends the same text and arguments to both the
        /// in-memory list and log4net.
        /// </summary>
        void DebugVariableArgs(string message, ref System.Collections.IEnumerable args) {
            List<object> realArgs = null;
            message = CheckAndFillMessage(message, args, out realArgs);
            AddInMemoryLog(InMemoryLoggedItem.Create(string.Format(message, realArgs.ToArray())));
            log.DebugFormat(message, realArgs.ToArray());
        }

        public void Error(string message, Exception exception) {
            AddInMemoryLog(InMemoryLoggedItem.Create(message, exception));
            CheckInitialize();
            log.Error(message, exception);
        }

        /// <summary>
        /// Unlike the other Error overloads, this one writes only to log4net and adds nothing to
        /// the in-memory list.
        /// </summary>
        public void Error(string message) {
            CheckInitialize();
            log.Error(message);
        }

        public void Error(string message, params object[] args) {
            if (log.IsErrorEnabled) {
                CheckInitialize();
                // Only the first argument is used when it is enumerable. A string is treated as a
                // single argument.
                if (args != null && args.Length > 0 && args[0] is System.Collections.IEnumerable && !(args[0] is string)) {
                    // A list passed as the only argument, as in Error("{0} {1}", names), is spread
                    // into separate format arguments.
                    System.Collections.IEnumerable args1 = args[0] as System.Collections.IEnumerable;
                    ErrorVariableArgs(message, ref args1);
                    return;
                } else {
                    AddInMemoryLog(InMemoryLoggedItem.Create(string.Format(message, args.ToArray())));
                    log.ErrorFormat(message, args.ToArray());
                }
            }
        }

        public void ErrorVariableArgs(string message, ref System.Collections.IEnumerable args) {
            List<object> realArgs = null;
            message = CheckAndFillMessage(message, args, out realArgs);
            AddInMemoryLog(InMemoryLoggedItem.Create(string.Format(message, realArgs.ToArray())));
            log.ErrorFormat(message, realArgs.ToArray());
        }

        /// <summary>
        /// This writes only to log4net, so Info messages, including those published with Log.I, do
        /// not appear in the in-memory report.
        /// </summary>
        public void Info(string message) {
            CheckInitialize();
            log.Info(message);
        }

        public void Info(string message, params object[] args) {
            if (log.IsInfoEnabled) {
                CheckInitialize();
                if (args != null && args.Length > 0 && args != null) {
                    System.Collections.IEnumerable args1 = args;
                    InfoVariableArgs(message, ref args1);
                    return;
                } else {
                    AddInMemoryLog(InMemoryLoggedItem.Create(string.Format(message, args.ToArray())));
                    log.InfoFormat(message, args.ToArray());
                }
            }
        }

        /// <summary>
        /// Unlike its Debug, Error and Warn counterparts, this adds no in-memory entry.
        /// </summary>
        void InfoVariableArgs(string message, ref System.Collections.IEnumerable args) {
            List<object> realArgs = null;
            message = CheckAndFillMessage(message, args, out realArgs);
            log.InfoFormat(message, realArgs.ToArray());
        }

        public void Warn(string message, params object[] args) {
            if (log.IsWarnEnabled) {
                CheckInitialize();
                if (args != null && args.Length > 0 && args != null) {
                    WarnVariableArgs(message, args);
                } else {
                    AddInMemoryLog(InMemoryLoggedItem.Create(string.Format(message, args.ToArray())));
                    log.WarnFormat(message, args.ToArray());
                }
            }
        }


        public void Warn(string message, Exception exp) {
            AddInMemoryLog(InMemoryLoggedItem.Create(message, exp));
            CheckInitialize();
            log.Warn(message, exp);
        }

        public void Warn(string message) {
            AddInMemoryLog(InMemoryLoggedItem.Create(message));
            CheckInitialize();
            log.Warn(message);
        }

        public void WarnVariableArgs(string message, System.Collections.IEnumerable args) {
            List<object> realArgs = null;
            message = CheckAndFillMessage(message, args, out realArgs);
            AddInMemoryLog(InMemoryLoggedItem.Create(string.Format(message, realArgs.ToArray())));
            log.WarnFormat(message, realArgs.ToArray());
        }


        /// <summary>
        /// Collects args into realArgs and appends a placeholder for each index the message lacks,
        /// so every argument shows up in the text. For example, "Load failed" with two arguments
        /// becomes "Load failed{0}{1}", while "{1} of {0}" is left as it is. A null message or null
        /// args gives an empty realArgs and an unchanged message.
        /// </summary>
        static private string CheckAndFillMessage(string message, System.Collections.IEnumerable args, out List<object> realArgs) {
            realArgs = new List<object>();
            if (message != null && args != null) {
                var index = 0;
                foreach (var item in args) {
                    realArgs.Add(item);
                    // This is a plain substring search, so a placeholder with a format such as
                    // {0:N2} is not found, and {0} is appended after it.
                    if (!message.Contains("{" + index.ToString() + "}")) {
                        message = message + "{" + index.ToString() + "}";
                    }
                    index++;
                }
            }
            return message;
        }

        /// <summary>
        /// Throws a plain Exception until InitializeService has set the logger.
        /// </summary>
        private void CheckInitialize() {
            if (log == null) {
                throw new Exception("Log not initialized");
            }
        }

        /// <summary>
        /// Sets the repository threshold, which drops events below it for every logger in the
        /// repository. A value outside the listed cases leaves the threshold unchanged.
        /// </summary>
        public void SetLogLevel(LogLevel newLogLevel) {
            CheckInitialize();
            switch (newLogLevel) {
                case LogLevel.All:
                    log.Logger.Repository.Threshold = Level.All;
                    break;
                case LogLevel.Debug:
                    log.Logger.Repository.Threshold = Level.Debug;
                    break;
                case LogLevel.Error:
                    log.Logger.Repository.Threshold = Level.Error;
                    break;
                case LogLevel.Info:
                    log.Logger.Repository.Threshold = Level.Info;
                    break;
                case LogLevel.Off:
                    log.Logger.Repository.Threshold = Level.Off;
                    break;
                case LogLevel.Warn:
                    log.Logger.Repository.Threshold = Level.Warn;
                    break;
                default:
                    break;
            }
            Hierarchy hier = (Hierarchy)LogManager.GetRepository();
            var root = hier.Root;

            // If the root logger's level is above the new threshold, it is lowered to match, so
            // the root level does not stop events that the threshold now lets through. For
            // example, a root at Info with a new threshold of Debug is lowered to Debug; a root
            // level already below the threshold is left alone.
            if (root.Level > log.Logger.Repository.Threshold) {
                root.Level = log.Logger.Repository.Threshold;
            }
        }

        /// <summary>
        /// Once the list holds more than MAX_MEMORY_CAPACITY entries, the oldest is dropped before
        /// each add, so the list settles at 101 entries.
        /// </summary>
        private void AddInMemoryLog(InMemoryLoggedItem p) {
            lock (lockObject) {
                if (InMemoryLog.Count > MAX_MEMORY_CAPACITY) {
                    InMemoryLog.RemoveAt(0);
                }
                InMemoryLog.Add(p);
            }
        }

        /// <summary>
        /// Returns at most 200 entries between the bounds, oldest first, along with the times of
        /// the newest and oldest entries in the whole list. On an empty list both times keep
        /// DateTime's default value and no entries are returned.
        /// </summary>
        public LogReport GetInMemoryLogReport(DateTime? startTime, DateTime? endTime) {
            lock (lockObject) {
                var returnValue = new LogReport();
                if (InMemoryLog.Count > 0) {
                    returnValue.NewestLogElement = InMemoryLog[InMemoryLog.Count - 1].LogTime;
                    returnValue.OldestLogElement = InMemoryLog[0].LogTime;
                }
                // A missing bound defaults to the time of the list's first or last entry. Because
                // both comparisons are strict, an entry whose time equals a bound is left out.
                if (!startTime.HasValue) {
                    startTime = returnValue.OldestLogElement;
                }
                if (!endTime.HasValue) {
                    endTime = returnValue.NewestLogElement;
                }
                returnValue.LoggedItems = InMemoryLog.Where(il => il.LogTime > startTime && il.LogTime < endTime).Take(200).ToList();
                return returnValue;
            }
        }

        public LogLevel GetLogLevel() {
            // The threshold is matched by level name; any other level, such as a custom one, is
            // reported as Off.
            if ((log.Logger.Repository.Threshold.Name == Level.All.Name)) {
                return LogLevel.All;
            } else if ((log.Logger.Repository.Threshold.Name == Level.Debug.Name)) {
                return LogLevel.Debug;
            } else if ((log.Logger.Repository.Threshold.Name == Level.Error.Name)) {
                return LogLevel.Error;
            } else if ((log.Logger.Repository.Threshold.Name == Level.Info.Name)) {
                return LogLevel.Info;
            } else if ((log.Logger.Repository.Threshold.Name == Level.Off.Name)) {
                return LogLevel.Off;
            } else if ((log.Logger.Repository.Threshold.Name == Level.Warn.Name)) {
                return LogLevel.Warn;
            } else {
                return LogLevel.Off;
            }
        }

        /// <summary>
        /// Returns the directory passed to InitializeService, not the full path of the log file,
        /// and null before initialization.
        /// </summary>
        public string GetLogFilePath() {
            return currentFilePath;
        }
    }
}
