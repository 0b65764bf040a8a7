/*
 * Routes the application's log entries through Serilog into daily rolling compact-JSON files. It
 * adds three controls: a global on/off switch, a minimum level and a per-topic filter, all read
 * from and written back to the Logging section of the managed INI settings. The static constructor
 * builds the pipeline once: a global Verbose logger forwards to a file logger whose level is
 * governed by one shared LoggingLevelSwitch and whose events are stamped by one shared enricher.
 * Every level helper funnels into the six-argument LogEntry, which checks Enabled and the topic
 * filter, then sets the enricher's fields under a lock before writing.
 */
using CppExport;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using Fenmelor.FrameworkExtensions.Configuration;
using Serilog.Formatting.Compact;

namespace Fenmelor.Tools
{
    [Class(true)]
    public static class UntisLogger
    {
        /// <summary>
        /// Bit flags, so several topics can be combined in TopicFilter; General is zero, so HasFlag
        /// finds it in every filter, and IsTopicInFilter treats it separately.
        /// </summary>
        [Flags]
        [Member]
        public enum LogTopic
        {
            General = 0,
            Optimization = 1 << 0,
            Coverplanning = 1 << 1,
            MultiUser = 1 << 2,
            Interface = 1 << 3,
            CrashReporting = 1 << 4,
            EMail = 1 << 6,
            WebSocket = 1 << 7
        }

        /// <summary>
        /// Its member names, lowercased, give the file extension that FilePath searches for.
        /// </summary>
        private enum LogDataType
        {
            Log,
            Json
        }

        /// <summary>
        /// Holds the topic, source and time of the entry being written and copies them onto each
        /// event as Topic, Source and LocalTime; the single shared instance is set by LogEntry
        /// under a lock just before each write.
        /// </summary>
        private class Enricher : ILogEventEnricher
        {
            public LogTopic CurrentTopic { get; set; }
            public string CurrentSource { get; set; } = "";
            public DateTime CurrentTime { get; set; } = DateTime.Now;

            public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
            {
                // Topic is the flag enum's text, so a combined topic reads as its names joined by
                // commas, e.g. "Optimization, MultiUser".
                logEvent.AddOrUpdateProperty(
                    propertyFactory.CreateProperty("Topic", CurrentTopic.ToString()));
                logEvent.AddOrUpdateProperty(
                    propertyFactory.CreateProperty("Source", CurrentSource));
                logEvent.AddOrUpdateProperty(
                    propertyFactory.CreateProperty("LocalTime", CurrentTime.ToString()));
            }
        }

        /// <summary>
        /// Used until the INI settings or a setter change them; Warning means Verbose, Debug and
        /// Information entries are held back by the level switch.
        /// </summary>
        private const LogEventLevel DefaultLogLevel = LogEventLevel.Warning;
        private const LogTopic DefaultTopicFilter = LogTopic.Optimization;
        /// <summary>
        /// Number of daily files the sink keeps before deleting older ones.
        /// </summary>
        private const int MaxLogFileCount = 31;

        private const string IniSectionName = "Logging";
        private const string IniOptionEnabled = "LogEnabled";
        private const string IniOptionLevel = "LogLevel";
        private const string IniOptionTopic = "TopicFilter";

        /// <summary>
        /// When false, LogEntry returns before the topic check and before touching the enricher.
        /// </summary>
        [Member]
        public static bool Enabled { get; set; } = true;

        private const LogDataType dataType = LogDataType.Json;

        /// <summary>
        /// Mirrors _levelSwitch.MinimumLevel; both change only through the MinimumLogLevel setter.
        /// </summary>
        private static LogEventLevel _minimumLogLevel = DefaultLogLevel;
        private static readonly LoggingLevelSwitch _levelSwitch = new LoggingLevelSwitch(DefaultLogLevel);
        private static readonly Enricher _enricher = new Enricher();
        private static LogTopic _topicFilter = DefaultTopicFilter;

        /// <summary>
        /// The sink path is built in the static constructor from this initial value, so assigning a
        /// new folder later changes where FilePath looks but not where entries are written.
        /// </summary>
        public static string FolderPath
        {
            get;
            set;
        } = Path.Combine(EnvironmentPaths.AppdataLocalFolder, "logs") + Path.DirectorySeparatorChar;

