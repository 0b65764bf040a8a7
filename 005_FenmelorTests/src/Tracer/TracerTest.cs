/*
 * Exercises the shared Tracer singleton at each severity, for headers and for enter/leave scopes,
 * with a Moq mock of ITracerDao installed before every test. The mock copies each line the Tracer
 * hands to TraceData or TraceHeader into _traceLine, and it reads its Activated,
 * TraceScopeActivated and Level answers from fields, so a test can change them after setup. Each
 * test sets _logLevel, switches the static TraceFileName, calls a trace method with an incremented
 * line number, and compares the text after the timestamp with the expected layout: severity char,
 * L plus a five-digit line, caller type and method, optional file name, then "| " and the message.
 */
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Fenmelor.Util.Tracing;
using Moq;
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Tracer
{
    using Tracer = Fenmelor.Util.Tracing.Tracer;

    [TestClass]
    public class TracerTest
    {
        #region --' Mocks '-----------------------------------------------------

        /// <summary>
        /// Builds three teacher, class and subject objects from name lists by passing each name to
        /// the matching mock factory and keeping its Object; the expected texts later rely on these
        /// names, such as "Gauss" and "1a".
        /// </summary>
        protected void MockDataModel()
        {
            TTTeacherDataList teacherList = new TTTeacherDataList()
                {"Gauss", "Hugo", "Nobel"};
            TTClassDataList classList = new TTClassDataList()
                {"1a", "1b", "1c"};
            TTSubjectDataList subjectList = new TTSubjectDataList()
                {"M", "D", "E"};

            _teachers = teacherList
                .Select(d => TTTeacherMock.Create(d).Object).ToList();
            _subjects = subjectList
                .Select(d => TTSubjectMock.Create(d).Object).ToList();
            _classes = classList
                .Select(d => TTClassMock.Create(d).Object).ToList();
        }

        /// <summary>
        /// Read lazily by the DAO mock's lambdas, so setting these fields inside a test changes
        /// what the Tracer sees from then on.
        /// </summary>
        private bool _activated = true;
        private bool _scopeActivated = true;
        /// <summary>
        /// Left at its default until each test sets the threshold it needs before tracing.
        /// </summary>
        private TracerLogLevel _logLevel;

        /// <summary>
        /// Both trace callbacks store the line they receive and report success, so _traceLine
        /// always holds the most recent output, whether from data or header.
        /// </summary>
        protected void MockTracerDao()
        {
            Mock<ITracerDao> tracerDaoMock = new Mock<ITracerDao>();

            tracerDaoMock
                .Setup(t => t.TraceData(It.IsAny<string>()))
                    .Returns<string>(lineData =>
                    {
                        _traceLine = lineData;
                        return true;
                    });
            tracerDaoMock
                .Setup(t => t.TraceHeader(It.IsAny<string>()))
                .Returns<string>(lineData =>
                {
                    _traceLine = lineData;
                    return true;
                });
            tracerDaoMock
                .Setup(t => t.Activated).Returns(() => _activated);
            tracerDaoMock
                .Setup(t => t.TraceScopeActivated).Returns(() => _scopeActivated);
            tracerDaoMock
                .Setup(t => t.Level).Returns(() => _logLevel);

            // Replaces the DAO on the shared Tracer instance, so every later trace call in the
            // test goes to this mock.
            Tracer.Instance.TracerDao = tracerDaoMock.Object;
        }

        #endregion

        #region - Setup & TearDown ----------------------------------------------

        [TestInitialize]
        public void CreateMockEnvironment()
        {
            // Data comes first, although neither helper depends on the other.
            MockDataModel();
            MockTracerDao();
        }

        /// <summary>
        /// The expected text carries this suffix, with its leading space and parentheses, after the
        /// method name only while TraceFileName is true.
        /// </summary>
        private const string fileName = " (TracerTest.cs)";
        private const string timeStampFormat = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// The format is 23 characters long, so 24 skips the timestamp and the one separator after
        /// it; the remaining text starts with the severity char.
        /// </summary>
        private readonly int severityPos = timeStampFormat.Length + 1;
        private readonly string callerName = typeof(TracerTest).FullName;

        #endregion

        #region --' Tests '-----------------------------------------------------

        [TestMethod]
        [Owner("QXZ")]
        public void TraceTraceTest()
        {
            int line = 1;
            const char s = 'T';

            _logLevel = TracerLogLevel.Trace;

            // TraceFileName is static and outlives the test, so every test sets it itself before
            // each comparison.
            Tracer.TraceFileName = true;
            // The expected "(Gauss, 1a, M)" is the tuple's own formatting of its three items.
            Tracer.TraceTrace(this, ( _teachers?.First(), _classes?.First(), _subjects.First()), ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceTraceTest{fileName}| (Gauss, 1a, M)\n");

            Tracer.TraceFileName = false;
            Tracer.TraceTrace(this, () => TracerLogSeverity.Trace, ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceTraceTest| Trace\n");

            // With the DAO reporting deactivated, the test expects even an error trace to return
            // false.
            _activated = false;
            const int errorId = 117;
            Assert.AreEqual(Tracer.TraceError(this, $"Error", errorId), false);
        }

        [TestMethod]
        [Owner("QXZ")]
        public void TraceDebugTest()
        {
            int line = 1;
            const char s = 'D';

            _logLevel = TracerLogLevel.Debug;

            // Trace is below the Debug threshold, so the call must report false.
            Assert.AreEqual(Tracer.TraceTrace(this, 0), false);

            Tracer.TraceFileName = true;
            // Three lists of three items give 3 + 3 + 3 = 9 as the traced value.
            Tracer.TraceDebug(this, _teachers?.Count + _subjects?.Count + _classes?.Count, ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceDebugTest{fileName}| 9\n");

            Tracer.TraceFileName = false;
            Tracer.TraceDebug(this, () => 42, ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceDebugTest| 42\n");
        }

        [TestMethod]
        [Owner("QXZ")]
        public void TraceInfoTest()
        {
            int line = 1;
            const char s = 'I';

            _logLevel = TracerLogLevel.Information;

            Assert.AreEqual(Tracer.TraceDebug(this, 0), false);

            Tracer.TraceFileName = true;
            Tracer.TraceInfo(this, helloWorld, ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceInfoTest{fileName}| {helloWorld}\n");

            Tracer.TraceFileName = false;
            // "Hello World!".Substring(0, 5) is "Hello", so the lambda yields "Hello!".
            Func<string> func = () => helloWorld.Substring(0, 5) + "!";
            Tracer.TraceInfo(this, () => func(), ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceInfoTest| {func()}\n");
        }

        [TestMethod]
        [Owner("QXZ")]
        public void TraceWarningTest()
        {
            int line = 1;
            const char s = 'W';

            _logLevel = TracerLogLevel.Warning;

            Assert.AreEqual(Tracer.TraceInfo(this, 0), false);

            Tracer.TraceFileName = true;
            Tracer.TraceWarning(this, "Warning!", ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceWarningTest{fileName}| Warning!\n");

            Tracer.TraceFileName = false;
            Tracer.TraceWarning(this, ("123", 456), ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceWarningTest| (123, 456)\n");
        }

        [TestMethod]
        [Owner("QXZ")]
        public void TraceErrorTest()
        {
            int line = 1;
            const char s = 'E';

            _logLevel = TracerLogLevel.Error;

            Assert.AreEqual(Tracer.TraceWarning(this, 0), false);

            Tracer.TraceFileName = true;
            // A null delegate is expected to produce an empty message, leaving just "| " before
            // the newline.
            Tracer.TraceError(this, (Func<object>) null, ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceErrorTest{fileName}| \n");

            Tracer.TraceFileName = false;
            Tracer.TraceError(this, () => true, ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceErrorTest| True\n");
        }

        [TestMethod]
        [Owner("QXZ")]
        public void TraceFatalTest()
        {
            int line = 1;
            const char s = 'F';

            _logLevel = TracerLogLevel.Fatal;

            // At the Fatal threshold a fatal trace is still emitted, so true is expected here.
            Assert.AreEqual(Tracer.TraceFatal(this, 0), true);

            Tracer.TraceFileName = true;
            Tracer.TraceFatal(this, this, ++line);
            // Passing the test object itself expects its ToString() text, the default type name.
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceFatalTest{fileName}| {ToString()}\n");

            Tracer.TraceFileName = false;
            Tracer.TraceFatal(this, () => this, ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceFatalTest| {ToString()}\n");
        }

        [TestMethod]
        [Owner("QXZ")]
        public void TraceHeaderMessageTest()
        {
            int line = 1;
            const char s = 'U';

            _logLevel = TracerLogLevel.Trace;

            Tracer.TraceFileName = true;
            // Both "\r\n" here and "\n" below are expected as a literal backslash-n, keeping each
            // header on one output line; headers use the severity char 'U'.
            Tracer.TraceHeader(this, $"Header\r\n message {1}", ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceHeaderMessageTest{fileName}| Header\\n message 1\n");

            Tracer.TraceFileName = false;
            Tracer.TraceHeader(this, () => $"Header\n message {2}", ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos), $"{s} L{line:00000} {callerName}.TraceHeaderMessageTest| Header\\n message 2\n");
        }

        [TestMethod]
        [Owner("QXZ")]
        public void TraceScopeTest()
        {
            int line = 1;

            _logLevel = TracerLogLevel.Trace;

            Tracer.TraceFileName = true;
            // Enter returns the Stopwatch that Leave later reads; "{{" in the interpolated string
            // is a literal "{", the scope-open marker.
            Stopwatch stopwatch = Tracer.TraceScopeEnter(this, $"Scope", ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos),
                $"{{ L{line:00000} {callerName}.TraceScopeTest{fileName}| Scope\n");
            // The leave line carries L00000 and closes with "}" plus the elapsed milliseconds from
            // the passed stopwatch.
            Tracer.TraceScopeLeave(this, stopwatch);
            Assert.AreEqual(_traceLine.Substring(severityPos),
                $"}} L00000 {callerName}.TraceScopeTest{fileName}| T={stopwatch?.ElapsedMilliseconds}ms\n");

            Tracer.TraceFileName = false;
            Tracer.TraceScopeEnter(this, $"Scope", ++line);
            Assert.AreEqual(_traceLine.Substring(severityPos),
                $"{{ L{line:00000} {callerName}.TraceScopeTest| Scope\n");
            // Without a stopwatch the elapsed value is expected to be empty, giving "T=ms".
            Tracer.TraceScopeLeave(this);
            Assert.AreEqual(_traceLine.Substring(severityPos),
                $"}} L00000 {callerName}.TraceScopeTest| T=ms\n");

            CultureInfo culture = new CultureInfo("en-US");
            // Parses the timestamp prefix of the last line with the same format and a fixed
            // culture, then expects it to be within two seconds of UtcNow.
            DateTime timeStamp = DateTime.ParseExact(_traceLine.Substring(0, timeStampFormat.Length),
                timeStampFormat, culture);
            Assert.AreEqual((DateTime.UtcNow -timeStamp).Seconds < 2, true);

            // Once scope tracing is switched off, the test expects TraceScopeLeave to report
            // false.
            _scopeActivated = false;
            Assert.AreEqual(Tracer.TraceScopeLeave(this), false);
        }

        #endregion

        #region --' Arrange '--------------------------------------------------

        /// <summary>
        /// Shared message for TraceInfoTest; its first five characters also build the lambda's
        /// "Hello!".
        /// </summary>
        private string helloWorld = "Hello World!";

        #endregion

        /// <summary>
        /// Filled by MockDataModel before each test.
        /// </summary>
        private List<ITTTeacher> _teachers;
        private List<ITTClass> _classes;
        private List<ITTSubject> _subjects;

        #region - Private Implementation ----------------------------------------

        /// <summary>
        /// Starts empty and is overwritten by every DAO trace call; tests read it right after the
        /// call they check.
        /// </summary>
        private string _traceLine = "";
        #endregion
    }
}
