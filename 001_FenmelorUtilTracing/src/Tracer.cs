/*
 * Formats trace messages into single text lines and passes them to an ITracerDao sink held by a
 * lazily created singleton. Each public entry point sends the caller's static type name and the
 * compiler-supplied member name, line number and file path into TraceDataLine or TraceHeaderLine.
 * Those methods check the sink's flags and level before GetTraceLine builds the text. Until a sink
 * is assigned through TracerDao, every call returns false or null. Scope tracing pairs
 * TraceScopeEnter, which returns a running Stopwatch, with TraceScopeLeave, which stops it and
 * writes the elapsed milliseconds.
 */
namespace Fenmelor.Util.Tracing
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;

    /// <codegen export="true" supportDisconnected="false"/>
    public sealed class Tracer
    {
        /// <summary>
        /// When set, GetTraceLine appends the caller's source file name in parentheses after the
        /// caller name; Path.GetFileName drops the directory part.
        /// </summary>
        public static bool TraceFileName;

        /// <summary>
        /// Created on the first read of Instance; the sink is kept on this one object, so all
        /// static methods share it.
        /// </summary>
        private static Tracer _instance;

        /// <codegen export="true"/>
        public static Tracer Instance => _instance ?? (_instance = new Tracer());

        /// <summary>
        /// Sink that receives finished lines; it stays null until assigned, and every trace method
        /// checks for null before doing anything else.
        /// </summary>
        private ITracerDao _tracerDao;

        /// <codegen export="true"/>
        public ITracerDao TracerDao { set => _tracerDao = value; }

        /// <summary>
        /// Uses the static type argument T, not the runtime type of o, so a caller passed as a base
        /// type or interface is named by that type; the value of o is never read.
        /// </summary>
        private static string TypeFullName<T>(T o) => TypeInfo<T>.FullName;

        private static string GetTraceLine(object message, TracerLogSeverity severity, string callerTypeName, int lineNumber, string functName, string filePath)
        {
            // The file part is only added when TraceFileName is on and a path was supplied;
            // otherwise it is empty and the caller name runs straight into "| ".
            string s = TraceFileName && filePath.Length > 0 ? " (" + Path.GetFileName(filePath) +")" : "";
            // Local time with millisecond precision, taken when the line is built rather than when
            // the sink writes it.
            string currentDateTime = String.Format("{0:yyyy-MM-dd HH:mm:ss.fff}", DateTime.Now);
            // CRLF is replaced before a lone LF, so a Windows line break becomes one "\n" marker
            // instead of a carriage return plus marker, and each entry stays on one physical line;
            // a null message leaves the text after "| " empty.
            var e = message?.ToString().Replace("\r\n", "\\n").Replace("\n", "\\n");
            // With an empty type name only the member name is used, or an empty string if it is
            // null; otherwise the result is "Type.Member".
            string callerFuncName = (callerTypeName.Length > 0) ? callerTypeName + "." + functName : functName ?? "";
            // new trace format: add caller and replace '\n' in data with "\\n"
            return $"{currentDateTime} {(char)severity} L{lineNumber:00000} {callerFuncName}{s}| {e}\n";
        }

        /// <codegen export="true"/>
        public static bool TraceDataLine(TracerLogLevel level, TracerLogSeverity severity, object message, string callerTypeName, int lineNumber, string functName, string filePath)
        {
            if (Instance._tracerDao == null)
                return false;
            // A message passes when the sink's Level is not above the message level; for example,
            // with Level Warning (3), Information (2) is dropped and Error (4) is written.
            // Internal (6) sorts after Fatal (5), so a Fatal threshold still lets Internal
            // messages through.
            if (!Instance._tracerDao.Activated || Instance._tracerDao.Level > level)
                return false;

            // The result is whatever the sink returns, so false can also mean the sink refused the
            // line.
            return Instance._tracerDao.TraceData(GetTraceLine(message, severity, callerTypeName, lineNumber, functName, filePath));
        }

        /// <summary>
        /// Performs the same checks as the object overload, but invokes the delegate only after
        /// they pass, so an expensive message is never built when it would be filtered; a null
        /// delegate gives a null message.
        /// </summary>
        private static bool TraceDataLine(TracerLogLevel level, TracerLogSeverity severity, Func<object> message, string callerTypeName, int lineNumber, string functName, string filePath)
        {
            if (Instance._tracerDao == null)
                return false;
            if (!Instance._tracerDao.Activated || Instance._tracerDao.Level > level)
                return false;

            return Instance._tracerDao.TraceData(GetTraceLine(message?.Invoke(), severity, callerTypeName, lineNumber, functName, filePath));
        }

        /// <summary>
        /// Header lines skip the Level filter and need only Activated; they go to TraceHeader
        /// rather than TraceData, marked with severity char 'U'.
        /// </summary>
        private static bool TraceHeaderLine(object message, string callerTypeName, int lineNumber, string functName, string filePath)
        {
            if (Instance._tracerDao == null)
                return false;
            if (!Instance._tracerDao.Activated)
                return false;

            return Instance._tracerDao.TraceHeader(GetTraceLine(message, TracerLogSeverity.HeaderMsg, callerTypeName, lineNumber, functName, filePath));
        }

        /// <summary>
        /// Delegate form of the header path; the message is produced only once the sink is known to
        /// be active.
        /// </summary>
        private static bool TraceHeaderLine(Func<object> message, string callerTypeName, int lineNumber, string functName, string filePath)
        {
            if (Instance._tracerDao == null)
                return false;
            if (!Instance._tracerDao.Activated)
                return false;

            return Instance._tracerDao.TraceHeader(GetTraceLine(message?.Invoke(), TracerLogSeverity.HeaderMsg, callerTypeName, lineNumber, functName, filePath));
        }

        /// <codegen export="true" isMemFct="true"/>
        public static Stopwatch TraceScopeEnter<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
        {
            if (Instance._tracerDao == null)
                return null;
            // Scope tracing has its own switch, but the entry line below also requires Activated,
            // so both flags must be on.
            if (!Instance._tracerDao.TraceScopeActivated)
                return null;

            // Count is above every named level, so the Level filter never drops this line. If the
            // sink rejects it, no stopwatch is returned, and the matching leave call then writes
            // "T=ms".
            if (!TraceDataLine(TracerLogLevel.Count, TracerLogSeverity.ScopeEntered, message, TypeFullName(caller), lineNumber, functName, filePath))
                return null;

            // Started only after the entry line is written, so the time spent writing it is not
            // measured.
            Stopwatch result = new Stopwatch();
            result.Start();
            return result;
        }

        /// <codegen export="true" isMemFct="true"/>
        public static Stopwatch TraceScopeEnter<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
        {
            if (Instance._tracerDao == null)
                return null;
            if (!Instance._tracerDao.TraceScopeActivated)
                return null;

            // Same flow as the object overload; the message delegate runs inside TraceDataLine
            // only after the activation and level checks.
            if (!TraceDataLine(TracerLogLevel.Count, TracerLogSeverity.ScopeEntered, message, TypeFullName(caller), lineNumber, functName, filePath))
                return null;

            Stopwatch result = new Stopwatch();
            result.Start();
            return result;
        }

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceScopeLeave<T>(T caller, Stopwatch stopwatch = null,
            [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
        {
            if (Instance._tracerDao == null)
                return false;
            // A disabled scope switch suppresses the exit line even when the entry line was
            // written earlier.
            if (!Instance._tracerDao.TraceScopeActivated)
                return false;

            // Stopped before the elapsed time is read; a null stopwatch is allowed and skipped.
            stopwatch?.Stop();
            // There is no caller line number here, so the exit line shows L00000; the elapsed text
            // is built lazily and becomes "T=ms" without a stopwatch.
            return TraceDataLine(TracerLogLevel.Count, TracerLogSeverity.ScopeLeft, () => $"T={stopwatch?.ElapsedMilliseconds}ms", TypeFullName(caller), 0, functName, filePath);
        }

        // InternalCodeBegin

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceTrace<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Trace, TracerLogSeverity.Trace, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceDebug<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Debug, TracerLogSeverity.Debug, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceInfo<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Information, TracerLogSeverity.Information, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceWarning<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Warning, TracerLogSeverity.Warning, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceError<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Error, TracerLogSeverity.Error, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceInternal<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Internal, TracerLogSeverity.Internal, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceFatal<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Fatal, TracerLogSeverity.Fatal, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceHeader<T>(T caller, object message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceHeaderLine(message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceTrace<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Trace, TracerLogSeverity.Trace, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceDebug<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Debug, TracerLogSeverity.Debug, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceInfo<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Information, TracerLogSeverity.Information, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceWarning<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Warning, TracerLogSeverity.Warning, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceError<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Error, TracerLogSeverity.Error, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceInternal<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Internal, TracerLogSeverity.Internal, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceFatal<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceDataLine(TracerLogLevel.Fatal, TracerLogSeverity.Fatal, message, TypeFullName(caller), lineNumber, functName, filePath);

        /// <codegen export="true" isMemFct="true"/>
        public static bool TraceHeader<T>(T caller, Func<object> message,
            [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string functName = "", [CallerFilePath] string filePath = "")
            => TraceHeaderLine(message, TypeFullName(caller), lineNumber, functName, filePath);

        // InternalCodeEnd

        private static class TypeInfo<T>
        {
            /// <summary>
            /// Runs once per closed type T in the static initializer, so repeated traces from the
            /// same caller type reuse the cached string.
            /// </summary>
            public static readonly string FullName = typeof(T).FullName;
        }
    }
}
