/*
 * Unit tests for the ParseOffsetDateTimePatternExtended string extension; each parses one
 * ISO-style date-time with an offset and checks every field of the result. Together they cover a
 * full value with seconds and a colon in the offset, plus forms that leave out the seconds, the
 * offset colon or the offset minutes, alone or two at once. A missing seconds part is expected to
 * parse as zero. An offset written with hours only is expected to parse as a whole-hour offset.
 */
using Fenmelor.FrameworkExtensions.Time;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime;

namespace Fenmelor.Tests.Time
{
    [TestClass]
    public class NodaTimeExtensionTests
    {
        #region -------------------- Methods --------------------

        /// <summary>
        /// Baseline case: every component is present and the offset is written as +01:00.
        /// </summary>
        [TestMethod]
        [Owner("XYZ")]
        public void ParseOffsetDateTimePatternExtended_ParseSeconds_Successful()
        {
            // Arrange
            // Act
            var dtResult = "2020-01-13T14:57:04+01:00".ParseOffsetDateTimePatternExtended();

            // Assert
            Assert.IsTrue(dtResult.Success);

            // Assert.IsTrue throws on failure, so this block runs only after a successful parse,
            // before Value is read.
            if (dtResult.Success)
            {
                Assert.AreEqual(2020, dtResult.Value.Year);
                Assert.AreEqual(1, dtResult.Value.Month);
                Assert.AreEqual(13, dtResult.Value.Day);
                Assert.AreEqual(Offset.FromHours(1), dtResult.Value.Offset);
                Assert.AreEqual(14, dtResult.Value.Hour);
                Assert.AreEqual(57, dtResult.Value.Minute);
                Assert.AreEqual(4, dtResult.Value.Second);
            }
        }

        /// <summary>
        /// The seconds are omitted, so the expected Second is zero, while hour and minute come
        /// straight from the text.
        /// </summary>
        [TestMethod]
        [Owner("XYZ")]
        public void ParseOffsetDateTimePatternExtended_ParseWithoutSeconds_Successful()
        {
            // Arrange
            // Act
            var dtResult =  "2020-01-13T14:57+01:00".ParseOffsetDateTimePatternExtended();

            // Assert
            Assert.IsTrue(dtResult.Success);

            if (dtResult.Success)
            {
                Assert.AreEqual(2020, dtResult.Value.Year);
                Assert.AreEqual(1, dtResult.Value.Month);
                Assert.AreEqual(13, dtResult.Value.Day);
                Assert.AreEqual(Offset.FromHours(1), dtResult.Value.Offset);
                Assert.AreEqual(14, dtResult.Value.Hour);
                Assert.AreEqual(57, dtResult.Value.Minute);
                Assert.AreEqual(0, dtResult.Value.Second);
            }
        }

        /// <summary>
        /// The offset has hours only, +01, and must come out as Offset.FromHours(1). The midnight
        /// time checks that a zero hour, minute and second parse correctly.
        /// </summary>
        [TestMethod]
        [Owner("XYZ")]
        public void ParseOffsetDateTimePatternExtended_ParseWithoutMinutes_Successful()
        {
            // Arrange
            // Act
            var dtResult =  "2020-03-10T00:00:00+01".ParseOffsetDateTimePatternExtended();

            // Assert
            Assert.IsTrue(dtResult.Success);

            if (dtResult.Success)
            {
                Assert.AreEqual(2020, dtResult.Value.Year);
                Assert.AreEqual(3, dtResult.Value.Month);
                Assert.AreEqual(10, dtResult.Value.Day);
                Assert.AreEqual(Offset.FromHours(1), dtResult.Value.Offset);
                Assert.AreEqual(0, dtResult.Value.Hour);
                Assert.AreEqual(0, dtResult.Value.Minute);
                Assert.AreEqual(0, dtResult.Value.Second);
            }
        }

        /// <summary>
        /// The offset -0400 has no colon, and the expected value keeps its sign, giving
        /// Offset.FromHours(-4). The local time fields stay as written rather than being shifted.
        /// </summary>
        [TestMethod]
        [Owner("XYZ")]
        public void ParseOffsetDateTimePatternExtended_ParseWithoutColon_Successful()
        {
            // Arrange
            // Act
            var dtResult =   "2020-01-13T14:57:04-0400".ParseOffsetDateTimePatternExtended();

            // Assert
            Assert.IsTrue(dtResult.Success);

            if (dtResult.Success)
            {
                Assert.AreEqual(2020, dtResult.Value.Year);
                Assert.AreEqual(1, dtResult.Value.Month);
                Assert.AreEqual(13, dtResult.Value.Day);
                Assert.AreEqual(Offset.FromHours(-4), dtResult.Value.Offset);
                Assert.AreEqual(14, dtResult.Value.Hour);
                Assert.AreEqual(57, dtResult.Value.Minute);
                Assert.AreEqual(4, dtResult.Value.Second);
            }
        }

        /// <summary>
        /// Combines two omissions, no seconds and +0100 without a colon, which are expected to give
        /// zero seconds and a one-hour offset.
        /// </summary>
        [TestMethod]
        [Owner("XYZ")]
        public void ParseOffsetDateTimePatternExtended_ParseWithoutSecondsAndColon_Successful()
        {
            // Arrange
            // Act
            var dtResult =  "2020-01-13T14:57+0100".ParseOffsetDateTimePatternExtended();


            // Assert
            Assert.IsTrue(dtResult.Success);

            if (dtResult.Success)
            {
                Assert.AreEqual(2020, dtResult.Value.Year);
                Assert.AreEqual(1, dtResult.Value.Month);
                Assert.AreEqual(13, dtResult.Value.Day);
                Assert.AreEqual(Offset.FromHours(1), dtResult.Value.Offset);
                Assert.AreEqual(14, dtResult.Value.Hour);
                Assert.AreEqual(57, dtResult.Value.Minute);
                Assert.AreEqual(0, dtResult.Value.Second);
            }
        }

        /// <summary>
        /// Combines no seconds with an hours-only offset, +03, which is expected to give zero
        /// seconds and Offset.FromHours(3).
        /// </summary>
        [TestMethod]
        [Owner("XYZ")]
        public void ParseOffsetDateTimePatternExtended_ParseWithoutSecondsAndOffsetMinutes_Successful()
        {
            // Arrange
            // Act
            var dtResult =  "2020-01-13T14:57+03".ParseOffsetDateTimePatternExtended();


            // Assert
            Assert.IsTrue(dtResult.Success);

            if (dtResult.Success)
            {
                Assert.AreEqual(2020, dtResult.Value.Year);
                Assert.AreEqual(1, dtResult.Value.Month);
                Assert.AreEqual(13, dtResult.Value.Day);
                Assert.AreEqual(Offset.FromHours(3), dtResult.Value.Offset);
                Assert.AreEqual(14, dtResult.Value.Hour);
                Assert.AreEqual(57, dtResult.Value.Minute);
                Assert.AreEqual(0, dtResult.Value.Second);
            }
        }

        #endregion -------------------- Methods --------------------
    }
}
