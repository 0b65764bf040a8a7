// Stand-in for the data behind the backend servers (see StandInServer.cs): one small school in one
// week, the accounts that may sign in, and the rules the real services apply to a request (a token,
// an API key, a known school). It keeps what it is sent (lessons added and deleted).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fenmelor.Stubs.Server
{
    public sealed class StandInData
    {
        // Accounts of the timetable backend's token endpoint: mandant, school, user and password.
        public string Mandant { get; set; } = "school";
        public string SchoolName { get; set; } = "school";
        public string User { get; set; } = "admin";
        public string Password { get; set; } = "secret";

        // Accounts of the school-administration service: client, its secret, the API key and the school.
        public string ClientId { get; set; } = "fenmelor";
        public string ClientSecret { get; set; } = "secret";
        public string ApiKey { get; set; } = "stand-in-key";
        public string SchoolCode { get; set; } = "S1";

        /// <summary>Tokens the token endpoint handed out; the backend APIs accept only these.</summary>
        private readonly HashSet<string> _tokens = new HashSet<string>();

        public List<JObject> CalendarEntries { get; } = new List<JObject>();
        public List<JObject> TeacherAbsences { get; } = new List<JObject>();
        public List<JObject> AbsenceReasons { get; } = new List<JObject>();
        public List<JObject> PeriodGroups { get; } = new List<JObject>();

        public List<JObject> Departments { get; } = new List<JObject>();
        public List<JObject> AreasOfResponsibility { get; } = new List<JObject>();
        public List<JObject> DayCalendars { get; } = new List<JObject>();
        public List<JObject> SchoolHourEntries { get; } = new List<JObject>();
        public List<JObject> SchoolHoursPlans { get; } = new List<JObject>();
        public List<JObject> Rooms { get; } = new List<JObject>();
        public List<JObject> Employees { get; } = new List<JObject>();
        public List<JObject> EducationalProgrammes { get; } = new List<JObject>();
        public List<JObject> SubjectCourses { get; } = new List<JObject>();
        public List<JObject> Lessons { get; } = new List<JObject>();

        /// <summary>The week all dated data lies in: Monday 1 to Friday 5 September 2025.</summary>
        public static readonly DateTime WeekStart = new DateTime(2025, 9, 1);

        public StandInData()
        {
            // The timetable backend: three periods on Monday, an exam and an event on Tuesday, one absence.
            AbsenceReasons.Add(JObject.FromObject(new { id = 1, name = "ILL", longName = "Illness" }));
            AbsenceReasons.Add(JObject.FromObject(new { id = 2, name = "TRIP", longName = "School trip" }));
            TeacherAbsences.Add(JObject.FromObject(new { id = 11, teacherId = 3, reasonId = 1, note = "Flu", startDateTime = At(0, 8), endDateTime = At(0, 16) }));
            TeacherAbsences.Add(JObject.FromObject(new { id = 12, teacherId = 4, reasonId = 2, note = "Trip to the museum", startDateTime = At(3, 8), endDateTime = At(3, 13) }));
            CalendarEntries.Add(Calendar(101, "NORMAL_TEACHING_PERIOD", "CANCELLED", 0, 8, 1, 3, "REMOVED", 501, 1001));
            CalendarEntries.Add(Calendar(102, "NORMAL_TEACHING_PERIOD", "SUBSTITUTION", 0, 9, 2, 4, "SUBSTITUTION", 502, 1002));
            CalendarEntries.Add(Calendar(103, "NORMAL_TEACHING_PERIOD", "TAKING_PLACE", 0, 10, 3, 5, "REGULAR", 503, 1003));
            CalendarEntries.Add(Calendar(104, "EXAM", "TAKING_PLACE", 1, 8, 1, 5, "REGULAR", 504, null, "Maths exam"));
            CalendarEntries.Add(Calendar(105, "EVENT", "TAKING_PLACE", 1, 11, 4, 6, "REGULAR", null, null, "Sports day"));
            PeriodGroups.Add(JObject.FromObject(new
            {
                group = new { absence = new { wuAbsenceId = 11, teacher = new { id = 3 }, reason = new { id = 1, displayName = "ILL" }, note = "Flu" } },
                periods = new[]
                {
                    Period(101, 0, 8, null, 3, true),
                    Period(102, 0, 9, 4, 3, false)
                }
            }));

            // The school-administration service: two departments, two areas, rooms, staff, programmes, lessons.
            Departments.Add(Item("d0000001", "Main building"));
            Departments.Add(Item("d0000002", "Annex"));
            AreasOfResponsibility.Add(Item("a0000001", "Languages"));
            AreasOfResponsibility.Add(Item("a0000002", "Sciences"));
            DayCalendars.Add(Item("c0000001", "Autumn holiday 2025"));
            SchoolHourEntries.Add(Item("e0000001", "1st hour 08:00-08:45"));
            SchoolHourEntries.Add(Item("e0000002", "2nd hour 08:50-09:35"));
            SchoolHoursPlans.Add(Item("b0000001", "Standard day"));
            Rooms.Add(With(Item("f0000001", "Room 101"), "departmentId", Id("d0000001")));
            Rooms.Add(With(Item("f0000002", "Room 102"), "departmentId", Id("d0000001")));
            Rooms.Add(With(Item("f0000003", "Lab"), "departmentId", Id("d0000002")));
            Employees.Add(With(Item("10000001", "Anna Berg"), "areaOfResponsibilityId", Id("a0000001")));
            Employees.Add(With(Item("10000002", "Carl Dahl"), "areaOfResponsibilityId", Id("a0000002")));
            SubjectCourses.Add(Item("20000001", "English A"));
            SubjectCourses.Add(Item("20000002", "Physics B"));
            EducationalProgrammes.Add(With(With(Item("30000001", "Upper secondary, languages"), "areaOfResponsibilityId", Id("a0000001")), "subjectCourseIds", new JArray(Id("20000001"))));
            EducationalProgrammes.Add(With(With(Item("30000002", "Upper secondary, sciences"), "areaOfResponsibilityId", Id("a0000002")), "subjectCourseIds", new JArray(Id("20000001"), Id("20000002"))));
            Lessons.Add(Lesson("40000001", "20000001", 0, "08:00", "08:45", "f0000001", "10000001"));
            Lessons.Add(Lesson("40000002", "20000001", 1, "08:00", "08:45", "f0000001", "10000001"));
        }

        public static string Error(string message) => JsonConvert.SerializeObject(new { message });

        private static string At(int day, int hour) => WeekStart.AddDays(day).AddHours(hour).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);

        private static string Id(string prefix) => prefix + "-0000-0000-0000-000000000000";

        private static JObject Item(string id, string name) => JObject.FromObject(new { id = Id(id), name });

        private static JObject With(JObject o, string name, JToken value) { o[name] = value; return o; }

        private static JObject Calendar(long id, string type, string status, int day, int hour, long subject, long teacher, string teacherStatus, long? lessonNumber, long? studentGroup, string notes = null)
        {
            var entry = JObject.FromObject(new
            {
                id, type, status, startDateTime = At(day, hour), endDateTime = At(day, hour) .Replace(":00:00", ":45:00"), unitOfDay = hour - 7,
                subject = new { id = subject }, teachers = new[] { new { id = teacher, status = teacherStatus } },
                rooms = new[] { new { id = 7L, status = "REGULAR" } }, klassen = new[] { new { id = 9L } }, notesAll = notes
            });
            if (lessonNumber != null) entry["lesson"] = JObject.FromObject(new { lessonId = 900 + lessonNumber, lessonNumber });
            if (studentGroup != null) entry["studentGroup"] = JObject.FromObject(new { id = studentGroup });
            return entry;
        }

        private static object Period(long wuId, int day, int hour, long? substitute, long absent, bool canceled) => new
        {
            wuId, startDateTime = At(day, hour), endDateTime = At(day, hour).Replace(":00:00", ":45:00"), subject = new { id = 1 }, isCanceled = canceled,
            teachers = new[] { new { currentTeacher = substitute == null ? null : new { id = substitute.Value }, removedTeacher = new { id = absent }, conflictState = substitute == null ? "REMOVED_ELEMENT" : "ADDED_ELEMENT" } },
            rooms = new[] { new { currentRoom = new { id = 7 } } }, klassen = new[] { new { klasse = new { id = 9, displayName = "1a" } } }
        };

        private static JObject Lesson(string id, string course, int day, string start, string end, string room, string teacher) => JObject.FromObject(new
        {
            id = Id(id), subjectCourseId = Id(course), date = WeekStart.AddDays(day).ToString("yyyy-MM-dd"), startTime = start, endTime = end, roomId = Id(room), teachersIds = new[] { Id(teacher) }
        });

        private static StandInResponse Json(object value) => new StandInResponse(200, JsonConvert.SerializeObject(value));

        private static StandInResponse Refused(int status, string message) => new StandInResponse(status, Error(message));

        private static DateTime Date(string text) => DateTime.Parse(text.Length > 10 ? text.Substring(0, 10) : text, CultureInfo.InvariantCulture);

        private static DateTime DateOf(JObject o, string name) => Date((string)o[name]);

        /// <summary>Answers one request; paths not served are 404.</summary>
        public StandInResponse Handle(StandInRequest r)
        {
            const string app = "/WebPelratro/api/rest/app/v1/";
            if (r.Path == "/WebPelratro/Remote/PelratroToken.do") return Token(r);
            if (r.Path.StartsWith(app) || r.Path.StartsWith("/api/v2/"))
            {
                var auth = r.Header("Authorization");
                // A token stays accepted for as long as this stub lives. The exp claim it carries,
                // set an hour ahead in Token, is never read here, whereas JWT requires a token to
                // be refused once its exp time has passed.
                if (auth == null || !auth.StartsWith("Bearer ") || !_tokens.Contains(auth.Substring(7)))
                    return Refused(401, "Missing or unknown token");
                var path = r.Path.TrimEnd('/');
                if (path == app + "calendar-entry")
                {
                    DateTime from = Date(r.Arg("startDate")), to = Date(r.Arg("endDate"));
                    if (from > to) return Refused(400, "startDate lies after endDate");
                    var onlyChanges = r.Arg("onlyTimetableDifference") == "true";
                    return Json(CalendarEntries.Where(c => DateOf(c, "startDateTime") >= from && DateOf(c, "endDateTime") <= to && (!onlyChanges || (string)c["status"] != "TAKING_PLACE")));
                }
                if (path == app + "teacher-absences")
                {
                    DateTime from = Date(r.Arg("date_from")), to = Date(r.Arg("date_to"));
                    if (from > to) return Refused(400, "date_from lies after date_to");
                    return Json(TeacherAbsences.Where(a => DateOf(a, "startDateTime") <= to && DateOf(a, "endDateTime") >= from));
                }
                if (path == app + "teacher-absence-reasons") return Json(AbsenceReasons);
                if (path == "/api/v2/view/period-groups")
                {
                    if (r.Arg("groupBy") != "DAILY") return Refused(400, "groupBy must be DAILY");
                    DateTime from = Date(r.Arg("startDate")), to = Date(r.Arg("endDate"));
                    return Json(new { groups = PeriodGroups.Where(g => g["periods"].Any(p => DateOf((JObject)p, "startDateTime") >= from && DateOf((JObject)p, "startDateTime") <= to.AddDays(1))) });
                }
                return Refused(404, "No such endpoint: " + r.Path);
            }
            if (r.Path.StartsWith("/SchoolAdministration/") || r.Path.StartsWith("/Programmes/")) return SchoolAdministration(r);
            return Refused(404, "No such endpoint: " + r.Path);
        }

        /// <summary>
        /// The token endpoint answers one line: a token carrying the permission "sp" for the known
        /// user, -8504 for a wrong user or password.
        /// </summary>
        private StandInResponse Token(StandInRequest r)
        {
            if (r.Arg("mandant") != Mandant || r.Arg("sn") != SchoolName) return new StandInResponse(200, "-8504", "text/plain");
            var user = r.Arg("user");
            if (r.Arg("pw") != Password || user != User) return new StandInResponse(200, "-8504", "text/plain");
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            string Part(object o) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var token = Part(new { alg = "none", typ = "JWT" }) + "." + Part(new { sub = user, per = new[] { "sp" }, iat = now, nbf = now, exp = now + 3600, jti = Guid.NewGuid() }) + ".";
            lock (_tokens) _tokens.Add(token);
            return new StandInResponse(200, token + "\n", "text/plain");
        }

        private StandInResponse SchoolAdministration(StandInRequest r)
        {
            var expected = "Bearer " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId + ":" + ClientSecret));
            if (r.Header("Logic-Api-Key") != ApiKey) return Refused(401, "Missing or wrong API key");
            if (r.Header("Authorization") != expected) return Refused(401, "Missing or refused token");
            var body = string.IsNullOrEmpty(r.Body) ? new JObject() : JObject.Parse(r.Body);
            var school = r.Method == "GET" ? r.Arg("SchoolCode") : (string)body["schoolCode"];
            if (school != SchoolCode) return Refused(404, "Unknown school: " + school);
            var endpoint = r.Path.Substring(r.Path.IndexOf('/', 1) + 1);
            string department = r.Arg("DepartmentId"), area = r.Arg("AreaOfResponsibilityId");
            switch (r.Method + " " + endpoint)
            {
                case "GET DepartmentsExternal": return Page(r, Departments);
                case "GET AreasOfResponsibilityExternal": return Page(r, AreasOfResponsibility);
                case "GET DayCalendarsExternal": return Page(r, DayCalendars);
                case "GET SchoolHourEntriesExternal": return Page(r, SchoolHourEntries);
                case "GET SchoolHoursPlansExternal": return Page(r, SchoolHoursPlans);
                case "GET RoomsExternal": return Page(r, Rooms.Where(o => department == null || (string)o["departmentId"] == department));
                case "GET EmployeesExternal": return Page(r, Employees.Where(o => area == null || (string)o["areaOfResponsibilityId"] == area));
                case "GET EducationalProgrammesExternal": return Page(r, EducationalProgrammes.Where(o => area == null || (string)o["areaOfResponsibilityId"] == area));
                case "POST BulkSubjectCoursesExternal":
                    var ids = body["ids"]?.Select(t => (string)t).ToList() ?? new List<string>();
                    return Json(SubjectCourses.Where(c => ids.Contains((string)c["id"])));
                case "GET LessonsExternal":
                    lock (Lessons)
                    {
                        DateTime from = Date(r.Arg("DateFrom")), to = Date(r.Arg("DateTo"));
                        return Page(r, Lessons.Where(l => DateOf(l, "date") >= from && DateOf(l, "date") <= to).ToList());
                    }
                case "POST DeleteLessonsExternal":
                    lock (Lessons)
                    {
                        var gone = body["lessonIds"].Select(t => (string)t).ToList();
                        Lessons.RemoveAll(l => gone.Contains((string)l["id"]) && (string)l["subjectCourseId"] == (string)body["subjectCourseId"]);
                    }
                    return new StandInResponse(204, "");
                case "POST AddLessonsExternal":
                    var added = (JArray)body["newLessons"] ?? new JArray();
                    if (added.Any(l => !SubjectCourses.Any(c => (string)c["id"] == (string)l["subjectCourseId"]))) return Refused(400, "Unknown subject course");
                    lock (Lessons)
                        foreach (JObject l in added)
                        {
                            var lesson = (JObject)l.DeepClone();
                            lesson["teachersIds"] = lesson["teacherIds"];
                            lesson.Remove("teacherIds");
                            Lessons.Add(lesson);
                        }
                    return new StandInResponse(204, "");
            }
            return Refused(404, "No such endpoint: " + r.Path);
        }

        /// <summary>One page of items, with the total count when InlineCount is asked for.</summary>
        private static StandInResponse Page(StandInRequest r, IEnumerable<JObject> all)
        {
            var list = all.ToList();
            int number = int.Parse(r.Arg("PageNumber") ?? "1"), size = int.Parse(r.Arg("PageSize") ?? "100");
            var page = list.Skip((number - 1) * size).Take(size);
            return r.Arg("InlineCount") == "true" ? Json(new { items = page, totalItems = list.Count }) : Json(new { items = page });
        }
    }
}
