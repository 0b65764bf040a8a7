/*
 * Data contract holding a single integer, MinutJahresstundenSoll, for JSON serialization.
 */
using System.Runtime.Serialization;


namespace Fenmelor.Model.Administration.Json
{
    [DataContract]
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class JsonCouplingMinutData
    {
        [DataMember]
        [CppExport.Member]
        public int MinutJahresstundenSoll { get; set; }
    }
}
