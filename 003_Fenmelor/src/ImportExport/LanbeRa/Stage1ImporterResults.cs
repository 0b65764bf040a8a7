/*
 * Holds departments and areas of responsibility as a separate result derived from AsyncResults,
 * using the same model types as ImporterResults. The constructor starts both lists empty, WriteTo
 * saves them as two compact JSON files, and ReadFrom builds a new instance from those files.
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
    ///  A class to represent the results of the first stage of the Studica importer
    ///</summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class Stage1ImporterResults : AsyncResults
    {
        [CppExport.Member]
        public List<DepartmentsExternalResponse> Departments { get { return this._Departments; } }
        [CppExport.Member]
        public List<AreaOfResponsibilityExternalResponse> AreasOfResponsibility { get { return this._AreasOfResponsibility; } }

        /// <summary>
        /// Public and writable like the ImporterResults fields. The properties above return these
        /// same list instances, not copies.
        /// </summary>
        public List<DepartmentsExternalResponse> _Departments;
        public List<AreaOfResponsibilityExternalResponse> _AreasOfResponsibility;

        
        /// <summary>
        ///  Constructor used to initialize the result lists
        /// </summary>
        public Stage1ImporterResults()
        {
            ErrorInformation = null;
            this._Departments = new List<DepartmentsExternalResponse>();
            this._AreasOfResponsibility = new List<AreaOfResponsibilityExternalResponse>();
        }



        
        /// <summary>
        ///  Serializes the results to intermediary JSON files
        /// </summary>
        [CppExport.Member]
        public void WriteTo(string path)
        {
            var serializer = new JsonSerializer();
            serializer.DateFormatString = "yyyy-MM-dd";
            serializer.Formatting = Formatting.None;
        
            Directory.CreateDirectory(path);

            // The Stage1 prefix keeps these files apart from the Departments.json and
            // AreasOfResponsibility.json that ImporterResults writes, so both results can share
            // one directory without overwriting each other.
            using (StreamWriter file = File.CreateText(path + "/Stage1Departments.json"))
            {
                serializer.Serialize(file, _Departments);
            }

            using (StreamWriter file = File.CreateText(path + "/Stage1AreasOfResponsibility.json"))
            {
                serializer.Serialize(file, _AreasOfResponsibility);
            }
        }

        /// <summary>
        ///  Deserializes the results of an import.
        /// </summary>
        [CppExport.Member]
        public static Stage1ImporterResults ReadFrom(string path)
        {
            // Both files must exist, or File.OpenText throws and no instance is returned. The
            // empty lists made by the constructor are replaced by the deserialized ones.
            var rv = new Stage1ImporterResults();
            var serializer = new JsonSerializer();
            serializer.DateFormatString = "yyyy-MM-dd";

            using (StreamReader file = File.OpenText(path + "/Stage1Departments.json"))
            {
                rv._Departments = (List<DepartmentsExternalResponse>)serializer.Deserialize(file, typeof(List<DepartmentsExternalResponse>));
            }

            using (StreamReader file = File.OpenText(path + "/Stage1AreasOfResponsibility.json"))
            {
                rv._AreasOfResponsibility = (List<AreaOfResponsibilityExternalResponse>)serializer.Deserialize(file, typeof(List<AreaOfResponsibilityExternalResponse>));
            }

            // Unlike ImporterResults.ReadFrom, this does not set _Progress to _MaxProgress, so the
            // progress values are left as construction set them.
            return rv;
        }
    }
}
