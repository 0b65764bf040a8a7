/*
 * Converts between tab-separated WebUntis lesson records and LectureSerializationCompound objects,
 * in both directions. Deserialize first checks the shape of all lines with IsPayloadValid. It then
 * opens a compound at each LS line and feeds the following LE lines (class, teacher, subject) into
 * it, validating each compound when the next one begins and once more after the loop. After that
 * it adds placeholder teachers, resolves lectures blocked per teacher and passes the list to a
 * post-import processor chosen by DeserializationInfo.IsIstSchool. Serialize writes each compound
 * as an LS line, subject and class LE lines, teacher LE lines, optional CC lines and TT/TE
 * timetable lines.
 */
using CppExport;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Model.Administration;
using NodaTime.Text;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace Fenmelor.Model.Api.WebUntis
{
    [CppExport.Class(true, false)]
    public class LectureCsvSerializer
    {
        /// <summary>
        /// Invariant-culture pattern for the eight-digit year-month-day dates in LS and LE lines;
        /// Parse(...).Value throws when a field does not match, and Deserialize records that as the
        /// compound's error.
        /// </summary>
        private LocalDatePattern datePattern = LocalDatePattern.CreateWithInvariantCulture("yyyyMMdd");
        private SuperClassResolver _superClassResolver = new SuperClassResolver();
        // Tracks already seen Lecture-Ids to ensure uniqueness
        private readonly HashSet<int> lectureIdsOfImport = new HashSet<int>();


        /// <summary>
        /// Returns one compound per LS line, including those that failed to parse, with the failure
        /// stored in ParsingErrorMsg instead of thrown; an empty or structurally invalid payload
        /// yields an empty list. Exceptions raised inside IsPayloadValid itself, such as a
        /// non-numeric LE type field, do propagate to the caller.
        /// </summary>
        [Member]
        public System.Collections.Generic.List<LectureSerializationCompound> Deserialize(string csvPayload, DeserializationInfo info, ISubjectDao subjectDao)
        {
            var lines = csvPayload.Split(new[] { '\n' });
            // Duplicate-id tracking lives on the instance and is reset here, so ids must be unique
            // within one payload, not across calls; one instance should run one Deserialize at a
            // time.
            lectureIdsOfImport.Clear();
            // The whole payload is checked before any parsing, so a single malformed LS or LE line
            // rejects everything.
            bool payLoadIsValid = IsPayloadValid(lines);
            var compounds = new System.Collections.Generic.List<LectureSerializationCompound>();

            // An empty payload passes IsPayloadValid, because its one empty line has neither type,
            // and is rejected only by the IsNullOrEmpty test here.
            if (!string.IsNullOrEmpty(csvPayload) && payLoadIsValid)
            {
                // Holds the compound opened by the most recent LS line; LE lines attach to it.
                LectureSerializationCompound currentCompound = null;

                foreach (var line in lines)
                {
                    var fields = line.Split('\t');

                    // Lines whose first field is neither LS nor LE, including blank lines and the
                    // TT, TE and CC lines that Serialize writes, are skipped.
                    var type = fields.FirstOrDefault();

                    if (type == "LS")
                    {
                        // The previous compound is complete once the next LS line begins, so it is
                        // validated here, before the new one is created.
                        if (currentCompound != null)
                        {
                            ValidateCompound(currentCompound);
                        }

                        try
                        {
                            // The compound is added before parsing so that a failing LS line still
                            // appears in the result, carrying its error message.
                            currentCompound = new LectureSerializationCompound();
                            compounds.Add(currentCompound);
                            // ref lets ParseLesson replace the Lecture field on the compound
                            // directly; because the new lecture is stored before any field is
                            // read, a throw leaves the compound holding a partly filled lecture.
                            ParseLesson(ref currentCompound.Lecture, fields);
                        }
                        catch (Exception ex)
                        {
                            currentCompound.ParsingErrorMsg = "Parsing Error: " + ex.Message;
                        }
                    }
                    else if (type == "LE" && currentCompound.IsValid)
                    {
                        // IsPayloadValid guarantees an LS line before any LE line, so
                        // currentCompound is set; LE lines are ignored once the compound is not
                        // IsValid. This parse sits outside the try, but IsPayloadValid has already
                        // parsed the same field on every LE line. The value selects the kind: 1
                        // class, 2 teacher, 3 subject; other numbers are ignored.
                        var lineNumber = int.Parse(fields[2]);

                        try
                        {
                            if (lineNumber == 1)
                            {
                                ParseLessonClass(fields, currentCompound.Lecture);
                            }
                            else if (lineNumber == 2)
                            {
                                // Each teacher line adds a separate assignment; lines naming the
                                // same teacher are not merged here.
                                var teacherAssignment = ParseLectureTeacher(fields, currentCompound.Lecture);
                                currentCompound.TeacherAssignments.Add(teacherAssignment);
                            }
                            else if (lineNumber == 3)
                            {
                                // We ignore SubjectGroup (B fach)
                                ParseLessonSubject(fields, currentCompound.Lecture, subjectDao);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing LE line records its error on the compound instead of
                            // stopping the import.
                            currentCompound.ParsingErrorMsg = "Parsing Error: " + ex.Message;
                        }
                    }
                }
                // The last compound has no following LS line to trigger its validation, so it is
                // validated here.
                if (currentCompound != null)
                {
                    ValidateCompound(currentCompound);
                }

                // Runs after every compound is parsed, so a lecture whose teachers all failed to
                // parse still receives the placeholder teacher; one whose LS line failed has no
                // date range to give it.
                foreach (var compound in compounds)
                {
                    // Both post-import processors later derive the placeholder's periods from the
                    // lecture's target periods, because it is created with zero weekly and yearly
                    // periods.
                    if (compound.Lecture.DateRange != null && !compound.TeacherAssignments.Any() && !compound.Lecture.HasDistinctLecturePerTeacherProperty)
                    {
                        // Create a TeacherAssignment to the Question Mark Teacher if no other Teacher assigned
                        // This is used by the Partitioning Engine (#15438)
                        this.CreateQuestionmarkTeacherAssignments(compound, info.QuestionMarkTeacher);
                    }
                }

                foreach (var compound in compounds)
                {
                    // No placeholder is added to these lectures, so one without teacher lines
                    // reaches the else branch with a count of 0.
                    if (compound.Lecture.HasDistinctLecturePerTeacherProperty)
                    {
                        // Distinct blocking per Teacher
                        // We know that (ValidateCompound()) we have at least 1 TeacherAssignment
                        var teachers = compound.TeacherAssignments
                            .Select(t => t.Teacher)
                            .Distinct();

                        // teachers is a deferred query, so each Count() enumerates the assignments
                        // again. Distinctness depends on Teacher's equality, and every parsed
                        // teacher line creates its own Teacher object.
                        if (teachers.Count() == 1)
                        {
                            // Set the first one, we don't care about more
                            compound.Lecture.Teacher = compound.TeacherAssignments.First().Teacher;
                        }
                        else
                        {
                            int teacherCount = teachers.Count();

                            compound.ParsingErrorMsg = $"There should be exactly 1 teacher for a Lecture with {nameof(compound.Lecture.HasDistinctLecturePerTeacherProperty)} but there are {teacherCount}";
                        }
                    }
                }

                PostImportProcessor processor;
                // IST/SchoolNet schools get period conversion driven by DeserializationInfo; other
                // schools only have empty assignments filled from the lecture targets.
                if (info.IsIstSchool)
                    processor = new IstSchoolPostImportProcessing(info); // = IST / SchoolNet
                else
                    processor = new DefaultPostImportProcessor();

                // Runs last, after validation and placeholder creation, so it also sets periods on
                // compounds that carry an error message and on placeholder assignments.
                processor.Process(compounds);

                return compounds;
            }
            // Reached for an empty or invalid payload; no compound is created, so no per-lecture
            // error is reported.
            return new System.Collections.Generic.List<LectureSerializationCompound>();
        }

        /// <summary>
        /// Writes compounds in ascending Lecture.Id order, each as one block: the LS line, the
        /// subject LE line (type 3), class LE lines (type 1), teacher LE lines (type 2), optional
        /// CC lines, then TT lines, each followed by its TE lines. AppendLine ends lines with the
        /// platform newline.
        /// </summary>
        [Member]
        public string Serialize(IEnumerable<LectureSerializationCompound> lectureCompounds, bool withCourseChoices,
            bool withStudentGroupIds)
        {
            var output = new StringBuilder();

            foreach (var compound in lectureCompounds.OrderBy(l => l.Lecture.Id))
            {
                IEnumerable<string> lessonLines = SerializeLesson(compound, withStudentGroupIds);

                // Null teachers and any teacher flagged IsQuestionMarkTeacher are left out, so the
                // placeholder that Deserialize adds is never written back.
                var teacherLines = compound.TeacherAssignments
                    .Where(t => t.Teacher != null && !t.Teacher.IsQuestionMarkTeacher)
                    .Select(asmt =>
                    {
                        HamburgRealValuesExportData harmburgExportData = null;
                        // HamburgRealValues is keyed by assignment; when the map is null or lacks
                        // the key, the export data stays null and the Hamburg columns are left
                        // empty.
                        compound.HamburgRealValues?.TryGetValue(asmt, out harmburgExportData);

                        return SerializeTeacherAssignment(asmt, harmburgExportData);
                    })
                    .ToList();
                // Sorting the finished lines with the default string comparer orders teachers by
                // name, since each line starts with the same prefix followed by the name.
                teacherLines.Sort();

                IEnumerable<string> courseChoices = new List<string>();
                if (withCourseChoices)
                {
                    courseChoices = SerializeCourseChoices(compound.StudentCourseChoices);
                }

                IEnumerable<string> lessonTimetable = SerializeLessonTimetable(compound.Lecture, compound.Periods,
                    compound.TeachersShouldbePrinted);

                // The fixed order of these four groups forms each lecture's block; a null line is
                // written as an empty line.
                lessonLines.ForEach(line => output.AppendLine(line ?? ""));
                teacherLines.ForEach(line => output.AppendLine(line ?? ""));
                courseChoices.ForEach(line => output.AppendLine(line ?? ""));
                lessonTimetable.ForEach(line => output.AppendLine(line ?? ""));
            }

            return output.ToString();
        }

        /// <summary>
        /// Reads the LS fields: 1 lecture id, 2 and 3 start and end date, 4 weekly target periods,
        /// 6 student group name and optional 7 yearly target periods. IsPayloadValid guarantees at
        /// least seven fields, so indices up to 6 exist; int.Parse and date parsing throw on bad
        /// text, and Deserialize records that as the compound's error.
        /// </summary>
        private void ParseLesson(ref CsLecture lecture, string[] fields)
        {
            lecture = new CsLecture();
            lecture.Id = int.Parse(fields[1]);

            var studentGroupName = fields[6];
            // An empty group name leaves StudentGroup unset; a group created here gets its subject
            // and classes later, in ValidateCompound.
            if (studentGroupName.Length > 0)
            {
                lecture.StudentGroup = new StudentGroup
                {
                    Name = studentGroupName
                };
            }


            var start = datePattern.Parse(fields[2]).Value;
            var end = datePattern.Parse(fields[3]).Value;

            lecture.DateRange = new FrameworkExtensions.Time.DateRange(start, end);
            // Field 7 is optional; without it the yearly target is 0, which the IST post-import
            // processing treats as "use weekly periods". Yearly minutes count 60 per period, so 38
            // periods become 2280 minutes.
            lecture.YearlyTargetPeriods = fields.Length > 7 ? int.Parse(fields[7]) : 0;
            // Minutes of 1 Period must be 60 in WebUntis.
            lecture.YearlyTargetMinutes = lecture.YearlyTargetPeriods * 60;
            // An empty or non-numeric weekly field is tolerated and leaves WeeklyTargetPeriods at
            // the value a new CsLecture has, unlike the other numeric fields, which throw.
            if (int.TryParse(fields[4], out int weeklyTargetPeriods))
            {
                lecture.WeeklyTargetPeriods = weeklyTargetPeriods;
            }
        }

        /// <summary>
        /// Builds an assignment from a type-2 LE line: field 1 is the teacher name, 3 and 4 are
        /// optional start and end dates, and 5 is the weekly periods. IsPayloadValid guarantees six
        /// fields for this type. An empty date falls back to the lecture's range, so the LS line
        /// must have set it. The Teacher is a new object carrying only the name.
        /// </summary>
        private Model.Administration.LectureTeacherAssignment ParseLectureTeacher(string[] fields, CsLecture lecture)
        {
            var teacherName = fields[1];
            var start = fields[3].Length > 0 ? datePattern.Parse(fields[3]).Value : lecture.DateRange.Start;
            var end = fields[4].Length > 0 ? datePattern.Parse(fields[4]).Value : lecture.DateRange.End;
            var weeklyPeriods = int.Parse(fields[5]);

            var teacher = new Model.Administration.LectureTeacherAssignment
            {
                DateRange = new FrameworkExtensions.Time.DateRange(start, end),
                Teacher = new Model.Administration.Teacher() { Name = teacherName },
                LectureId = lecture.Id,
                WeeklyPeriods = weeklyPeriods,
                YearlyPeriods = 0, // Must be 0
                WeeklyMinutes = 0,
                YearlyMinutes = 0 // Must be 0
            };

            return teacher;
        }

        /// <summary>
        /// Adds a class object that carries only the name from field 1.
        /// </summary>
        private void ParseLessonClass(string[] fields, CsLecture lecture)
        {
            var className = fields[1];

            var cls = new Model.Administration.Class() { Name = className };

            lecture.Classes.Add(cls);
        }

        /// <summary>
        /// Looks the subject up by name; a later type-3 line overwrites an earlier one, and a
        /// lookup that yields null is what ValidateCompound reports as a missing subject.
        /// </summary>
        private void ParseLessonSubject(string[] fields, CsLecture lecture, ISubjectDao subjectDao)
        {
            var subjectName = fields[1];

            lecture.Subject = subjectDao.GetByName(subjectName);
        }

        /// <summary>
        /// Checks only the shape of LS and LE lines: LS needs at least seven fields, LE needs three
        /// fields and an earlier LS line, and a teacher LE (type 2) needs six fields. Other line
        /// types are not checked. lessonLines only records that an LS line has been seen, because
        /// only an LS line can first make it nonzero.
        /// </summary>
        private bool IsPayloadValid(string[] csvPayloadLines)
        {
            int lessonLines = 0;

            foreach (var line in csvPayloadLines)
            {
                var fields = line.Split('\t');

                var type = fields.FirstOrDefault();

                if (type == "LS")
                {
                    if (fields.Length < 7)
                    {
                        return false;
                    }
                    lessonLines++;
                }
                else if (type == "LE")
                {
                    if (fields.Length < 3 || lessonLines == 0)
                    {
                        return false;
                    }

                    // int.Parse throws FormatException for a non-numeric type field, and that
                    // exception leaves both this method and Deserialize.
                    if (int.Parse(fields[2]) == 2 && fields.Length < 6)
                    {
                        return false;
                    }
                    lessonLines++;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets an error message but does not stop processing; when both checks fail, the
        /// duplicate-id message replaces the missing-subject message. A lecture whose lines failed
        /// to parse keeps that message rather than the missing-subject one.
        /// </summary>
        private void ValidateCompound(LectureSerializationCompound currentCompound)
        {
            if (currentCompound.Lecture.Subject == null && currentCompound.IsValid)
            {
                currentCompound.ParsingErrorMsg = "Lectures without subject cannot be imported.";
            }

            // Only the repeated compound gets this message; the first compound with the id keeps
            // its state. Ids of compounds that already carry errors are still recorded.
            if (lectureIdsOfImport.Contains(currentCompound.Lecture.Id))
            {
                currentCompound.ParsingErrorMsg = "Lecture-Id not unique and used multiple times.";
            }
            else
            {
                lectureIdsOfImport.Add(currentCompound.Lecture.Id);
            }

            // The student group takes the lecture's subject and classes only now, after every LE
            // line of the lecture has been read.
            if (currentCompound.Lecture.StudentGroup != null)
            {
                currentCompound.Lecture.StudentGroup.Subject = currentCompound.Lecture.Subject;
                currentCompound.Lecture.StudentGroup.Classes = currentCompound.Lecture.Classes;
            }
        }

        /// <summary>
        /// The placeholder covers the lecture's whole date range and starts with zero periods and
        /// minutes, so the post-import processors supply its values.
        /// </summary>
        private void CreateQuestionmarkTeacherAssignments(LectureSerializationCompound currentCompound, ITeacher questionMarkTeacher)
        {
            currentCompound.TeacherAssignments.Add(
                new LectureTeacherAssignment
                {
                    Teacher = questionMarkTeacher,
                    DateRange = new FrameworkExtensions.Time.DateRange(currentCompound.Lecture.DateRange),
                    WeeklyPeriods = decimal.Zero,
                    YearlyPeriods = 0, // Must be 0
                    WeeklyMinutes = 0, // Must be 0
                    YearlyMinutes = 0 // Must be 0
                });
        }

        /// <summary>
        /// Returns the LS line, followed by at most one subject line (type 3) and one line per
        /// class (type 1). Periods, colors, lesson text, factors and counts come from
        /// ComplementaryData, not from the lecture; field 1 carries Lecture.LessonNumber, while
        /// ParseLesson reads that field as Lecture.Id.
        /// </summary>
        private IEnumerable<string> SerializeLesson(LectureSerializationCompound compound, bool withStudentGroupIds)
        {
            // Depending on the Client configuration, sometimes the UI allows wrongly linking different Subjects with LessonNumber, which throws an exception in WebUntis
            var lessonNumber = compound.Lecture.LessonNumber;

            // Dates are written as eight-digit year-month-day text, the layout that datePattern
            // reads.
            var dateRangeStart = compound.Lecture.DateRange.Start.ToString("yyyyMMdd", null);
            // NOTE lux specific for custom import processing
            if (compound.ComplementaryData.UseOfficialSchoolStartLux)
            {
                // Use official school start
                dateRangeStart = compound.ComplementaryData.OfficialSchoolStartLux.ToString("yyyyMMdd", null);
            }

            var dateRangeEnd = compound.Lecture.DateRange.End.ToString("yyyyMMdd", null);

            // Both non-standard subject columns are always written as 0.
            var nonStandardSubject = 0;
            var nonStandardGradingSubject = 0;
            // Weekly periods are written even when 0, whereas yearly periods pass through
            // IntToStringEmptyIfZero and become an empty field.
            var weeklyPeriods = compound.ComplementaryData.WeeklyPeriods; // override for Schulen at Hamburg
            var yearlyPeriods = compound.ComplementaryData.YearlyPeriods; // override for Schulen at Hamburg

            string studentGroup = "";
            if (compound.Lecture.StudentGroup != null)
            {
                if (withStudentGroupIds)
                {
                    studentGroup = compound.Lecture.StudentGroup.WebUntisId.ToString();
                }
                else
                {
                    studentGroup = compound.Lecture.StudentGroup.Name;
                }
            }

            var lessonText = compound.ComplementaryData.LessonText;
            var foreColor = SerializeColor(compound.ComplementaryData.ForeColor);
            var backColor = SerializeColor(compound.ComplementaryData.BackColor);

            // if no activity code is defined, we want the field empty instead of 0
            var activityCode = IntToStringEmptyIfZero(compound.Lecture.Subject?.ActivityCode ?? 0);

            var shouldBeUsedForTimetablesCalRuc = "";
            // With the ComplementaryLectureData defaults, the time and lesson factors are written
            // as 10000 and the fixed value as -1, because only 0 becomes an empty field.
            var timeFactor = IntToStringEmptyIfZero(compound.ComplementaryData.TimeFactor);
            var lessonFactor = IntToStringEmptyIfZero(compound.ComplementaryData.LessonFactor);
            var fixedValue = IntToStringEmptyIfZero(compound.ComplementaryData.FixedValue);
            var gegenstandsArt = compound.ComplementaryData.GegenstandsArt;
            var lessonRegisterFlags = GetLessonRegisterFlags(compound.Lecture); // Lehrbuch — sonderBezeichnung
            var statisticalCodes = compound.ComplementaryData.StatisticalCodes;
            var studentCount = compound.ComplementaryData.StudentCount;
            var studentCountInString = IntToStringEmptyIfZero(studentCount);

            var yearlyPeriodsString = IntToStringEmptyIfZero(yearlyPeriods);

            List<string> lines = new List<string>();

            // The LS line has 21 tab-separated fields. Its layout differs from the one ParseLesson
            // reads: here field 6 is the back color, 7 the activity code, 9 the student group and
            // 19 the yearly periods, while ParseLesson takes the group from field 6 and yearly
            // periods from field 7.
            var lessonLine = $"LS\t{lessonNumber}\t{dateRangeStart}\t{dateRangeEnd}\t{weeklyPeriods}\t{foreColor}\t{backColor}\t{activityCode}\t{lessonText}\t{studentGroup}\t{shouldBeUsedForTimetablesCalRuc}\t{nonStandardSubject}\t{nonStandardGradingSubject}\t{lessonRegisterFlags}\t{statisticalCodes}\t{timeFactor}\t{lessonFactor}\t{fixedValue}\t{studentCountInString}\t{yearlyPeriodsString}\t{gegenstandsArt}";
            lines.Add(lessonLine);

            var lessonSubjectLines = new System.Collections.Generic.List<String>();
            if (compound.Lecture.Subject != null)
            {
                var lessonSubjectLine = $"LE\t{compound.Lecture.Subject.Name}\t3"; // :N50 $ B - Fach
                lessonSubjectLines.Add(lessonSubjectLine);
            }
            // The subject list holds at most one line, so this sort leaves it unchanged.
            lessonSubjectLines.Sort();
            lines.AddRange(lessonSubjectLines);

            var lessonClassLines = new System.Collections.Generic.List<String>();
            foreach (var cls in compound.Lecture.Classes.OrderBy(c => c.Name))
            {
                var lessonClassLine = $"LE\t{cls.Name}\t1"; // :N50 $ A - Klasse
                lessonClassLines.Add(lessonClassLine);
            }
            lessonClassLines.Sort();
            lines.AddRange(lessonClassLines);

            return lines;
        }

        /// <summary>
        /// Packs the color as the decimal integer R*65536 + G*256 + B, so R=255, G=128, B=0 gives
        /// 16711680 + 32768 + 0 = 16744448. Alpha is dropped, and a null color gives an empty
        /// field.
        /// </summary>
        private string SerializeColor(Color? color)
        {
            if (color == null)
            {
                return "";
            }
            var colorValue = (color.Value.R * 65536) + (color.Value.G * 256) +
                             (color.Value.B * 1); // WU stores colors as hex values but reverses blue -> green -> red
            return colorValue.ToString();
        }

        /// <summary>
        /// Maps 0 to an empty field; every other value, including negative ones, is written with
        /// int.ToString.
        /// </summary>
        private string IntToStringEmptyIfZero(int i)
        {
            if (i == 0)
            {
                return string.Empty;
            }

            return i.ToString();
        }
		
		/// <summary>
		/// Writes a type-2 LE line with 12 fields, of which name, start, end and weekly periods
		/// (fields 1, 3, 4 and 5) are the ones ParseLectureTeacher reads back. The accounting
		/// columns stay empty when the assignment has no LuxembourgAccounting data.
		/// </summary>
		private string SerializeTeacherAssignment(LectureTeacherAssignment assignment, HamburgRealValuesExportData hamburgExportData)
        {
            var accData = assignment.LuxembourgAccounting;
            var teacherName = assignment.Teacher?.Name ?? "";
            var dateRangeStart = assignment.DateRange.Start.ToString("yyyyMMdd", null);
            if (accData?.UseOfficialSchoolStart == true)
            {
                // NOTE lux specific for custom import processing
                dateRangeStart = accData.OfficialSchoolStart.ToString("yyyyMMdd", null);
            }
            var dateRangeEnd = assignment.DateRange.End.ToString("yyyyMMdd", null);
            // With accounting data and only yearly periods, the yearly figure goes into the weekly
            // column: weekly 0 and yearly 36 writes 36.
            var weeklyPeriods = assignment.WeeklyPeriods;
            // if weeklyPeriods is 0 then the Client uses Yearly to input Periods (Ist School) instead of weekly
            if (accData != null
                && weeklyPeriods == decimal.Zero
                && assignment.YearlyPeriods > 0)
            {
                // Use YearlyPeriods as weeklyPeriods
                weeklyPeriods = assignment.YearlyPeriods;
            }

            var totalValue = "";
            var totalFactor = "";
            var periodicityFactor = "";
            var assignmentFlags = "";

            if (accData != null)
            {
                // A negative TotalFactor or TotalValue leaves its column empty, while 0 is
                // written, unlike the zero handling in the LS line.
                if (accData.TotalFactor >= 0)
                {
                    totalFactor = accData.TotalFactor.ToString();
                }
                // The periodicity factor is written whenever accounting data exists, whatever its
                // value.
                periodicityFactor = accData.PeriodicityFactor.ToString();

                assignmentFlags = GetTeacherAssignmentFlags(accData);

                if (accData.TotalValue >= 0)
                {
                    totalValue = accData.TotalValue.ToString();
                }
            }

            string hamburgPeriods = "";
            string hamburgPeriodicValue = "";
            // Without Hamburg data both Hamburg columns are empty.
            if (hamburgExportData != null)
            {
                hamburgPeriods = FormatHamburgValuesForExport(hamburgExportData.HamburgRealPeriods);
                hamburgPeriodicValue = FormatHamburgValuesForExport(hamburgExportData.HamburgRealValue);
            }

            var teacherLine = $"LE\t{teacherName}\t2\t{dateRangeStart}\t{dateRangeEnd}\t{weeklyPeriods}\t{totalFactor}\t{periodicityFactor}\t{assignmentFlags}\t{totalValue}\t{hamburgPeriods}\t{hamburgPeriodicValue}";
            return teacherLine;
        }

        /// <summary>
        /// Scales Amount by 1000, rounds it with decimal.Round's default round-half-to-even rule,
        /// then multiplies by 100. So 0.5 becomes 500 and then 50000, and 1.2345 becomes 1234
        /// (1234.5 rounds to even) and then 123400. An Amount whose thousandfold exceeds the int
        /// range makes the cast throw OverflowException.
        /// </summary>
        private string FormatHamburgValuesForExport(IValue value)
        {
            // Apparently the UI CsvExportOptionModel Tool adds zeroes at the end of the exported value. it looked like 500 in the ui, is 50000 in export
            // let's replicate this stupidity
            // Additionally to this, the server import changes the decimal separator into period.

            // copy paste from WpfValueConverter.ConvertValueToString() to format the value for export, this can format the value respecting the current settings
            long formattedforExportData = (int)decimal.Round(value.Amount * 1000);
            formattedforExportData *= 100;

            return $"{formattedforExportData}";
        }

        /// <summary>
        /// Lazily yields one CC line per date-scheme entry of each choice, so a student with three
        /// entries produces three lines, each with the student name and the fixed type 5.
        /// </summary>
        private IEnumerable<string> SerializeCourseChoices(IEnumerable<StudentCourseChoice> studentCourseChoices)
        {
            foreach (var studentCC in studentCourseChoices)
            {
                // A Mapping is required per StudentCourseChoice
                foreach (var dateScheme in studentCC.DateScheme)
                {
                    // Take date-range from dateScheme as per WU construction
                    var dateRangeStart = dateScheme.Start.ToString("yyyyMMdd", null);
                    var dateRangeEnd = dateScheme.End.ToString("yyyyMMdd", null);

                    yield return "CC" + "\t" + studentCC.Student.Name + "\t5" + "\t" + dateRangeStart + "\t" +
                                 dateRangeEnd;
                }
            }
        }

        /// <summary>
        /// For each period, in list order, yields a TT line with the date, start and end times as
        /// hour plus two-digit minutes (8:05 as 805, 13:30 as 1330), the flag and any text. It then
        /// yields one TE line per room (type 4) and, only for periods in
        /// teacherListShouldBePrinted, one TE line per teacher (type 2). The sequence is lazy and
        /// is built while Serialize appends it.
        /// </summary>
        private IEnumerable<string> SerializeLessonTimetable(CsLecture lecture,
            System.Collections.Generic.List<Period> periods, ISet<Period> teacherListShouldBePrinted)
        {
            foreach (var period in periods)
            {
                var occurrenceDate = period.Time.Start.ToString("yyyyMMdd", null);
                var startTime = period.Time.Start.ToString("Hmm", null); // Hm is NodaTime format string for 24h format time hour,minute without leading zero
                var endTime = period.Time.End.ToString("Hmm", null); // Hm is NodaTime format string for 24h format time hour,minute without leading zero
                var periodFlag = period.Flag.ToString();
                // The text column and its leading tab are omitted when the period has no text, so
                // such TT lines have five fields.
                var lessonText = !string.IsNullOrEmpty(period.Text) ? "\t" + period.Text : "";

                yield return "TT" + "\t" + occurrenceDate + "\t" + startTime + "\t" + endTime + "\t" + periodFlag + lessonText;

                foreach (var room in period.Rooms)
                {
                    yield return "TE" + "\t" + room.Name + "\t4"; // Room
                }

                if (teacherListShouldBePrinted.Contains(period))
                {
                    // Null teachers and question-mark teachers are never printed.
                    foreach (var teacher in period.Teachers.Where(t => t != null && !t.IsQuestionMarkTeacher))
                    {
                        yield return "TE" + "\t" + teacher.Name + "\t2"; // Teacher
                    }
                }
            }
        }

        /// <summary>
        /// Concatenates flags in a fixed order: a lesson-type letter (v, w or s), the subject
        /// category's integer value, then f, i, b, c and 0. A Vertretung with Spitz accounting, a
        /// category whose int value is 3, ExplicitFactor and ExcludeCentral gives "w3f0".
        /// Unterricht with Spitz accounting and other lesson types add no letter, and an
        /// Unspecified category adds nothing.
        /// </summary>
        private string GetTeacherAssignmentFlags(LuxembourgAccountingData accData)
        {
            StringBuilder builder = new StringBuilder();

            if (accData.LessonType == LuxembourgLessonType.Vertretung)
            {
                if (accData.AccountingType == LuxembourgAccountingType.Verschmiert)
                {
                    // v is the flag used by NCI for saving accounting in the db
                    // if this wouldn't be supported, the lesson would be ignored completely by WU
                    // this must also be implemented in LectureTeacherTimetable.cs::Serialize()
                    builder.Append("v");
                }
                else if (accData.AccountingType == LuxembourgAccountingType.Spitz)
                {
                    // w is the same thing as V, just for NCM
                    builder.Append("w");
                }
            }
            else if (accData.LessonType == LuxembourgLessonType.Unterricht)
            {
                if (accData.AccountingType == LuxembourgAccountingType.Verschmiert)
                {
                    builder.Append("s");
                }
            }

            if (accData.SubjectCategory != LuxembourgSubjectCategory.Unspecified)
            {
                builder.Append((int)accData.SubjectCategory);
            }

            if (accData.ExplicitFactor)
            {
                builder.Append("f");
            }

            if (accData.IgnoreOfficialSchoolStart)
            {
                builder.Append("i");
            }

            if (accData.Bonification)
            {
                builder.Append("b");
            }

            if (accData.CoursAvancee)
            {
                builder.Append("c");
            }

            if (accData.ExcludeCentral)
            {
                builder.Append("0");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Adds a flag for each feature that is off: "l" without teaching-content entries and "a"
        /// without absence checks. Both off gives "la"; both on gives an empty field.
        /// </summary>
        private string GetLessonRegisterFlags(CsLecture lecture)
        {
            StringBuilder builder = new StringBuilder();

            if (!lecture.TeachingContentEntries)
            {
                // NCM maps TeachingContentEntries to courseContents
                // If it's not mapped, then WU users can configure to deactivate this feature
                builder.Append("l");
            }
            if (!lecture.StudentAbsenceCheck)
            {
                // NCM maps StudentAbsenceCheck to hasAbsences / studentsCount
                // if it's not mapped, WU users can configure
                builder.Append("a");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Settings are passed by value and copied into the IST processor. The *100 in the
        /// conversions cancels the X100 of SchoolWeekCountX100, so 38 weeks are given as 3800.
        /// ReferenceMinutesPerPeriod is the period length the IST conversions divide by; both
        /// values must be nonzero when the IST path converts yearly periods, or the division
        /// throws.
        /// </summary>
        [CppExport.Class(true, false, true)]
        public struct DeserializationInfo
        {
            public bool IsIstSchool;
            public int SchoolWeekCountX100;
            public int ReferenceMinutesPerPeriod;
            /// <summary>
            /// On the IST path, for lectures with a yearly target, selects between yearly periods
            /// (set) and converted weekly periods (unset).
            /// </summary>
            public bool HasCalenderModule;
            /// <summary>
            /// When set, the IST path also replaces the lecture's yearly target with its conversion
            /// to reference periods.
            /// </summary>
            public bool HasValueCalculationModule;
            /// <summary>
            /// Given to lectures that end up with no assignment; Serialize skips teachers flagged
            /// IsQuestionMarkTeacher.
            /// </summary>
            public ITeacher QuestionMarkTeacher;
        }

        private interface PostImportProcessor
        {
            /// <summary>
            /// Final step of Deserialize; it sets period counts on the teacher assignments of every
            /// compound.
            /// </summary>
            void Process(IEnumerable<LectureSerializationCompound> compounds);
        }

        private class DefaultPostImportProcessor : PostImportProcessor
        {
            public void Process(IEnumerable<LectureSerializationCompound> compounds)
            {
                compounds.ForEach(c => Process(c));
            }

            /// <summary>
            /// Fills only assignments with neither weekly nor yearly periods, such as the
            /// placeholder or a teacher line with weekly 0, by copying the lecture's targets:
            /// lecture weekly 3 and yearly 0 gives the assignment weekly 3 and yearly 0.
            /// Assignments that already have periods keep them.
            /// </summary>
            void Process(LectureSerializationCompound compound)
            {
                var lecture = compound.Lecture;
                compound.TeacherAssignments
                    .Where(ta => ta.YearlyPeriods == 0 && ta.WeeklyPeriods == 0)
                    .ForEach(ta =>
                    {
                        ta.YearlyPeriods = lecture.YearlyTargetPeriods;
                        ta.WeeklyPeriods = lecture.WeeklyTargetPeriods;
                    });
            }
        }
        /// <summary>
        /// Rewrites every assignment of every compound from the lecture's targets. With no yearly
        /// target it uses weekly periods, forced to at least 1; otherwise it converts the yearly
        /// target, which counts 60-minute periods, into weekly or yearly periods of
        /// ReferenceMinutesPerPeriod minutes, depending on HasCalenderModule.
        /// </summary>
        private class IstSchoolPostImportProcessing : PostImportProcessor
        {
            private readonly DeserializationInfo _info;

            public IstSchoolPostImportProcessing(DeserializationInfo info)
            {
                _info = info;
            }

            public void Process(IEnumerable<LectureSerializationCompound> compounds)
            {
                compounds.ForEach(c => Process(c));
            }

            void Process(LectureSerializationCompound compound)
            {
                var originalYearlyHours = compound.Lecture.YearlyTargetPeriods;
                if (originalYearlyHours == 0) // Use weekly periods
                {
                    if (compound.Lecture.WeeklyTargetPeriods == 0)
                    {
                        // This is a workaround, for school clients that don't want to use weekly NOR yearly periods
                        // Example: Spanish teacher 2 per year => compound.Lecture.WeeklyTargetPeriods = 0 and data is not updated to WU
                        // Partitioning requires WeeklyPeriods, hence we force 1, which prevents quantization when saving from UI
                        compound.Lecture.WeeklyTargetPeriods = 1;
                    }

                    compound.TeacherAssignments
                        .ForEach(ta =>
                        {
                            ta.WeeklyPeriods = compound.Lecture.WeeklyTargetPeriods;
                            ta.YearlyPeriods = 0;
                            // Minutes assume 60-minute periods, so weekly 3 gives 180 weekly
                            // minutes.
                            ta.WeeklyMinutes = compound.Lecture.WeeklyTargetPeriods * 60;
                            ta.YearlyMinutes = 0;
                        });
                    // Returning here skips the HasValueCalculationModule step, so a lecture
                    // without a yearly target keeps 0.
                    return;
                }
                else // Use yearly periods
                {
                    if (!_info.HasCalenderModule)
                    {
                        // In case no calendar => Export Weekly Periods
                        var weeklyPeriods = ConvertYearlyToWeekly(originalYearlyHours);
                        // The lecture's weekly target is replaced as well. Weekly minutes are
                        // computed from the unconverted yearly figure, so they need not equal
                        // weekly periods times the reference length: yearly 76, 3800 and reference
                        // 45 give weekly 3 but 120 minutes, not 135.
                        compound.Lecture.WeeklyTargetPeriods = weeklyPeriods;
                        compound.TeacherAssignments
                            .ForEach(ta =>
                            {
                                ta.WeeklyPeriods = weeklyPeriods;
                                ta.YearlyPeriods = 0;
                                ta.WeeklyMinutes = ConvertYearlyPeriodsToWeeklyMinutes(originalYearlyHours);
                                ta.YearlyMinutes = 0;
                            });
                    }
                    else
                    {
                        // In case calendar exists => Export Yearly Periods
                        var yearlyPeriods = ConvertYearly(originalYearlyHours);
                        // Yearly 36 with 45-minute reference periods becomes 48 yearly periods and
                        // 2880 yearly minutes.
                        compound.TeacherAssignments
                            .ForEach(ta =>
                            {
                                ta.WeeklyPeriods = 0;
                                ta.YearlyPeriods = yearlyPeriods;
                                ta.WeeklyMinutes = 0; // WU will calculate this based on saved yearly period
                                ta.YearlyMinutes = yearlyPeriods * 60; // Usually WebUntis will do this calculation but we experienced that the data that arrives in WebUntis is not correct in this case
                            });
                    }
                }

                // Reached only for lectures with a yearly target; the lecture's own target then
                // becomes the reference-period count too, so 36 becomes 48 for 45-minute periods.
                if (_info.HasValueCalculationModule)
                {
                    compound.Lecture.YearlyTargetPeriods = ConvertYearly(originalYearlyHours);
                }
            }

            /// <summary>
            /// Converts yearly 60-minute periods into periods of ReferenceMinutesPerPeriod minutes,
            /// computed in hundredths and rounded half up. 36 with reference 45 gives 216000 / 45 =
            /// 4800, + 50 = 4850, / 100 = 48; 10 gives 1333 + 50 = 1383, / 100 = 13.
            /// </summary>
            int ConvertYearly(int originalYearly)
                // NOTE Can only work well if values are non negative (rounding of result assumes that bias is non negative)
                =>
                    (originalYearly * 60 * 100 /*mins*/ / _info.ReferenceMinutesPerPeriod /*mins*/ + 50) /*BIAS for 2 decimals before truncation*/ /
                    100;

            /// <summary>
            /// Spreads yearly 60-minute periods over the school weeks and expresses them as weekly
            /// reference periods, truncating at each division, rounding half up from hundredths and
            /// never going below 1. For 76 yearly, 3800 and reference 45: 456000 / 3800 = 120
            /// minutes per week, 12000 / 45 = 266, + 50 = 316, / 100 = 3.
            /// </summary>
            int ConvertYearlyToWeekly(int yearlyPeriods)
                => Math.Max(1,
                    (yearlyPeriods * 60 /*mins*/ * 100 / _info.SchoolWeekCountX100 /*in mins per Week*/ * 100 /*1 new period = 100 minutes*/ / _info.ReferenceMinutesPerPeriod  /*(old periods) per Week)*/ + 50) / 100);

            /// <summary>
            /// Weekly minutes from yearly 60-minute periods, truncated and then rounded up to a
            /// multiple of 5: 76 over 3800 gives 120 and stays 120, while 71 gives 426000 / 3800 =
            /// 112, then (112 + 4) / 5 * 5 = 115.
            /// </summary>
            int ConvertYearlyPeriodsToWeeklyMinutes(int yearlyPeriods)
            {
                var totalMinutesPerWeekUnrounded = (yearlyPeriods * 60 * 100 / _info.SchoolWeekCountX100);
                const int roundingFactor = 5; // round minutes up to a multiple of 5
                var result = (totalMinutesPerWeekUnrounded + roundingFactor - 1) / roundingFactor * roundingFactor;
                return result;
            }
        }
    }
}