        [Member]
        public static string FilePath
        {
            get
            {
                // With dataType Json this yields "*.json".
                string fileSearchPattern = "*." + Enum.GetName(typeof(LogDataType), dataType).ToLower();

                DirectoryInfo di = new DirectoryInfo(FolderPath);
                try
                {
                    if (!di.Exists)
                    {
                        return "";
                    }

                    // The newest file by last write time wins; on a folder with no matching file
                    // First throws, which the general catch below turns into an empty string.
                    FileInfo fi = di.GetFiles(fileSearchPattern).OrderByDescending(f => f.LastWriteTime).First();
                    if (fi.Exists == false)
                    {
                        return "";
                    }
                    return fi.FullName;
                }
                catch (DirectoryNotFoundException)
                {
                    return "";
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        [Member]
        public static LogEventLevel MinimumLogLevel
        {
            get => _minimumLogLevel;
            set
            {
                // An int cast from the INI file can produce an undefined level; such values are
                // refused and logged, keeping the current level.
                if (!Enum.IsDefined(typeof(LogEventLevel), value))
                {
                    LogWarning("Tried to set illegal MinimumLogLevel:" + value + " MinimumLogLevel stays:" + _minimumLogLevel);
                    return;
                }
                // Written before the switch changes, so it only reaches the file if Information
                // passes the old level; with the default Warning it does not.
                LogInformation("Setting MinimumLogLevel: " + _minimumLogLevel + " -> " + value);
                _minimumLogLevel = value;
                _levelSwitch.MinimumLevel = _minimumLogLevel;
            }
        }

        [Member]
        public static LogTopic TopicFilter
        {
            get => _topicFilter;
            set
            {
                // General is zero, so the result equals value; a filter of General suppresses no
                // topic.
                _topicFilter = LogTopic.General;
                _topicFilter |= value;
            }
        }

        static UntisLogger()
        {
            // The file logger owns the level switch and the enricher; writes go to a background
            // file sink that rolls daily, caps each file at 1073741824 bytes, keeps
            // MaxLogFileCount files and opens the file in shared mode.
            ILogger fileLogger = new LoggerConfiguration()
                .MinimumLevel.ControlledBy(_levelSwitch)
                .Enrich.With(_enricher)
                .WriteTo.Async(a =>
                    {
                        a.File(new CompactJsonFormatter(), FolderPath + "untisLog-.json", fileSizeLimitBytes: 1073741824, rollingInterval: RollingInterval.Day, retainedFileCountLimit: MaxLogFileCount, shared: true);
                    })
                .CreateLogger();

            // The global logger passes every level and forwards to fileLogger, so only
            // _levelSwitch decides which levels are kept.
            Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.Logger(fileLogger).CreateLogger();
            // Written straight through Log, so it bypasses Enabled and the topic filter; at
            // Warning the default level keeps it.
            Log.Warning("Logger started with MinimumLogLevel: {MinimumLogLevel}", _minimumLogLevel);
            // Runs last so the pipeline already exists when the MinimumLogLevel setter logs its
            // change.
            ReadFromIni();
        }

        [Member]
        public static void ReadFromIni()
        {
            UntisSettingsStringStore iniSettings = ManagedIniSettings.Instance;

            // If the section exists, each option is read with the current value as fallback;
            // otherwise the current values are written out, which creates the section for the next
            // start.
            if (iniSettings.HasSection(IniSectionName))
            {
                Enabled = iniSettings.ReadOption<bool>(IniSectionName, IniOptionEnabled, Enabled);
                // The int is cast without checks; an undefined level is refused by the
                // MinimumLogLevel setter.
                MinimumLogLevel = (LogEventLevel)iniSettings.ReadOption<int>(IniSectionName, IniOptionLevel, (int)MinimumLogLevel);
                TopicFilter = (LogTopic)iniSettings.ReadOption<int>(IniSectionName, IniOptionTopic, (int)TopicFilter);
            }
            else
            {
                SetConfiguration(Enabled, MinimumLogLevel, TopicFilter);
            }
        }

        /// <summary>
        /// Applies the three values through their setters, then stores the arguments as given, with
        /// level and topic written as ints.
        /// </summary>
        [Member]
        public static void SetConfiguration(bool loggingEnabled, LogEventLevel minimumLogLevel, LogTopic topicFilter)
        {
            UntisSettingsStringStore iniSettings = ManagedIniSettings.Instance;

            UntisLogger.Enabled = loggingEnabled;
            UntisLogger.MinimumLogLevel = minimumLogLevel;
            UntisLogger.TopicFilter = topicFilter;

            iniSettings.WriteOption(IniSectionName, IniOptionEnabled, loggingEnabled);
            iniSettings.WriteOption(IniSectionName, IniOptionLevel, (int)minimumLogLevel);
            iniSettings.WriteOption(IniSectionName, IniOptionTopic, (int)topicFilter);
        }

        #region Logging Functions
        private const string LogTemplate = "{Timestamp:yyyy-MM-dd HH:mm:ss.fff} [{Level:u3}] {Topic,-14} {{{Source:l}}} {Message:lj}{NewLine}{Exception}";

        /// <summary>
        /// Overloads without a source pass an empty string; the TSource overloads pass
        /// Type.ToString, the type's full name, e.g. "Fenmelor.Tools.UntisMessageBubble".
        /// </summary>
        public static void LogEntry(LogEventLevel level, LogTopic topic, string messageTemplate, params object[] propertyValues)
        {
            LogEntry("", level, topic, null, messageTemplate, propertyValues);
        }

        public static void LogEntry(LogEventLevel level, LogTopic topic, Exception exception, string messageTemplate, params object[] propertyValues)
        {
            LogEntry("", level, topic, exception, messageTemplate, propertyValues);
        }

        public static void LogEntry<TSource>(LogEventLevel level, LogTopic topic, string messageTemplate, params object[] propertyValues)
        {
            LogEntry(typeof(TSource).ToString(), level, topic, null, messageTemplate, propertyValues);
        }

        public static void LogEntry<TSource>(LogEventLevel level, LogTopic topic, Exception exception, string messageTemplate, params object[] propertyValues)
        {
            LogEntry(typeof(TSource).ToString(), level, topic, exception, messageTemplate, propertyValues);
        }

        public static void LogEntry(string source, LogEventLevel level, LogTopic topic, string messageTemplate, params object[] propertyValues)
        {
            LogEntry(source, level, topic, null, messageTemplate, propertyValues);
        }

        /// <summary>
        /// Every other LogEntry overload and level helper ends here.
        /// </summary>
        public static void LogEntry(string source, LogEventLevel level, LogTopic topic, Exception exception, string messageTemplate, params object[] propertyValues)
        {
            if (!Enabled)
            {
                return;
            }
            // Topics whose bits are set in TopicFilter are dropped; with the default filter
            // Optimization, Optimization entries are skipped while General and the other topics
            // pass.
            if (IsTopicInFilter(topic))
            {
                return;
            }

            // The shared enricher reads its fields during Write, so the lock keeps a concurrent
            // call from changing topic, source or time between setting and writing.
            lock (_enricher)
            {
                _enricher.CurrentTime = DateTime.Now;
                _enricher.CurrentTopic = topic;
                _enricher.CurrentSource = source;
                Log.ForContext("Source", source).Write(level, exception, messageTemplate, propertyValues);
            }
        }

        /// <summary>
        /// Every level helper uses topic General, which the topic filter never drops, so only
        /// Enabled and the level switch decide whether it is written.
        /// </summary>
        public static void LogVerbose(string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Verbose, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogVerbose(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Verbose, LogTopic.General, exception, messageTemplate, propertyValues);
        public static void LogVerbose<TSource>(string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Verbose, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogVerbose<TSource>(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Verbose, LogTopic.General, exception, messageTemplate, propertyValues);

        public static void LogDebug(string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Debug, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogDebug(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Debug, LogTopic.General, exception, messageTemplate, propertyValues);
        public static void LogDebug<TSource>(string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Debug, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogDebug<TSource>(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Debug, LogTopic.General, exception, messageTemplate, propertyValues);

        public static void LogInformation(string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Information, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogInformation(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Information, LogTopic.General, exception, messageTemplate, propertyValues);
        public static void LogInformation<TSource>(string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Information, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogInformation<TSource>(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Information, LogTopic.General, exception, messageTemplate, propertyValues);

        public static void LogWarning(string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Warning, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogWarning(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Warning, LogTopic.General, exception, messageTemplate, propertyValues);
        public static void LogWarning<TSource>(string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Warning, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogWarning<TSource>(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Warning, LogTopic.General, exception, messageTemplate, propertyValues);

        [Member]
        public static void LogError(string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Error, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogError(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Error, LogTopic.General, exception, messageTemplate, propertyValues);
        public static void LogError<TSource>(string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Error, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogError<TSource>(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Error, LogTopic.General, exception, messageTemplate, propertyValues);

        public static void LogFatal(string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Fatal, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogFatal(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry("", LogEventLevel.Fatal, LogTopic.General, exception, messageTemplate, propertyValues);
        public static void LogFatal<TSource>(string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Fatal, LogTopic.General, null, messageTemplate, propertyValues);
        public static void LogFatal<TSource>(Exception exception, string messageTemplate, params object[] propertyValues) => LogEntry<TSource>(LogEventLevel.Fatal, LogTopic.General, exception, messageTemplate, propertyValues);

        /// <summary>
        /// HasFlag needs all bits of topic in the filter: with filter Optimization|EMail (65),
        /// EMail matches, Coverplanning does not, and Optimization|MultiUser does not because bit 2
        /// is missing; General always gives false.
        /// </summary>
        public static bool IsTopicInFilter(LogTopic topic)
        {
            return TopicFilter.HasFlag(topic) && topic != LogTopic.General;
        }

        /// <summary>
        /// After Serilog's CloseAndFlush the global logger is a silent one, so later LogEntry calls
        /// write nothing.
        /// </summary>
        public static void CloseAndFlush()
        {
            Log.CloseAndFlush();
        }
        #endregion Logging Functions
    }
}
