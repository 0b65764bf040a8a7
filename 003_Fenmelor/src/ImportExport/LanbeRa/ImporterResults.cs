/*
 * Collects ten lists of response objects from the Fenmelor.Api.LanbeRa models into one import
 * result derived from AsyncResults, and saves them as JSON. The constructor starts every list
 * empty. Callers fill the public underscore fields, and each read-only property returns whatever
 * list its field currently holds. WriteTo saves each list to its own file in a directory, and
 * ReadFrom builds a new instance from those same files. The two methods must therefore keep the
 * same file names and element types for a round trip to work.
 */
using System.IO;
using Newtonsoft.Json;
using System.Collections.Generic;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;
using Fenmelor.Api.LanbeRa.Students.Generated.Model;
using Newtonsoft.Json.Converters;

namespace Fenmelor.ImportExport.LanbeRa
{
    ///<summary>
    ///  A class to represent the results of the Studica importer
    ///</summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ImporterResults : AsyncResults
    {
        /// <summary>
        /// Each property returns the field's current list, not a copy. Adding to it changes the
        /// result, and replacing the field (as ReadFrom does) changes what the property returns.
        /// </summary>
        [CppExport.Member]
        public List<DayCalendarsExternalResponse> DayCalendars { get { return this._DayCalendars; } }
        [CppExport.Member]
        public List<SchoolHourEntryExternalResponse> SchoolHourEntries { get { return this._SchoolHourEntries; } }
        [CppExport.Member]
        public List<SchoolHoursPlanExternalResponse> SchoolHoursPlans { get { return this._SchoolHoursPlans; } }
        [CppExport.Member]
        public List<DepartmentsExternalResponse> Departments { get { return this._Departments; } }
        [CppExport.Member]
        public List<AreaOfResponsibilityExternalResponse> AreasOfResponsibility { get { return this._AreasOfResponsibility; } }
        [CppExport.Member]
        public List<RoomExternalResponse> Rooms { get { return this._Rooms; } }
        [CppExport.Member]
        public List<EmployeeExternalResponse> Employees { get { return this._Employees; } }
        [CppExport.Member]
        public List<EducationalProgrammeExternalResponse> EducationalProgrammes { get { return this._EducationalProgrammes; } }
        [CppExport.Member]
        public List<SubjectCourseExternalResponse> SubjectCourses { get { return this._SubjectCourses; } }
        [CppExport.Member]
        public List<StudentExternalResponse> Students { get { return this._Students; } }

        /// <summary>
        /// These fields are public and writable, so code can fill or swap lists directly, and any
        /// of them can be set to null.
        /// </summary>
        public List<DayCalendarsExternalResponse> _DayCalendars;
        public List<SchoolHourEntryExternalResponse> _SchoolHourEntries;
        public List<SchoolHoursPlanExternalResponse> _SchoolHoursPlans;
        public List<DepartmentsExternalResponse> _Departments;
        public List<AreaOfResponsibilityExternalResponse> _AreasOfResponsibility;
        public List<RoomExternalResponse> _Rooms;
        public List<EmployeeExternalResponse> _Employees;
        public List<EducationalProgrammeExternalResponse> _EducationalProgrammes;
        public List<SubjectCourseExternalResponse> _SubjectCourses;
        public List<StudentExternalResponse> _Students;

        
        /// <summary>
        ///  Constructor used to initialize the result lists
        /// </summary>
        public ImporterResults()
        {
            // Clears ErrorInformation and gives every list an empty instance. A new result
            // therefore has no null lists, and WriteTo on it writes ten files that each hold an
            // empty JSON array.
            ErrorInformation = null;
            this._DayCalendars = new List<DayCalendarsExternalResponse>();
            this._SchoolHourEntries = new List<SchoolHourEntryExternalResponse>();
            this._SchoolHoursPlans = new List<SchoolHoursPlanExternalResponse>();
            this._Departments = new List<DepartmentsExternalResponse>();
            this._AreasOfResponsibility = new List<AreaOfResponsibilityExternalResponse>();
            this._Rooms = new List<RoomExternalResponse>();
            this._Employees = new List<EmployeeExternalResponse>();
            this._EducationalProgrammes = new List<EducationalProgrammeExternalResponse>();
            this._SubjectCourses = new List<SubjectCourseExternalResponse>();
            this._Students = new List<StudentExternalResponse>();
        }



        
        /// <summary>
        ///  Serializes the results to intermediary JSON files
        /// </summary>
        [CppExport.Member]
        public void WriteTo(string path)
        {
            // One serializer is shared by all ten files. Its yyyy-MM-dd format applies to DateTime
            // values and matches the format ReadFrom sets, so such dates parse back.
            // Formatting.None writes compact JSON with no indentation.
            var serializer = new JsonSerializer();
            serializer.DateFormatString = "yyyy-MM-dd";
            serializer.Formatting = Formatting.None;
        
            // Creates path and any missing parent folders, and does nothing if it already exists,
            // so writing into an existing folder works.
            Directory.CreateDirectory(path);

            // File names are appended to path after a '/'. File.CreateText overwrites an existing
            // file, and each using block closes its writer before the next file opens. If a write
            // throws, the files already written stay on disk and the later ones are not created.
            using (StreamWriter file = File.CreateText(path + "/DayCalendars.json"))
            {
                serializer.Serialize(file, _DayCalendars);
            }

            using (StreamWriter file = File.CreateText(path + "/SchoolHourEntries.json"))
            {
                serializer.Serialize(file, _SchoolHourEntries);
            }

            using (StreamWriter file = File.CreateText(path + "/SchoolHoursPlans.json"))
            {
                serializer.Serialize(file, _SchoolHoursPlans);
            }

            using (StreamWriter file = File.CreateText(path + "/Departments.json"))
            {
                serializer.Serialize(file, _Departments);
            }

            using (StreamWriter file = File.CreateText(path + "/AreasOfResponsibility.json"))
            {
                serializer.Serialize(file, _AreasOfResponsibility);
            }

            using (StreamWriter file = File.CreateText(path + "/Rooms.json"))
            {
                serializer.Serialize(file, _Rooms);
            }

            using (StreamWriter file = File.CreateText(path + "/Employees.json"))
            {
                serializer.Serialize(file, _Employees);
            }

            using (StreamWriter file = File.CreateText(path + "/EducationalProgrammes.json"))
            {
                serializer.Serialize(file, _EducationalProgrammes);
            }

            using (StreamWriter file = File.CreateText(path + "/SubjectCourses.json"))
            {
                serializer.Serialize(file, _SubjectCourses);
            }

            using (StreamWriter file = File.CreateText(path + "/Students.json"))
            {
                // Students.json is written last. ReadFrom opens all ten files, so a folder where
                // writing stopped early cannot be read back.
                serializer.Serialize(file, _Students);
            }
        }

        /// <summary>
        ///  Deserializes the results of an import.
        /// </summary>
        [CppExport.Member]
        public static ImporterResults ReadFrom(string path)
        {
            // Starts from a new instance so the constructor sets up the base state. Every list
            // created there is then replaced by the deserialized one.
            var rv = new ImporterResults();
            // Uses the same date format as WriteTo so dates written there parse back.
            var serializer = new JsonSerializer();
            serializer.DateFormatString = "yyyy-MM-dd";

            // File.OpenText throws if a file is missing, so ReadFrom returns an instance only when
            // all ten files exist.
            using (StreamReader file = File.OpenText(path + "/DayCalendars.json"))
            {
                // Deserialize returns object, hence the cast. A file that holds JSON null yields a
                // null list here.
                rv._DayCalendars = (List<DayCalendarsExternalResponse>)serializer.Deserialize(file, typeof(List<DayCalendarsExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/SchoolHourEntries.json"))
            {
                rv._SchoolHourEntries = (List<SchoolHourEntryExternalResponse>)serializer.Deserialize(file, typeof(List<SchoolHourEntryExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/SchoolHoursPlans.json"))
            {
                rv._SchoolHoursPlans = (List<SchoolHoursPlanExternalResponse>)serializer.Deserialize(file, typeof(List<SchoolHoursPlanExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/Departments.json"))
            {
                rv._Departments = (List<DepartmentsExternalResponse>)serializer.Deserialize(file, typeof(List<DepartmentsExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/AreasOfResponsibility.json"))
            {
                rv._AreasOfResponsibility = (List<AreaOfResponsibilityExternalResponse>)serializer.Deserialize(file, typeof(List<AreaOfResponsibilityExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/Rooms.json"))
            {
                rv._Rooms = (List<RoomExternalResponse>)serializer.Deserialize(file, typeof(List<RoomExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/Employees.json"))
            {
                rv._Employees = (List<EmployeeExternalResponse>)serializer.Deserialize(file, typeof(List<EmployeeExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/EducationalProgrammes.json"))
            {
                rv._EducationalProgrammes = (List<EducationalProgrammeExternalResponse>)serializer.Deserialize(file, typeof(List<EducationalProgrammeExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/SubjectCourses.json"))
            {
                rv._SubjectCourses = (List<SubjectCourseExternalResponse>)serializer.Deserialize(file, typeof(List<SubjectCourseExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/Students.json"))
            {
                rv._Students = (List<StudentExternalResponse>)serializer.Deserialize(file, typeof(List<StudentExternalResponse>));
            }

            // Sets progress equal to its maximum, so a result loaded from disk reports full
            // progress even though no import work ran in this process.
            rv._Progress = rv._MaxProgress;

            return rv;
        }
    }
}
