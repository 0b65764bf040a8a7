/*
 * Tests IniParser on loading INI text from a string or a file, reading sections and options,
 * writing single options back to disk, clearing, creating sections and options on demand, two
 * fault-tolerance modes, and reloading when a watched file changes. TestSetup gives each test a
 * new parser and a temp file holding iniFile, and Cleanup discards both. This lets the tests that
 * write to disk call Clear and then LoadFile to see what was saved. Lookups by position expect
 * sections and options to come back in file order.
 */
using Fenmelor.FrameworkExtensions.Configuration;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace Fenmelor.Tests.FrameworkExtensions
{
    [TestClass]
    public class IniParserTests
    {
        /// <summary>
        /// Two sections and two ';' lines. Every line after the first keeps the verbatim string's
        /// indentation, so tests that expect names like "Section 2b" rely on the parser trimming
        /// it. The first value mixes umlauts, '@', backtick, '~' and '^' to check that the text
        /// after '=' is kept as written.
        /// </summary>
        private static readonly string iniFile =
            @"[Section 1]
                                            option=option näöüchster-str3ic@h `~^
                                            [Section 2b]
                                            otherOption=-5
                                            ;[IgnoredSection]
                                            ;IgnoredOption=1";

        /// <summary>
        /// The third header contains dots and spaces, and the line after it has asterisks and
        /// spaces in its key. Under EasyRecovery the tests expect only FirstSection and
        /// ValidSection, with one option each. Under StrictRecovery they expect a FormatException.
        /// </summary>
        private static readonly string invalidIniFile =
            @"[FirstSection]
                                                   validOption=12345
                                                   [.NET Framework Debugging Control]
                                                   invalid** ..3 option=true
                                                   validOption=w,o,h,o,o,o
                                                   [ValidSection]
                                                   validOption=true";

        /// <summary>
        /// Static, so one field is shared by the class. TestSetup replaces it before every test,
        /// and Cleanup sets it to null.
        /// </summary>
        private static IniParser _parser;

        private static string iniPath;

        [TestCleanup]
        public void Cleanup()
        {
            _parser = null;
            if (System.IO.File.Exists(iniPath))
                System.IO.File.Delete(iniPath);
        }

        [TestInitialize]
        public void TestSetup()
        {
            // GetTempFileName creates an empty file and returns its path. Writing iniFile into it
            // gives every file-based test the same starting content.
            iniPath = System.IO.Path.GetTempFileName();
            _parser = new IniParser();
            System.IO.File.WriteAllText(iniPath, iniFile);
        }

        [TestMethod]
        [Owner("XY")]
        public void LoadStringTest()
        {
            _parser.LoadString(iniFile);

            Assert.AreEqual(2, _parser.Sections.Count,
                $"Parser loaded the wrong amount of sections.");
            // ElementAt(1) takes the second section in enumeration order, which the test expects
            // to match file order.
            var name = _parser.Sections.Keys.ElementAt(1);
            Assert.AreEqual("Section 2b", name,
                "The second section has the wrong name.");
            var option = _parser.Sections.First().Value.Options.First().Value;
            Assert.AreEqual("option", option.Name, "Option has the wrong name");
            Assert.AreEqual("option näöüchster-str3ic@h `~^", option.Value, "Option has the wrong value");
        }

        [TestMethod]
        [Owner("XY")]
        public void LoadIniFileTest()
        {
            // Passes false as the second argument. WatchFileModificationsTest passes true and
            // expects later changes on disk to be picked up.
            _parser.LoadFile(iniPath, false);

            Assert.AreEqual(2, _parser.Sections.Count, "Parser loaded the wrong amount of sections.");
            var section1 = _parser.Sections.Values.ElementAt(0);
            var section2 = _parser.Sections.Values.ElementAt(1);
            Assert.AreEqual("Section 1", section1.Name, "The second section has the wrong name.");
            Assert.AreEqual("Section 2b", section2.Name, "The second section has the wrong name.");
            Assert.AreEqual(1, section1.Options.Count, "Parser loaded the wrong amount of options.");
            Assert.IsTrue(section1.Options.ContainsKey("option"), "Option is missing");
            Assert.AreEqual("option näöüchster-str3ic@h `~^",
                section1.Options["option"].Value, "Option has the wrong value");
            Assert.IsTrue(section2.Options.ContainsKey("otherOption"), "Option is missing");
            Assert.AreEqual("-5", section2.Options["otherOption"].Value, "Option has the wrong value");
        }


        [TestMethod]
        [Owner("XY")]
        public void WriteReadIniFileTest()
        {
            _parser.LoadString(iniFile);
            var orgContent = _parser.Sections;
            // Round trip: a second parser reads the written file, and the two section collections
            // are compared as unordered sets of key-value pairs.
            _parser.WriteFile(iniPath);
            var other = new IniParser();
            other.LoadFile(iniPath, false);
            CollectionAssert.AreEquivalent(_parser.Sections, other.Sections);
            // GetOption adds the unknown option "asd" only to the second parser's section, so the
            // collections are expected to stop being equivalent.
            other.Sections["Section 1"].GetOption("asd").Value = "wer";
            CollectionAssert.AreNotEquivalent(_parser.Sections, other.Sections);
        }

        [TestMethod]
        [Owner("XY")]
        public void WriteOptionToFileTest()
        {
            _parser.LoadFile(iniPath, false);
            var firstOptionOld = _parser.Sections["Section 1"].Options["option"];
            var secondOption = _parser.Sections["Section 2b"].Options["otherOption"];
            // Both options change in memory, but only the second is written.
            firstOptionOld.Value = "anothervalue";
            secondOption.Value = "anothervalue";
            _parser.WriteOption(_parser.Sections["Section 2b"], secondOption);
            // Clear empties the in-memory sections, so the next LoadFile shows only what is on
            // disk.
            _parser.Clear();
            _parser.LoadFile(iniPath, false);
            var firstOptionNew = _parser.Sections["Section 1"].Options["option"];
            var secondOptionNew = _parser.Sections["Section 2b"].Options["otherOption"];
            // After the reload, "option" is expected to hold its value from the file, "option
            // näöüchster-str3ic@h `~^", not "anothervalue". "otherOption" is expected to hold
            // "anothervalue", so WriteOption must save only the option it is given.
            Assert.AreNotEqual(firstOptionOld.Value, firstOptionNew.Value, "Option value should differ in both instances.");
            Assert.AreEqual(secondOption.Value, secondOptionNew.Value, "Option value should be the same in both instances.");
        }

        [TestMethod]
        [Owner("XY")]
        public void WriteNewOptionToFileTest()
        {
            _parser.LoadFile(iniPath, false);
            var section1 = _parser.GetSection("Section 1");
            // "NewOption" does not exist yet, so GetOption creates it in the section.
            var option = section1.GetOption("NewOption");
            option.Value = "NewValue";
            _parser.WriteOption(section1, option);
            _parser.Clear();
            _parser.LoadFile(iniPath, false);
            Assert.IsTrue(_parser.Sections["Section 1"].Options.ContainsKey("NewOption"),
                "New option does not exist.");
            Assert.AreEqual("NewValue", _parser.Sections["Section 1"].Options["NewOption"].Value,
                "New option value is wrong.");
        }

        [TestMethod]
        [Owner("XY")]
        public void WriteNewSectionOptionToFileTest()
        {
            _parser.LoadFile(iniPath, false);
            // The file has no section by this name, so GetSection creates it, and WriteOption must
            // add both the header and the option.
            var section = _parser.GetSection("NewSection");
            var option = section.GetOption("NewOption");
            option.Value = "NewValue";
            _parser.WriteOption(section, option);
            // A second write into the same new section must keep the first option, and the
            // assertions below check that both survive the reload.
            option = section.GetOption("OtherNewOption");
            option.Value = "OtherNewValue";
            _parser.WriteOption(section, option);
            _parser.Clear();
            _parser.LoadFile(iniPath, false);
            Assert.IsTrue(_parser.Sections.ContainsKey("NewSection"), "New section does not exist.");
            Assert.IsTrue(_parser.Sections["NewSection"].Options.ContainsKey("NewOption"), "New option does not exist.");
            Assert.IsTrue(_parser.Sections["NewSection"].Options.ContainsKey("OtherNewOption"), "New option does not exist.");
            Assert.AreEqual("NewValue", _parser.Sections["NewSection"].Options["NewOption"].Value,
                "New option value is wrong.");
            Assert.AreEqual("OtherNewValue", _parser.Sections["NewSection"].Options["OtherNewOption"].Value,
                "New option value is wrong.");
        }

        [TestMethod]
        [Owner("XY")]
        public void FlushTest()
        {
            _parser.LoadString(iniFile);
            Assert.IsTrue(_parser.Sections.Count > 0, "Reading the INI-string failed. Parser contains no sections.");
            Assert.IsTrue(_parser.Sections.First().Value.Options.Count > 0,
                "Reading the INI-string failed. First parser section contains no options.");
            _parser.Clear();
            Assert.IsTrue(_parser.Sections.Count == 0, "Flushing the parser failed. It still contains sections.");
        }

        [TestMethod]
        [Owner("XY")]
        public void GetSectionTest()
        {
            // TestSetup writes the file but loads nothing, so the parser starts empty here.
            Assert.AreEqual(0, _parser.Sections.Count, "Precondition failed. Parser is not empty.");
            var section = _parser.GetSection("Testor");
            Assert.AreEqual("Testor", section.Name, "The name of the section differs from the requested one.");
            Assert.AreEqual(1, _parser.Sections.Count, "Parser should have exactly one section.");
            Assert.AreSame(section, _parser.Sections.First().Value, "The first section should be the same that was just created.");
        }

        [TestMethod]
        [Owner("XY")]
        public void GetOptionTest()
        {
            _parser.LoadString(iniFile);
            var section = _parser.Sections["Section 2b"];
            Assert.AreEqual(1, section.Options.Count, "Precondition failed. First section should have one option.");
            // An unknown name creates and adds a new option, so the count goes from 1 to 2.
            // Repeating the call returns that same instance instead of adding another.
            var o = section.GetOption("testor");
            Assert.AreEqual("testor", o.Name, "Got an option with the wrong name");
            Assert.AreEqual(2, section.Options.Count, "Section should have two options.");
            Assert.AreSame(o, section.GetOption("testor"), "Should be the same option instance.");
            Assert.AreSame(o, section.Options["testor"], "Should be the same option instance.");
        }

        [TestMethod]
        [Owner("XY")]
        public void FaultToleranceEasyTest()
        {
            var parser = new IniParser(Encoding.UTF8, ParserFaultTolerance.EasyRecovery);
            parser.LoadString(invalidIniFile);
            Assert.AreEqual(2, parser.Sections.Count, "Wrong number of sections.");
            Assert.AreEqual("FirstSection", parser.Sections.First().Key, "Got the wrong section.");
            Assert.AreEqual("ValidSection", parser.Sections.Skip(1).First().Key, "Got the wrong section.");
            Assert.AreEqual(1, parser.Sections["FirstSection"].Options.Count, "Wrong number of options.");
            Assert.AreEqual("validOption", parser.Sections["FirstSection"].Options.First().Key, "Got the wrong option.");
            Assert.AreEqual(1, parser.Sections["ValidSection"].Options.Count, "Wrong number of options.");
            Assert.AreEqual("validOption", parser.Sections["ValidSection"].Options.First().Key, "Got the wrong option.");
        }

        [TestMethod]
        [Owner("XY")]
        public void WatchFileModificationsTest()
        {
            _parser.LoadFile(iniPath, true);
            Thread.Sleep(10);
            // The new text replaces the whole file, with lines split by "\n\r". The test expects
            // the parser to hold only ModSection with ModOption=Val afterwards, with no trace of
            // the original two sections.
            var content = "[ModSection]\n\rModOption=Val";
            System.IO.File.WriteAllText(iniPath, content);
            Assert.AreEqual(1, _parser.Sections.Count, "Wrong number of sections");
            Assert.IsTrue(_parser.Sections.ContainsKey("ModSection"), "Modified section does not exist.");
            var options = _parser.Sections["ModSection"].Options;
            Assert.AreEqual(1, options.Count, "Wrong number of options");
            Assert.IsTrue(options.ContainsKey("ModOption"), "Modified option does not exist.");
            Assert.AreEqual("Val", options["ModOption"].Value, "Wrong number of options");
        }

        [TestMethod]
        [Owner("XY")]
        [ExpectedException(typeof(FormatException), "Malformed INI-file was parsed without exceptions.")]
        public void FaultToleranceStrictTest()
        {
            // Same invalid input as FaultToleranceEasyTest, but StrictRecovery is expected to
            // throw FormatException instead of skipping the bad part.
            var parser = new IniParser(Encoding.UTF8, ParserFaultTolerance.StrictRecovery);
            parser.LoadString(invalidIniFile);
        }

        [TestMethod]
        [Owner("XY")]
        public void CommentLinesAreIgnoredTest()
        {
            var parser = new IniParser(Encoding.UTF8, ParserFaultTolerance.StrictRecovery);
            parser.LoadString(iniFile);
            // Checks that the commented lines yield no section or option keyed by their
            // ';'-prefixed text. "Section 2b" already exists, so GetSection returns it instead of
            // creating one.
            Assert.IsFalse(parser.Sections.ContainsKey(";IgnoredSection"), "Section is present but should be ignored.");
            Assert.IsFalse(parser.GetSection("Section 2b").Options.ContainsKey(";IgnoredOption"),
                "Option is present but should be ignored.");
        }

        /// <summary>
        /// Equal counts, plus every key of the first map being found in the second, means both maps
        /// hold the same keys. For each key it compares the section names and then calls the option
        /// overload on their options.
        /// </summary>
        protected void AreEqual(IDictionary<string, IniSection> first,
            IDictionary<string, IniSection> second)
        {
            Assert.AreEqual(first.Count, second.Count, "First and second list have different length.");
            foreach (var key in first.Keys) {
                var firstSection = first[key];
                IniSection secondSection;
                Assert.IsTrue(second.TryGetValue(key, out secondSection),
                    $"Section {key} not found in section list.");
                Assert.AreEqual(firstSection.Name, secondSection.Name,
                    "First and second section have different names.");
                AreEqual(firstSection.Options,
                    secondSection.Options);
            }
        }

        /// <summary>
        /// Same check for option maps, comparing the Name and Value of each pair.
        /// </summary>
        protected void AreEqual(IDictionary<string, IniOption> first,
            IDictionary<string, IniOption> second)
        {
            Assert.AreEqual(first.Count, second.Count, "First and second list have different length.");
            foreach (var key in first.Keys) {
                var firstOption = first[key];
                IniOption secondOption;
                Assert.IsTrue(second.TryGetValue(key, out secondOption), $"Option {key} not found in option list.");
                Assert.AreEqual(firstOption.Name, secondOption.Name,
                    "The first and second option have different names.");
                Assert.AreEqual(firstOption.Value, secondOption.Value,
                    "The first and second option have different values.");
            }
        }
    }
}
